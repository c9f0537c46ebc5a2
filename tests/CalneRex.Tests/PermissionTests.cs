using System.Collections.Generic;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using Xunit;
using static CalneRex.Tests.ProgramScreens;

namespace CalneRex.Tests
{
    /// <summary>
    /// CommonUtile.HavePermission, the check every screen makes before an operation, against the
    /// list spLoadPermissions gives for the logged-in user: one row per form name and action
    /// granted (CommonBll.Actions: 2 insert, 3 edit, 4 delete ...).
    /// </summary>
    public class PermissionTests
    {
        private static spLoadPermissions_Result Row(int? form, int action, string name) =>
            new spLoadPermissions_Result { accessTypeId = 5, formId = form, actionId = action, Name = name };

        [Fact]
        public void UserHoldsOnlyTheActionsHisAccessLevelsGrant()
        {
            int savedUser = CommonBll.CurrentUserId;
            var savedList = CommonBll.AllPermissionsList;
            using (var form = new System.Windows.Forms.Form())
            {
                var button = new Button();
                form.Controls.Add(button);
                form.Show();
                try
                {
                    // User 7's list, as CommonUtile's loader leaves it after reading spLoadPermissions.
                    CommonBll.CurrentUserId = 7;
                    CommonBll.AllPermissionsList = new List<spLoadPermissions_Result>
                    {
                        Row(31, 2, "VoucherForm"), Row(12, 4, "GuildForm"), Row(null, 2, "BankForm")
                    };
                    SetField(typeof(CommonUtile), "permissionsUserId", 7);

                    // VoucherDetailsForm asks "VoucherForm" for 2 on a new voucher and 3 on an edit.
                    var before = LastBallon();
                    Assert.True(CommonUtile.HavePermission("VoucherForm", 2, button));
                    Assert.Same(before, LastBallon());
                    Assert.False(CommonUtile.HavePermission("VoucherForm", 3, button));
                    Assert.Equal(CommonBll.ErrorAccessOperation, BallonText(LastBallon()));
                    Assert.Equal(ToolTipIcon.Warning, LastBallon().ToolTipIcon);

                    // A right of another form, or a row without its form, grants nothing.
                    Assert.False(CommonUtile.HavePermission("GuildForm", 2, button));
                    Assert.True(CommonUtile.HavePermission("GuildForm", (int)eOperations.Delete, button));
                    Assert.False(CommonUtile.HavePermission("BankForm", 2, button));
                }
                finally
                {
                    CommonBll.CurrentUserId = savedUser;
                    CommonBll.AllPermissionsList = savedList;
                    SetField(typeof(CommonUtile), "permissionsUserId", savedUser);
                }
            }
        }
    }
}
