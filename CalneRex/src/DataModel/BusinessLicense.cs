/*
 * Records one business license issued to a person in a guild branch. It holds issue and expiry
 * dates, file number, sign title, address and contact details, the business degree, settlement and
 * revocation data, and province, city and cost center ids. The membership debts linked to the
 * license start as an empty set, so callers can add to it directly.
 */
using System;
using System.Collections.Generic;

namespace CalneRex.DataModel
{
		public class BusinessLicense {
				public BusinessLicense()
				{
						this.MembershipDebts = new HashSet<MembershipDebt>();
				}

				public int BusinessLicenseID { get; set; }
				public int GuildBranchID { get; set; }
				public int GuildID { get; set; }
				/// <summary>
				/// PersonID is a long, unlike the int ids beside it.
				/// </summary>
				public long PersonID { get; set; }
				/// <summary>
				/// IssueDate and ModifiedDate are required, while the settled, revocation and
				/// expiry dates are nullable and stay null until set.
				/// </summary>
				public System.DateTime IssueDate { get; set; }
				public string FileNumber { get; set; }
				public Nullable<long> LicenseIdentifier { get; set; }
				public Nullable<int> BusinessDegreeID { get; set; }
				public string BusinessSignTitle { get; set; }
				public string BusinessAddress { get; set; }
				public string BusinessPostalCode { get; set; }
				public string BusinessPhoneNumbers { get; set; }
				public string FaxNumber { get; set; }
				/// <summary>
				/// Stored as a short, so a year must fit within 32767.
				/// </summary>
				public Nullable<short> InitialSettledYear { get; set; }
				public Nullable<System.DateTime> SettledDate { get; set; }
				/// <summary>
				/// RevocationReasonLID and RevocationDate are separate nullable fields, and this
				/// type does not require them to be set together.
				/// </summary>
				public Nullable<int> RevocationReasonLID { get; set; }
				public Nullable<System.DateTime> RevocationDate { get; set; }
				public string Description { get; set; }
				public Nullable<bool> IsActive { get; set; }
				public Nullable<bool> IsDeleted { get; set; }
				public System.DateTime ModifiedDate { get; set; }
				public Nullable<int> ModifiedBy { get; set; }
				public Nullable<System.DateTime> ExpireIssueDate { get; set; }
				public Nullable<int> ProvinceId { get; set; }
				public Nullable<int> CityId { get; set; }
				public Nullable<int> CostCenterId { get; set; }

				public virtual BusinessDegree BusinessDegree { get; set; }
				public virtual Lookup Lookup { get; set; }
				public virtual User User { get; set; }
				public virtual ICollection<MembershipDebt> MembershipDebts { get; set; }
		}
}
