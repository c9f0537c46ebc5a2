/*
 * Holds one line of a membership payment, optionally tied to a debt and a voucher.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public class MembershipPaymentItem
    {
        public int MembershipPaymentItemID { get; set; }
        /// <summary>
        /// MembershipPaymentID is nullable, so an item may exist with no parent payment set.
        /// </summary>
        public Nullable<int> MembershipPaymentID { get; set; }
        public int GuildID { get; set; }
        public Nullable<int> MembershipDebtID { get; set; }
        public decimal PaymentAmountItem { get; set; }
        public int PaymentReasonLID { get; set; }
        /// <summary>
        /// Unlike on MembershipPayment, DiscountAmount is required here and reads 0 if never set.
        /// </summary>
        public decimal DiscountAmount { get; set; }
        public string DiscountExplanation { get; set; }
        public string Description { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public System.DateTime ModifiedDate { get; set; }
        public Nullable<int> VoucherId { get; set; }
    }
    
}
