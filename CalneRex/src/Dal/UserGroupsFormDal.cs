/*
 * Wraps stored procedures that list the forms a user group can or cannot reach and that grant or
 * remove that access, all through the shared context.
 */
using System.Collections.Generic;
using System.Linq;
using CalneRex.DataModel;

namespace CalneRex.Dal
{
    public class UserGroupsFormDal
    {
        public List<spGetUserGroupAccessForm_Result> FetchUserGroupAccessForm(int userGroupId, int userType)
        {
            return CommonDbUtilities.Db.spGetUserGroupAccessForm(userGroupId, userType).ToList();
        }

        public List<spGetUserGroupUnAccessForm_Result> FetchUserGroupUnAccessForm(int userGroupId)
        {
            return CommonDbUtilities.Db.spGetUserGroupUnAccessForm(userGroupId).ToList();
        }

        /// <summary>
        /// This method takes the group first and the form second, but passes them to the procedure
        /// with the form first; MakeFormUnAccessToUserGroup takes them with the form first.
        /// </summary>
        public void MakeFormAccessToUserGroup(int userGroupId, int formId)
        {
            CommonDbUtilities.Db.spMakeFormAccessToUserGroup(formId, userGroupId);
        }

        public void MakeFormUnAccessToUserGroup(int formId, int userGroupId)
        {
            CommonDbUtilities.Db.spMakeFormUnAccessToUserGroup(formId, userGroupId);
        }
    }
}
