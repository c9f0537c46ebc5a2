/*
 * Plain row for a payment: amount, date, type and name strings, verification status id,
 * description, voucher number, account, teacher and guild names, a union id, an IsLearnLKP value
 * with Learn text, and a cost center.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class spLoadMiscellaneousPayment_Result
    {
        public int MembershipPaymentID { get; set; }
        /// <summary>
        /// PaymentAmount is a non-nullable decimal while PaymentDate is nullable, so a row can hold
        /// an amount with no date.
        /// </summary>
        public decimal PaymentAmount { get; set; }
        public Nullable<System.DateTime> PaymentDate { get; set; }
        public string PaymentType { get; set; }
        public string PaymentName { get; set; }
        public Nullable<int> VerificationStatusLID { get; set; }
        public string Description { get; set; }
        public Nullable<int> voucherNo { get; set; }
        public string accountName { get; set; }
        public string UnionTeacherName { get; set; }
        public string guildName { get; set; }
        public Nullable<int> UnionId { get; set; }
        public Nullable<int> IsLearnLKP { get; set; }
        public string Learn { get; set; }
        public int CostCenterId { get; set; }
        public string CostCenterName { get; set; }
    }
}
