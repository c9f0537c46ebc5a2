/*
 * Plain row pairing an account heading id and name with a nullable Amount and a nullable RandomID.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class spLoadCostinBudget_Result
    {
        public Nullable<decimal> Amount { get; set; }
        public Nullable<int> RandomID { get; set; }
        public Nullable<int> AccountHeaddingsID { get; set; }
        public string Name { get; set; }
    }
}
