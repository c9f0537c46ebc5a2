/*
 * Carries one account's current and yearly amounts and a nullable Deviation, which the class
 * stores as given and never computes.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public class spBudgetDeviationReportinDetail_Result
    {
        public Nullable<int> AccountHeaddingsID { get; set; }
        public string Name { get; set; }
        public decimal currentAmount { get; set; }
        public decimal yearlyAmount { get; set; }
        public Nullable<decimal> Deviation { get; set; }
    }
}
