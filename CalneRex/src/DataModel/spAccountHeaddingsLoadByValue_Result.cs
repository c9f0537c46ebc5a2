/*
 * Carries one account heading row with codes, name, type, total account type and nature, parent
 * and guild links, and flags.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public class spAccountHeaddingsLoadByValue_Result
    {
        public int AccountHeaddingsID { get; set; }
        /// <summary>
        /// Code is a nullable int here but a string in
        /// spAccountingHeaddingsGetAllSpecificAccount_Result, so copying across needs a conversion.
        /// </summary>
        public Nullable<int> Code { get; set; }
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
    }
}
