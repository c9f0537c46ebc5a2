/*
 * Has the same columns as FinancialBalanceReportByDbName_Result, except that credit and a are
 * non-nullable. The procedure must therefore never return NULL in those two columns, or Entity
 * Framework cannot build the row.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class FinancialBalanceReport_Result
    {
        public Nullable<int> AccountHeaddingsID { get; set; }
        public Nullable<int> ParentID { get; set; }
        public string Name { get; set; }
        public Nullable<int> TotalAccountNature { get; set; }
        public Nullable<decimal> debit { get; set; }
        public decimal credit { get; set; }
        public int a { get; set; }
        public Nullable<int> guildId { get; set; }
    }
}
