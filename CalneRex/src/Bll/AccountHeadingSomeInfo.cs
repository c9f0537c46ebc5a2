/*
 * Holds one account heading's id, full code, name, parent id and two integer total-account values
 * as settable properties.
 */
namespace CalneRex.Bll
{
    public class AccountHeadingSomeInfo
    {
        public int AccountHeaddingsID { get; set; }

        public string FullCode { get; set; }

        public string Name { get; set; }

        public int TotalAccountType { get; set; }

        public int TotalAccountNature { get; set; }

       public int ParentId { get; set; }
    }
}
