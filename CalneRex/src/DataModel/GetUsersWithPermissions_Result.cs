/*
 * Flat result row that combines a user group and form link with user details, namely group name,
 * form name and description, the user's name, national code, contact fields, image bytes, guild
 * and login fields.
 */
namespace CalneRex.DataModel
{
    using System;
    
    public partial class GetUsersWithPermissions_Result
    {
        /// <summary>
        /// UserUserGroupsID, UserGroupsFormsID and UserID are non-nullable, so every row the
        /// procedure returns must carry values for them.
        /// </summary>
        public int UserUserGroupsID { get; set; }
        public Nullable<int> UserGroupID { get; set; }
        public string UserGroupName { get; set; }
        public int UserGroupsFormsID { get; set; }
        public Nullable<int> UserOrUserGroupTypeID { get; set; }
        public Nullable<int> FormID { get; set; }
        public string FormName { get; set; }
        public string Description { get; set; }
        public int UserID { get; set; }
        public string Name { get; set; }
        public string Family { get; set; }
        public string NationalCode { get; set; }
        public string Address { get; set; }
        public string Tel { get; set; }
        public string Email { get; set; }
        public string Post { get; set; }
        public byte[] Image { get; set; }
        public Nullable<int> GuildID { get; set; }
        /// <summary>
        /// LastActivityDateTime is a string, so it has to be parsed before any date comparison.
        /// </summary>
        public string LastActivityDateTime { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
