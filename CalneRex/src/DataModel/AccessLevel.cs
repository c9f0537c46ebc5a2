/*
 * Links one access type, action and form through nullable ids, each paired with a virtual
 * reference to that object.
 */
using System;

namespace CalneRex.DataModel
{
		public class AccessLevel {
				public int Id { get; set; }
				public int? accessTypeId { get; set; }
				public int? actionId { get; set; }
				public int? formId { get; set; }
				public virtual AccessType AccessType { get; set; }
				public virtual Action Action { get; set; }
				public virtual Form Form { get; set; }
		}
}
