/*
 * Carries one membership payment item: its id, the parent payment's id, item amount, reason id,
 * discount amount and explanation, description, plus separate Amount and PaymentReason values.
 */
using CalneRex.Bll;

namespace CalneRex.Bll
{
    public class MembershipPayment
    {

        public int MembershipPaymentItemID { get; set; }
        public int MembershipPaymentID { get; set; }
        public decimal PaymentAmountItem { get; set; }
        public int PaymentReasonLID { get; set; }
        public decimal DiscountAmount { get; set; }
        public string DiscountExplanation { get; set; }
        public string Description { get; set; }


        public decimal Amount { get; set; }
        public string PaymentReason { get; set; }
    }
}
