using System;
using System.Collections.Generic;
using Telerik.WinControls.UI;

namespace CalneRex.Bll
{
    /// <summary>
    /// A receipt as the membership payment form hands it to the payment method form: the amounts,
    /// the discount, and the grid rows being paid.
    /// </summary>
    public class PaymentMethod
    {
        public int BusinessLicenseId { get; set; }
        public int MemberShipPaymentId { get; set; }
        public decimal PaymentAmount { get; set; }
        public DateTime PaymentDate { get; set; }
        public int PaymentFor { get; set; }
        public string PaymentReason { get; set; }
        public string Status { get; set; }
        public string Description { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal DiscountPercentAmount { get; set; }
        /// <summary>
        /// Selected index of the discount kind list.
        /// </summary>
        public int IsPercent { get; set; }
        public string DiscountExplanation { get; set; }
        public decimal CostAmount { get; set; }
        public long? SavedChequeId { get; set; }
        public List<GridViewRowInfo> Payments { get; set; }
        public bool JustOneMethodForPay { get; set; }
        public bool SharingPlan { get; set; }
    }
}
