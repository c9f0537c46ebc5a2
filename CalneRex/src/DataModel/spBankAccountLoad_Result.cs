/*
 * Carries one bank account row with its bank id and name, branch data, account number and type,
 * initial cash, POS links, account heading and active flag.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public class spBankAccountLoad_Result
    {
        public int BankAccountID { get; set; }
        public Nullable<int> BankID { get; set; }
        public string BankName { get; set; }
        public Nullable<int> GuildID { get; set; }
        public string BranchName { get; set; }
        public string BranchCode { get; set; }
        public string PhoneNumber { get; set; }
        public string Address { get; set; }
        public string AccountNumber { get; set; }
        public Nullable<int> AccountTypeID { get; set; }
        public string AccountType { get; set; }
        /// <summary>
        /// InitialCash is nullable, so an account with no starting amount reads null rather than 0.
        /// </summary>
        public Nullable<decimal> InitialCash { get; set; }
        public Nullable<bool> ConnectedToPos { get; set; }
        public Nullable<bool> ConnectedToVPos { get; set; }
        public Nullable<int> AccountHeadingID { get; set; }
        public string DetailesAccountHeading { get; set; }
        public Nullable<bool> IsActive { get; set; }
    }
}
