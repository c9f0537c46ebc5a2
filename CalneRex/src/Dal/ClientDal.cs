/*
 * Declares three plain data holders: an operation outcome with an integer done flag and a message,
 * remaining debit and credit amounts, and a financial year's id and name.
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CalneRex.Dal
{
    public class ActionResult
    {
        public int IsDone { get; set; }
        public string Message { get; set; }
    }

    public class RemainAmounts
    {
        public decimal DebitAmount { get; set; }
        public decimal CreditAmount { get; set; }
    }

    public class FinancialYear
    {
        public int FinancialID { get; set; }
        public string FinancialName { get; set; }
    }

}
