/*
 * Holds one lookup entry, grouped by the int LookupType, with four collections of related bank
 * accounts, business licenses, cheques and cheque histories.
 */
namespace CalneRex.DataModel
{
    using System;
    using System.Collections.Generic;
    
    public class Lookup
    {
        /// <summary>
        /// Starts every collection as an empty HashSet, so callers can enumerate or add at once
        /// without a null check.
        /// </summary>
        public Lookup()
        {
            this.BankAccounts = new HashSet<BankAccount>();
            this.BusinessLicenses = new HashSet<BusinessLicense>();
            this.Cheques = new HashSet<Cheque>();
            this.ChequeHistories = new HashSet<ChequeHistory>();
        }
    
        public int LookupID { get; set; }
        public Nullable<int> GuildID { get; set; }
        public int LookupType { get; set; }
        public string LookupName { get; set; }
        public string LookupValue { get; set; }
        public string Description { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public System.DateTime ModifiedDate { get; set; }
    
        /// <summary>
        /// The collections are virtual, so a derived type can override how they are read and set.
        /// </summary>
        public virtual ICollection<BankAccount> BankAccounts { get; set; }
        public virtual ICollection<BusinessLicense> BusinessLicenses { get; set; }
        public virtual ICollection<Cheque> Cheques { get; set; }
        public virtual ICollection<ChequeHistory> ChequeHistories { get; set; }
    }
    
}
