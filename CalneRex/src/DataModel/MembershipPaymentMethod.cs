/*
 * Records one means by which a membership payment was made, with its own type, cheque or bank
 * account, date, number and amount.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public class MembershipPaymentMethod
    {
        public int MembershipPaymentMethodsId { get; set; }
        public Nullable<int> PaymentTypeLID { get; set; }
        public Nullable<long> ChequeID { get; set; }
        public Nullable<int> BankAccountID { get; set; }
        public Nullable<System.DateTime> PaymentDate { get; set; }
        public string PaymentNumber { get; set; }
        public Nullable<decimal> Amount { get; set; }
        public Nullable<bool> SharingPlan { get; set; }
        public Nullable<int> MembershipPaymentID { get; set; }
        /// <summary>
        /// IsDeleted is a nullable int here, not a nullable bool as on most records, so code must
        /// test it by number.
        /// </summary>
        public Nullable<int> IsDeleted { get; set; }
        public Nullable<decimal> EblaghCostAmount { get; set; }
    }
    
}
