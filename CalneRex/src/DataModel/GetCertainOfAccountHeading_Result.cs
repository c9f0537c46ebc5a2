/*
 * Result row for an account heading with code, full code, name, type ids, nature, parent and guild
 * ids, active and deleted flags and IsReal. Every column is nullable.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class GetCertainOfAccountHeading_Result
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
        /// <summary>
        /// IsReal is an int, not a bool like IsActive and IsDeleted.
        /// </summary>
        public Nullable<int> IsReal { get; set; }
    }
}
