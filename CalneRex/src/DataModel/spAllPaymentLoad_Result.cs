/*
 * Carries one payment list row that flattens a payment with its holder's name, license, branch,
 * voucher and cost center, and gives both the lookup ids and the text values for reason, type and
 * verification status.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public class spAllPaymentLoad_Result
    {
        public string FullMemberShip { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        /// <summary>
        /// PaymentDate is nullable while PaymentAmount is a required decimal, so a row may carry an
        /// amount with no date.
        /// </summary>
        public Nullable<System.DateTime> PaymentDate { get; set; }
        public decimal PaymentAmount { get; set; }
        public int PaymentReasonLID { get; set; }
        public int PaymentTypeLID { get; set; }
        public Nullable<int> VerificationStatusLID { get; set; }
        public string BusinessSignTitle { get; set; }
        public int MembershipPaymentID { get; set; }
        public Nullable<long> ChequeID { get; set; }
        public string FileNumber { get; set; }
        public Nullable<long> LicenseIdentifier { get; set; }
        public int BusinessLicenseID { get; set; }
        public string BranchName { get; set; }
        public string PaymentReason { get; set; }
        public string PaymentType { get; set; }
        public string VerificationStatus { get; set; }
        public string PaymentNumber { get; set; }
        public Nullable<decimal> DiscountAmount { get; set; }
        public string DiscountExplanation { get; set; }
        public int type { get; set; }
        public string Title { get; set; }
        public Nullable<int> VoucherNo { get; set; }
        /// <summary>
        /// CostCenterId is a required int here, though nullable on MembershipPayment, so a missing
        /// value reads as 0.
        /// </summary>
        public int CostCenterId { get; set; }
        public string CostCenterName { get; set; }
    }
}
