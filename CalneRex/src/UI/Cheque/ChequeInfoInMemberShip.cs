/*
 * Carries one cheque's details as plain settable properties with no validation or logic, so any
 * values, including nulls, can be stored.
 */
namespace CalneRex.UI.Cheque
{
    using System;
    
    public class ChequeInfoInMemberShip
    {
        public Nullable<int> ChequeGroupID { get; set; }
        public int guildId { get; set; }
        public decimal amount { get; set; }
        /// <summary>
        /// Both dates are nullable, so an unset date stays null instead of DateTime.MinValue.
        /// </summary>
        public Nullable<System.DateTime> issueDate { get; set; }
        public Nullable<System.DateTime> registeredDateTime { get; set; }
        public string payTo { get; set; }
        public string paymentReason { get; set; }
        /// <summary>
        /// Nothing here keeps these flags consistent with each other or with the drawer and payee
        /// strings.
        /// </summary>
        public bool AmI_Drawer { get; set; }
        public string drawer { get; set; }
        public bool AmI_Payee { get; set; }
        public string payee { get; set; }
        public int draweeId { get; set; }
        public string chequeNo { get; set; }
        public int businessLicenseID { get; set; }
        public int chequeStatusLID { get; set; }
        public string description { get; set; }
        public int modifiedBy { get; set; }
    }
}
