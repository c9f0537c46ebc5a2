/*
 * Groups access levels under an id, with nullable accessid and type values.
 */
using System;
using System.Collections.Generic;

namespace CalneRex.DataModel
{
		public class AccessType {
				public AccessType()
				{
						// The set starts empty so callers can add access levels without a null
						// check.
						this.AccessLevels = new HashSet<AccessLevel>();
				}

				public int id { get; set; }
				public Nullable<int> accessid { get; set; }
				public Nullable<int> type { get; set; }
				public virtual ICollection<AccessLevel> AccessLevels { get; set; }
		}
}
