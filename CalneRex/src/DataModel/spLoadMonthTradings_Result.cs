/*
 * Plain row with a full code, debit, credit and amount decimals, an account name and parentID,
 * plus detect, rowNo and newAmount kept as strings.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class spLoadMonthTradings_Result
    {
        public string FullCode { get; set; }
        public Nullable<decimal> DebitAmount { get; set; }
        public Nullable<decimal> CreditAmount { get; set; }
        public Nullable<decimal> Amount { get; set; }
        public string detect { get; set; }
        /// <summary>
        /// rowNo is a string, so sorting by it puts "10" before "9" unless it is parsed first.
        /// </summary>
        public string rowNo { get; set; }
        public string NameAccount { get; set; }
        public Nullable<int> parentID { get; set; }
        public string newAmount { get; set; }
    }
}
