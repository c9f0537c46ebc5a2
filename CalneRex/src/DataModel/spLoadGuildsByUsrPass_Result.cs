/*
 * Plain row with the seventeen guild fields that all four guild row classes here share, with the
 * same names and types and ending at port.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class spLoadGuildsByUsrPass_Result
    {
        public int GuildID { get; set; }
        public string Name { get; set; }
        public Nullable<int> ParentID { get; set; }
        public string Address { get; set; }
        public string PostalCode { get; set; }
        public string PhoneNumbers { get; set; }
        public string FaxNumber { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// IsActive and IsDeleted are nullable bools, so null is a third state distinct from false
        /// and needs its own handling.
        /// </summary>
        public Nullable<bool> IsActive { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public System.DateTime ModifiedDate { get; set; }
        public string UsrName { get; set; }
        public string UsrPassword { get; set; }
        public string BossName { get; set; }
        public string BossMobile { get; set; }
        public string Ip { get; set; }
        public string port { get; set; }
    }
}
