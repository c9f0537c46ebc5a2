/*
 * Plain row of guild details: name, parent, contact fields, active and deleted flags, login
 * fields, and Ip and port as strings. It adds ConfirmUnion, UnionUniqueCode, LockSerial and
 * HasAccounttingCode, and CostCenterId, which appears in no other guild row class here.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class spLoadGuildsByID_Result
    {
        public int GuildID { get; set; }
        public string Name { get; set; }
        public Nullable<int> ParentID { get; set; }
        public string Address { get; set; }
        public string PostalCode { get; set; }
        public string PhoneNumbers { get; set; }
        public string FaxNumber { get; set; }
        public string Description { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        /// <summary>
        /// ModifiedDate is non-nullable, so an unset instance carries DateTime.MinValue rather than
        /// null.
        /// </summary>
        public System.DateTime ModifiedDate { get; set; }
        public string UsrName { get; set; }
        public string UsrPassword { get; set; }
        public string BossName { get; set; }
        public string BossMobile { get; set; }
        public string Ip { get; set; }
        /// <summary>
        /// port is a string, so numeric use needs parsing, and a non-numeric value makes int.Parse
        /// throw FormatException.
        /// </summary>
        public string port { get; set; }
        public Nullable<int> ConfirmUnion { get; set; }
        public string UnionUniqueCode { get; set; }
        public string LockSerial { get; set; }
        public Nullable<bool> HasAccounttingCode { get; set; }
        public Nullable<int> CostCenterId { get; set; }
    }
}
