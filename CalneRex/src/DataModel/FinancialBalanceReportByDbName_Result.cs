/*
 * Result row for a balance report, holding the account heading id, parent id, name, nature, debit
 * and credit sums, a and guild id. Every column is nullable.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class FinancialBalanceReportByDbName_Result
    {
        public Nullable<int> AccountHeaddingsID { get; set; }
        public Nullable<int> ParentID { get; set; }
        public string Name { get; set; }
        public Nullable<int> TotalAccountNature { get; set; }
        public Nullable<decimal> debit { get; set; }
        public Nullable<decimal> credit { get; set; }
        public Nullable<int> a { get; set; }
        public Nullable<int> guildId { get; set; }
    }
}
