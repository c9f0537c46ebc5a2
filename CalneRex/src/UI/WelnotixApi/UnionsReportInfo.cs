/*
 * Report payloads that pair the shared UnionsMainInfo header with a list of rows: DataAmounts for
 * plain amounts and DataAmountBalanceReport for debit and credit balances. Each has a twin that
 * only adds a salt string.
 */
using System.Collections.Generic;

namespace CalneRex.UI.WelnotixApi
{
    public class UnionsInfo
    {
        public UnionsMainInfo Info { get; set; }
        public List<DataAmounts> Data { get; set; }
    }

    public class UnionsInfoWithSalt
    {
        public UnionsMainInfo Info { get; set; }
        public List<DataAmounts> Data { get; set; }
        public string salt { get; set; }
    }

    public class UnionsBalanceInfo
    {
        public UnionsMainInfo Info { get; set; }
        public List<DataAmountBalanceReport> Data { get; set; }
    }

    public class UnionsBalanceInfoWithSalt
    {
        public UnionsMainInfo Info { get; set; }
        public List<DataAmountBalanceReport> Data { get; set; }
        public string salt { get; set; }
    }
}
