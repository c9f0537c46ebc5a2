/*
 * Plain row for one history entry of a cheque, keyed by an int history id and a long ChequeID,
 * with a non-nullable IssueDate and a string status.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class spLoadChequeHistoryId_Result
    {
        public int ChequeHistoryId { get; set; }
        public long ChequeID { get; set; }
        public System.DateTime IssueDate { get; set; }
        public Nullable<int> VoucherNo { get; set; }
        public string Description { get; set; }
        public string chequeStatus { get; set; }
    }
}
