/*
 * Plain row of summary figures per id. The member counts are nullable longs, the fee, total fee,
 * income and cost are nullable decimals, and GuildId is nullable.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class spLoadMembershipDegreeSummary_Result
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
