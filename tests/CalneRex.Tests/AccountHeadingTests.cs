using System.Collections.Generic;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using CalneRex.UI.AccountHeadding;
using CalneRex.UI.ChangeAccountCode;
using Telerik.WinControls.UI;
using Xunit;
using static CalneRex.Tests.ProgramScreens;

namespace CalneRex.Tests
{
    /// <summary>
    /// The chart of accounts: NewAccountHeadingForm's save of a new account, and
    /// ChangeAcccountingCodeForm's choice of the two accounts its irreversible change joins.
    /// </summary>
    public class AccountHeadingTests
    {
        /// <summary>
        /// A general account with its level chosen but no group picked (the list is empty) is
        /// refused with a balloon at the code box, and nothing is saved.
        /// </summary>
        [Fact]
        public void NewAccountWithoutItsParentIsRefused()
        {
            using (new ProgramCulture())
            using (new EmptyDatabase((int?)0))
            using (var form = new NewAccountHeadingForm())
            {
                form.Show();
                Find<RadRadioButton>(form, "kolRb").IsChecked = true;
                Find<RadTextBox>(form, "AccountCodeTextBox").Text = "01";
                Find<RadTextBox>(form, "AccountNameTextBox").Text = "صندوق";
                Find<RadButton>(form, "SubmitButton").PerformClick();

                Assert.Equal("گروه پدر حساب مشخص نشده است", BallonText(LastBallon()));
                Assert.Equal(ToolTipIcon.Error, LastBallon().ToolTipIcon);
            }
        }

        /// <summary>
        /// After both accounts are chosen, the source code is typed over with one that is found
        /// nowhere: the operation stops at "no value" on the source box before its confirmation.
        /// </summary>
        [Fact]
        public void CodeChangeStopsWhenTheSourceCodeIsTypedOverWithAnUnknownOne()
        {
            int savedUser = CommonBll.CurrentUserId;
            var savedList = CommonBll.AllPermissionsList;
            using (new ProgramCulture())
            using (var form = new ChangeAcccountingCodeForm())
            using (var answers = new MessageBoxAnswers("No2Button"))
            {
                try
                {
                    CommonBll.CurrentUserId = 7;
                    CommonBll.AllPermissionsList = new List<spLoadPermissions_Result> { new spLoadPermissions_Result { accessTypeId = 5, formId = 1, actionId = 5, Name = "ChangeAcccountingCodeForm" } };
                    SetField(typeof(CommonUtile), "permissionsUserId", 7);
                    form.Show();
                    var from = Find<RadTextBox>(form, "FromAccountHeadingCodeTextBox");
                    var to = Find<RadTextBox>(form, "ToAccountHeadingCodeTextBox");
                    // spAccountingHeaddingsGetAccountByAccountCode finds detail accounts 41 and 42.
                    foreach (var account in new[] { new { Box = from, Tag = 1, Id = 41 }, new { Box = to, Tag = 2, Id = 42 } })
                        using (new EmptyDatabase(new spAccountingHeaddingsGetAccountByAccountCode_Result { AccountHeaddingsID = account.Id, Name = "حساب " + account.Id, AccountHeaddingTypeID = 4 }))
                        {
                            account.Box.Text = "10100" + account.Id;
                            Call(form, "GetAccountCode", account.Tag);
                        }

                    using (new EmptyDatabase())
                    {
                        from.Text = "1019999";
                        Call(form, "GetAccountCode", 1);
                        Assert.Equal(CommonBll.ErrAccountNotFound, BallonText(LastBallon()));
                        Find<RadButton>(form, "DoOperatopmButton").PerformClick();
                    }
                }
                finally
                {
                    CommonBll.CurrentUserId = savedUser;
                    CommonBll.AllPermissionsList = savedList;
                    SetField(typeof(CommonUtile), "permissionsUserId", savedUser);
                }

                Assert.Empty(answers.Texts);
                Assert.Equal(CommonBll.ErrNeedValue, BallonText(LastBallon()));
            }
        }
    }
}
