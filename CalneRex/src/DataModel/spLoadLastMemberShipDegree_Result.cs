/*
 * Plain row joining a person's name and national code with degree, business degree, business
 * license, guild branch, guild and cost center ids and names, plus a nullable miniPriod.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class spLoadLastMemberShipDegree_Result
    {
        public Nullable<int> DegreeID { get; set; }
        public string DegreeTitle { get; set; }
        public Nullable<int> BusinessDegreeID { get; set; }
        public string BusinessSignTitle { get; set; }
        public int BusinessLicenseID { get; set; }
        public int GuildBranchID { get; set; }
        public int GuildID { get; set; }
        /// <summary>
        /// PersonID is a long while the other ids are ints, so casting it to int can overflow.
        /// </summary>
        public long PersonID { get; set; }
        public string NationalCode { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public Nullable<int> miniPriod { get; set; }
        public string GuildName { get; set; }
        public int CostCenterId { get; set; }
        public string CostCenterName { get; set; }
    }
}
