/*
 * Plain row for a payment with id, description, nullable total amount and date, type, voucherNo,
 * account name and cost center. CostCenterId is a plain int here, unlike in
 * spLoadPayCheque_Result.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class spLoadPayment_Result
    {
        public int PaymentID { get; set; }
        public string Description { get; set; }
        public Nullable<decimal> TotalAmount { get; set; }
        public Nullable<System.DateTime> PaymentDate { get; set; }
        public string PaymentType { get; set; }
        public Nullable<int> voucherNo { get; set; }
        public string accountName { get; set; }
        public int CostCenterId { get; set; }
        public string CostCenterName { get; set; }
    }
}
