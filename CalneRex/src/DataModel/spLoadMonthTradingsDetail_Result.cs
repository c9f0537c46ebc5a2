/*
 * Plain row for one voucher line: date, number, account heading id, description, nullable debit
 * and credit amounts, and a name.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class spLoadMonthTradingsDetail_Result
    {
        public Nullable<System.DateTime> VoucherDate { get; set; }
        public Nullable<int> VoucherNo { get; set; }
        public Nullable<int> AccountHeadingID { get; set; }
        public string Description { get; set; }
        public Nullable<decimal> DebitAmount { get; set; }
        public Nullable<decimal> CreditAmount { get; set; }
        public string Name { get; set; }
    }
}
