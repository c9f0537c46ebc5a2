/*
 * Records one logged event with who, what, when and where, plus optional guild, user, link and
 * form details.
 */
using System;

namespace CalneRex.DataModel
{
		public class AuditLog {
				public long AuditLogID { get; set; }
				public string Who { get; set; }
				public string What { get; set; }
				/// <summary>
				/// When is required, while ModifiedDate may be null.
				/// </summary>
				public System.DateTime When { get; set; }
				public string Where { get; set; }
				public Nullable<long> Wherein { get; set; }
				public Nullable<int> GuildID { get; set; }
				public Nullable<int> UserID { get; set; }
				public Nullable<long> LinkTo { get; set; }
				public string FormName { get; set; }
				public string Description { get; set; }
				public Nullable<System.DateTime> ModifiedDate { get; set; }
		}
}
