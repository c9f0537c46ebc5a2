/*
 * Plain holder for an account heading's id, name and full code.
 */
namespace CalneRex.Bll
{
    public class AccountingDetail
    {
        public int AccountHeaddingsID { get; set; }
        public string Name { get; set; }
        public string FullCode { get; set; }
    }
}
