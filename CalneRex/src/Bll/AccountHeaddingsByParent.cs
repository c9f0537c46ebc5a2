/*
 * Carries one account heading's id and name, with no behavior.
 */
namespace CalneRex.Bll
{
    public class AccountHeaddingsByParent
    {
        public int AccountHeaddingsId { get; set; }

        public string Name { get; set; }
}
}
