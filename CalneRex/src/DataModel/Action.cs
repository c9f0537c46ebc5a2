/*
 * Names an action by id and keeps the access levels that refer to it, starting from an empty set.
 */
using System;
using System.Collections.Generic;

namespace CalneRex.DataModel
{
		public class Action {
				public Action()
				{
						this.AccessLevels = new HashSet<AccessLevel>();
				}

				public int id { get; set; }
				public string name { get; set; }
				public virtual ICollection<AccessLevel> AccessLevels { get; set; }
		}
}
