/*
 * Plain row with the seventeen shared guild fields followed by LockSerial, ConfirmUnion,
 * UnionUniqueCode and HasAccounttingCode. It has every member of spLoadGuildsByID_Result except
 * CostCenterId, in a different order.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class spLoadGuilds_Result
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
        public System.DateTime ModifiedDate { get; set; }
        public string UsrName { get; set; }
        public string UsrPassword { get; set; }
        public string BossName { get; set; }
        public string BossMobile { get; set; }
        public string Ip { get; set; }
        public string port { get; set; }
        public string LockSerial { get; set; }
        /// <summary>
        /// ConfirmUnion is a nullable int and HasAccounttingCode a nullable bool, so each can read
        /// null as well as a value.
        /// </summary>
        public Nullable<int> ConfirmUnion { get; set; }
        public string UnionUniqueCode { get; set; }
        public Nullable<bool> HasAccounttingCode { get; set; }
    }
}
