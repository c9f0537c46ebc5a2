/*
 * Plain row with an account heading id and name, an amount, yearly and monthly amounts, a count, a
 * tType value and a MainName.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class spLoadCostDetailForExcell_Result
    {
        public Nullable<int> AccountHeaddingsID { get; set; }
        public string Name { get; set; }
        public Nullable<decimal> Amount { get; set; }
        /// <summary>
        /// The amounts are nullable decimals, so totals over rows should use GetValueOrDefault or
        /// LINQ Sum, which skips nulls.
        /// </summary>
        public Nullable<decimal> YearlyAmount { get; set; }
        public Nullable<int> count { get; set; }
        public Nullable<decimal> MonthlyAmount { get; set; }
        public Nullable<int> tType { get; set; }
        public string MainName { get; set; }
    }
}
