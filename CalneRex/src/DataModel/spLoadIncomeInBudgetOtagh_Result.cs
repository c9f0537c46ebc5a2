/*
 * Plain row with a business-degree id and title, a count, amount and sumamount decimals, a type
 * and a degreeOrder; everything except the Title string is nullable.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class spLoadIncomeInBudgetOtagh_Result
    {
        public Nullable<int> BusinessDegreeID { get; set; }
        public string Title { get; set; }
        public Nullable<int> count { get; set; }
        public Nullable<decimal> amount { get; set; }
        public Nullable<decimal> sumamount { get; set; }
        public Nullable<int> type { get; set; }
        public Nullable<int> degreeOrder { get; set; }
    }
}
