/*
 * Plain data row with an id key, a business license id, a name and a guild id, plus four nullable
 * decimal totals that callers must null-check before doing arithmetic.
 */
using System;

namespace CalneRex.DataModel
{
    public partial class DebtorSummeryGuildsMember
    {
        public int id { get; set; }
        public Nullable<int> BusinessLicenseID { get; set; }
        public string Name { get; set; }
        public Nullable<decimal> TotalCredit { get; set; }
        public Nullable<decimal> TotalDebt { get; set; }
        public Nullable<decimal> TotalDiscount { get; set; }
        public Nullable<decimal> TotalRemained { get; set; }
        public Nullable<int> GuildId { get; set; }
    }
}
