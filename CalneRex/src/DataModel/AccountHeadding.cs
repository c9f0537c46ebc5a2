/*
 * Holds one account heading with its code, full code, name, guild and nullable type and total
 * values. ParentID can point to another heading, so headings can form a tree.
 */
using System;

namespace CalneRex.DataModel
{
		public class AccountHeadding {
				public int AccountHeaddingsID { get; set; }
				public string Code { get; set; }
				public string FullCode { get; set; }
				public string Name { get; set; }
				public Nullable<int> AccountHeaddingTypeID { get; set; }
				public Nullable<int> TotalAccountType { get; set; }
				public Nullable<int> TotalAccountNature { get; set; }
				public Nullable<int> ParentID { get; set; }
				public Nullable<int> GuildID { get; set; }
				public Nullable<bool> IsActive { get; set; }
				public Nullable<bool> IsDeleted { get; set; }
				/// <summary>
				/// IsReal is a nullable int, not a bool like IsActive and IsDeleted.
				/// </summary>
				public Nullable<int> IsReal { get; set; }
		}
}
