/*
 * Holds the header of a cheque payment that PayChequeItem rows point to by PayChequeID, with a
 * total amount and description, a cost center and a nullable int PayChequePassOrPay.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public class PayCheque
    {
        public int PayChequeID { get; set; }
        public Nullable<int> GuildID { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        public Nullable<int> ModifiedBy { get; set; }
        public Nullable<int> PayChequePassOrPay { get; set; }
        public Nullable<decimal> TotalAmount { get; set; }
        public string TotalDescription { get; set; }
        public Nullable<int> CostCenterId { get; set; }
    }
    
}
