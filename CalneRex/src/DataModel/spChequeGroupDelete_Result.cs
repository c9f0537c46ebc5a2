/*
 * Carries a single int done result.
 */
namespace CalneRex.DataModel
{
    public class spChequeGroupDelete_Result
    {
        public int done { get; set; }
    }
}
