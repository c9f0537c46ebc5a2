/*
 * Plain row with an account heading id and name, current and budget amounts, a deviation, a tType
 * value and a MainName.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class spLoadCostDeviationDetailForExcell_Result
    {
        public Nullable<int> AccountHeaddingsID { get; set; }
        public string Name { get; set; }
        public Nullable<decimal> currentAmount { get; set; }
        public Nullable<decimal> budgetAmount { get; set; }
        /// <summary>
        /// deviation is a nullable double while both amounts are decimals, so comparing or
        /// combining them needs an explicit conversion.
        /// </summary>
        public Nullable<double> deviation { get; set; }
        public Nullable<int> tType { get; set; }
        public string MainName { get; set; }
    }
}
