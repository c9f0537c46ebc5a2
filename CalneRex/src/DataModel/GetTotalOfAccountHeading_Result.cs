/*
 * Has the same twelve nullable columns as GetDetailOfAccountHeading_Result and
 * GetCertainOfAccountHeading_Result. The three are distinct types, so a row of one cannot be
 * passed where another is expected without copying its fields.
 */
using System;

namespace CalneRex.DataModel
{
    public partial class GetTotalOfAccountHeading_Result
    {
        public Nullable<int> AccountHeaddingsID { get; set; }
        public string Code { get; set; }
        public string FullCode { get; set; }
        public string Name { get; set; }
        public Nullable<int> AccountHeaddingTypeID { get; set; }
        public Nullable<int> TotalAccountType { get; set; }
        public Nullable<int> TotalAccountNature { get; set; }
        public Nullable<int> ParentID { get; set; }
        public Nullable<int> GuildID { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public Nullable<int> IsReal { get; set; }
    }
}
