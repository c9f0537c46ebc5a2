// Stand-in for PosInterface, the client library of the Asan Pardakht PC-POS card terminal.
// No terminal can be reached from here, so every payment is answered unpaid: the handler gets a
// TransactionResult with a non-zero ErrorCode and empty card, terminal and reference numbers.
// Only a test's own call may set another answer, through PCPos.TestResult; the program never sets it.
using System.Globalization;
using System.Threading;

namespace PosInterface
{
    /// <summary>Receives the outcome of an asynchronous payment.</summary>
    public interface ITransactionDoneHandler
    {
        void OnTransactionDone(TransactionResult result);
        void OnFinish(string message);
    }

    /// <summary>Outcome of one payment; ErrorCode 0 means approved.</summary>
    public class TransactionResult
    {
        public int ErrorCode { get; set; }
        public string ErrorMsg { get; set; }
        public string CardNumber { get; set; }
        public string TerminalId { get; set; }
        public string RRN { get; set; }
        public string PaymentAmount { get; set; }
        public string DateTime { get; set; }
    }

    public class PCPos
    {
        /// <summary>ErrorCode of the unpaid answer: no terminal answered.</summary>
        public const int NoTerminalErrorCode = -1;

        /// <summary>
        /// For tests only: when set, DoASyncPayment hands this result on instead of the unpaid
        /// answer. The program never sets it.
        /// </summary>
        public static TransactionResult TestResult { get; set; }

        public string Ip { get; private set; }
        public int Port { get; private set; }

        /// <summary>Milliseconds a transaction may take.</summary>
        public int TimeOutPerTransaction { get; set; }

        public void InitLAN(string ip, int port)
        {
            Ip = ip;
            Port = port;
        }

        /// <summary>
        /// Starts a payment and returns at once; the handler gets OnTransactionDone and then
        /// OnFinish on a worker thread.
        /// </summary>
        public void DoASyncPayment(string amount, string payerId, string billInfo, System.DateTime requestTime, ITransactionDoneHandler handler)
        {
            var result = TestResult ?? new TransactionResult
            {
                ErrorCode = NoTerminalErrorCode,
                ErrorMsg = "No PC-POS terminal answered at " + Ip + ":" + Port + "; the payment was not made.",
                CardNumber = "",
                TerminalId = "",
                RRN = "",
                PaymentAmount = amount,
                DateTime = requestTime.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture)
            };
            ThreadPool.QueueUserWorkItem(_ =>
            {
                handler.OnTransactionDone(result);
                handler.OnFinish(result.ErrorMsg);
            });
        }
    }
}
