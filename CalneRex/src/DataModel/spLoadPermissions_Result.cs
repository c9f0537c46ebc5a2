/*
 * Plain row of nullable access type, action and form ids with a Name string.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class spLoadPermissions_Result
    {
        public Nullable<int> accessTypeId { get; set; }
        public Nullable<int> actionId { get; set; }
        public Nullable<int> formId { get; set; }
        public string Name { get; set; }
    }
}
