/*
 * One row of a budget deviation report. Unlike the income variant, its heading id and budget
 * amount are never null, and it adds the full code.
 */
using System;

namespace CalneRex.DataModel
{
    public partial class BudgetDeviationReport_Result
    {
        public int AccountHeaddingsID { get; set; }
        public string FullCode { get; set; }
        public string Name { get; set; }
        public Nullable<decimal> currentAmount { get; set; }
        public decimal budgetAmount { get; set; }
        public Nullable<decimal> Deviation { get; set; }
    }
}
