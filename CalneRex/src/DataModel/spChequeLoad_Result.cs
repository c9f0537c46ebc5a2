/*
 * Carries one cheque row with its optional group, amount, issue and registered dates, payer, payee
 * and drawee data, status, and modification fields.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public class spChequeLoad_Result
    {
        /// <summary>
        /// ChequeID is a long, the same width as the nullable long ChequeID on MembershipPayment.
        /// </summary>
        public long ChequeID { get; set; }
        public Nullable<int> ChequeGroupID { get; set; }
        public int GuildID { get; set; }
        public decimal Amount { get; set; }
        public System.DateTime IssueDate { get; set; }
        /// <summary>
        /// RegisteredDateTime is nullable, while IssueDate and ModifiedDate are required and read
        /// DateTime.MinValue if never set.
        /// </summary>
        public Nullable<System.DateTime> RegisteredDateTime { get; set; }
        public string PayTo { get; set; }
        public string PaymentReason { get; set; }
        public bool AmI_Drawer { get; set; }
        public string Drawer { get; set; }
        public bool AmI_Payee { get; set; }
        public string Payee { get; set; }
        public int DraweeID { get; set; }
        public string ChequeNo { get; set; }
        public Nullable<int> BusinessLicenseID { get; set; }
        public Nullable<int> ChequeStatusLID { get; set; }
        public string Description { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public System.DateTime ModifiedDate { get; set; }
        public Nullable<int> ModifiedBy { get; set; }
    }
}
