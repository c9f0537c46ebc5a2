/*
 * Groups Top and Left integer pairs under a named configuration: date in number and in string,
 * money in number and in string, pay-to name and national code. Most pairs have a matching
 * Character string.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class SpLoadChequeConfig_Result
    {
        public int ChequeConfigID { get; set; }
        public string name { get; set; }
        /// <summary>
        /// The coordinates are nullable, so a missing position reads null rather than 0, and a
        /// caller using them must pick its own fallback.
        /// </summary>
        public Nullable<int> DateInNumberTop { get; set; }
        public Nullable<int> DateInNumberLeft { get; set; }
        public Nullable<int> DateInStringTop { get; set; }
        public Nullable<int> DateInStringLeft { get; set; }
        /// <summary>
        /// DateInNumber is the only group here with no Character string.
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
