/*
 * Plain row with an account heading id and name, nullable yearly and monthly amounts and a Count,
 * like spLoadCostDetailForExcell_Result but without Amount, tType and MainName.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class spLoadCostDetailinBudget_Result
    {
        public Nullable<int> AccountHeaddingsID { get; set; }
        public string Name { get; set; }
        public Nullable<decimal> YearlyAmount { get; set; }
        public Nullable<int> Count { get; set; }
        public Nullable<decimal> MonthlyAmount { get; set; }
    }
}
