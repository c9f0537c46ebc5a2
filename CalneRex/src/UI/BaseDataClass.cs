/*
 * Simple holder pairing an integer id with a name string.
 */
namespace CalneRex.UI
{
    public class BaseDataClass
    {
        public int id { get; set; }
        public string name { get; set; }
    }
}
