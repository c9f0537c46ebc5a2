/*
 * Plain row pairing a name string with a non-nullable long PersonID.
 */
namespace CalneRex.DataModel
{
    public partial class spLoadKeeperList_Result
    {
        public string name { get; set; }
        public long PersonID { get; set; }
    }
}
