/*
 * Holds the fee for one business degree in one period of a guild, with optional branch and cost
 * center ids.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public class MembershipFee
    {
        public int MembershipFeeID { get; set; }
        public int GuildID { get; set; }
        public int BusinessDegreeID { get; set; }
        public int PeriodID { get; set; }
        /// <summary>
        /// The amount is named MembershipFee1 because a C# member can't share its enclosing type's
        /// name.
        /// </summary>
        public decimal MembershipFee1 { get; set; }
        public string Description { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public System.DateTime ModifiedDate { get; set; }
        public Nullable<int> GuildBranchID { get; set; }
        public Nullable<int> CostCenterId { get; set; }
    }
    
}
