/*
 * Carries a single int done result.
 */
namespace CalneRex.DataModel
{
    public class spDeleteMatchingBudgetAccounting_Result
    {
        public int done { get; set; }
    }
}
