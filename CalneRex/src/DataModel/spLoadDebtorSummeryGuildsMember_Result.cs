/*
 * Plain row with a name, a nullable Year, and nullable TotalRemained and RemainingDebt decimals.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class spLoadDebtorSummeryGuildsMember_Result
    {
        public string Name { get; set; }
        public Nullable<decimal> TotalRemained { get; set; }
        public Nullable<int> Year { get; set; }
        public Nullable<decimal> RemainingDebt { get; set; }
    }
}
