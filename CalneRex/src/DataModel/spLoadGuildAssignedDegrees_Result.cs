/*
 * Plain row of degree and business-degree titles and ids for a guild, with DGuildID and
 * degreeCount. Every property is non-nullable, so unset numbers read 0 and unset strings read
 * null.
 */
namespace CalneRex.DataModel
{
    public partial class spLoadGuildAssignedDegrees_Result
    {
        public string DegreeTitle { get; set; }
        public string DegreeDescription { get; set; }
        public int GuildID { get; set; }
        public int DegreeID { get; set; }
        public string BusinessDegreeDescription { get; set; }
        public int BusinessDegreeID { get; set; }
        public int DGuildID { get; set; }
        public int degreeCount { get; set; }
    }
}
