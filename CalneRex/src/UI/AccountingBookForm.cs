/*
 * Shows one account's book as a read-only grid, filtered by voucher number, debit and credit
 * amount, voucher date, description text, financial year and, when enabled, cost center. The
 * constructor sets up the window title, shortcuts, date format and cost-center controls. The Load
 * handler fills the date range and, when an AccountInfo was passed, prefills the account and runs
 * the search at once. The accountId field is the shared state: either the lookup by typed code
 * (Enter or Leave) or the selection dialog sets it. SearchButton_Click then passes it to FillGrid,
 * which asks VoucherBll for the rows that match the book type. Printing, Excel export and
 * double-click drill-down all work on whatever FillGrid last bound to the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using CalneRex.Common;
using Microsoft.Win32;
using CalneRex.Bll;
using Telerik.WinControls.Enumerations;
using CalneRex.Dal;
using CalneRex.UI.Vouchers;
using CalneRex.DataModel;
using Stimulsoft.Report;
using CalneRex.Excell;
using DNTPersianUtils.Core;
using System.Drawing;

namespace CalneRex.UI
{
    public partial class AccountingBookForm : RadForm
    {
        /// <summary>
        /// Chooses the window title, the VoucherBll query, the allowed account type, the report
        /// list type and the help topic; it is compared against the Enums.CalneRexBookType members.
        /// </summary>
        private int bookType;
        /// <summary>
        /// Id of the selected account as text; null or empty means no account is chosen, and
        /// SearchButton_Click then refuses to search.
        /// </summary>
        private string accountId;
        /// <summary>
        /// Name used for permission checks on print and Excel; it starts as the form's Name and
        /// becomes "LearnAccountingBookForm" in learn-report mode.
        /// </summary>
        private string frmName;
        private AccountInfo myAccountInfo;
        /// <summary>
        /// While 1, the Leave handler of the code box skips its lookup, so moving focus out of it
        /// inside GetAccountCode does not run the lookup a second time.
        /// </summary>
        private int EditTag = 0; //change if leave for get code if press enter.
        /// <summary>
        /// Counts Enter presses on the from-date picker; the third press moves focus onward and
        /// resets the count.
        /// </summary>
        int countEnterOnFromDate = 0;
        int countEnterOnToDate = 0;

        /// <summary>
        /// InitializeComponent must run first because Initialize, SetDateFormat and SetCostCenter
        /// all touch designer controls; accountInfo is kept until Load so the pickers can be
        /// customized before its dates are applied.
        /// </summary>
        public AccountingBookForm(int bookType, AccountInfo accountInfo = null)
        {
            InitializeComponent();
            this.bookType = bookType;
            myAccountInfo = accountInfo;
            frmName = this.Name;

            Initialize();
            SetDateFormat();

            SetCostCenter();
        }

        /// <summary>
        /// Hands the cost-center panel, its label and the drop-down to CostCenterDal, which sets
        /// them up; FillGrid later reads the drop-down's SelectedValue when CommonBll.HasCostCenter
        /// is set.
        /// </summary>
        private void SetCostCenter()
        {
            CostCenterDal bll = new CostCenterDal();
            bll.SetCostCenterInForms(costCenterPanel, costCenterTitleLabel, costCenterDropDownList, null);
        }

        /// <summary>
        /// Both voucher-date pickers get the shared date display format from CommonUtile.
        /// </summary>
        private void SetDateFormat()
        {
            RadDateTimePicker[] datePickers = { VoucherDateFromDateTimePicker, VoucherDateToDateTimePicker };
            CommonUtile.SetDateTimePickerFormat(datePickers);
        }

        private void Initialize()
        {
            // Fills the financial-year combo through VoucherBll, which sets the items FillGrid and
            // FinancialYearCmb_SelectedIndexChanged later read through SelectedValue.
            new VoucherBll().LoadListFinancialYear(FinancialYearCmb, 0);
            CommonUtile.MakeTelerikFormsRightToLeftText(this);
            // Pins the designer's bottom summary row (debit and credit sums, last remain and
            // status) so the totals stay visible while the rows scroll.
            BookGridView.MasterView.SummaryRows[0].PinPosition = PinnedRowPosition.Bottom;
            SetKeyShortCuts();

            // The window title is chosen per book type; for any other bookType value the title
            // stays as set in the designer.
            if (bookType == Enums.CalneRexBookType.تفصیلی)
                this.Text = "دفتر کل";
            else if (bookType == Enums.CalneRexBookType.کل)
                this.Text = "دفتر معین";
            else if (bookType == Enums.CalneRexBookType.معین)
                this.Text = "دفتر تفصیلی";
        }

        /// <summary>
        /// Reads every filter box, converts empty boxes to null (no bound), and binds the query
        /// result for the current book type to the grid.
        /// </summary>
        private void FillGrid(string accountId)
        {
            // Removes any description highlight from an earlier search, because it would otherwise
            // apply to the new rows.
            BookGridView.Columns["DescriptionColumn"].ConditionalFormattingObjectList.Clear();

            // When cost centers are in use, a selection that converts below 1 stops the search
            // with an error balloon and leaves the grid as it was.
            if (CommonBll.HasCostCenter && CommonUtile.MyStrToInt(costCenterDropDownList.SelectedValue) < 1)
            {
                CommonUtile.ShowBallon(costCenterDropDownList, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return;
            }

            // Stops without querying when CommonUtile.CompareDate rejects the from/to picker pair.
            if (!CommonUtile.CompareDate(this, VoucherDateFromDateTimePicker, VoucherDateToDateTimePicker)) return;

            int? fromDocVoucherNumber;
            int? toDocVoucherNumber;
            decimal? fromDebitAmount;
            decimal? toDebitAmount;
            decimal? fromCreditAmount;
            decimal? toCreditAmount;
            string description;
            DateTime? minDate;
            DateTime? maxDate;

            // A whitespace-only box yields null rather than 0, so for example an empty "from"
            // voucher box leaves the lower voucher bound open.
            fromDocVoucherNumber = !string.IsNullOrWhiteSpace(SearchByVoucherNumberFromTextBox.Text) ? CommonUtile.MyStrToInt(SearchByVoucherNumberFromTextBox.Text) : (int?)null;
            toDocVoucherNumber = !string.IsNullOrWhiteSpace(SearchByVoucherNumberToTextBox.Text) ? CommonUtile.MyStrToInt(SearchByVoucherNumberToTextBox.Text) : (int?)null;
            fromDebitAmount = !string.IsNullOrWhiteSpace(SearchByDebitAmountFromTextBox.Text) ? CommonUtile.MyStrToDecimal(SearchByDebitAmountFromTextBox.Text) : (decimal?)null;
            toDebitAmount = !string.IsNullOrWhiteSpace(SearchByDebitAmountToTextBox.Text) ? CommonUtile.MyStrToDecimal(SearchByDebitAmountToTextBox.Text) : (decimal?)null;
            fromCreditAmount = !string.IsNullOrWhiteSpace(SearchByCreditAmountFromTextBox.Text) ? CommonUtile.MyStrToDecimal(SearchByCreditAmountFromTextBox.Text) : (decimal?)null;
            toCreditAmount = !string.IsNullOrWhiteSpace(SearchByCreditAmountToTextBox.Text) ? CommonUtile.MyStrToDecimal(SearchByCreditAmountToTextBox.Text) : (decimal?)null;
            // An empty description is passed as "" rather than null.
            description = string.IsNullOrWhiteSpace(SearchByVoucherDescriptionTextBox.Text) ? "" : SearchByVoucherDescriptionTextBox.Text;
            // Each picker's value is cut to its date at midnight; a picker with no value gives
            // null, which means no date bound.
            minDate = VoucherDateFromDateTimePicker.NullableValue != null ? System.DateTime.Parse(VoucherDateFromDateTimePicker.Value.Date.ToString()) : (DateTime?)null;
            maxDate = VoucherDateToDateTimePicker.NullableValue != null ? System.DateTime.Parse(VoucherDateToDateTimePicker.Value.Date.ToString()) : (DateTime?)null;

            // Uses -1 when no year is selected.
            int financialYearId = FinancialYearCmb.SelectedValue != null ? CommonUtile.MyStrToInt(FinancialYearCmb.SelectedValue) : -1;
            // For any year other than the active one the date bounds are dropped, matching the
            // disabled, cleared pickers set by FinancialYearCmb_SelectedIndexChanged.
            if (CommonBll.FinancialActiveId != financialYearId)
            {
                minDate = null;
                maxDate = null;
            }

            // Becomes 0 when cost centers are not in use; it is then passed on as a plain int.
            int? costCenterId = CommonBll.HasCostCenter ? CommonUtile.MyStrToInt(costCenterDropDownList.SelectedValue) : 0;

            Cursor = Cursors.WaitCursor;

            // The first two queries take the account id converted to int, while
            // GetDetailedBookByAdo takes it as a string; if bookType matches none of the three,
            // the DataSource is not changed.
            if (bookType == Enums.CalneRexBookType.تفصیلی)
                BookGridView.DataSource = new VoucherBll().GetLedgerByAdo(CommonUtile.MyStrToInt(accountId), fromDebitAmount, toDebitAmount, fromCreditAmount, toCreditAmount, fromDocVoucherNumber, toDocVoucherNumber, minDate, maxDate, description, financialYearId, (int)costCenterId);
            else if (bookType == Enums.CalneRexBookType.کل)
                BookGridView.DataSource = new VoucherBll().GetCertainBookByAdo(CommonUtile.MyStrToInt(accountId), fromDebitAmount, toDebitAmount, fromCreditAmount, toCreditAmount, fromDocVoucherNumber, toDocVoucherNumber, minDate, maxDate, description, financialYearId, (int)costCenterId);
            else if (bookType == Enums.CalneRexBookType.معین)

                BookGridView.DataSource = new VoucherBll().GetDetailedBookByAdo(accountId, fromDebitAmount, toDebitAmount, fromCreditAmount, toCreditAmount, fromDocVoucherNumber, toDocVoucherNumber, minDate, maxDate, description, financialYearId, (int)costCenterId);

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Binds the button shortcuts kept in CommonBll, so keyboard shortcuts act like clicks on
        /// these buttons.
        /// </summary>
        private void SetKeyShortCuts()
        {
            SearchButton.ButtonElement.Shortcuts.Add(CommonBll.SearchShortcut);

            PrintButton.ButtonElement.Shortcuts.Add(CommonBll.PrintShortcut);

            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            ExcellExportButton.ButtonElement.Shortcuts.Add(CommonBll.ExcellShortcut);

            OnlineSearchBtn.ButtonElement.Shortcuts.Add(CommonBll.OnlineSearchShortcut);
            HelpBtn.ButtonElement.Shortcuts.Add(CommonBll.HelpShortcut);
        }

        /// <summary>
        /// Opens the account picker modally for this book type, then copies its fullCode, nameS and
        /// idS into the code box, the name label and accountId.
        /// </summary>
        private void SelectAccountHeadingButton_Click(object sender, EventArgs e)
        {
            var accsearch = new SelectAccountForBooksForm(bookType,false);
            accsearch.ShowDialog();
            AccountHeadingCodeTextBox.Text = accsearch.fullCode;
            AccountHeadingNameTexBox.Text = accsearch.nameS;
            accountId = accsearch.idS;
        }

        /// <summary>
        /// Only changes how cells are shown; the bound values stay untouched, so sums and exports
        /// still see the raw values.
        /// </summary>
        private void MasterTemplate_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.Column.Name == "VoucherDateColumn")
            {
                if (e.CellElement.Value != null)
                {
                    // The stored date is shown as a short Persian (solar) date through
                    // DNTPersianUtils.
                    e.CellElement.Text = Convert.ToDateTime(e.CellElement.Value.ToString()).ToShortPersianDateString();
                }
            }
            else if (e.Column.Name == "DebitAmountColumn" || e.Column.Name == "CreditAmountColumn" || e.Column.Name == "RemainColumn")
            {
                // The value must be a boxed decimal for this cast; "G29" drops trailing zeros, so
                // 1500.00m becomes "1500" before CommonUtile.AttachCamma formats it.
                if (e.CellElement.Value != null)
                    e.CellElement.Text = CommonUtile.AttachCamma(((decimal)e.CellElement.Value).ToString("G29"));
            }
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The designer sets KeyPreview, so Escape closes the form whichever control has focus.
        /// </summary>
        private void AccountingBookForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
                this.Close();

        }

        private void BookGridView_GroupSummaryEvaluate(object sender, GroupSummaryEvaluationEventArgs e)
        {

        }

        /// <summary>
        /// Sets the form icon from the executable. It prepares the date pickers and sets their
        /// range from the financial dates before any values passed in through AccountInfo overwrite
        /// them.
        /// </summary>
        private void AccountingBookForm_Load(object sender, EventArgs e)
        {
            this.Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);

            TelerikDateTimePickerCustomization objVoucherDate = new TelerikDateTimePickerCustomization();
            objVoucherDate.CustomizeTelerikDatePicker(VoucherDateFromDateTimePicker);
            objVoucherDate.CustomizeTelerikDatePicker(VoucherDateToDateTimePicker);

            CommonUtile.SetDateTimeCompnentByFinancialDate(VoucherDateFromDateTimePicker, VoucherDateToDateTimePicker);

            // When another screen opened this form for a known account, the account and optional
            // dates are prefilled and the search runs without user input.
            if (myAccountInfo != null)
            {
                AccountHeadingCodeTextBox.Text = myAccountInfo.FullCode;
                AccountHeadingNameTexBox.Text = myAccountInfo.AccountName;
                accountId = myAccountInfo.AccountId;

                if (myAccountInfo.FromDate != null)
                    VoucherDateFromDateTimePicker.Value = myAccountInfo.FromDate.Value;
                if (myAccountInfo.ToDate != null)
                    VoucherDateToDateTimePicker.Value = myAccountInfo.ToDate.Value;

                // Learn-report mode hides the account selection controls and switches frmName, so
                // the print and Excel permission checks use that name.
                if (myAccountInfo.IsLearnReport == (int)Enums.Status.Active)
                {
                    AccountHeadingCodeLabel.Visible = false;
                    AccountHeadingCodeTextBox.Visible = false;
                    SelectAccountHeadingButton.Visible = false;
                    AccountHeadingNameTexBox.Visible = false;

                    this.Text = "دفتر تفصیلی آموزش";
                    frmName = "LearnAccountingBookForm";
                }


                // Runs the same path as a user click, including the audit log entry.
                SearchButton.PerformClick();
            }

        }

        /// <summary>
        /// Drill-down: double-clicking a data row (not a summary row) with a positive voucher id
        /// opens that voucher, then reloads the grid with the current filters.
        /// </summary>
        private void BookGridView_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (e.Row is GridViewDataRowInfo)
            {
                var voucherId = CommonUtile.MyStrToInt(e.Row.Cells["VoucherIdColumn"].Value);

                if (voucherId > 0)
                {
                    // The row index is taken before the dialog opens so the same position can be
                    // selected again after the reload.
                    var rowNumber = BookGridView.CurrentRow.Index;

                    VoucherDetailsForm voucherDetails = new VoucherDetailsForm(voucherId, false);
                    voucherDetails.ShowDialog();
                    FillGrid(accountId);

                    // The reloaded grid may have fewer rows; the out-of-range failure is caught
                    // and the selection is then left alone.
                    try
                    {
                        BookGridView.CurrentRow = BookGridView.Rows[rowNumber];
                    }
                    catch (Exception)
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Searching needs an account; the audit entry is written only when a search actually runs.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(accountId))
            {
                FillGrid(accountId);
                Audit.Log("مشاهده", "", 0, "مشاهده ی گزارش", DateTime.Now, "AccountingBookForm");

            }
            else
            {
                // With no account, old rows are cleared so the grid never shows results for an
                // account that is no longer selected.
                BookGridView.DataSource = null;
                CommonUtile.ShowBallon(AccountHeadingCodeTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                this.ActiveControl = AccountHeadingCodeTextBox;
            }
        }

        /// <summary>
        /// char.IsNumber accepts any Unicode digit, so Persian or Arabic-Indic digits pass as well
        /// as ASCII ones; any other key is swallowed by setting Handled.
        /// </summary>
        private void SearchByDebitAmountFromTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace are let through. This handler is shared by the
            // amount and voucher-number boxes.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter resolves the typed code immediately instead of waiting for the box to lose focus.
        /// </summary>
        private void AccountHeadingCodeTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                GetAccountCode();
        }

        /// <summary>
        /// The first two book types accept only an account of exactly their own type; any other
        /// book type also accepts the type one above it. A null type matches nothing, so the result
        /// is false.
        /// </summary>
        private bool CheckAccountType(int? type)
        {
            if (bookType == Enums.CalneRexBookType.تفصیلی || bookType == Enums.CalneRexBookType.کل)
                return type == bookType;
            else
                return type == bookType || type == (bookType + 1);
        }

        /// <summary>
        /// Looks the typed full code up through AccountHeaddingBll. On success it sets accountId
        /// and the name and moves focus to the from-date picker; an unknown code or a wrong account
        /// level keeps focus in the box with its text selected and shows a balloon.
        /// </summary>
        private void GetAccountCode()
        {
            if (!string.IsNullOrEmpty(AccountHeadingCodeTextBox.Text))
            {
                var acc = new AccountHeaddingBll().GetAccountDataByFullCode(AccountHeadingCodeTextBox.Text);
                if (acc != null)
                {
                    if (CheckAccountType(acc.AccountHeaddingTypeID))
                    {
                        accountId = acc.AccountHeaddingsID.ToString();
                        AccountHeadingNameTexBox.Text = acc.Name;
                        // EditTag is raised around the focus change so the Leave event this causes
                        // does not repeat the lookup.
                        EditTag = 1;
                        this.ActiveControl = VoucherDateFromDateTimePicker;
                        EditTag = 0;
                    }
                    else
                    {
                        this.ActiveControl = AccountHeadingCodeTextBox;
                        AccountHeadingNameTexBox.Text = "";
                        AccountHeadingCodeTextBox.SelectAll();
                        // The balloon text is filled with a level name picked from bookType,
                        // telling the user which account level this book expects.
                        var s = string.Format(CommonBll.ErrSelectWrongAccountingCode, bookType == Enums.CalneRexBookType.تفصیلی ? "کل" : bookType == Enums.CalneRexBookType.کل ? "معین" : "تفصیلی");
                        CommonUtile.ShowBallon(AccountHeadingCodeTextBox, s, ToolTipIcon.Error);
                    }
                }
                else
                {
                    this.ActiveControl = AccountHeadingCodeTextBox;
                    AccountHeadingNameTexBox.Text = "";
                    AccountHeadingCodeTextBox.SelectAll();
                    CommonUtile.ShowBallon(AccountHeadingCodeTextBox, CommonBll.ErrAccountNotFound, ToolTipIcon.Error);
                }
            }
            else
            {
                // An empty code clears the selection, so the next search asks for an account.
                accountId = "";
                AccountHeadingNameTexBox.Text = "";
            }
        }

        /// <summary>
        /// Resolves the code when the user tabs or clicks away, unless GetAccountCode itself moved
        /// the focus.
        /// </summary>
        private void AccountHeadingCodeTextBox_Leave(object sender, EventArgs e)
        {
            if (EditTag == 0)
                GetAccountCode();
        }

        /// <summary>
        /// Builds the filter summary printed in the report's SearchCondition variable. Only filters
        /// that hold a value, or a number above 0, are added. For example, voucher numbers 10 to 20
        /// add "..::..", then "از سند: 10", then "تا : 20", written together with no space.
        /// </summary>
        string GetSearchConditionInPrint()
        {
            StringBuilder s = new StringBuilder();

            s.Append(!String.IsNullOrWhiteSpace(AccountHeadingNameTexBox.Text) ? " کدحساب: " + AccountHeadingNameTexBox.Text + Environment.NewLine : "");
            if (VoucherDateFromDateTimePicker.NullableValue != null)
            {
                string date = VoucherDateFromDateTimePicker.Value.ToShortPersianDateString();
                s.Append("از تاریخ: " + date);
            }
            if (VoucherDateToDateTimePicker.NullableValue != null)
            {
                string date = VoucherDateToDateTimePicker.Value.ToShortPersianDateString();
                s.Append(" تا : " + date);
            }
            // MyStrToDecimal makes a blank or zero box count as unset, so it adds nothing to the
            // summary.
            if (CommonUtile.MyStrToDecimal(SearchByVoucherNumberFromTextBox.Text) > 0)
            {
                s.Append("..::..");
                s.Append("از سند: " + SearchByVoucherNumberFromTextBox.Text);
            }
            if (CommonUtile.MyStrToDecimal(SearchByVoucherNumberToTextBox.Text) > 0)
                s.Append("تا : " + SearchByVoucherNumberToTextBox.Text);
            if (CommonUtile.MyStrToDecimal(SearchByDebitAmountFromTextBox.Text) > 0)
            {
                s.Append("..::..");
                s.Append("  مبلغ بدهکاری از: " + SearchByDebitAmountFromTextBox.Text);
            }
            if (CommonUtile.MyStrToDecimal(SearchByDebitAmountToTextBox.Text) > 0)
                s.Append("تا : " + SearchByDebitAmountToTextBox.Text);
            if (CommonUtile.MyStrToDecimal(SearchByCreditAmountFromTextBox.Text) > 0)
            {
                s.Append("..::..");
                s.Append(" مبلغ بستانکاری از: " + SearchByCreditAmountFromTextBox.Text);
            }

            if (CommonUtile.MyStrToDecimal(SearchByCreditAmountToTextBox.Text) > 0)
                s.Append("تا : " + SearchByCreditAmountToTextBox.Text);

            // This separator is always appended, even when no description filter follows.
            s.Append("..::..");

            s.Append(!String.IsNullOrWhiteSpace(SearchByVoucherDescriptionTextBox.Text) ? " شرح سند " + SearchByVoucherDescriptionTextBox.Text : "");

            return s.ToString();
        }

        /// <summary>
        /// Shared by the four amount boxes: each text change is passed to CommonUtile.AttachCamma
        /// for display formatting.
        /// </summary>
        private void SearchByDebitAmountFromTextBox_TextChanged(object sender, EventArgs e)
        {
            CommonUtile.AttachCamma(sender as RadTextBox);
        }

        /// <summary>
        /// Resets every filter, the account and the grid. The dates go to today rather than empty,
        /// the cost center goes to 0, and the financial year is left as it is.
        /// </summary>
        private void ClearAllButton_Click(object sender, EventArgs e)
        {
            BookGridView.Columns["DescriptionColumn"].ConditionalFormattingObjectList.Clear();

            AccountHeadingCodeTextBox.Clear();
            VoucherDateFromDateTimePicker.Value = DateTime.Now;
            VoucherDateToDateTimePicker.Value = DateTime.Now;
            SearchByDebitAmountFromTextBox.Clear();
            SearchByDebitAmountToTextBox.Clear();
            SearchByCreditAmountFromTextBox.Clear();
            SearchByCreditAmountToTextBox.Clear();
            SearchByVoucherNumberFromTextBox.Clear();
            SearchByVoucherNumberToTextBox.Clear();
            SearchByVoucherDescriptionTextBox.Clear();
            OnlineSearchTextBox.Clear();
            costCenterDropDownList.SelectedValue = 0;
            accountId = "";
            AccountHeadingNameTexBox.Text = "";
            BookGridView.DataSource = null;
        }


        /// <summary>
        /// Checks permission under frmName, then exports the grid's current rows, using the
        /// progress bar for progress display.
        /// </summary>
        private void ExcellExportButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(frmName, Enums.GuildBookPrintAndExcellExport.اکسل, ExcellExportButton)) return;
            ExcellMethods.ExportGridToExcell(BookGridView, this.Name, this.Text, ExcellprogressBar, 1);
        }

        /// <summary>
        /// Each Enter sends a Left arrow key and counts. After the first two presses focus stays;
        /// on the third the count reaches 3, so Tab is also sent and the count resets to 0. The
        /// count survives leaving the picker.
        /// </summary>
        private void VoucherDateFromDateTimePicker_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                countEnterOnFromDate++;
                SendKeys.Send("{Left}");
            }
            if (countEnterOnFromDate > 2)
            {
                SendKeys.Send("{Tab}");
                countEnterOnFromDate = 0;
            }


        }

        /// <summary>
        /// Same Enter counting as the from-date picker, with its own counter.
        /// </summary>
        private void VoucherDateToDateTimePicker_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                countEnterOnToDate++;
                SendKeys.Send("{Left}");
            }
            if (countEnterOnToDate > 2)
            {
                SendKeys.Send("{Tab}");
                countEnterOnToDate = 0;
            }

        }

        /// <summary>
        /// Shared by the code box and most filter boxes: Enter moves focus on like Tab.
        /// </summary>
        private void AccountHeadingCodeTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                SendKeys.Send("{Tab}");
        }

        /// <summary>
        /// The credit "to" box is the last filter, so Enter there starts the search instead of
        /// moving on.
        /// </summary>
        private void SearchByCreditAmountToTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                SearchButton.PerformClick();
        }

        

        /// <summary>
        /// The account code box accepts only digits and Backspace; with MaxLength 12 a code is at
        /// most 12 digits.
        /// </summary>
        private void AccountHeadingCodeTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Prints only when permission allows and the grid has rows. It loads the report layout
        /// from Resources/Reports under the startup folder, then fills its variables from CommonBll
        /// settings and the current filters.
        /// </summary>
        private void MemberShipBookPrintButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(frmName, Enums.GuildBookPrintAndExcellExport.چاپ, PrintButton)) return;
            if (BookGridView.RowCount > 0)
            {
                Audit.Log("چاپ", "", 0, "چاپ گزارش", DateTime.Now, "AccountingBookForm");
                this.AccountingBookReport.Load(Application.StartupPath + "/Resources/Reports/AccountingBookReport.mrt");
                this.AccountingBookReport.Dictionary.Variables["AccountingName"].ValueObject = CommonBll.AccountantName;
                this.AccountingBookReport.Dictionary.Variables["AccountingSignImage"].ValueObject = CommonBll.AccountingSignImage;
                this.AccountingBookReport.Dictionary.Variables["TreasurerName"].ValueObject = CommonBll.TreasurerName;
                this.AccountingBookReport.Dictionary.Variables["TreasurerSignImage"].ValueObject = CommonBll.TreasurerSignImage;
                this.AccountingBookReport.Dictionary.Variables["GuildBossName"].ValueObject = CommonBll.GuildBossName;
                this.AccountingBookReport.Dictionary.Variables["GuildBossSignImage"].ValueObject = CommonBll.GuildBossSignImage;
                this.AccountingBookReport.Dictionary.Variables["SearchCondition"].ValueObject = GetSearchConditionInPrint();
                this.AccountingBookReport.Dictionary.Variables["BossTitle"].ValueObject = CommonBll.BossTitle;
                this.AccountingBookReport.Dictionary.Variables["GuildBossTitle"].ValueObject = CommonBll.GuildBossTitle;
                this.AccountingBookReport.Dictionary.Variables["TreasurerTitle"].ValueObject = CommonBll.TreasurerTitle;
                this.AccountingBookReport.Dictionary.Variables["AccountantTitle"].ValueObject = CommonBll.AccountantTitle;
                this.AccountingBookReport.Dictionary.Variables["LogoImage"].ValueObject = CommonBll.Logo;
                int GuildId = CommonBll.GuildId;
                string Guildname = GuildBll.GetGuildNameInFormat(GuildId);
                this.AccountingBookReport.Dictionary.Variables["GuildName"].ValueObject = Guildname;
                this.AccountingBookReport.Dictionary.Variables["AccountingBookRowsCount"].ValueObject = CommonBll.AccountingBookRowsCount;
                this.AccountingBookReport.Dictionary.Variables["LogoImage"].ValueObject = CommonBll.Logo;



                // The grid's DataSource is cast to the list type matching the book type and
                // registered as "BooksData"; the cast gives null when the bound list is of another
                // type.
                if (bookType == Enums.CalneRexBookType.تفصیلی)
                {
                    var ReportList = BookGridView.DataSource as List<LedgerwithRemain>;
                    this.AccountingBookReport.RegBusinessObject("BooksData", ReportList);
                    this.AccountingBookReport.Dictionary.Variables["AccoutingBookType"].ValueObject = " کل [ عنوان حساب :  " + this.AccountHeadingNameTexBox.Text + " ]";
                }
                else if (bookType == Enums.CalneRexBookType.کل)
                {
                    var ReportList = BookGridView.DataSource as List<CertainBookWithRemain>;
                    this.AccountingBookReport.RegBusinessObject("BooksData", ReportList);
                    this.AccountingBookReport.Dictionary.Variables["AccoutingBookType"].ValueObject = " معین [ عنوان حساب :  " + this.AccountHeadingNameTexBox.Text + " ]";
                }
                else if (bookType == Enums.CalneRexBookType.معین)
                {
                    var ReportList = BookGridView.DataSource as List<DetailedBookWithRemain>;
                    this.AccountingBookReport.RegBusinessObject("BooksData", ReportList);
                    this.AccountingBookReport.Dictionary.Variables["AccoutingBookType"].ValueObject = " تفصیلی [ عنوان حساب :  " + this.AccountHeadingNameTexBox.Text + " ]";
                }
                // JustLastPage gets CommonBll.PrintSignsInLastpage converted to int.
                this.AccountingBookReport.Dictionary.Variables["JustLastPage"].ValueObject = CommonUtile.MyStrToInt(CommonBll.PrintSignsInLastpage);
                CalneRex.Common.CommonUtile.SetprintA4Margins(this.AccountingBookReport);
                // Business objects and the dictionary are synchronized after registration so the
                // layout sees the new data before the preview opens.
                this.AccountingBookReport.Dictionary.SynchronizeBusinessObjects();
                this.AccountingBookReport.Dictionary.Synchronize();
                this.AccountingBookReport.Show();
            }
        }

        /// <summary>
        /// Highlighting only, with no new query: any earlier highlight is removed, and an empty
        /// search box leaves the rows unmarked.
        /// </summary>
        private void OnlineSearchBtn_Click(object sender, EventArgs e)
        {

            BookGridView.Columns["DescriptionColumn"].ConditionalFormattingObjectList.Clear();
            if (!string.IsNullOrEmpty(OnlineSearchTextBox.Text))
                SetConditions(OnlineSearchTextBox.Text);

        }

        /// <summary>
        /// Picks one of three help topic numbers by book type; any value other than the first two
        /// gets the third.
        /// </summary>
        private void HelpBtn_Click(object sender, EventArgs e)
        {
            int s = bookType == Enums.CalneRexBookType.تفصیلی ? 1038 : bookType == Enums.CalneRexBookType.کل ? 1039 : 1040;
            CommonUtile.OpenHelpFile(HelpBtn, this, s);
        }

        private void BookGridView_RowFormatting(object sender, RowFormattingEventArgs e)
        {

        }

        /// <summary>
        /// Adds one "contains" rule to the description column, so each loaded row whose description
        /// holds the text gets a whole-row highlight.
        /// </summary>
        private void SetConditions(string input)
        {
            BookGridView.Columns["DescriptionColumn"].ConditionalFormattingObjectList.Clear();
            // The searched value is passed through StringHelper.PersianNormalize; the final true
            // makes the rule apply to the whole row, which RowForeColor and RowBackColor need.
            ConditionalFormattingObject textContainsFormatting = new ConditionalFormattingObject(input,
               ConditionTypes.Contains, StringHelper.PersianNormalize(input), "", true);
            textContainsFormatting.RowForeColor = Color.Black;
            textContainsFormatting.RowBackColor = Color.FromArgb(255, 209, 140);
            BookGridView.Columns["DescriptionColumn"].ConditionalFormattingObjectList.Add(textContainsFormatting);
        }

        /// <summary>
        /// Date filters apply only to the active financial year. Choosing another year clears and
        /// disables both pickers; choosing the active year enables them again and resets them from
        /// the financial dates.
        /// </summary>
        private void FinancialYearCmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int financialYearId = FinancialYearCmb.SelectedValue != null ? CommonUtile.MyStrToInt(FinancialYearCmb.SelectedValue) : -1;
                if (CommonBll.FinancialActiveId != financialYearId)
                {
                    VoucherDateFromDateTimePicker.SetToNullValue();
                    VoucherDateToDateTimePicker.SetToNullValue();

                    VoucherDateFromDateTimePicker.Enabled = false;
                    VoucherDateToDateTimePicker.Enabled = false;
                }
                else
                {
                    VoucherDateFromDateTimePicker.Enabled = true;
                    VoucherDateToDateTimePicker.Enabled = true;

                    CommonUtile.SetDateTimeCompnentByFinancialDate(VoucherDateFromDateTimePicker, VoucherDateToDateTimePicker);
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
