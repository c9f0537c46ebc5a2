/*
 * Holds an account heading's id, name and full code, plus an integer isSelect value.
 */
namespace CalneRex.Bll
{
    public class AccountingIncomeDetail
    {
        public int AccountHeaddingsID { get; set; }
        public string Name { get; set; }
        public string FullCode { get; set; }
        public int isSelect { get; set; }
    }
}
