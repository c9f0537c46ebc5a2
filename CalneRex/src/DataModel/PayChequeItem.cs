/*
 * Holds one line of a PayCheque, linked by PayChequeID, naming a cheque, an account heading, an
 * amount, a NationalCode and a SayadNumber.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public class PayChequeItem
    {
        public int PayChequeItemID { get; set; }
        public Nullable<int> PayChequeID { get; set; }
        public Nullable<int> ChequeID { get; set; }
        public Nullable<int> AccountHeaddingsID { get; set; }
        public Nullable<decimal> Amount { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public Nullable<int> IsDirectlyBank { get; set; }
        public string Description { get; set; }
        public string NationalCode { get; set; }
        public string SayadNumber { get; set; }
    }
    
}
