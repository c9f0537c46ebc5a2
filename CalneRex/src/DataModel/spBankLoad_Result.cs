/*
 * Carries one bank row with a title, optional guild, description, deleted and active flags, and a
 * required ModifiedDate.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public class spBankLoad_Result
    {
        public int BankID { get; set; }
        public string Title { get; set; }
        public Nullable<int> GuildID { get; set; }
        public string Description { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public System.DateTime ModifiedDate { get; set; }
        public Nullable<bool> IsActive { get; set; }
    }
}
