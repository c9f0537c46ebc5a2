/*
 * Stored balance row with an id key and the account heading id, name, parent, nature, debit,
 * credit, a and guild id columns. Every column except id is nullable.
 */
using System;

namespace CalneRex.DataModel
{
    public partial class FinancialGuildBalance
    {
        public int id { get; set; }
        public Nullable<int> AccountHeaddingsId { get; set; }
        public string AccountHeaddingsName { get; set; }
        public Nullable<int> ParentID { get; set; }
        public Nullable<int> TotalAccountNature { get; set; }
        public Nullable<decimal> debit { get; set; }
        public Nullable<decimal> credit { get; set; }
        public Nullable<int> a { get; set; }
        public Nullable<int> GuildID { get; set; }
    }
}
