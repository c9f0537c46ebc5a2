/*
 * Plain row for a cheque with amount, issue date, payee, reason, number and a long ChequeID, plus
 * nullable MembershipPaymentID and PayChequeID links and an AmI_Drawer flag.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class spLoadListFreeCheques_Result
    {
        public decimal Amount { get; set; }
        public System.DateTime IssueDate { get; set; }
        public string PayTo { get; set; }
        public string PaymentReason { get; set; }
        public string ChequeNo { get; set; }
        public long ChequeID { get; set; }
        public Nullable<int> MembershipPaymentID { get; set; }
        public Nullable<int> PayChequeID { get; set; }
        public bool AmI_Drawer { get; set; }
    }
}
