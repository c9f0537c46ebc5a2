// Stand-in for SSP1126.PcPos, the client library of the Saman Kish (SSP) PC-POS card terminal.
// No terminal can be reached from here, so a purchase is answered unpaid: PosResultReceived is
// raised with a PosResult whose ResponseCode is not "00" and whose card, trace and terminal
// fields are empty.
using System;
using System.Threading;
using SSP1126.PcPos.BaseClasses;

namespace SSP1126.PcPos.BaseClasses
{
    public enum TransactionType
    {
        Purchase,
        Report
    }

    public enum MediaType
    {
        LanCard
    }

    public enum AccountType
    {
        None
    }

    public enum ResponseLanguage
    {
        English
    }

    public enum AsyncType
    {
        Asynchronous
    }

    /// <summary>Outcome of one transaction; ResponseCode "00" means approved.</summary>
    public class PosResult
    {
        public string ResponseCode { get; set; }
        public string ResponseDescription { get; set; }
        public string TraceNumber { get; set; }
        public string CardNumberMask { get; set; }
        public string ReqAmount { get; set; }
        public string TerminalId { get; set; }
        public string TxnDate { get; set; }
    }
}

namespace SSP1126.PcPos.Infrastructure
{
    public class PcPosFactory : IDisposable
    {
        /// <summary>ResponseCode of the unpaid answer: no terminal answered.</summary>
        public const string NoTerminalResponseCode = "-1";

        private TransactionType _transactionType = TransactionType.Report;
        private string _ip;

        /// <summary>Raised with the outcome of a transaction, on a worker thread.</summary>
        public event Action<PosResult> PosResultReceived;

        public void SetLan(string ip)
        {
            _ip = ip;
        }

        /// <summary>Language of the descriptions, local port and call mode; the answer is the same for all.</summary>
        public void Initialization(ResponseLanguage language, int port, AsyncType asyncType)
        {
        }

        /// <summary>Type of the transaction last started.</summary>
        public TransactionType GetTransactionType()
        {
            return _transactionType;
        }

        /// <summary>Starts a purchase and returns at once; the outcome comes by PosResultReceived.</summary>
        public void PcStarterPurchase(string amount, string payerId, string billId, string extraData)
        {
            _transactionType = TransactionType.Purchase;
            var result = new PosResult
            {
                ResponseCode = NoTerminalResponseCode,
                ResponseDescription = "No PC-POS terminal answered at " + _ip + "; the payment was not made.",
                TraceNumber = "",
                CardNumberMask = "",
                ReqAmount = amount,
                TerminalId = "",
                TxnDate = ""
            };
            ThreadPool.QueueUserWorkItem(_ => PosResultReceived?.Invoke(result));
        }

        public void Dispose()
        {
            PosResultReceived = null;
        }
    }
}
