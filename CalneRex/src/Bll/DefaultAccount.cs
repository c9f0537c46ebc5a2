/*
 * Plain holder for a default-account entry: its id, its type, the linked heading id and that
 * heading's full code.
 */
using CalneRex.Common;
using CalneRex.Dal;
using CalneRex.DataModel;

namespace CalneRex.Bll
{
    public class DefaultAccount
    {
        public int AccountHeaddingsID { get; set; }
        public string FullCode { get; set; }
        public int DefaultAccountType { get; set; }
        public int DefaultAccountId { get; set; }

    }

}
