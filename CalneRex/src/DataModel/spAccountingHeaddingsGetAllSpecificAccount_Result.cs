/*
 * Carries one account heading row with the same members as spAccountHeaddingsLoadByValue_Result
 * plus a ParentName string.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public class spAccountingHeaddingsGetAllSpecificAccount_Result
    {
        public int AccountHeaddingsID { get; set; }
        /// <summary>
        /// Code is a string here, not a nullable int as in spAccountHeaddingsLoadByValue_Result, so
        /// numeric use needs a parse.
        /// </summary>
        public string Code { get; set; }
        public string FullCode { get; set; }
        public string Name { get; set; }
        public Nullable<int> AccountHeaddingTypeID { get; set; }
        public Nullable<int> TotalAccountType { get; set; }
        public Nullable<int> TotalAccountNature { get; set; }
        public Nullable<int> ParentID { get; set; }
        public Nullable<int> GuildID { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public Nullable<int> IsReal { get; set; }
        public string ParentName { get; set; }
    }
}
