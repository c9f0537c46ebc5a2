/*
 * Lets the user filter debtor records by national code, last name, guild branch, address, postal
 * code and debit/credit state, and then act on the rows ticked in the grid: send SMS, print
 * warning letters, queue electronic payment links or export to Excel. The constructor builds the
 * controls and fills the guild-branch list; SearchButton reloads the grid through LoadDebtorsGrid.
 * Each batch action first checks permission and selection, then walks every grid row by index,
 * skipping unticked rows. Those row loops share WorkProgressBar as a progress indicator.
 */
#region

using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using CalneRex.Excell;
using CalneRex.UI.ElectronicPayment;
using CalneRex.UI.SendSms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

#endregion

namespace CalneRex.UI
{
    public partial class DebtorsForm : RadForm
    {
        public DebtorsForm()
        {
            // Must run before Initialize, which adds shortcuts to buttons and binds the drop-down
            // that InitializeComponent creates.
            InitializeComponent();
            Initialize();
        }

        private void SearchByNationalCodeTextBox_TextChanged(object sender, EventArgs e)
        {
        }

        private void SearchByFamilyTextBox_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Cell elements in the grid are reused across cells, so each formatting pass must both set
        /// and clear per-column styling.
        /// </summary>
        private void MasterTemplate_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.Column.Name == "TotalRemainedColumn")
            {
                // The cast assumes the bound value is a decimal; "G29" drops trailing zeros
                // (1500.00m becomes "1500") before CommonUtile.AttachCamma formats it.
                e.CellElement.Text = CommonUtile.AttachCamma(((decimal) e.CellElement.Value).ToString("G29"));
            }
            if (e.Column.Name == "RowNumberColumn" || e.Column.Name == "MobilePhoneNumberColumn" ||
                e.Column.Name == "TotalRemainedColumn")
                e.CellElement.Font = Constant.NumberFontName;
            else
                e.CellElement.ResetValue(VisualElement.FontProperty, ValueResetFlags.Local);
            CommonUtile.SetRowNumber(e);
        }

        private void SendSMSButton_Click(object sender, EventArgs e)
        {
            // The checks run in order and each one returns early, so no dialog or sending happens
            // unless all of them pass.
            if (!CommonUtile.CanEditCozOfYearNotActive())
                return;
            if (!CommonUtile.HavePermission(Name, 8, SendSMSButton))
                return;
            if (!CommonUtile.CheckSmsValidity())
            {
                CommonUtile.ShowBallon(SendSMSButton, CommonBll.ErrorSmsSetting, ToolTipIcon.Error);
                return;
            }
            if (!CommonUtile.IfSelectRows(DebtorsGridView, "DeptorSelectColumn"))
            {
                CommonUtile.ShowBallon(DebtorsGridView, CommonBll.ErrorNotSelectRows, ToolTipIcon.Error);
                return;
            }

            // The dialog is only used to let the user cancel; its result is not otherwise read
            // here.
            using (var currSmsSelectFrom = new SelectSmsForm(1))
            {
                var dr = currSmsSelectFrom.ShowDialog();
                if (dr == DialogResult.Cancel)
                    return;
            }


            WorkProgressBar.Visible = true;
            // Maximum equals the row count and Value1 is raised once per row, including unticked
            // ones, so the bar fills exactly at the end.
            WorkProgressBar.Maximum = DebtorsGridView.RowCount;
            WorkProgressBar.Text = "";
            WorkProgressBar.Value1 = 0;
            for (var i = 0; i < DebtorsGridView.RowCount; i++)
            {
                WorkProgressBar.Value1++;
                // Pumps pending UI messages so the progress bar repaints during the synchronous
                // loop.
                Application.DoEvents();
                if (Convert.ToBoolean(DebtorsGridView.Rows[i].Cells["DeptorSelectColumn"].Value))
                {
                    var sms = new MemberShipBll();
                    var res =
                        sms.GetBussinessLicenseDebtForSendingSms(
                            CommonUtile.MyStrToInt(
                                DebtorsGridView.Rows[i].Cells["BusinessLicenseIDColumn"].Value.ToString()),
                            CommonUtile.MyStrToDecimal(
                                DebtorsGridView.Rows[i].Cells["TotalRemainedColumn"].Value.ToString()), "",
                            0
                        );
                    // A balloon is shown for each successful send, so with several ticked rows it
                    // is shown repeatedly.
                    if (res)
                        CommonUtile.ShowBallon(SendSMSButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                }
            }

            WorkProgressBar.Visible = false;
        }


        /// <summary>
        /// Returns the 1-based number of the first ticked row whose DetectColumn equals the marker
        /// string and whose remainder is nonzero, or 0 when there is none; for example, if the
        /// third row is ticked, marked and has 500 remaining, it returns 3.
        /// </summary>
        private int CheckJustDeptors()
        {
            for (var i = 0; i < DebtorsGridView.RowCount; i++)
            {
                if (Convert.ToBoolean(DebtorsGridView.Rows[i].Cells["DeptorSelectColumn"].Value))
                {
                    if (DebtorsGridView.Rows[i].Cells["DetectColumn"].Value.ToString().Equals("بس") &&
                        CommonUtile.MyStrToDecimal(
                            DebtorsGridView.Rows[i].Cells["TotalRemainedColumn"].Value) != 0)
                        return (i + 1);
                }
            }

            return 0;
        }

        /// <summary>
        /// Hands the grid and the names of its select, licence-ID and remainder columns to the
        /// shared printing routine.
        /// </summary>
        private void Print()
        {
            CommonUtile.PrintDeptorWarningLetter(DebtorsGridView, "DeptorSelectColumn",
                "BusinessLicenseIDColumn", "TotalRemainedColumn");
        }

        private void WarningLetterButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(Name, 6, WarningLetterButton))
                return;
            if (!CommonUtile.IfSelectRows(DebtorsGridView, "DeptorSelectColumn"))
            {
                CommonUtile.ShowBallon(DebtorsGridView, CommonBll.ErrorNotSelectRows, ToolTipIcon.Error);
                return;
            }

            // Letters are refused for the whole batch when any ticked row is a marked row with a
            // remaining balance; the message names the row CheckJustDeptors found.
            var tmp = CheckJustDeptors();
            if (tmp > 0)
            {
                var message = "مجاز به ارسال نامه برای ردیف (" + tmp +
                              ") به دلیل مانده ی بستانکاری نمی باشید.";
                CommonUtile.ShowMessageBox((int) MessageType.Error, (int) WhichButton.WhichButton1, message,
                    CommonBll.Error);
                return;
            }

            Print();
            // The audit entry is written only after Print returns.
            Audit.Log("چاپ", "", 0, "چاپ نامه اخطار", DateTime.Now, "DebtorsForm");
        }


        /// <summary>
        /// Works because KeyPreview is set, so the form sees Escape before the focused control
        /// does.
        /// </summary>
        private void DebtorsForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            LoadDebtorsGrid();

            Audit.Log("مشاهده", "", 0, "مشاهده ی گزارش", DateTime.Now, "DebtorsForm");
        }

        #region helpers

        /// <summary>
        /// Adds keyboard shortcuts, makes the guild-branch drop-down suggest items by substring,
        /// and fills it.
        /// </summary>
        private void Initialize()
        {
            CommonUtile.MakeTelerikFormsRightToLeftText(this);
            SearchButton.ButtonElement.Shortcuts.Add(CommonBll.SearchShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);

            ExcellExportButton.ButtonElement.Shortcuts.Add(CommonBll.ExcellShortcut);
            HelpBtn.ButtonElement.Shortcuts.Add(CommonBll.HelpShortcut);

            BranchGuildDropDownList.DropDownListElement.AutoCompleteSuggest.SuggestMode = SuggestMode.Contains;
            BranchGuildDropDownList.DropDownListElement.EditableElement.TextBox.UseGenericBorderPaint = true;
            PopulateBranchGuildDropDown();
        }

        private void LoadDebtorsGrid()
        {
            // Empty filter text is passed as null rather than "", so GetDeptors receives null for
            // an unused filter.
            var lastName = string.IsNullOrEmpty(SearchByFamilyTextBox.Text) ? null : SearchByFamilyTextBox.Text;
            var nationalCode = string.IsNullOrEmpty(SearchByNationalCodeTextBox.Text)
                ? null
                : SearchByNationalCodeTextBox.Text;
            // Type 0 is used when both boxes or neither box is ticked; 1 when only debit is
            // ticked; 2 when only credit is ticked.
            var type = 0;
            if (debitChk.IsChecked && !creditChk.IsChecked)
                type = 1;
            else if (!debitChk.IsChecked && creditChk.IsChecked)
                type = 2;

            // The grid update is suspended until EndUpdate so that rebinding and redrawing happen
            // once.
            DebtorsGridView.TableElement.BeginUpdate();
            var rs = new MemberShipBll();
            var res = rs.GetDeptors(null, lastName, nationalCode, type);
            // Guild-branch, address and postal-code filters are applied in memory to the list
            // GetDeptors returns, each narrowing the previous result.
            if (BranchGuildDropDownList.SelectedValue != null)
            {
                var selectedGuildBranchId = (int) BranchGuildDropDownList.SelectedValue;
                res = res.Where(o => o.GuildBranchID == selectedGuildBranchId).ToList();
            }

            if (!string.IsNullOrWhiteSpace(srchAddressTextBox.Text))
                res = res.Where(o => o.BusinessAddress.Contains(srchAddressTextBox.Text)).ToList();

            if (!string.IsNullOrWhiteSpace(postalCodeTextBox.Text))
                res = res.Where(o => o.BusinessPostalCode.StartsWith(postalCodeTextBox.Text)).ToList();

            DebtorsGridView.DataSource = res;
            DebtorsGridView.TableElement.EndUpdate();
        }

        private void PopulateBranchGuildDropDown()
        {
            BranchGuildDropDownList.BeginUpdate();
            var rs = new GuildBll();
            var result = rs.GetActiveBranchGuilds(CommonBll.GuildId, null);
            BranchGuildDropDownList.DataSource = result;
            BranchGuildDropDownList.DisplayMember = "Name";
            BranchGuildDropDownList.ValueMember = "GuildID";
            BranchGuildDropDownList.EndUpdate();
            // Cleared after binding so no branch is preselected and LoadDebtorsGrid skips the
            // branch filter until the user picks one.
            BranchGuildDropDownList.SelectedValue = null;
        }

        #endregion

        private void DebtorsForm_Load(object sender, EventArgs e)
        {
            // Uses the executable's own associated icon as the form icon.
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void MasterTemplate_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            CommonUtile.GridViewSortChanged(DebtorsGridView, e);
        }

        private void DebtorsGridView_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // Row index -1 is the header row, which has no licence ID to open.
            if (e.RowIndex == -1)
                return;

            var businessLiceseId =
                Convert.ToInt32(e.Row.Cells["BusinessLicenseIDColumn"]
                    .Value);
            new MemberShipBookForm(1, null, null, businessLiceseId).ShowDialog();
        }

        /// <summary>
        /// Validates settings and selection, then queues a payment link for each ticked row whose
        /// remainder is at least 10000, and collects the numbers of the rows it skipped.
        /// </summary>
        private void SendPaymentLink()
        {
            if (!CommonUtile.CanEditCozOfYearNotActive())
                return;
            if (!CommonUtile.CheckPaymentLinkValidity())
            {
                CommonUtile.ShowBallon(ElectronicPaymentButton, CommonBll.ErrorpaymentSetting, ToolTipIcon.Error);
                return;
            }
            // The SMS settings are checked only when the payment link is sent through the
            // program's own SMS panel, signalled by the setting value "1".
            if (CommonBll.SendPaymentLinkByOwnPanel.Equals("1"))
            {
                if (!CommonUtile.CheckSmsValidity())
                {
                    CommonUtile.ShowBallon(SendSMSButton, CommonBll.ErrorSmsSetting, ToolTipIcon.Error);
                    return;
                }
            }

            if (!CommonUtile.IfSelectRows(DebtorsGridView, "DeptorSelectColumn"))
            {
                CommonUtile.ShowBallon(DebtorsGridView, CommonBll.ErrorNotSelectRows, ToolTipIcon.Error);
                return;
            }

            var failedByPriceList = "";
            WorkProgressBar.Visible = true;
            WorkProgressBar.Maximum = DebtorsGridView.RowCount;
            WorkProgressBar.Text = "";
            WorkProgressBar.Value1 = 0;
            for (var i = 0; i < DebtorsGridView.RowCount; i++)
            {
                WorkProgressBar.Value1++;
                Application.DoEvents();

                if (!Convert.ToBoolean(DebtorsGridView.Rows[i].Cells["DeptorSelectColumn"].Value))
                    continue;

                var businessId =
                    CommonUtile.MyStrToInt(DebtorsGridView.Rows[i].Cells["BusinessLicenseIDColumn"].Value);
                var costumerName = DebtorsGridView.Rows[i].Cells["FirstNameColumn"].Value + " " +
                                   DebtorsGridView.Rows[i].Cells["LastNameColumn"].Value;
                var payablePrice = DebtorsGridView.Rows[i].Cells["TotalRemainedColumn"].Value.ToString();
                // The remainder is formatted with the invariant culture to two decimals, then
                // parsed back for the threshold test; the raw string, not this one, is what is
                // saved.
                var priceForList =
                    CommonUtile.MyStrToDecimal(payablePrice).ToString("0.00",
                        System.Globalization.CultureInfo.InvariantCulture);
                var costumerPhone = DebtorsGridView.Rows[i].Cells["MobilePhoneNumberColumn"].Value.ToString();

                if (CommonUtile.MyStrToDecimal(priceForList) < 10000)
                {
                    // Skipped rows accumulate as 1-based numbers joined by commas; skipping rows 2
                    // and 5 yields "2,5".
                    failedByPriceList += string.IsNullOrEmpty(failedByPriceList) ? (i + 1).ToString() : "," + (i + 1);
                    continue;
                }

                var sendLinkRes =
                    ElectronicPaymentutils.SaveRowsInDbForLinks(businessId, costumerName, payablePrice, costumerPhone);
                // A balloon is shown after every attempted row, either success or failure.
                if (sendLinkRes)
                    CommonUtile.ShowBallon(ElectronicPaymentButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                else
                    CommonUtile.ShowBallon(ElectronicPaymentButton, CommonBll.UnSuccessfulMessage, ToolTipIcon.Error);
            }

            WorkProgressBar.Visible = false;

            // The warning appears only once, after the loop, and lists all rows that were skipped.
            if (!string.IsNullOrWhiteSpace(failedByPriceList))
            {
                var res = "ارسال لینک پرداخت برای ردیف(های)   «" + failedByPriceList +
                          "»  به دلیل مبلغ اشتباه میسر نمی باشد." + Environment.NewLine + "(مبلغ کمتر از 1000 تومان می باشد)";
                CommonUtile.ShowMessageBox((int) MessageType.Warning, (int) WhichButton.WhichButton1, res,
                    CommonBll.Warning);
            }
        }

        private void ElectronicPaymentButton_Click(object sender, EventArgs e)
        {
            // The permission check lives here while SendPaymentLink does the remaining checks
            // itself.
            if (!CommonUtile.HavePermission(Name, 5, ElectronicPaymentButton))
                return;

            SendPaymentLink();
        }

        private void ExcellExportButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(Name, 7, ExcellExportButton))
                return;

            // The Excel progress bar is passed in so the export routine can show its own progress
            // separately from WorkProgressBar.
            ExcellMethods.ExportGridToExcell(DebtorsGridView, Name, Text, ExcellprogressBar, 1);
        }

        private void SearchByNationalCodeTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only numeric characters and backspace (code 8) reach the text box; Char.IsNumber
            // also accepts non-ASCII numerals.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }

        private void ClearBranchGuildButton_Click(object sender, EventArgs e)
        {
            // A null value turns off the branch filter the next time LoadDebtorsGrid runs.
            BranchGuildDropDownList.SelectedValue = null;
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            // Opens the help file for this form, identified by the numeric code 1021.
            CommonUtile.OpenHelpFile(HelpBtn, this, 1021);
        }
    }
}
