/*
 * Describes one bank within a guild, together with its accounts and cheques. Both collections
 * start empty so callers can add to them at once.
 */
using System;
using System.Collections.Generic;

namespace CalneRex.DataModel
{
		public class Bank {
				public Bank()
				{
						this.BankAccounts = new HashSet<BankAccount>();
						this.Cheques = new HashSet<Cheque>();
				}

				public int BankID { get; set; }
				public string Title { get; set; }
				public Nullable<int> GuildID { get; set; }
				public string Description { get; set; }
				public Nullable<bool> IsDeleted { get; set; }
				public Nullable<bool> IsActive { get; set; }
				/// <summary>
				/// ModifiedDate is non-nullable, so an unset value is DateTime.MinValue rather than
				/// null.
				/// </summary>
				public System.DateTime ModifiedDate { get; set; }

				public virtual ICollection<BankAccount> BankAccounts { get; set; }
				public virtual ICollection<Cheque> Cheques { get; set; }
		}
}
