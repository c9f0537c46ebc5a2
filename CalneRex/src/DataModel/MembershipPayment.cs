/*
 * Records one membership payment for a guild, optionally tied to a business license, cheque, bank
 * account and voucher, with its amount, discount, verification and cost data.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public class MembershipPayment
    {
        public int MembershipPaymentID { get; set; }
        public int GuildID { get; set; }
        public Nullable<int> BusinessLicenseID { get; set; }
        /// <summary>
        /// PaymentAmount is a required decimal and reads 0 if never set, while DiscountAmount,
        /// DiscountPercentAmount and CostAmount stay null until given.
        /// </summary>
        public decimal PaymentAmount { get; set; }
        public Nullable<int> PaymentReasonLID { get; set; }
        /// <summary>
        /// PaymentTypeLID is required, unlike PaymentReasonLID and VerificationStatusLID, which may
        /// be null.
        /// </summary>
        public int PaymentTypeLID { get; set; }
        public Nullable<long> ChequeID { get; set; }
        public Nullable<int> BankAccountID { get; set; }
        public Nullable<System.DateTime> PaymentDate { get; set; }
        public string PaymentNumber { get; set; }
        public Nullable<decimal> DiscountAmount { get; set; }
        public string DiscountExplanation { get; set; }
        public Nullable<int> VerificationStatusLID { get; set; }
        public string Description { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public System.DateTime ModifiedDate { get; set; }
        public Nullable<int> ModifiedBy { get; set; }
        public Nullable<int> VerifiedBy { get; set; }
        public Nullable<int> VoucherID { get; set; }
        /// <summary>
        /// IsPercent is a nullable int, not a bool, so tests on it compare numbers.
        /// </summary>
        public Nullable<int> IsPercent { get; set; }
        public Nullable<decimal> DiscountPercentAmount { get; set; }
        public Nullable<decimal> CostAmount { get; set; }
        public Nullable<int> CostCenterId { get; set; }
    }
    
}
