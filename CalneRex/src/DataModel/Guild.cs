/*
 * Holds one guild record as settable properties with no behaviour of its own. Ids and flags are
 * nullable, so null means no value and differs from 0 or false. ModifiedDate is a plain DateTime
 * that reads DateTime.MinValue until it is assigned.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public class Guild
    {
        public int GuildID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// ParentID is nullable, so a guild without a parent keeps null here rather than 0.
        /// </summary>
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
        public Nullable<int> ConfirmUnion { get; set; }
        public string UnionUniqueCode { get; set; }
        public Nullable<bool> HasAccounttingCode { get; set; }
        public Nullable<int> CostCenterId { get; set; }
    }
    
}
