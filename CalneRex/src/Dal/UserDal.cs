/*
 * Wraps user stored procedures and queries on the shared CommonDbUtilities.Db context, so every
 * method here works against one common context instead of opening its own. InsertUser and
 * UpdateUser each chain two procedures, the user row first and then its group link, followed by
 * SaveChanges. The check methods test whether a user name or national code is free among
 * non-deleted users before these writes.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using CalneRex.DataModel;

namespace CalneRex.Dal
{
    public class UserDal
    {
        /// <summary>
        /// ObjectResult can be enumerated only once, so callers that need the rows twice must copy
        /// them first.
        /// </summary>
        public ObjectResult<spGetAllUsersWithUserGroups_Result> FetchUsers(int guildId)
        {
            return CommonDbUtilities.Db.spGetAllUsersWithUserGroups(guildId);
        }

        public ObjectResult<GetUsersWithPermissions_Result> FetchUserWithPermissions(int userId)
        {
            return CommonDbUtilities.Db.GetUsersWithPermissions(userId);
        }

        public void InsertUser(string name, string family, string nationalCode, string address, string tel, string email, string post, byte[] image,
                               Boolean isActive, Boolean isDeleted, int GuildId, string userName, string password, int userGroupId)
        {
            // The procedure writes the new user's id into this output parameter, and that id is
            // then needed to link the group.
            ObjectParameter userIdObj = new ObjectParameter("UserID", typeof (int));

            CommonDbUtilities.Db.spUserInsert(name, family, nationalCode, address, tel, email, post, image,
                                                 isActive, isDeleted, GuildId, null, userName, password, userIdObj);

            CommonDbUtilities.Db.SaveChanges();
            // Value is read only after the procedure has run, because the output parameter is
            // filled only then.
            int userId = Convert.ToInt32(userIdObj.Value);

            CommonDbUtilities.Db.spUserUserGroupsInsert(userId, userGroupId, GuildId, isActive, isDeleted);

            CommonDbUtilities.Db.SaveChanges();
        }

        /// <summary>
        /// Returns true when no non-deleted user has this name, which means the name is free to
        /// use.
        /// </summary>
        public bool CheckUserName(string userName)
        {
            return CommonDbUtilities.Db.Users.FirstOrDefault(u => u.UserName == userName && u.IsDeleted == false) == null;
        }

        public bool CheckNationalCode(string nationalCode)
        {
            return CommonDbUtilities.Db.Users.FirstOrDefault(u => u.NationalCode == nationalCode && u.IsDeleted == false) == null;
        }

        /// <summary>
        /// Skips the row of userId itself, so an edited user may keep their own name, while a clash
        /// with any other non-deleted user still returns false.
        /// </summary>
        public bool CheckUserName(string userName ,int userId)
        {
            return CommonDbUtilities.Db.Users.FirstOrDefault(u => u.UserName == userName && u.UserID != userId && u.IsDeleted == false)  == null;
        }

       /// <summary>
       /// Works like the name check above but compares national codes.
       /// </summary>
       public bool CheckNationalCode(string nationalCode, int userId)
        {
            return CommonDbUtilities.Db.Users.FirstOrDefault(u => u.NationalCode == nationalCode && u.UserID != userId && u.IsDeleted == false)  == null;
        }

        public void UpdateUser(int userId, string name, string family, string nationalCode, string address, string tel, string email, string post, byte[] image,
                              Boolean isActive, Boolean isDeleted, int GuildId, string userName, string password, int userGroupId)
        {

            CommonDbUtilities.Db.spUserUpdate(userId, name, family, nationalCode, address, tel,
                                                 email, post, image, isActive, isDeleted, GuildId, null, userName, password);

            // The group link is updated by user id alone; GuildId is passed only to spUserUpdate.
            CommonDbUtilities.Db.spUserUserGroupUpdate(userId, userGroupId);

            CommonDbUtilities.Db.SaveChanges();
        }

        /// <summary>
        /// Passes on the procedure's done value, or -3 when the procedure returns no row.
        /// </summary>
        public int DeleteUser(int userId)
        {
            var result = CommonDbUtilities.Db.spUserDelete(userId).FirstOrDefault();
            if (result != null)
                return result.done;
            else
                return -3;
        }

        public List<spUserCheckLoginUser_Result> CheckLoginUser(string userName, string password)
        {
            return  CommonDbUtilities.Db.spUserCheckLoginUser(userName, password).ToList();
        }

        public ObjectResult<spLoadPermissions_Result> LoadAllPermissions(int userId)            
            {
                return CommonDbUtilities.Db.spLoadPermissions(userId);

            }

        /// <summary>
        /// Builds a display name as Name, space, Family, then the user name in brackets, and always
        /// sets Password to NULL. IsDeleted treated as 0 when null, and a null IsActve counts as
        /// inactive, so such users are left out.
        /// </summary>
        public List < UsersInfo> GetAllUsers()
        {
            string query = "select [UserID],([Name]+' '+Family+' ('+UserName+')') as name,UserName,NULL as [Password] from Users where isnull(IsDeleted,0)=0 and  isnull(IsActve,0)= 1 ";

            return CommonDbUtilities.Db.Database.SqlQuery<UsersInfo>(query).ToList();
        }
    }

    /// <summary>
    /// Holds one row of the GetAllUsers query, mapped from its columns by name.
    /// </summary>
    public class UsersInfo
    {
        public int UserID { get; set; }
        public string Name { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }

    }
}
