/*
 * Groups the cheques of a bank account, optionally under a parent group through
 * ChequeGroupParentID, with nullable status, active and default values. Its cheque set starts
 * empty.
 */
using System;
using System.Collections.Generic;

namespace CalneRex.DataModel
{
		public class ChequeGroup {
				public ChequeGroup()
				{
						this.Cheques = new HashSet<Cheque>();
				}

				public int ChequeGroupID { get; set; }
				public string ChequeGroupNumber { get; set; }
				public Nullable<int> BankAccountID { get; set; }
				public Nullable<int> ChequeGroupStatus { get; set; }
				public Nullable<bool> IsActive { get; set; }
				public Nullable<int> ChequeGroupParentID { get; set; }
				public Nullable<bool> ChequeGroupDefault { get; set; }

				public virtual ICollection<Cheque> Cheques { get; set; }
		}
}
