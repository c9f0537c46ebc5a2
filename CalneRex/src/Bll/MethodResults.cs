/*
 * Holds a numeric result code paired with a description.
 */
namespace CalneRex.Bll
{
    public class MethodResults
    {
        public int Code { get; set; }
        public string Description { get; set; }
    }
}
