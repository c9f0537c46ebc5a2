/*
 * Exercises the save checks of VoucherDetailsForm and the number check of VoucherForm's search on
 * an EmptyDatabase holding voucher 12's header, account 11 and four items. The first save drops
 * the two blank items and refuses the total-level line with one message box. Once OpenningNumbers
 * lists 12, a second save is refused with a balloon and no new box. The search test types a number
 * too long to read and expects an error balloon with the grid left unbound. Static session values
 * are put back in `finally`.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using CalneRex.UI.Vouchers;
using Telerik.WinControls.UI;
using Xunit;
using static CalneRex.Tests.ProgramScreens;

namespace CalneRex.Tests
{
    /// <summary>
    /// VoucherDetailsForm's checks before an edited voucher is saved, on voucher 12 (number 7) as
    /// the database gives it: two balanced lines on account 11, code "11" (the total level), and two
    /// blank lines.
    /// </summary>
    public class VoucherTests
    {
        [Fact]
        public void SaveDropsBlankLinesAndRefusesTotalLevelLinesAndOpeningVouchers()
        {
            int savedUser = CommonBll.CurrentUserId;
            var savedList = CommonBll.AllPermissionsList;
            DateTime savedFrom = CommonBll.FinancialFromDate, savedTo = CommonBll.FinancialToDate;
            // The header type is looked up by name in the Bll assembly, created, and filled
            // through its properties by reflection.
            var header = Activator.CreateInstance(typeof(CommonBll).Assembly.GetType("CalneRex.Bll.VoucherHeaderInfo"));
            header.GetType().GetProperty("VoucherID").SetValue(header, 12);
            header.GetType().GetProperty("VoucherNo").SetValue(header, 7);
            // Today falls inside the financial range set before the save, one month either side.
            header.GetType().GetProperty("VoucherDate").SetValue(header, DateTime.Today);
            using (new ProgramCulture())
            using (new EmptyDatabase(12, header, new AccountingDetail { AccountHeaddingsID = 11, FullCode = "11", Name = "دارایی جاری" },
                       new spVoucherLoadVoucherItems_Result { VoucherItemID = 1, AccountHeaddingsID = 11, DebitAmount = 1000 },
                       new spVoucherLoadVoucherItems_Result { VoucherItemID = 4, AccountHeaddingsID = 11, CreditAmount = 1000 },
                       new spVoucherLoadVoucherItems_Result { VoucherItemID = 2 }, new spVoucherLoadVoucherItems_Result { VoucherItemID = 3 }))
            using (var answers = new MessageBoxAnswers("OkButton"))
            using (var form = new VoucherDetailsForm(7))
            {
                try
                {
                    CommonBll.CurrentUserId = 7;
                    CommonBll.AllPermissionsList = new List<spLoadPermissions_Result> { new spLoadPermissions_Result { accessTypeId = 5, formId = 31, actionId = 3, Name = "VoucherForm" } };
                    SetField(typeof(CommonUtile), "permissionsUserId", 7);
                    CommonBll.FinancialFromDate = DateTime.Today.AddMonths(-1);
                    CommonBll.FinancialToDate = DateTime.Today.AddMonths(1);
                    form.Show();
                    var grid = Find<RadGridView>(form, "VoucherGridView");
                    // Made visible by hand so the form treats the voucher as edited when Submit is
                    // clicked.
                    Find<PictureBox>(form, "ChangesPictureBox").Visible = true;
                    Find<RadButton>(form, "SubmitButton").PerformClick();
                    // Runs the messages queued by the click before the message box texts are read.
                    Application.DoEvents();
                    // Both blank lines go, and the first line on the total level is refused.
                    Assert.Equal(new[] { "شما مجاز به ثبت سند برای سطح کل، در ردیف 1 نمی باشید" }, answers.Texts);
                    // Items 2 and 3 carry no account or amount and are removed, which leaves items
                    // 1 and 4 with 1000 each.
                    Assert.Equal(2, grid.Rows.Count);

                    // Voucher 12 is one of the opening vouchers.
                    CommonBll.OpenningNumbers = "12,40";
                    Find<RadButton>(form, "SubmitButton").PerformClick();
                    Application.DoEvents();
                    // The second refusal adds no message box, so the single text from the first
                    // save is all there is.
                    Assert.Single(answers.Texts);
                    Assert.Equal(CommonBll.ErrEditOpenningVoucher, BallonText(LastBallon()));
                }
                finally
                {
                    CommonBll.OpenningNumbers = null;
                    CommonBll.CurrentUserId = savedUser;
                    CommonBll.AllPermissionsList = savedList;
                    SetField(typeof(CommonUtile), "permissionsUserId", savedUser);
                    CommonBll.FinancialFromDate = savedFrom;
                    CommonBll.FinancialToDate = savedTo;
                }
            }
        }

        [Fact]
        public void VoucherListSearchOnANumberTooLongToReadShowsABalloon()
        {
            using (new ProgramCulture())
            using (new EmptyDatabase())
            using (var form = new VoucherForm())
            {
                form.Show();
                // Clearing the stored balloon makes sure the balloon checked next comes from this
                // search.
                SetField(typeof(CommonUtile), "ballon", null);
                // Eleven digits exceed the largest int, 2147483647, which has ten digits.
                Find<TextBox>(form, "SearchByVoucherNumberFromTextBox").Text = "12345678901";
                Find<RadButton>(form, "SearchButton").PerformClick();
                Assert.Equal(ToolTipIcon.Error, LastBallon().ToolTipIcon);
                // A null DataSource shows that the search stopped before it loaded any vouchers.
                Assert.Null(Find<RadGridView>(form, "VoucherGridView").DataSource);
            }
        }
    }
}
