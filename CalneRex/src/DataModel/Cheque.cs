/*
 * Records one cheque in a guild: its amount, issue and registration dates, payment reason, drawer
 * and payee details, cheque number and status lookup id. It can also belong to a cheque group and
 * a business license. Its history entries start as an empty set.
 */
using System;
using System.Collections.Generic;

namespace CalneRex.DataModel
{
		public class Cheque {
				public Cheque()
				{
						this.ChequeHistories = new HashSet<ChequeHistory>();
				}

				public long ChequeID { get; set; }
				public Nullable<int> ChequeGroupID { get; set; }
				public int GuildID { get; set; }
				/// <summary>
				/// Amount is a non-nullable decimal, so every cheque has one, defaulting to 0.
				/// </summary>
				public decimal Amount { get; set; }
				public System.DateTime IssueDate { get; set; }
				public Nullable<System.DateTime> RegisteredDateTime { get; set; }
				public string PayTo { get; set; }
				public string PaymentReason { get; set; }
				/// <summary>
				/// Each party has a required bool flag next to a string name that may be null.
				/// </summary>
				public bool AmI_Drawer { get; set; }
				public string Drawer { get; set; }
				public bool AmI_Payee { get; set; }
				public string Payee { get; set; }
				/// <summary>
				/// DraweeID is a required int, so an unset value is 0.
				/// </summary>
				public int DraweeID { get; set; }
				public string ChequeNo { get; set; }
				public Nullable<int> BusinessLicenseID { get; set; }
				public Nullable<int> ChequeStatusLID { get; set; }
				public string Description { get; set; }
				public Nullable<bool> IsDeleted { get; set; }
				public System.DateTime ModifiedDate { get; set; }
				public Nullable<int> ModifiedBy { get; set; }

				public virtual Bank Bank { get; set; }
				public virtual ChequeGroup ChequeGroup { get; set; }
				public virtual Lookup Lookup { get; set; }
				public virtual User User { get; set; }
				public virtual ICollection<ChequeHistory> ChequeHistories { get; set; }
		}
}
