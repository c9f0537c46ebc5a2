/*
 * Pairs an Id with Text, which ToString returns for display in lists.
 */
namespace CalneRex.Common
{
    public class SalaryCalculteTypeItem
    {
        public int Id { get; set; }
        public string Text { get; set; }
        public override string ToString()
        {
            return Text;
        }
    }
}
