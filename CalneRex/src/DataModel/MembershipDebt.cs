/*
 * Records one debt owed under a business license for a membership fee, with references to the
 * BusinessLicense and User objects.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public class MembershipDebt
    {
        public int MembershipDebtID { get; set; }
        public int GuildID { get; set; }
        public int BusinessLicenseID { get; set; }
        public int MembershipFeeID { get; set; }
        /// <summary>
        /// DebtAmount is nullable, so an amount never given reads as null rather than 0.
        /// </summary>
        public Nullable<decimal> DebtAmount { get; set; }
        public string Description { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public System.DateTime ModifiedDate { get; set; }
        public Nullable<int> ModifiedBy { get; set; }
    
        public virtual BusinessLicense BusinessLicense { get; set; }
        public virtual User User { get; set; }
    }
    
}
