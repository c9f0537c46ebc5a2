/*
 * Plain holder pairing an account heading id with its full code and name.
 */
namespace CalneRex.Bll
{
    public class AccountsInfo
    {
        public int AccountHeaddingsID { get; set; }
        public string FullCode { get; set; }
        public string Name { get; set; }
    }
}
