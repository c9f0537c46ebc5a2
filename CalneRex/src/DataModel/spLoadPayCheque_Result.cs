/*
 * Plain row for a pay cheque with total amount and description, voucher number, cheque number and
 * description, bedAccountName and cost center. Every value-type member is nullable, PayChequeID
 * included.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class spLoadPayCheque_Result
    {
        public Nullable<int> PayChequeID { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        public Nullable<decimal> TotalAmount { get; set; }
        public string TotalDescription { get; set; }
        public Nullable<int> VoucherNo { get; set; }
        public string chequeNo { get; set; }
        public string chequeDesc { get; set; }
        public string bedAccountName { get; set; }
        public Nullable<int> CostCenterId { get; set; }
        public string CostCenterName { get; set; }
    }
}
