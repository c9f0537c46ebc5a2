using PosInterface;

namespace CalneRex.UI.PcPos
{
    /// <summary>
    /// Implements ITransactionDoneHandler by only storing each callback's argument in properties
    /// for the caller to read later.
    /// </summary>
    public class AsanPardakhtHandler : ITransactionDoneHandler
    {
        public TransactionResult ReturnResValue { get; set; }
        public string ReturnResValueFinish { get; set; }
        public void OnTransactionDone(TransactionResult result)
        {
            ReturnResValue = result;
        }

        public void OnFinish(string message)
        {
            // ReturnRes starts at 0 and becomes 1 only after OnFinish runs, so it serves as a
            // finished flag.
            ReturnRes = 1;
            ReturnResValueFinish = message;
        }
        public int ReturnRes { get; set; }=0;
    }
}
