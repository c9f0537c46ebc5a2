/*
 * Plain data row linking one cheque group number to its bank account, bank and account heading
 * ids, with isUsed kept as a nullable int rather than a bool.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class spLoadChequeGroupSerials_Result
    {
        public int ChequeGroupID { get; set; }
        public string ChequeGroupNumber { get; set; }
        public Nullable<int> isUsed { get; set; }
        public Nullable<int> BankAccountID { get; set; }
        public Nullable<int> BankID { get; set; }
        public Nullable<int> AccountHeadingID { get; set; }
    }
}
