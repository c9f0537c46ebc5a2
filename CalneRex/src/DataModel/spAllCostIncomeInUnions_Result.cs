/*
 * Carries one cost or income row: a nullable row number, account code and name, and an amount and
 * date both stored as strings.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public class spAllCostIncomeInUnions_Result
    {
        public Nullable<long> rownumber { get; set; }
        public string FullCode { get; set; }
        public string NameAccount { get; set; }
        public string amount { get; set; }
        public int amountType { get; set; }
        public string mydate { get; set; }
    }
}
