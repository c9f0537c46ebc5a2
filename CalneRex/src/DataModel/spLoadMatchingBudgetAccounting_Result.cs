/*
 * Plain row linking an account heading id to a budget accounting type, held as a nullable int and
 * as a name, with a nullable int AmountFromVoucher and accName.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class spLoadMatchingBudgetAccounting_Result
    {
        public int MatchingBudgetAccountingID { get; set; }
        public Nullable<int> AccountHeaddingsID { get; set; }
        public Nullable<int> BudgetAccountingType { get; set; }
        public Nullable<int> AmountFromVoucher { get; set; }
        public string accName { get; set; }
        public string BudgetAccountingTypeName { get; set; }
    }
}
