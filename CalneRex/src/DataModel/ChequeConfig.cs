/*
 * Describes a named cheque print layout. For the date in digits and words, the amount in digits
 * and words, the payee name and the payee national code, it keeps a top and left position. Every
 * item except the numeric date also has a character string.
 */
using System;

namespace CalneRex.DataModel
{
		public class ChequeConfig {
				public int ChequeConfigID { get; set; }
				public string Name { get; set; }
				/// <summary>
				/// Every position is nullable, so any item can be left without a top or left value.
				/// </summary>
				public Nullable<int> DateInNumberTop { get; set; }
				public Nullable<int> DateInNumberLeft { get; set; }
				public Nullable<int> DateInStringTop { get; set; }
				public Nullable<int> DateInStringLeft { get; set; }
				/// <summary>
				/// The character fields are strings rather than chars, so each may hold several
				/// characters or be null.
				/// </summary>
				public string DateInStringCharacter { get; set; }
				public Nullable<int> MoneyInNumberTop { get; set; }
				public Nullable<int> MoneyInNumberLeft { get; set; }
				public string MoneyInNumberCharacter { get; set; }
				public Nullable<int> MoneyInStringTop { get; set; }
				public Nullable<int> MoneyInStringLeft { get; set; }
				public string MoneyInStringCharacter { get; set; }
				public Nullable<int> PayToNameTop { get; set; }
				public Nullable<int> PayToNameLeft { get; set; }
				public string PayToNameCharacter { get; set; }
				public Nullable<int> PayToNationalCodeTop { get; set; }
				public Nullable<int> PayToNationalCodeLeft { get; set; }
				public string PayToNationalCodeCharacter { get; set; }
		}
}
