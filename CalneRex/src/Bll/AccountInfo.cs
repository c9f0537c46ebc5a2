using System;

namespace CalneRex.Bll
{
    /// <summary>
    /// Account and date range handed to the accounting book form when it is opened for one
    /// account. IsLearnReport is Enums.Status.Active for the training book.
    /// </summary>
    public class AccountInfo
    {
        public string AccountId { get; set; }
        public string FullCode { get; set; }
        public string AccountName { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public int IsLearnReport { get; set; }
    }
}
