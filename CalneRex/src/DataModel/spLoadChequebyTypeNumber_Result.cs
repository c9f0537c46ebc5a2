/*
 * Plain row of cheque details: amount, dates, payee and drawer names with their AmI_ flags, drawee
 * and bank name, status lookup id and audit fields, plus a leading nullable result value. It has
 * no logic; values are only assigned and read.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class spLoadChequeByTypeNumber_Result
    {
        public Nullable<int> result { get; set; }
        /// <summary>
        /// ChequeID is a long, so storing it in an int needs an explicit cast that overflows for
        /// ids above int.MaxValue.
        /// </summary>
        public long ChequeID { get; set; }
        public Nullable<int> ChequeGroupID { get; set; }
        public int GuildID { get; set; }
        public decimal Amount { get; set; }
        public System.DateTime IssueDate { get; set; }
        public Nullable<System.DateTime> RegisteredDateTime { get; set; }
        public string PayTo { get; set; }
        public string PaymentReason { get; set; }
        public bool AmI_Drawer { get; set; }
        public string Drawer { get; set; }
        public bool AmI_Payee { get; set; }
        public string Payee { get; set; }
        public int DraweeID { get; set; }
        public string ChequeNo { get; set; }
        public Nullable<int> BusinessLicenseID { get; set; }
        public Nullable<int> ChequeStatusLID { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Nullable bool, so null is distinct from false; a test such as IsDeleted == true is false
        /// for both null and false.
        /// </summary>
        public Nullable<bool> IsDeleted { get; set; }
        public System.DateTime ModifiedDate { get; set; }
        public Nullable<int> ModifiedBy { get; set; }
        public string bankName { get; set; }
    }
}
