/*
 * Carries one business license row joined with its holder's person data, so a single object holds
 * the license, branch and holder identity and contact fields.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public class spBusinessLicenseLoad_Result
    {
        public int BusinessLicenseID { get; set; }
        public int GuildBranchID { get; set; }
        public string BranchGuildName { get; set; }
        public int GuildID { get; set; }
        public long PersonID { get; set; }
        public System.DateTime IssueDate { get; set; }
        public string FileNumber { get; set; }
        public Nullable<long> LicenseIdentifier { get; set; }
        public string BusinessSignTitle { get; set; }
        public string BusinessAddress { get; set; }
        public string BusinessPostalCode { get; set; }
        public string BusinessPhoneNumbers { get; set; }
        public string FaxNumber { get; set; }
        public string Description { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public string NationalCode { get; set; }
        public string Gender { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string MobilePhoneNumber { get; set; }
        /// <summary>
        /// PersonDescription is a separate field from the license's own Description.
        /// </summary>
        public string PersonDescription { get; set; }
        /// <summary>
        /// ExpireIssueDate is nullable, while IssueDate is required and reads DateTime.MinValue if
        /// never set.
        /// </summary>
        public Nullable<System.DateTime> ExpireIssueDate { get; set; }
    }
}
