/*
 * Holds one business license record as plain settable properties covering the license, its holder
 * and the business location, with no logic or validation of its own.
 */
using System;

namespace CalneRex.UI
{
    public class BussinessLicenseInfoByID
    {
        public int BusinessLicenseID { get; set; }

        public int GuildBranchID { get; set; }

        public Int64 PersonID { get; set; }

        public string Firstname { get; set; }

        public string Lastname { get; set; }

        public string NationalCode { get; set; }

        public string Gender { get; set; }

        public string personDescription { get; set; }

        /// <summary>
        /// Nullable, so a record may carry no issue date; read it through HasValue or Value checks.
        /// </summary>
        public DateTime? IssueDate { get; set; }

        public string FileNumber { get; set; }

        public long LicenseIdentifier { get; set; }

        public int BusinessDegreeID { get; set; }

        public string BusinessSignTitle { get; set; }

        public string BusinessAddress { get; set; }

        public string BusinessPostalCode { get; set; }

        public string BusinessPhoneNumbers { get; set; }

        public string FaxNumber { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Nullable short: it may hold no year, and any set year must fit a 16-bit integer.
        /// </summary>
        public short? InitialSettledYear { get; set; }

        public bool isActive { get; set; }

        public DateTime? ExpireIssueDate { get; set; }

        public int ProvinceId { get; set; }

        public int CityId { get; set; }

    }
}
