/*
 * Shaped like spLoadMonthTradings_Result, with accId added, newAmount dropped and the columns in a
 * different order. rowNo is still a string, so text ordering applies.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class spLoadMonthTreasury_Result
    {
        public string FullCode { get; set; }
        public string NameAccount { get; set; }
        public Nullable<decimal> DebitAmount { get; set; }
        public Nullable<decimal> CreditAmount { get; set; }
        public Nullable<decimal> Amount { get; set; }
        public string detect { get; set; }
        public Nullable<int> parentID { get; set; }
        public Nullable<int> accId { get; set; }
        public string rowNo { get; set; }
    }
}
