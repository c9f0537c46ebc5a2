/*
 * Business-layer wrappers over the data access classes and stored procedures for system settings,
 * users, user groups and form access. Most methods create a fresh DAL object, or use the shared
 * CommonDbUtilities.Db context, and pass the results on as lists. UserBll validates a user before
 * writing it: each failed check throws an Exception carrying a message for the caller to show, and
 * writes use the current CommonBll.GuildId. Most UserGroupsBll write methods turn failures into -1
 * or false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Drawing;
using System.Linq;
using CalneRex.Common;
using CalneRex.Dal;
using CalneRex.DataModel;

namespace CalneRex.Bll
{
    #region Classes

    class SystemSettingBll
    {
        /// <summary>
        /// A public static field, so any code can read or replace the shared currency label.
        /// </summary>
        public static string CurrencySymbol = "ریال";
        /// <summary>
        /// متدی برای بازیابی آیدی اتحادیه
        /// </summary>
        /// <returns>آیدی اتحادیه در نام گیلد</returns>
        public int GetGuildIdInUnion()
        {
            SystemSettingDal systemSettingDal = new SystemSettingDal();

            return systemSettingDal.FetchGuildId();
        }

        ///<summary>
        ///ٰبازیابی گیلد آی دی خود اتحادیه
        ///</summary>
        ///<returns>گیلد آی دی اتحادیه</returns>
        public int GetmyOwnGuildId()
        {
            // Picks one non-deleted guild with no parent. FirstOrDefault on the int query gives 0
            // when none exists.
            string strg = "select top 1 GuildID from " + CommonBll.FinancialDbName + ".dbo.Guilds where ISNULL(isdeleted,0) = 0 and ( ParentID is null)";
            return CommonDbUtilities.Db.Database.SqlQuery<int>(strg).FirstOrDefault();
        }

        public void UpdateInstallPath()
        {
            var systemSettingDal = new SystemSettingDal();
            // Stores the current CommonBll.WorkingPath under the setting key "InstallingPath".
            systemSettingDal.SaveSystemSettings("InstallingPath", CommonBll.WorkingPath);
        }

        public void SetSystemSettingInFirstLogin()
        {
            CommonDbUtilities.Db.spInsertSystemSettingInFirstLogin(1);
        }

        public List<spSystemSettingGetByTitle_Result> GetSystemSettingByTitle(string title)
        {
            SystemSettingDal systemSettingDal = new SystemSettingDal();
            // ToList runs the lookup at once, so the caller gets a list it can enumerate more than
            // once.
            return systemSettingDal.FetchSystemSettingByTitle(title).ToList();
        }
    }


    public class UserBll
    {
        public List<spGetAllUsersWithUserGroups_Result> GetUsers(int guildId)
        {
            var userDal = new UserDal();

            return userDal.FetchUsers(guildId).ToList();
        }

        public List<GetUsersWithPermissions_Result> GetUserWithPermissions(int userId)
        {
            var userDal = new UserDal();

            return userDal.FetchUserWithPermissions(userId).ToList();
        }

        /// <summary>
        /// Returns true when the name may be used; AddUser throws when this is false.
        /// </summary>
        public bool ValidateUserName(string userName)
        {
            var userDal = new UserDal();

            return userDal.CheckUserName(userName);
        }

        public bool ValidateNationalCode(string nationalCode)
        {
            var userDal = new UserDal();

            return userDal.CheckNationalCode(nationalCode);
        }

        /// <summary>
        /// The checks run in a fixed order and the first failure throws. National code format and
        /// uniqueness are checked only when a code is given, and email format only when an email is
        /// given, but the user name is always checked for uniqueness. A null image is passed on as
        /// null image data.
        /// </summary>
        public void AddUser(string name, string family, string nationalCode, string address, string tel, string email, string post, Image image, bool isActive,
          string userName, string password, int userGroupId)
        {
            if (!string.IsNullOrWhiteSpace(nationalCode) && !DNTPersianUtils.Core.NationalCodeUtils.IsValidIranianNationalCode(nationalCode))
            {
                throw new Exception("کد ملی وارد شده صحیح نیست");
            }
            if (!string.IsNullOrWhiteSpace(nationalCode) && !ValidateNationalCode(nationalCode))
            {
                throw new Exception("کد ملی وارد شده موجود است");
            }
            if (!string.IsNullOrWhiteSpace(email) && !CommonUtile.IsEmailValid(email))
            {
                throw new Exception("ایمیل وارد شده صحیح نیست");
            }
            if (!ValidateUserName(userName))
            {
                throw new Exception("نام کاربری وارد شده موجود است");
            }
            var userDal = new UserDal();
            byte[] imgData = null;
            if (image != null)
            {
                imgData = CommonUtile.ImageToByteArray(image);
            }
            // New users are always created under the logged-in guild taken from CommonBll.
            int guildId = CommonBll.GuildId;
            userDal.InsertUser(name, family, nationalCode, address, tel, email, post, imgData, isActive, false, guildId, userName, password, userGroupId);
        }

        /// <summary>
        /// Overload that ignores the user being edited, so keeping one's own user name is not
        /// reported as a duplicate.
        /// </summary>
        public bool ValidateUserName(string userName, int userId)
        {
            var userDal = new UserDal();

            return userDal.CheckUserName(userName, userId);
        }

        public bool ValidateNationalCode(string nationalCode, int userId)
        {
            var userDal = new UserDal();

            return userDal.CheckNationalCode(nationalCode, userId);
        }

        /// <summary>
        /// Runs the same checks as AddUser, but the uniqueness checks exclude userId so the record
        /// does not clash with itself.
        /// </summary>
        public void EditUser(int userId, string name, string family, string nationalCode, string address, string tel, string email, string post, Image image, bool isActive,
          string userName, string password, int userGroupId)
        {

            if (!string.IsNullOrWhiteSpace(nationalCode) && !DNTPersianUtils.Core.NationalCodeUtils.IsValidIranianNationalCode(nationalCode))
            {
                throw new Exception("کد ملی وارد شده صحیح نیست");
            }

            if (!string.IsNullOrWhiteSpace(nationalCode) && !ValidateNationalCode(nationalCode, userId))
            {
                throw new Exception("کد ملی وارد شده موجود است");
            }
            if (!string.IsNullOrWhiteSpace(email) && !CommonUtile.IsEmailValid(email))
            {
                throw new Exception("ایمیل وارد شده صحیح نیست");
            }
            if (!ValidateUserName(userName, userId))
            {
                throw new Exception("نام کاربری وارد شده موجود است");
            }
            var userDal = new UserDal();
            byte[] imgData = null;
            if (image != null)
            {
                imgData = CommonUtile.ImageToByteArray(image);
            }
            userDal.UpdateUser(userId, name, family, nationalCode, address, tel, email, post, imgData, isActive, false, CommonBll.GuildId, userName, password, userGroupId);
        }

        public int RemoveUser(int userId)
        {
            var userDal = new UserDal();

            return userDal.DeleteUser(userId);
        }

        /// <summary>
        /// Static, so the loaded permission list is shared across the whole process rather than
        /// held per instance.
        /// </summary>
        public static List<GetUsersWithPermissions_Result> UserWithPermission { get; set; }

        public spUserCheckLoginUser_Result ValidateUserLogin(string userName, string password)
        {
            UserDal userDal = new UserDal();
            // The password is hashed with ConvertToMd5WithSalt before it is compared; null is
            // returned when no user matches.
            return userDal.CheckLoginUser(userName, CommonUtile.ConvertToMd5WithSalt(password)).FirstOrDefault();
        }

        /// <summary>
        /// Loads every user of the guild and filters in memory, giving an empty list when userId is
        /// not among them.
        /// </summary>
        public List<spGetAllUsersWithUserGroups_Result> GetUserInfo(int guildId, int userId)
        {
            List<spGetAllUsersWithUserGroups_Result> list = GetUsers(guildId);
            return list.Where(u => u.UserID == userId).ToList();
        }

        public List<spLoadPermissions_Result> LoadPermissions(int userid)
        {
            UserDal userDal = new UserDal();
            return userDal.LoadAllPermissions(userid).ToList();
        }
        
        public void UpdatePassword(string pass, int id)
        {
            // The password text is trimmed and has its quotes doubled before it is written as
            // given; the statement runs through RunQuery, not RunQueryByCommonDb.
            string sql = "update [dbo].[Users] set [Password] = '" + pass.Trim().Replace("'", "''") + "'  where UserID = " + id;
            CommonUtile.RunQuery(sql);
        }
    }

    public class UserGroupsBll
    {
        public List<spUserGroupLoadAll_Result> GetUserGroups()
        {
            return CommonDbUtilities.Db.spUserGroupLoadAll().ToList();
        }

        public List<spUserGroupLoadAll_Result> GetActiveUserGroups()
        {
            // Keeps only groups whose IsActive is true and filters after the procedure has
            // returned every group.
            return CommonDbUtilities.Db.spUserGroupLoadAll().Where(ug => ug.IsActive == true).ToList();
        }

        /// <summary>
        /// Returns false on any exception, so the caller learns only that the insert failed, not
        /// why.
        /// </summary>
        public bool InsertUserGroupAccessLevel(int accessTypeId, int actionId, int formId)
        {
            try
            {
                CommonDbUtilities.Db.spAccessLevelInsert(accessTypeId, actionId, formId);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public void DeleteUserGroupAccessLevel(int accessTypeId)
        {
            CommonDbUtilities.Db.spUserGroupDeleteByaccessTypeId(accessTypeId);
        }

        /// <summary>
        /// Returns the id written back through the procedure's output parameter, or -1 on failure.
        /// </summary>
        public int InsertAccessType(int acccessType, int type)
        {
            try
            {
                ObjectParameter id = new ObjectParameter("id", typeof(int));
                CommonDbUtilities.Db.spAccessTypeInsert(acccessType, type, id);
                return Convert.ToInt32(id.Value);
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Returns the first value produced by the procedure, or -1 when it produces no value, a
        /// null value, or throws, so those three cases cannot be told apart.
        /// </summary>
        public int AddUserGroup(string groupName, bool groupStatus)
        {
            try
            {
                int? result = CommonDbUtilities.Db.spUserGroupInsert(groupName, CommonBll.GuildId, groupStatus).FirstOrDefault();
                if (result != null)
                    return (int)result;
                return -1;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        public int EditUserGroup(int groupid, string groupName, bool groupStatus)
        {
            try
            {
                int? result = CommonDbUtilities.Db.spUserGroupUpdate(groupid, groupName, CommonBll.GuildId, groupStatus).FirstOrDefault();
                if (result != null)
                    return (int)result;
                return -1;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Passes through the int returned by the generated procedure call; an exception becomes
        /// -1.
        /// </summary>
        public int DeleteUserGroup(int usergroupid)
        {
            try
            {
                return CommonDbUtilities.Db.spUserGroupDelete(usergroupid);
            }
            catch (Exception)
            {
                return -1;
            }
        }
    }

    public class UserGroupFormBll
    {
        public List<spGetUserGroupAccessForm_Result> GetUserGroupAccessForm(int userGroupId, int userType)
        {
            UserGroupsFormDal dbtools = new UserGroupsFormDal();
            return dbtools.FetchUserGroupAccessForm(userGroupId, userType);
        }

        public List<spGetUserGroupUnAccessForm_Result> GetUserGroupUnAccessForm(int userGroupId)
        {
            UserGroupsFormDal dbtools = new UserGroupsFormDal();
            return dbtools.FetchUserGroupUnAccessForm(userGroupId);
        }

        public void SetFormAccessToUserGroup(int userGroupId, int formId)
        {
            UserGroupsFormDal dbtools = new UserGroupsFormDal();
            dbtools.MakeFormAccessToUserGroup(userGroupId, formId);
        }

        /// <summary>
        /// Takes formId before userGroupId, the reverse of SetFormAccessToUserGroup, so callers
        /// must match the order.
        /// </summary>
        public void SetFormUnAccessToUserGroup(int formId, int userGroupId)
        {
            UserGroupsFormDal dbtools = new UserGroupsFormDal();
            dbtools.MakeFormUnAccessToUserGroup(formId, userGroupId);
        }
    }
    #endregion Classes
}
