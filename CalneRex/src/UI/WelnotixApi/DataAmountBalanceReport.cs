/*
 * One balance-report row pairing an account's code and name with debit and credit amounts kept as
 * strings.
 */
namespace CalneRex.UI.WelnotixApi
{
    public class DataAmountBalanceReport
    {
        public string FullCode { get; set; }
        public string NameAccount { get; set; }
        public string DebitAmount { get; set; }
        public string CreditAmount { get; set; }
    }
}
