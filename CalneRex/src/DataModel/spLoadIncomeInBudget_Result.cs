/*
 * Has the same seven members, names and types as spLoadIncomeInBudgetOtagh_Result, but the two are
 * separate types, so rows of one are not assignable to the other.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class spLoadIncomeInBudget_Result
    {
        public Nullable<int> BusinessDegreeID { get; set; }
        public string Title { get; set; }
        public Nullable<int> count { get; set; }
        public Nullable<decimal> amount { get; set; }
        public Nullable<decimal> sumamount { get; set; }
        public Nullable<int> type { get; set; }
        public Nullable<int> degreeOrder { get; set; }
    }
}
