/*
 * Stores one account at a bank branch with its branch and contact details, account number and
 * type, starting cash, POS connection flags and an account heading id.
 */
using System;

namespace CalneRex.DataModel
{
		public class BankAccount {
				public int BankAccountID { get; set; }
				public Nullable<int> BankID { get; set; }
				public Nullable<int> GuildID { get; set; }
				public string BranchName { get; set; }
				public string BranchCode { get; set; }
				public string PhoneNumber { get; set; }
				public string Address { get; set; }
				public string AccountNumber { get; set; }
				public Nullable<int> AccountTypeID { get; set; }
				public Nullable<decimal> InitialCash { get; set; }
				/// <summary>
				/// These flags are nullable, so null is distinct from false and readers must decide
				/// how to treat a missing value.
				/// </summary>
				public Nullable<bool> ConnectedToPos { get; set; }
				public Nullable<bool> ConnectedToVPos { get; set; }
				public Nullable<int> AccountHeadingID { get; set; }
				public Nullable<bool> IsActive { get; set; }
				public Nullable<bool> IsDeleted { get; set; }
				public Nullable<System.DateTime> ModifiedDate { get; set; }

				/// <summary>
				/// The Bank reference sits beside the nullable BankID, so an account may have no
				/// bank.
				/// </summary>
				public virtual Bank Bank { get; set; }
				public virtual Lookup Lookup { get; set; }
		}
}
