/*
 * Carries one cheque row for a cheque book listing with amount, issue date, drawer and payee flags
 * and names, bank, status, voucher and cost center data.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public class spChequeGetChequeBook_Result
    {
        public long ChequeID { get; set; }
        public int GuildID { get; set; }
        public decimal Amount { get; set; }
        public System.DateTime IssueDate { get; set; }
        /// <summary>
        /// AmI_Drawer and AmI_Payee are required bools stored beside the Drawer and Payee strings;
        /// nothing here makes them agree.
        /// </summary>
        public bool AmI_Drawer { get; set; }
        public string Drawer { get; set; }
        public bool AmI_Payee { get; set; }
        public string Payee { get; set; }
        public int DraweeID { get; set; }
        public string PaymentReason { get; set; }
        public string ChequeNo { get; set; }
        public Nullable<int> BusinessLicenseID { get; set; }
        public Nullable<int> ChequeStatusLID { get; set; }
        public string Description { get; set; }
        public string Type { get; set; }
        public int ChequeType { get; set; }
        public string ChequeStatusValue { get; set; }
        public string BankName { get; set; }
        public string BusinessSignTitle { get; set; }
        /// <summary>
        /// VerificationStatus is a required int here rather than a nullable lookup id.
        /// </summary>
        public int VerificationStatus { get; set; }
        public Nullable<int> DocumentNo { get; set; }
        /// <summary>
        /// autoCheque, voucheritemId and costcenterid have lower-case names, so code must spell
        /// them exactly.
        /// </summary>
        public Nullable<long> autoCheque { get; set; }
        public Nullable<int> VoucherType { get; set; }
        public Nullable<int> voucheritemId { get; set; }
        public Nullable<int> costcenterid { get; set; }
        public string CostCenterName { get; set; }
    }
}
