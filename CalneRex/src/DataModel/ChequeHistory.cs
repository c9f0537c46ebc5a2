/*
 * Records one entry in a cheque's history, with a status lookup id, an optional voucher id, a
 * description and a deletion flag.
 */
using System;

namespace CalneRex.DataModel
{
    public partial class ChequeHistory
    {
        public int ChequeHistoryId { get; set; }
        /// <summary>
        /// ChequeID is a nullable long matching Cheque.ChequeID, so an entry may have no cheque.
        /// </summary>
        public Nullable<long> ChequeID { get; set; }
        public string Description { get; set; }
        public Nullable<int> ChequeStatusLID { get; set; }
        public Nullable<int> voucherId { get; set; }
        public Nullable<bool> IsDeleted { get; set; }

        public virtual Cheque Cheque { get; set; }
        public virtual Lookup Lookup { get; set; }
    }
}
