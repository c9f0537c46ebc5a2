/*
 * One row of a budget deviation income report, holding a heading id and name with current, budget
 * and deviation amounts that may all be null.
 */
using System;

namespace CalneRex.DataModel
{
    public partial class BudgetDeviationIncomeReport_Result
    {
        public Nullable<int> AccountHeaddingsID { get; set; }
        public string Name { get; set; }
        public Nullable<decimal> currentAmount { get; set; }
        public Nullable<decimal> Deviation { get; set; }
        public Nullable<decimal> budgetAmount { get; set; }
    }
}
