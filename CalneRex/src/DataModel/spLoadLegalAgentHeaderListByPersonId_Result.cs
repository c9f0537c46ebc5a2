/*
 * Plain row pairing a non-nullable header id with its name string.
 */
namespace CalneRex.DataModel
{
    public partial class SpLoadLegalAgentHeaderListByPersonId_Result
    {
        public string LegalAgentName { get; set; }
        public int LegalAgentHeaderId { get; set; }
    }
}
