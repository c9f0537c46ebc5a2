/*
 * Plain row with only a cheque's amount, issue date, payee, payment reason and number; the amount
 * and date are non-nullable.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class spLoadListPayChequeForPrint_Result
    {
        public decimal Amount { get; set; }
        public System.DateTime IssueDate { get; set; }
        public string PayTo { get; set; }
        public string PaymentReason { get; set; }
        public string ChequeNo { get; set; }
    }
}
