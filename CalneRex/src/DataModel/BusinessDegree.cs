/*
 * Assigns a degree to a guild and collects the business licenses that carry it, starting with an
 * empty set.
 */
using System;
using System.Collections.Generic;

namespace CalneRex.DataModel
{
		public class BusinessDegree {
				public BusinessDegree()
				{
						this.BusinessLicenses = new HashSet<BusinessLicense>();
				}

				public int BusinessDegreeID { get; set; }
				/// <summary>
				/// GuildID and DegreeID are required ints, so an unset value is 0 rather than null.
				/// </summary>
				public int GuildID { get; set; }
				public int DegreeID { get; set; }
				public string Description { get; set; }
				public Nullable<bool> IsDeleted { get; set; }
				public System.DateTime ModifiedDate { get; set; }

				public virtual Degree Degree { get; set; }
				public virtual ICollection<BusinessLicense> BusinessLicenses { get; set; }
		}
}
