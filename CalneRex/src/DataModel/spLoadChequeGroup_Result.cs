/*
 * Plain row describing a cheque group: its bank account, a FromNumber and ToNumber range, cheque
 * counts, an account name and a default flag.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class spLoadChequeGroup_Result
    {
        public Nullable<int> BankAccountID { get; set; }
        public bool ChequeGroupDefault { get; set; }
        public Nullable<int> ChequeGroupID { get; set; }
        /// <summary>
        /// The range bounds are strings, so comparing them as text puts "100" before "99"; parse
        /// them before any numeric comparison.
        /// </summary>
        public string FromNumber { get; set; }
        public string ToNumber { get; set; }
        public Nullable<int> CountCheque { get; set; }
        public Nullable<int> CountFreeCheque { get; set; }
        public string AccountName { get; set; }
    }
}
