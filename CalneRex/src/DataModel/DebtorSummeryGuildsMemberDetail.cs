/*
 * Plain data row of debtor detail with amounts, a year, a degree title, two Decs text fields and
 * an SDate–EDate pair, where every column except id is nullable.
 */
using System;

namespace CalneRex.DataModel
{
    public partial class DebtorSummeryGuildsMemberDetail
    {
        public int id { get; set; }
        public Nullable<int> MembershipDebtId { get; set; }
        public string Decs1 { get; set; }
        /// <summary>
        /// MembershipFee and RemainingDebt are nullable decimals, so sums over them need a default
        /// for null.
        /// </summary>
        public Nullable<decimal> MembershipFee { get; set; }
        public Nullable<decimal> RemainingDebt { get; set; }
        public Nullable<int> Year { get; set; }
        public string DegreeTitle { get; set; }
        public string Decs2 { get; set; }
        public Nullable<System.DateTime> SDate { get; set; }
        public Nullable<System.DateTime> EDate { get; set; }
        public Nullable<int> BusinessLicenseId { get; set; }
        public Nullable<int> GuildId { get; set; }
    }
}
