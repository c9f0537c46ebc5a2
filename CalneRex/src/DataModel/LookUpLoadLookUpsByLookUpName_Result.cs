/*
 * Carries one lookup row with exactly the names and types of Lookup's scalar properties but none
 * of its collections, so values move between them member by member.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public class LookUpLoadLookUpsByLookUpName_Result
    {
        public int LookupID { get; set; }
        public Nullable<int> GuildID { get; set; }
        public int LookupType { get; set; }
        public string LookupName { get; set; }
        public string LookupValue { get; set; }
        public string Description { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public System.DateTime ModifiedDate { get; set; }
    }
}
