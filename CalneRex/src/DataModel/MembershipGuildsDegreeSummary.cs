/*
 * Carries one summary row for a guild; counts are nullable longs and money values nullable
 * decimals, so missing values arrive as null, not 0.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public class MembershipGuildsDegreeSummary
    {
        public int id { get; set; }
        public Nullable<long> MemberCount { get; set; }
        public Nullable<decimal> MemberShipFee { get; set; }
        public Nullable<decimal> TotalMemberShipFee { get; set; }
        public Nullable<long> TasvieMemberCount { get; set; }
        public Nullable<decimal> Income { get; set; }
        public Nullable<decimal> Cost { get; set; }
        public Nullable<int> GuildId { get; set; }
    }
}
