/*
 * Carries one business license row of a guild list: the license and branch, the holder's person
 * data, degree, revocation, settlement, expiry, province and city, and cost center, all flattened
 * into one object.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public class spBusinessLicensesOFGuildLoad_Result
    {
        public int BusinessLicenseID { get; set; }
        public int GuildBranchID { get; set; }
        public string BranchGuildName { get; set; }
        public int GuildID { get; set; }
        public long PersonID { get; set; }
        public System.DateTime IssueDate { get; set; }
        public string FileNumber { get; set; }
        public Nullable<long> LicenseIdentifier { get; set; }
        /// <summary>
        /// BusinessDegreeID is nullable, so a license row may carry no degree id.
        /// </summary>
        public Nullable<int> BusinessDegreeID { get; set; }
        public string BusinessSignTitle { get; set; }
        public string BusinessAddress { get; set; }
        public string BusinessPostalCode { get; set; }
        public string BusinessPhoneNumbers { get; set; }
        public string FaxNumber { get; set; }
        public string Description { get; set; }
        public Nullable<bool> IsActive { get; set; }
        /// <summary>
        /// RevocationDate and RevocationReasonLID are both nullable and separate; nothing here
        /// requires them to be set together.
        /// </summary>
        public Nullable<System.DateTime> RevocationDate { get; set; }
        public Nullable<int> RevocationReasonLID { get; set; }
        public string NationalCode { get; set; }
        public string Gender { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string MobilePhoneNumber { get; set; }
        public string PersonDescription { get; set; }
        /// <summary>
        /// InitialSettledYear is a nullable short, kept apart from the full SettledDate.
        /// </summary>
        public Nullable<short> InitialSettledYear { get; set; }
        public Nullable<System.DateTime> SettledDate { get; set; }
        public string DegreeTitle { get; set; }
        public Nullable<System.DateTime> ExpireIssueDate { get; set; }
        public Nullable<int> ProvinceId { get; set; }
        public Nullable<int> CityId { get; set; }
        public string ProvinceName { get; set; }
        public string CityName { get; set; }
        /// <summary>
        /// CostCenterId is a required int, so a missing value reads as 0.
        /// </summary>
        public int CostCenterId { get; set; }
        public string CostCenterName { get; set; }
    }
}
