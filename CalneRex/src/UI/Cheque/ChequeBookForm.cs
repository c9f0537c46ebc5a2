/*
 * Shows a searchable list of cheques for the current guild and runs cheque actions on the rows the
 * user ticks. GetCheques reads the filter panel, fetches rows through ChequeBll.GetChequeBook,
 * optionally narrows them by cost center in memory, binds them to the grid, then applies row
 * colors and voucher-kind icons. The pass flow checks year, permission, selection, status and
 * verification, fills the three confirmation fields through SelectVoucherConfirmation, asks for a
 * bank, and posts one voucher for all ticked cheques inside one database transaction. The cancel
 * flow resets a single ticked cheque to not-passed in its own transaction. The grid starts empty,
 * and rows appear only after a search or a reload.
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using CalneRex.Dal;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Stimulsoft.Report;
using Telerik.WinControls;
using System.Linq;
using DNTPersianUtils.Core;
using CalneRex.Excell;
using CalneRex.UI.Vouchers;

namespace CalneRex.UI.Cheque
{
    /// <summary>
    /// Grid cells are read by column Name (such as "SelectedColumn" or "ChequeIdColumn"), not by
    /// bound field name, so renaming a column in the designer breaks every lookup in this class.
    /// </summary>
    public class ChequeBookForm : RadForm
    {
        /// <summary>
        /// Guild id, read once in the constructor. It scopes the cheque query and is the first
        /// argument and first log field of the pass posting.
        /// </summary>
        int guildId;
        /// <summary>
        /// Current user id, read once in the constructor and passed to VoucherInsertInPassCheque
        /// and its log text.
        /// </summary>
        private int userId;

        /// <summary>
        /// Mode codes passed to CheckChequeStatus. Only the cancel-pass value (2) selects the
        /// passed/revoked rule. Every other value uses the free-cheque rule.
        /// </summary>
        int chequevaliditypass = 1;
        int chequevaliditycanclepass = 2;
        int chequevalidityrevoke = 3;
        int chequevaliditychange = 4;


        int NewChequeId = 0;
        /// <summary>
        /// Voucher number typed in the confirmation dialog. It is 0 until a dialog returns OK, is
        /// passed to the voucher insert, and is quoted by error code -3.
        /// </summary>
        int _voucheridConfirmation = 0;
        /// <summary>
        /// Voucher type chosen in the confirmation dialog. A value of 0 makes
        /// SelectVoucherConfirmation return false, which stops the pass flow.
        /// </summary>
        int _voucherTypeConfirmation = 0;
        /// <summary>
        /// Set by SelectVoucherConfirmation and read by the pass flow and ReturnErrorMessage.
        /// </summary>
        DateTime _voucherDateTimeConfirmation = DateTime.Now;

        /// <summary>
        /// Count of Enter presses in each date picker. A count above 2 moves focus on.
        /// </summary>
        int countEnterOnFromDate = 0;
        int countEnterOnToDate = 0;

        /// <summary>
        /// Reads the guild and user ids, builds the controls, then applies right-to-left text,
        /// shortcuts, cleared date pickers, cost-center setup and the date format. No query runs
        /// here, so the grid stays empty until a search.
        /// </summary>
        public ChequeBookForm()
        {
            // Must run first, because every later step touches controls it creates.
            InitializeComponent();
            guildId = CommonBll.GuildId;
            userId = CommonBll.CurrentUserId;
            Initialize();
            SetDateFormat();
        }

        /// <summary>
        /// Applies the shared picker format to both issue-date pickers in one call.
        /// </summary>
        private void SetDateFormat()
        {
            RadDateTimePicker[] radDateTimePickers = new RadDateTimePicker[] { IssueDateFromDateTimePicker, IssueDateToDateTimePicker };
            CommonUtile.SetDateTimePickerFormat(radDateTimePickers);
        }
        /// <summary>
        /// Hands the cost-center panel, its label, the drop-down and the grid to CostCenterDal. The
        /// designer leaves the panel hidden, and GetCheques filters by the drop-down only when
        /// CommonBll.HasCostCenter is set.
        /// </summary>
        private void SetCostCenter()
        {
            CostCenterDal costCenterDal = new CostCenterDal();
            costCenterDal.SetCostCenterInForms(costCenterPanel, costCenterTitleLabel, costCenterDropDownList, ChequeBookGridView);
        }
        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Cells are reused while scrolling. Any cell that is not a numeric column has its local
        /// font reset so a number font does not carry over.
        /// </summary>
        private void MasterTemplate_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Date cells show the DateTime value as a Persian short date. The cast expects the
            // bound value to be a DateTime.
            if (e.Column.Name == "IssueDateColumn" || e.Column.Name == "PeriodEndDateColumn")
            {
                e.CellElement.Text = PersianDateTimeUtils.ToShortPersianDateString((DateTime)e.CellElement.Value);
            }
            else if (e.Column.Name == "AmountColumn")
            {
                // G29 drops trailing zeros before commas are added. For example, 1500.00 becomes
                // "1500", then "1,500".
                e.CellElement.Text = CommonUtile.AttachCamma(((decimal)e.CellElement.Value).ToString("G29"));
            }

            // Row number, document number, cheque number, amount and date columns get the shared
            // number font.
            if (e.Column.Name == "DocumentNoColumn" || e.Column.Name == "ChequeNoColumn" ||
               e.Column.Name == "AmountColumn" || e.Column.Name == "IssueDateColumn" || e.Column.Name == "RowNumberColumn")
            {
                e.CellElement.Font = Constant.NumberFontName;
            }
            else
                e.CellElement.ResetValue(TableCellElement.FontProperty, Telerik.WinControls.ValueResetFlags.Local);

            // Runs for every formatted cell, after its text and font have been set.
            CommonUtile.SetRowNumber(e);

        }

        private void MasterTemplate_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            // Sorting is handed to the shared helper together with the grid and the change
            // arguments.
            CommonUtile.GridViewSortChanged(ChequeBookGridView, e);
        }

        private void SearchByChequeNoTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to both amount boxes in the designer. The sender is cast so that the same handler
        /// reformats whichever box changed.
        /// </summary>
        private void SearchByAmountFromTextBox_TextChanged(object sender, EventArgs e)
        {
            RadTextBox radTextBox = sender as RadTextBox;
            if (radTextBox != null)
                CommonUtile.AttachCamma(radTextBox);
        }

        /// <summary>
        /// Only digits and backspace (char 8) are accepted. All other keys are swallowed.
        /// </summary>
        private void SearchByAmountTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Also wired to both amount boxes, which the designer limits to MaxLength 10.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;//if it's not number and Delete charackter (delete key char code is 8)
            }
        }

        /// <summary>
        /// The report uses the grid's current bound list. Filters applied in the search panel carry
        /// over to the printout.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            // Print permission is checked before the grid is looked at. A refusal ends the click.
            if (!CommonUtile.HavePermission(this.Name, (int)AccessControlCommands.Print, PrintButton))
                return;

            // With no rows, nothing is loaded, shown or audited.
            if (ChequeBookGridView.RowCount > 0)
            {
                // The report template is loaded from the Reports folder beside the executable on
                // every click, so each print starts from the file's layout.
                ChequeBookStiReport.Load(Application.StartupPath + "/Resources/Reports/ChequeBookReport.mrt");

                // The as-cast gives null if the grid was bound to anything other than this list
                // type.
                List<spChequeGetChequeBook_Result> _voucherFishPrint = ChequeBookGridView.DataSource as List<spChequeGetChequeBook_Result>;
                // Registered under the name "ChequeBooks". The two Synchronize calls below run
                // after registration so that the report dictionary includes it.
                ChequeBookStiReport.RegBusinessObject("ChequeBooks", _voucherFishPrint);

                // Copies the shared DateNotInPrint setting into the report variable of the same
                // name.
                ChequeBookStiReport.Dictionary.Variables["DateNotInPrint"].ValueObject = CommonBll.DateNotInPrint;
                CommonUtile.SetprintA4Margins(ChequeBookStiReport);
                ChequeBookStiReport.Dictionary.SynchronizeBusinessObjects();
                ChequeBookStiReport.Dictionary.Synchronize();

                // Opens the report. The audit entry below is written after Show is called.
                ChequeBookStiReport.Show();
                Audit.Log("چاپ", "", 0, "چاپ گزارش", DateTime.Now, Name);
            }
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            // The audit entry is written even when GetCheques stops early on an invalid date
            // range.
            GetCheques();
            Audit.Log("مشاهده", "", 0, "مشاهده ی گزارش", DateTime.Now, Name);
        }

        /// <summary>
        /// KeyPreview is set in the designer, so Escape closes the form even when a child control
        /// has focus.
        /// </summary>
        private void ChequeBookForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
        private void SetKeyShortCuts()
        {
            // Adds the shared shortcut keys from CommonBll to the search, print, exit, Excel and
            // help buttons.
            SearchButton.ButtonElement.Shortcuts.Add(CommonBll.SearchShortcut);
            PrintButton.ButtonElement.Shortcuts.Add(CommonBll.PrintShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            ExcellExportButton.ButtonElement.Shortcuts.Add(CommonBll.ExcellShortcut);
            HelpBtn.ButtonElement.Shortcuts.Add(CommonBll.HelpShortcut);
        }
        private void Initialize()
        {
            CommonUtile.MakeTelerikFormsRightToLeftText(this);
            SetKeyShortCuts();
            // The designer gives each picker a fixed value. Clearing them here makes GetCheques
            // send null dates, so the first search has no date filter.
            IssueDateFromDateTimePicker.SetToNullValue();
            IssueDateToDateTimePicker.SetToNullValue();
            SetCostCenter();
        }
        /// <summary>
        /// Picks the "document type" icon for each row from imageList1. An Initialization voucher
        /// with document number 0 gets index 2 (unKnown). Any other Initialization voucher gets
        /// index 0 (Handle). Every other voucher gets index 1 (automat). An exception ends the
        /// loop, and the remaining rows get no icon.
        /// </summary>
        private void SetImageRows()
        {
            try
            {
                // ImageColumn has no FieldName, so its icons are set only by this loop, which
                // GetCheques calls after each rebind.
                for (int i = 0; i < ChequeBookGridView.RowCount; i++)
                {
                    // For example, VoucherType Initialization with DocumentNo 0 takes the first
                    // branch and gets Images[2]. The same type with DocumentNo 57 gets Images[0].
                    if (CommonUtile.MyStrToInt(ChequeBookGridView.Rows[i].Cells["VoucherTypeColumn"].Value) == (int)Constant.VoucherType.Initialization && CommonUtile.MyStrToInt(ChequeBookGridView.Rows[i].Cells["DocumentNoColumn"].Value) == 0)
                        ChequeBookGridView.Rows[i].Cells["ImageColumn"].Value = imageList1.Images[2];
                    else if (CommonUtile.MyStrToInt(ChequeBookGridView.Rows[i].Cells["VoucherTypeColumn"].Value) == (int)Constant.VoucherType.Initialization)
                        ChequeBookGridView.Rows[i].Cells["ImageColumn"].Value = imageList1.Images[0];
                    else if (CommonUtile.MyStrToInt(ChequeBookGridView.Rows[i].Cells["VoucherTypeColumn"].Value) != (int)Constant.VoucherType.Initialization)
                        ChequeBookGridView.Rows[i].Cells["ImageColumn"].Value = imageList1.Images[1];
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Returns false at the first selected row whose autoCheque value is 0 or less, and reports
        /// that row's 1-based number.
        /// </summary>
        private bool CheckAutomaticSavedCheques()
        {
            for (int i = 0; i < ChequeBookGridView.RowCount; i++)
            {
                if (Convert.ToBoolean(ChequeBookGridView.Rows[i].Cells["SelectedColumn"].Value))
                {
                    if (CommonUtile.MyStrToInt(ChequeBookGridView.Rows[i].Cells["autoChequeColumn"].Value) <= 0)
                    {
                        string msg = "مجاز به انجام این عملیات در ردیف «" + (i + 1) + "» نمی باشید، چک انتخاب شده دستی ثبت شده است";
                        CommonUtile.ShowMessageBox(Constant.MessageBoxType.Error, Constant.MessageBoxButtonList.Ok, msg, CommonBll.Error);
                        return false;
                    }

                }

            }
            return true;
        }
        /// <summary>
        /// True when at least one row is ticked. Otherwise it shows a balloon on the grid.
        /// </summary>
        private bool CeckSelectedRow()
        {
            // The tick cell is converted with Convert.ToBoolean, so an empty cell counts as not
            // ticked.
            var selectedrows = ChequeBookGridView.Rows.Where(r => Convert.ToBoolean(r.Cells["SelectedColumn"].Value)).ToList();
            if (selectedrows.Count == 0)
                CommonUtile.ShowBallon(ChequeBookGridView, "هیچ ردیفی انتخاب نشده است", ToolTipIcon.Error);
            return selectedrows.Count > 0;
        }



        /// <summary>
        /// Marks the selected cheques as cashed. The guards run from cheapest to costliest: active
        /// fiscal year, edit permission, at least one row ticked, status, and accountant
        /// verification. Only then do the two dialogs open, so an invalid selection never asks the
        /// user for a voucher or a bank.
        /// </summary>
        private void ChequePassButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.CanEditCozOfYearNotActive())
                return;
            if (!CommonUtile.HavePermission(this.Name, (int)AccessControlCommands.Edit, ChequePassButton))
                return;
            if (!CeckSelectedRow())
                return;
            // Mode 1 is not the cancel-pass code, so this uses the free-cheque rule: each ticked
            // row must be a paid or received cheque.
            if (!CheckChequeStatus(chequevaliditypass))
                return;
            // Runs after CeckSelectedRow, so the empty-grid false of CheckVerificationStatus is
            // not reached from here.
            if (!CheckVerificationStatus(1))
                return;

            // After the loop, _docId holds the id of the last ticked row, which becomes the audit
            // key.
            int chequeid;
            string _docId = "";
            string log = "";
            // Fills _voucheridConfirmation, _voucherTypeConfirmation and
            // _voucherDateTimeConfirmation. The posting below reads all three, so this call must
            // come before the bank dialog and the insert.
            if (!SelectVoucherConfirmation())
                return;

            // The bank dialog gets the confirmed voucher date. The same date is then used as the
            // posting date (docdate).
            ListBankInPassChequeForm listBankInPassChequeForm = new ListBankInPassChequeForm(_voucherDateTimeConfirmation);
            // Any result other than OK skips both the posting and the grid reload.
            DialogResult dialogResult = listBankInPassChequeForm.ShowDialog();

            if (dialogResult == DialogResult.OK)
            {
                // Id returned by the bank dialog. It is sent as the second argument of the insert
                // and as the second field of the log.
                chequeid = listBankInPassChequeForm.ReturnChequeIdValue;
                DateTime docdate = _voucherDateTimeConfirmation;
                string voucherdescription = listBankInPassChequeForm.ReturnDescriptionValue;
                string chequeidlist = "";
                string chequetypelist = "";
                // Stays null until the batch starts, so finally disposes only a transaction that
                // was actually begun.
                DbContextTransaction transaction = null;

                // An exception in any step, from reading cells to Commit, is caught below and
                // shown at the button.
                try
                {
                    // The screen point is taken once so that the success and error balloons both
                    // appear at the pass button.
                    Point p = ChequePassButton.PointToScreen(Point.Empty);
                    if (ChequeBookGridView.Rows.Count > 0)
                    {
                        for (int i = 0; i < ChequeBookGridView.RowCount; i++)
                        {
                            if (Convert.ToBoolean(ChequeBookGridView.Rows[i].Cells["SelectedColumn"].Value))
                            {
                                // ToString is called on the bound id and type cells of each ticked
                                // row.
                                _docId = ChequeBookGridView.Rows[i].Cells["ChequeIdColumn"].Value.ToString();
                                string _docType = ChequeBookGridView.Rows[i].Cells["ChequeTypeColumn"].Value.ToString();
                                // Builds parallel comma-separated lists in grid order. For
                                // example, selected rows with ids 12 and 15 and types 1 and 2 give
                                // "12,15" and "1,2". The n-th type belongs to the n-th id.
                                chequeidlist = string.IsNullOrEmpty(chequeidlist) ? _docId : chequeidlist + "," + _docId;
                                chequetypelist = string.IsNullOrEmpty(chequetypelist) ? _docType : chequetypelist + "," + _docType;
                            }
                        }
                        // If no row is ticked, both lists stay empty and nothing is posted or
                        // opened.
                        if (!string.IsNullOrEmpty(chequeidlist) && !string.IsNullOrEmpty(chequetypelist))
                        {

                            // One transaction covers the whole batch. All selected cheques are
                            // posted together or none are.
                            transaction = CommonDbUtilities.Db.Database.BeginTransaction();

                            // For example, guild 5, dialog id 9, ids "12,15", user 3 and types
                            // "1,2" give "5|9|12,15|3|1,2".
                            log = guildId + "|" + chequeid + "|" + chequeidlist + "|" + userId + "|" + chequetypelist;
                            VoucherDal voucherDal = new VoucherDal();
                            // The insert receives both lists plus the confirmed voucher date, type
                            // and number, and the description typed in the bank dialog.
                            int RetVal = voucherDal.VoucherInsertInPassCheque(guildId, chequeid, chequeidlist, userId, chequetypelist,
                                                                                docdate, (int)_voucherTypeConfirmation,
                                                                                _voucheridConfirmation, voucherdescription);
                            // A zero or negative return is an error code from the insert.
                            // ReturnErrorMessage maps it to text, and the batch is rolled back
                            // before any audit entry is written.
                            if (RetVal <= 0)
                            {
                                CommonUtile.ShowBallon(p, ReturnErrorMessage(RetVal), ToolTipIcon.Error);
                                // The return leaves through finally, which disposes the
                                // transaction, and skips the GetCheques call after the try. A
                                // RetVal of 0 also lands here and gets an empty message from
                                // ReturnErrorMessage.
                                transaction.Rollback();
                                return;
                            }
                            // Only the id of the last selected row is recorded as the audit key.
                            // The full id list is in the log text.
                            Audit.Log(" وصول چک", "voucher|Cheque", Convert.ToInt32(_docId), log, DateTime.Now, this.Name);


                            // Pending context changes are saved before Commit so that they belong
                            // to the same transaction as the voucher insert.
                            CommonDbUtilities.Db.SaveChanges();
                            transaction.Commit();
                            CommonUtile.ShowBallon(p, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                        }
                    }
                }
                catch (Exception exp)
                {
                    // This balloon is anchored to the button, not to the saved point, and its
                    // audit entry uses -1 as the key. No Commit has run on this path when finally
                    // disposes the transaction.
                    CommonUtile.ShowBallon(ChequePassButton, exp.Message, ToolTipIcon.Error);
                    Audit.Log(" وصول چک", "voucher|Cheque", -1, exp.Message, DateTime.Now, this.Name);
                }
                finally
                {
                    // Runs on every exit from the try, including the error-code return.
                    if (transaction != null)
                        transaction.Dispose();
                }
                // The grid is reloaded whether the operation succeeded, failed or threw, so the
                // rows show their current status.
                GetCheques();
            }

        }
        /// <summary>
        /// Turns a negative code from VoucherInsertInPassCheque into a message. Any code not listed
        /// here gives an empty string.
        /// </summary>
        private string ReturnErrorMessage(int retval)
        {
            string retmsg = "";
            // For example, -2 maps to CommonBll.ErrVoucherDate and -15 to
            // CommonBll.ErrVoucherUltimate, while -7 matches no case and returns "".
            switch (retval)
            {
                case -1:
                    retmsg = CommonBll.UnSuccessfulMessage;
                    break;
                case -2:
                    retmsg = CommonBll.ErrVoucherDate;
                    break;
                case -3:
                    // Code -3 quotes the voucher number entered in the confirmation dialog.
                    retmsg = "شماره سند وارد شده « " + _voucheridConfirmation + " » وجود ندارد";
                    break;
                case -4:
                    retmsg = "حساب آتی الوصول وجود ندارد";
                    break;
                case -5:
                    retmsg = "حساب لازم برای ردیف های چک وجود ندارد";
                    break;
                case -6:
                    retmsg = "حساب اسناد دریافتنی وجود ندارد";
                    break;
                case -15:
                    retmsg = CommonBll.ErrVoucherUltimate;
                    break;
            }
            return retmsg;
        }
        /// <summary>
        /// Undoes the last operation on each selected cheque by setting it back to not-passed.
        /// Every row shares one transaction, so any negative result rolls back the rows already
        /// changed and stops. The caller allows only one selected row.
        /// </summary>
        private void CancleChequePass()
        {
            // Declared outside the try so that finally can dispose it after a return or an
            // exception.
            DbContextTransaction transaction = null;
            try
            {
                // With an empty grid, no transaction is begun and only the reload at the end runs.
                if (ChequeBookGridView.Rows.Count > 0)
                {
                    string _docId = "0";
                    string log = "";
                    // Begun before the loop so that every ticked row's status change belongs to
                    // one batch.
                    transaction = CommonDbUtilities.Db.Database.BeginTransaction();
                    for (int i = 0; i < ChequeBookGridView.RowCount; i++)
                    {
                        if (Convert.ToBoolean(ChequeBookGridView.Rows[i].Cells["SelectedColumn"].Value))
                        {
                            _docId = ChequeBookGridView.Rows[i].Cells["ChequeIdColumn"].Value.ToString();
                            // Log format is "chequeId|status", for example "42|" followed by the
                            // not-passed status id.
                            log = _docId + "|" + CommonBll.LookUpNotPassedStatusInt;

                            // Arguments are the id as text, the not-passed lookup id, null, and
                            // the BackToNotPassedCheque change type. Any result not listed in the
                            // switch counts as success for that row.
                            int retval = new ChequeBll().ChangeStatusOfCheque(_docId, CommonBll.LookUpNotPassedStatusInt, null, (int)Constant.ChangeStatusOfChequeTypes.BackToNotPassedCheque);
                            // Each listed code shows its message, rolls back and returns. The
                            // return skips the GetCheques call at the end of the method.
                            switch (retval)
                            {
                                case -1:
                                    CommonUtile.ShowBallon(CancleChequePassButton, CommonBll.UnSuccessfulMessage, ToolTipIcon.Error);
                                    transaction.Rollback();
                                    return;
                                case -2:
                                    CommonUtile.ShowBallon(CancleChequePassButton, "شناسایی وضعیت چک با شکست مواجه شد", ToolTipIcon.Error);
                                    transaction.Rollback();
                                    return;
                                case -3:
                                    CommonUtile.ShowBallon(CancleChequePassButton, "شناسایی سند چک با شکست مواجه شد", ToolTipIcon.Error);
                                    transaction.Rollback();
                                    return;
                                case -4:
                                    string msg = "عملیات حذف مجاز نمی باشد." + Environment.NewLine + ".شناسایی چک در اسناد با شکست مواجه شد";
                                    // Code -4 uses a modal message box instead of a balloon.
                                    CommonUtile.ShowMessageBox(Constant.MessageBoxType.Error, Constant.MessageBoxButtonList.Ok, msg, CommonBll.Error);
                                    transaction.Rollback();
                                    return;
                            }
                            // The success balloon and the audit entry are produced for each row,
                            // before SaveChanges and Commit below.
                            CommonUtile.ShowBallon(CancleChequePassButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                            Audit.Log("حذف وصول چک", "cheque", Convert.ToInt32(_docId), log, DateTime.Now, this.Name);
                        }
                    }
                    // This is reached only if no row returned a listed error code. Changes are
                    // saved, then committed.
                    CommonDbUtilities.Db.SaveChanges();
                    transaction.Commit();
                }
            }
            catch (Exception exp)
            {
                // No Commit has run on this path. The audit entry uses -1 as the key, and the
                // reload after finally still runs.
                CommonUtile.ShowBallon(CancleChequePassButton, exp.Message, ToolTipIcon.Error);
                Audit.Log("حذف وصول چک", "cheque", -1, exp.Message, DateTime.Now, this.Name);
            }
            finally
            {
                if (transaction != null)
                    transaction.Dispose();
            }
            GetCheques();
        }
        /// <summary>
        /// Returns the selected cheque ids as a comma-separated string, for example "3,7". It
        /// returns null, not an empty string, when no row is ticked.
        /// </summary>
        private string GetChequesId()
        {

            string chequeids = null;
            if (ChequeBookGridView.Rows.Count > 0)
            {
                for (int i = 0; i < ChequeBookGridView.RowCount; i++)
                {
                    if (Convert.ToBoolean(ChequeBookGridView.Rows[i].Cells["SelectedColumn"].Value))
                    {
                        var _bankId = ChequeBookGridView.Rows[i].Cells["ChequeIdColumn"].Value.ToString();
                        chequeids = string.IsNullOrEmpty(chequeids) ? _bankId : chequeids + "," + _bankId;
                    }
                }
            }

            return chequeids;
        }
        /// <summary>
        /// Shows the voucher-confirmation dialog. The three confirmation fields are reset first so
        /// that values from an earlier run can never leak into this one. Cancel returns false. OK
        /// returns true only when a voucher type above zero was chosen. Any other dialog result
        /// also leaves the type at 0 and returns false.
        /// </summary>
        private bool SelectVoucherConfirmation()
        {
            _voucheridConfirmation = 0;
            _voucherTypeConfirmation = 0;
            _voucherDateTimeConfirmation = DateTime.Now;
            // The using block disposes the dialog after its values have been copied into the
            // fields.
            using (AccountantCardAccountConfirmationForm frmPass = new AccountantCardAccountConfirmationForm())
            {
                DialogResult dialogResult = frmPass.ShowDialog();
                if (dialogResult == DialogResult.Cancel)
                    return false;
                else if (dialogResult == DialogResult.OK)
                {
                    _voucheridConfirmation = CommonUtile.MyStrToInt(frmPass.ReturnVoucherId);
                    _voucherTypeConfirmation = frmPass.ReturnVocherType;
                    _voucherDateTimeConfirmation = frmPass.ReturnDateTime.Value;
                }
            }
            return _voucherTypeConfirmation > 0;
        }
        /// <summary>
        /// Maps a voucher lookup code to a message. Unlisted codes give an empty string.
        /// </summary>
        private string GetErrorMessage(int hasDocument)
        {
            string _rtnValue = "";
            switch (hasDocument)
            {

                case -1:
                    _rtnValue = CommonBll.ErrConnectDb;
                    break;
                case -2:
                    _rtnValue = CommonBll.ErrVoucherDate;
                    break;
                case -3:
                    _rtnValue = "در واکشی شماره سند خطایی رخ داده است";
                    break;
                case -15:
                    _rtnValue = CommonBll.ErrVoucherUltimate;
                    break;
            }

            return _rtnValue;
        }
        /// <summary>
        /// Checks that every selected row has a status the action allows. In cancel-pass mode, each
        /// selected cheque must be passed or revoked, and the first one that fails stops the check
        /// with a message. In every other mode, each selected cheque must be a free issued or
        /// received cheque. All() over an empty selection returns true.
        /// </summary>
        private bool CheckChequeStatus(int statusType)
        {
            if (statusType == chequevaliditycanclepass)
            {
                for (int i = 0; i < ChequeBookGridView.RowCount; i++)
                {
                    if (Convert.ToBoolean(ChequeBookGridView.Rows[i].Cells["SelectedColumn"].Value))
                    {
                        // Status id comes from the hidden ChequeStatusLID column. It is compared
                        // only against the pass and revoke lookup ids.
                        int chequestatusid = Convert.ToInt32(ChequeBookGridView.Rows[i].Cells["ChequeStatusLIdColumn"].Value);
                        if ((chequestatusid != CommonBll.LookUpPassStatusInt) && (chequestatusid != CommonBll.LookUpRevokeStatusInt))
                        {
                            string msg = "شما مجاز به انجام این عملیات فقط برای چک(های)  « وصول شده » می باشید";
                            CommonUtile.ShowMessageBox(Constant.MessageBoxType.Error, Constant.MessageBoxButtonList.Ok, msg, CommonBll.Error);
                            return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                // Where is lazy. All runs it and stops at the first ticked row that fails.
                var selectedrows = ChequeBookGridView.Rows.Where(r => Convert.ToBoolean(r.Cells["SelectedColumn"].Value));
                bool ret = selectedrows.All((r) =>
                {
                    int chequestatusid = Convert.ToInt32(r.Cells["ChequeStatusLIdColumn"].Value);
                    // For example, a ticked row with the pay status id passes, while one with the
                    // pass status id makes All false and shows the free-cheque message.
                    return chequestatusid == CommonBll.LookUpPayStatusInt || chequestatusid == CommonBll.LookUpRecievedStatusInt;
                }
);
                if (!ret)
                {
                    string msg = "شما مجاز به انجام این عملیات فقط برای چک(های) آزاد « دریافت شده/صادر شده » می باشید";
                    CommonUtile.ShowMessageBox(Constant.MessageBoxType.Error, Constant.MessageBoxButtonList.Ok, msg, CommonBll.Error);
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Rejects the action if any selected row is still unchecked by the accountant. The message
        /// uses a 1-based row number (i + 1) so that it matches the grid's visible numbering. An
        /// empty grid returns false.
        /// </summary>
        private bool CheckVerificationStatus(int accountConfirm)
        {

            bool retVal = false;
            if (ChequeBookGridView.Rows.Count == 0)
                return false;
            for (int i = 0; i < ChequeBookGridView.RowCount; i++)
            {
                if (Convert.ToBoolean(ChequeBookGridView.Rows[i].Cells["SelectedColumn"].Value))
                {
                    // Verification state comes from the hidden VerificationStatus column. Only
                    // UnChecked blocks, and any other value is accepted.
                    var status = Convert.ToInt32(ChequeBookGridView.Rows[i].Cells["VerificationStatusColumn"].Value);
                    if (status == (int)Constant.VerificationStatus.UnChecked)
                    {
                        string msg = "به دلیل عدم تایید حسابدار، امکان تغییر وضعیت چک در ردیف " + (i + 1).ToString() + "وجود ندارد ";
                        CommonUtile.ShowMessageBox(Constant.MessageBoxType.Error, Constant.MessageBoxButtonList.Ok, msg, CommonBll.Error); ;
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Sets the window icon from the executable and applies the shared Telerik date-picker
        /// customization to both pickers.
        /// </summary>
        private void ChequeBookForm_Load(object sender, EventArgs e)
        {
            this.Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            new TelerikDateTimePickerCustomization().CustomizeTelerikDatePicker(IssueDateFromDateTimePicker);
            new TelerikDateTimePickerCustomization().CustomizeTelerikDatePicker(IssueDateToDateTimePicker);
        }

        /// <summary>
        /// Opens the linked voucher only when the document number is present and positive, then
        /// reloads the grid because the voucher may have changed.
        /// </summary>
        private void MasterTemplate_DoubleClick(object sender, EventArgs e)
        {
            // Ignores double-clicks before the first search or when the result is empty.
            if (ChequeBookGridView.DataSource != null && ChequeBookGridView.RowCount > 0)
            {
                if (ChequeBookGridView.CurrentRow.Cells["DocumentNoColumn"].Value == null)
                    return;
                // The unboxing cast expects the bound DocumentNo to be an int. Zero or negative
                // numbers open nothing.
                var _docId = (int)ChequeBookGridView.CurrentRow.Cells["DocumentNoColumn"].Value;
                if (_docId > 0)
                {
                    VoucherDetailsForm _voucherDetailsFrm = new VoucherDetailsForm(_docId, false);
                    _voucherDetailsFrm.ShowDialog();
                    // The reload runs only after a voucher was shown.
                    GetCheques();
                }
            }



        }

        /// <summary>
        /// Reloads the grid from the filter panel. An empty or whitespace field becomes null, which
        /// means no filter on that field. It stops early if the date range is invalid.
        /// </summary>
        private void GetCheques()
        {
            // CompareDate receives the form and both pickers. When it returns false, the grid
            // keeps its previous rows.
            if (!CommonUtile.CompareDate(this, IssueDateFromDateTimePicker, IssueDateToDateTimePicker))
                return;
            // A blank cheque number becomes null. Any other text is passed exactly as typed.
            string _chequeNo = string.IsNullOrWhiteSpace(SearchByChequeNoTextBox.Text) ? null : SearchByChequeNoTextBox.Text;
            // NullableValue tells a cleared picker from one that holds a date. Only a set picker
            // contributes its Value.
            DateTime? _issueDateFrom = IssueDateFromDateTimePicker.NullableValue == null ? (DateTime?)null : IssueDateFromDateTimePicker.Value;
            DateTime? _issueDateTo = IssueDateToDateTimePicker.NullableValue == null ? (DateTime?)null : IssueDateToDateTimePicker.Value;
            // Key entry is limited to digits; pasted text that is not a number reads as 0.
            decimal? _amountFrom = string.IsNullOrWhiteSpace(SearchByAmountFromTextBox.Text) ? (decimal?)null : CommonUtile.MyStrToDecimal(SearchByAmountFromTextBox.Text);
            decimal? _amountTo = string.IsNullOrWhiteSpace(SearchByAmountToTextBox.Text) ? (decimal?)null : CommonUtile.MyStrToDecimal(SearchByAmountToTextBox.Text);
            string _description = !string.IsNullOrWhiteSpace(SearchByDescriptionTextBox.Text) ? SearchByDescriptionTextBox.Text : null;
            string paymentreason = !string.IsNullOrWhiteSpace(PaymentReasonTextBox.Text) ? PaymentReasonTextBox.Text : null;
            string _chequeType = null;
            // Cheque type filter codes: issued is "2" and received is "1". With both boxes checked
            // the filter is "2,1". With neither, it is null.
            if (PayeeCheckBox.Checked)
                _chequeType = "2";
            if (DrawerCheckBox.Checked)
                _chequeType = string.IsNullOrEmpty(_chequeType) ? "1" : _chequeType + ",1";

            string _chequeStatus = null;

            // The status filter is a comma-joined list of lookup ids. "Passed" also includes the
            // exit status. "Not passed" includes not-passed, paid and received.
            if (PassedCheckBox.Checked)
            {
                string str = CommonBll.LookUpPassStatusInt.ToString() + ',' + CommonBll.ExitStatusInt.ToString();
                _chequeStatus = str;
            }
            if (NotPassedCheckBox.Checked)
            {
                string str = CommonBll.LookUpNotPassedStatusInt.ToString() + ',' + CommonBll.LookUpPayStatusInt + ',' + CommonBll.LookUpRecievedStatusInt;
                _chequeStatus = string.IsNullOrEmpty(_chequeStatus) ? str : _chequeStatus + ',' + str;
            }
            if (RevokCheckBox.Checked)
            {
                string str = CommonBll.LookUpRevokeStatusInt.ToString();
                _chequeStatus = string.IsNullOrEmpty(_chequeStatus) ? str : _chequeStatus + ',' + str;
            }

            // Unlike the other text filters, the drawer text is passed as typed, including an
            // empty string.
            var _drawer = drawerTextBox.Text;


            // Argument order must match GetChequeBook: guild, cheque number, date range, amount
            // range, description, payment reason, type list, status list, drawer.
            List<spChequeGetChequeBook_Result> result = new ChequeBll().GetChequeBook(guildId, _chequeNo, _issueDateFrom, _issueDateTo, _amountFrom, _amountTo, _description, paymentreason, _chequeType, _chequeStatus, _drawer);
            // The cost-center filter is applied in memory after the query, and only when cost
            // centers are enabled and a positive id is selected.
            if (CommonBll.HasCostCenter && CommonUtile.MyStrToInt(costCenterDropDownList.SelectedValue) > 0)
                result = result.Where(mb => mb.costcenterid == CommonUtile.MyStrToInt(costCenterDropDownList.SelectedValue)).ToList();

            // BeginUpdate/EndUpdate around the rebind prevents repainting for each row.
            ChequeBookGridView.TableElement.BeginUpdate();
            ChequeBookGridView.DataSource = result;
            ChequeBookGridView.TableElement.EndUpdate();
            // Formatting and icons depend on the new rows, so they must run after DataSource is
            // set.
            SetConditions();
            SetImageRows();
        }

        /// <summary>
        /// True when at most one row is ticked. Callers run CeckSelectedRow first, so "at most one"
        /// means exactly one here.
        /// </summary>
        private bool SelectJustOnRow()
        {
            // Counts every ticked row without stopping early.
            int count = 0;
            for (int i = 0; i < ChequeBookGridView.RowCount; i++)
            {
                if (Convert.ToBoolean(ChequeBookGridView.Rows[i].Cells["SelectedColumn"].Value))
                {
                    count++;
                }

            }
            // For example, two ticked rows give a count of 2 and a warning, while one ticked row
            // gives true.
            if (count > 1)
            {
                string msg = "شما مجاز به انتخاب یک ردیف می باشید.";
                CommonUtile.ShowMessageBox(Constant.MessageBoxType.Information, Constant.MessageBoxButtonList.Ok, msg, CommonBll.Warning);
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// Undoes the last cheque operation. Status is checked before the single-row rule. The user
        /// must confirm before anything changes.
        /// </summary>
        private void CancleChequePassButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.CanEditCozOfYearNotActive())
                return;
            if (!CommonUtile.HavePermission(this.Name, (int)AccessControlCommands.Edit, ChequePassButton))
                return;
            if (!CeckSelectedRow())
                return;
            if (!CheckChequeStatus(chequevaliditycanclepass))
                return;

            if (!SelectJustOnRow())
                return;

            // Only an explicit No stops here. Any other returned value goes on to
            // CancleChequePass.
            if (CommonUtile.ShowMessageBox(Constant.MessageBoxType.Question, Constant.MessageBoxButtonList.YesNo, CommonBll.DoConfirmation, CommonBll.Warning) == (int)Constant.MessageBoxReturnedValue.No)
                return;
            CancleChequePass();
        }
        /// <summary>
        /// Rejects the selection if any ticked row is a payment cheque.
        /// </summary>
        private bool IsCheckPayment()
        {
            Point p = ChequeBookGridView.PointToScreen(Point.Empty);
            for (int i = 0; i < ChequeBookGridView.RowCount; i++)
            {
                if (Convert.ToBoolean(ChequeBookGridView.Rows[i].Cells["SelectedColumn"].Value) && CommonUtile.MyStrToDecimal(ChequeBookGridView.Rows[i].Cells["ChequeTypeColumn"].Value) == (int)Constant.ChequeType.ChequePayment)
                {
                    CommonUtile.ShowBallon(p, "این عملیات بر روی چک پرداختی قابل انجام نمی باشد", ToolTipIcon.Error);
                    return false;
                }
            }

            return true;
        }

        private void RevokeChequeButton_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// History opens only for the current row, and only when its cheque id is not 0.
        /// </summary>
        private void ChequeHistoryButton_Click(object sender, EventArgs e)
        {
            // Three nested checks: a bound source, at least one row, and a CurrentRow whose cheque
            // id parses to a non-zero number.
            if (ChequeBookGridView.DataSource != null)
                if (ChequeBookGridView.Rows.Count > 0)
                    if (CommonUtile.MyStrToInt(ChequeBookGridView.CurrentRow.Cells["ChequeIdColumn"].Value) != 0)
                    {
                        // The id is converted again with Convert.ToInt32, and the cheque number
                        // cell is turned into text, giving the history dialog its two arguments.
                        int chequeId = Convert.ToInt32(ChequeBookGridView.CurrentRow.Cells["ChequeIdColumn"].Value);
                        string noIndxEdit = ChequeBookGridView.CurrentRow.Cells["ChequeNoColumn"].Value.ToString();
                        new ChequeHistoryForm(chequeId, noIndxEdit).ShowDialog();
                    }
        }

        private void ExcellExportButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(this.Name, (int)AccessControlCommands.Excell, ExcellExportButton))
                return;
            // The export gets the grid, the form name and title, the progress bar that the
            // designer keeps hidden, and 1 as the last argument.
            ExcellMethods.ExportGridToExcell(ChequeBookGridView, this.Name, this.Text, ExcellprogressBar, 1);
        }
        /// <summary>
        /// Each Enter moves the caret one date segment to the left. The third Enter tabs to the
        /// next control and resets the counter.
        /// </summary>
        private void IssueDateFromDateTimePicker_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyUp fires after the picker has handled the key. For example, three Enters give
            // counts 1, 2 and 3. Each sends Left, and the third also sends Tab and resets the
            // counter to 0.
            if (e.KeyCode == Keys.Return)
            {
                countEnterOnFromDate = countEnterOnFromDate + 1;
                SendKeys.Send("{Left}");
            }
            // Checked on every key-up, not only on Enter.
            if (countEnterOnFromDate > 2)
            {
                SendKeys.Send("{Tab}");
                countEnterOnFromDate = 0;
            }
        }
        /// <summary>
        /// Same three-Enter rule as the from-date picker, with its own counter.
        /// </summary>
        private void IssueDateToDateTimePicker_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                countEnterOnToDate = countEnterOnToDate + 1;
                SendKeys.Send("{Left}");
            }
            // Checked on every key-up, exactly as in the from-date handler.
            if (countEnterOnToDate > 2)
            {
                SendKeys.Send("{Tab}");
                countEnterOnToDate = 0;
            }
        }
        /// <summary>
        /// The designer wires this to the cheque number, payment reason, description and both
        /// amount boxes, so Enter in any of them moves focus on.
        /// </summary>
        private void SearchByChequeNoTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{Tab}");
        }
        /// <summary>
        /// Enter here clicks SearchButton, so the search runs through the same handler and writes
        /// the same audit entry.
        /// </summary>
        private void drawerTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SearchButton.PerformClick();
        }
        /// <summary>
        /// Setting a value fills a picker that SetToNullValue had cleared, so GetCheques then
        /// filters on it.
        /// </summary>
        private void FromDateSetNowButton_Click(object sender, EventArgs e)
        {
            IssueDateFromDateTimePicker.Value = DateTime.Now;
        }

        /// <summary>
        /// Same as the from-date button, for the upper bound.
        /// </summary>
        private void ToDateSetNowButton_Click(object sender, EventArgs e)
        {
            IssueDateToDateTimePicker.Value = DateTime.Now;
        }

        /// <summary>
        /// Clearing the picker makes GetCheques send null for this bound.
        /// </summary>
        private void FromDateClearDateButton_Click(object sender, EventArgs e)
        {
            IssueDateFromDateTimePicker.SetToNullValue();
        }

        private void ToDateClearDateButton_Click(object sender, EventArgs e)
        {
            IssueDateToDateTimePicker.SetToNullValue();
        }
        /// <summary>
        /// Opens the help file at this form's fixed page number, anchored to the help button.
        /// </summary>
        private void HelpBtn_Click(object sender, EventArgs e)
        {
            int pageNo = 1032;
            CommonUtile.OpenHelpFile(HelpBtn, this, pageNo);
        }

        /// <summary>
        /// Swaps a cheque. It acts on CurrentRow, not on the ticked row, so both need to point to
        /// the same cheque.
        /// </summary>
        private void ChangeChequeButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.CanEditCozOfYearNotActive())
                return;
            if (!CommonUtile.HavePermission(this.Name, (int)AccessControlCommands.Edit, ChequePassButton))
                return;
            if (!CeckSelectedRow())
                return;
            // Checks the accountant verification of each ticked row before the single-row rule.
            if (!CheckVerificationStatus(2))
                return;
            if (!SelectJustOnRow())
                return;


            // Reads the cheque id from CurrentRow. MyStrToInt gives the number passed to the swap
            // dialog.
            int docId = CommonUtile.MyStrToInt(ChequeBookGridView.CurrentRow.Cells["ChequeIdColumn"].Value);
            // The grid is refreshed only when the swap dialog returns OK.
            using (ReturnChequeForm returnChequeFrm = new ReturnChequeForm(docId))
            {
                DialogResult dialogResult = returnChequeFrm.ShowDialog();
                // Cancel returns at once. Any result other than OK and Cancel also leaves the grid
                // as it was.
                if (dialogResult == DialogResult.Cancel)
                    return;
                else if (dialogResult == DialogResult.OK)
                    GetCheques();
            }
        }
        /// <summary>
        /// Row colors: a row whose status text equals "پاس" turns light green, and one whose status
        /// text contains "باطل" turns gray.
        /// </summary>
        private void SetConditions()
        {
            // Called from GetCheques after each rebind. Both objects are added to the status text
            // column, and their last constructor argument true applies RowBackColor to the whole
            // row.
            ConditionalFormattingObject condition1 = new ConditionalFormattingObject("پاس شده", ConditionTypes.Equal, "پاس", "", true);
            condition1.RowBackColor = Color.LightGreen;
            ChequeBookGridView.Columns["ChequeStatusValueColumn"].ConditionalFormattingObjectList.Add(condition1);

            // Contains also matches longer status texts that include the word, while Equal above
            // needs the exact text.
            ConditionalFormattingObject condition2 = new ConditionalFormattingObject("باطل شده", ConditionTypes.Contains, "باطل", "", true);
            condition2.RowBackColor = Color.Gainsboro;
            ChequeBookGridView.Columns["ChequeStatusValueColumn"].ConditionalFormattingObjectList.Add(condition2);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for imageList1 and toolTip1, which the designer creates with it. Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container only on a managed dispose, then lets the base form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the filter panel, the legend strip with the progress bar, the button row and a
        /// grid of 30 columns, then wires the handlers above. ImageList keys 0, 1 and 2 are the
        /// Handle, automat and unKnown icons that SetImageRows picks by index. The tick column,
        /// SelectedColumn, has no FieldName, and the summary row sums AmountColumn.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChequeBookForm));
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn1 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn23 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn24 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn25 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn26 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn27 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn28 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem1 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.FilterPanel = new Telerik.WinControls.UI.RadPanel();
            this.costCenterPanel = new System.Windows.Forms.Panel();
            this.costCenterDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.costCenterTitleLabel = new Telerik.WinControls.UI.RadLabel();
            this.ToDateSetNowButton = new Telerik.WinControls.UI.RadButton();
            this.ToDateClearDateButton = new Telerik.WinControls.UI.RadButton();
            this.FromDateSetNowButton = new Telerik.WinControls.UI.RadButton();
            this.FromDateClearDateButton = new Telerik.WinControls.UI.RadButton();
            this.drawerTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.PaymentReasonTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.IssueDateToDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.IssueDateFromDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.SearchButton = new Telerik.WinControls.UI.RadButton();
            this.SearchByIssueDateFromLabel = new Telerik.WinControls.UI.RadLabel();
            this.SearchByDescriptionTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.SearchByDescriptionLabel = new Telerik.WinControls.UI.RadLabel();
            this.SearchByAmountToTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.SearchByAmountFromTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.SearchByAmountToLabel = new Telerik.WinControls.UI.RadLabel();
            this.SaerchByIssueDateToLabel = new Telerik.WinControls.UI.RadLabel();
            this.SearchByAmountFromLabel = new Telerik.WinControls.UI.RadLabel();
            this.SearchByChequeNoTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.SearchByChequeNoLabel = new Telerik.WinControls.UI.RadLabel();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.DrawerCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.PayeeCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
            this.NotPassedCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.PassedCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.RevokCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.ExcellExportButton = new Telerik.WinControls.UI.RadButton();
            this.PrintButton = new Telerik.WinControls.UI.RadButton();
            this.ChequeHistoryButton = new Telerik.WinControls.UI.RadButton();
            this.ChangeChequeButton = new Telerik.WinControls.UI.RadButton();
            this.CancleChequePassButton = new Telerik.WinControls.UI.RadButton();
            this.ChequePassButton = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.ChequeBookStiReport = new Stimulsoft.Report.StiReport();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.ExcellprogressBar = new Telerik.WinControls.UI.RadProgressBar();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.ChequeBookGridView = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.FilterPanel)).BeginInit();
            this.FilterPanel.SuspendLayout();
            this.costCenterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateSetNowButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateClearDateButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateSetNowButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateClearDateButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.drawerTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentReasonTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IssueDateToDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IssueDateFromDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByIssueDateFromLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByDescriptionTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByDescriptionLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByAmountToTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByAmountFromTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByAmountToLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaerchByIssueDateToLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByAmountFromLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByChequeNoTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByChequeNoLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DrawerCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayeeCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).BeginInit();
            this.radGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NotPassedCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PassedCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RevokCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellExportButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeHistoryButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChangeChequeButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancleChequePassButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequePassButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellprogressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeBookGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeBookGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // FilterPanel
            // 
            this.FilterPanel.Controls.Add(this.costCenterPanel);
            this.FilterPanel.Controls.Add(this.ToDateSetNowButton);
            this.FilterPanel.Controls.Add(this.ToDateClearDateButton);
            this.FilterPanel.Controls.Add(this.FromDateSetNowButton);
            this.FilterPanel.Controls.Add(this.FromDateClearDateButton);
            this.FilterPanel.Controls.Add(this.drawerTextBox);
            this.FilterPanel.Controls.Add(this.radLabel4);
            this.FilterPanel.Controls.Add(this.PaymentReasonTextBox);
            this.FilterPanel.Controls.Add(this.radLabel3);
            this.FilterPanel.Controls.Add(this.IssueDateToDateTimePicker);
            this.FilterPanel.Controls.Add(this.IssueDateFromDateTimePicker);
            this.FilterPanel.Controls.Add(this.SearchButton);
            this.FilterPanel.Controls.Add(this.SearchByIssueDateFromLabel);
            this.FilterPanel.Controls.Add(this.SearchByDescriptionTextBox);
            this.FilterPanel.Controls.Add(this.SearchByDescriptionLabel);
            this.FilterPanel.Controls.Add(this.SearchByAmountToTextBox);
            this.FilterPanel.Controls.Add(this.SearchByAmountFromTextBox);
            this.FilterPanel.Controls.Add(this.SearchByAmountToLabel);
            this.FilterPanel.Controls.Add(this.SaerchByIssueDateToLabel);
            this.FilterPanel.Controls.Add(this.SearchByAmountFromLabel);
            this.FilterPanel.Controls.Add(this.SearchByChequeNoTextBox);
            this.FilterPanel.Controls.Add(this.SearchByChequeNoLabel);
            this.FilterPanel.Controls.Add(this.radGroupBox1);
            this.FilterPanel.Controls.Add(this.radGroupBox2);
            this.FilterPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FilterPanel.Location = new System.Drawing.Point(0, 0);
            this.FilterPanel.Name = "FilterPanel";
            this.FilterPanel.Size = new System.Drawing.Size(1016, 204);
            this.FilterPanel.TabIndex = 20;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.FilterPanel.GetChildAt(0).GetChildAt(1))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // costCenterPanel
            // 
            this.costCenterPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.costCenterPanel.Controls.Add(this.costCenterDropDownList);
            this.costCenterPanel.Controls.Add(this.costCenterTitleLabel);
            this.costCenterPanel.Location = new System.Drawing.Point(595, 159);
            this.costCenterPanel.Name = "costCenterPanel";
            this.costCenterPanel.Size = new System.Drawing.Size(420, 36);
            this.costCenterPanel.TabIndex = 396;
            this.costCenterPanel.Visible = false;
            // 
            // costCenterDropDownList
            // 
            this.costCenterDropDownList.AllowShowFocusCues = true;
            this.costCenterDropDownList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.costCenterDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.costCenterDropDownList.AutoSize = false;
            this.costCenterDropDownList.Font = new System.Drawing.Font("Vazir FD", 9F);
            radListDataItem1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radListDataItem1.Text = "مرد";
            radListDataItem2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radListDataItem2.Text = "زن";
            this.costCenterDropDownList.Items.Add(radListDataItem1);
            this.costCenterDropDownList.Items.Add(radListDataItem2);
            this.costCenterDropDownList.Location = new System.Drawing.Point(14, 3);
            this.costCenterDropDownList.Name = "costCenterDropDownList";
            this.costCenterDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.costCenterDropDownList.Size = new System.Drawing.Size(294, 30);
            this.costCenterDropDownList.TabIndex = 179;
            this.costCenterDropDownList.ThemeName = "Office2010Silver";
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.costCenterDropDownList.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.costCenterDropDownList.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.costCenterDropDownList.GetChildAt(0).GetChildAt(0))).ForeColor = System.Drawing.Color.FromArgb(16, 18, 20);
            ((Telerik.WinControls.UI.RadDropDownListEditableAreaElement)(this.costCenterDropDownList.GetChildAt(0).GetChildAt(2).GetChildAt(0))).DrawText = false;
            ((Telerik.WinControls.UI.RadDropDownTextBoxElement)(this.costCenterDropDownList.GetChildAt(0).GetChildAt(2).GetChildAt(0).GetChildAt(0))).Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // costCenterTitleLabel
            // 
            this.costCenterTitleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.costCenterTitleLabel.AutoSize = false;
            this.costCenterTitleLabel.Font = new System.Drawing.Font("IRANSans", 9F);
            this.costCenterTitleLabel.Location = new System.Drawing.Point(308, 6);
            this.costCenterTitleLabel.Name = "costCenterTitleLabel";
            this.costCenterTitleLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.costCenterTitleLabel.Size = new System.Drawing.Size(102, 24);
            this.costCenterTitleLabel.TabIndex = 178;
            this.costCenterTitleLabel.Text = "مرکز هزینه:";
            this.costCenterTitleLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ToDateSetNowButton
            // 
            this.ToDateSetNowButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ToDateSetNowButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ToDateSetNowButton.Image = ((System.Drawing.Image)(resources.GetObject("ToDateSetNowButton.Image")));
            this.ToDateSetNowButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ToDateSetNowButton.Location = new System.Drawing.Point(751, 89);
            this.ToDateSetNowButton.Name = "ToDateSetNowButton";
            this.ToDateSetNowButton.Size = new System.Drawing.Size(26, 31);
            this.ToDateSetNowButton.TabIndex = 67;
            this.ToDateSetNowButton.TabStop = false;
            this.toolTip1.SetToolTip(this.ToDateSetNowButton, "تاریخ جاری");
            this.ToDateSetNowButton.Click += new System.EventHandler(this.ToDateSetNowButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.ToDateSetNowButton.GetChildAt(0))).Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            ((Telerik.WinControls.UI.RadButtonElement)(this.ToDateSetNowButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.ToDateSetNowButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // ToDateClearDateButton
            // 
            this.ToDateClearDateButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ToDateClearDateButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ToDateClearDateButton.Image = global::CalneRex.Properties.Resources.Erase;
            this.ToDateClearDateButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ToDateClearDateButton.Location = new System.Drawing.Point(724, 89);
            this.ToDateClearDateButton.Name = "ToDateClearDateButton";
            this.ToDateClearDateButton.Size = new System.Drawing.Size(26, 31);
            this.ToDateClearDateButton.TabIndex = 66;
            this.ToDateClearDateButton.TabStop = false;
            this.toolTip1.SetToolTip(this.ToDateClearDateButton, "پاک کردن تاریخ");
            this.ToDateClearDateButton.Click += new System.EventHandler(this.ToDateClearDateButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.ToDateClearDateButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.Erase;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ToDateClearDateButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.ToDateClearDateButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // FromDateSetNowButton
            // 
            this.FromDateSetNowButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FromDateSetNowButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.FromDateSetNowButton.Image = ((System.Drawing.Image)(resources.GetObject("FromDateSetNowButton.Image")));
            this.FromDateSetNowButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.FromDateSetNowButton.Location = new System.Drawing.Point(751, 54);
            this.FromDateSetNowButton.Name = "FromDateSetNowButton";
            this.FromDateSetNowButton.Size = new System.Drawing.Size(26, 31);
            this.FromDateSetNowButton.TabIndex = 65;
            this.FromDateSetNowButton.TabStop = false;
            this.toolTip1.SetToolTip(this.FromDateSetNowButton, "تاریخ جاری");
            this.FromDateSetNowButton.Click += new System.EventHandler(this.FromDateSetNowButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.FromDateSetNowButton.GetChildAt(0))).Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            ((Telerik.WinControls.UI.RadButtonElement)(this.FromDateSetNowButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.FromDateSetNowButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // FromDateClearDateButton
            // 
            this.FromDateClearDateButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FromDateClearDateButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.FromDateClearDateButton.Image = global::CalneRex.Properties.Resources.Erase;
            this.FromDateClearDateButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.FromDateClearDateButton.Location = new System.Drawing.Point(724, 54);
            this.FromDateClearDateButton.Name = "FromDateClearDateButton";
            this.FromDateClearDateButton.Size = new System.Drawing.Size(26, 31);
            this.FromDateClearDateButton.TabIndex = 64;
            this.FromDateClearDateButton.TabStop = false;
            this.toolTip1.SetToolTip(this.FromDateClearDateButton, "پاک کردن تاریخ");
            this.FromDateClearDateButton.Click += new System.EventHandler(this.FromDateClearDateButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.FromDateClearDateButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.Erase;
            ((Telerik.WinControls.UI.RadButtonElement)(this.FromDateClearDateButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.FromDateClearDateButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // drawerTextBox
            // 
            this.drawerTextBox.Font = new System.Drawing.Font("B Yekan", 10F);
            this.drawerTextBox.Location = new System.Drawing.Point(199, 125);
            this.drawerTextBox.Name = "drawerTextBox";
            this.drawerTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.drawerTextBox.Size = new System.Drawing.Size(274, 30);
            this.drawerTextBox.TabIndex = 7;
            this.drawerTextBox.UseGenericBorderPaint = true;
            this.drawerTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.drawerTextBox_KeyUp);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.drawerTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // radLabel4
            // 
            this.radLabel4.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.radLabel4.Location = new System.Drawing.Point(470, 128);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel4.Size = new System.Drawing.Size(132, 22);
            this.radLabel4.TabIndex = 61;
            this.radLabel4.Text = "صادر کننده/دریافت کننده:";
            this.radLabel4.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // PaymentReasonTextBox
            // 
            this.PaymentReasonTextBox.Font = new System.Drawing.Font("B Yekan", 10F);
            this.PaymentReasonTextBox.Location = new System.Drawing.Point(199, 89);
            this.PaymentReasonTextBox.Name = "PaymentReasonTextBox";
            this.PaymentReasonTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentReasonTextBox.Size = new System.Drawing.Size(274, 30);
            this.PaymentReasonTextBox.TabIndex = 6;
            this.PaymentReasonTextBox.UseGenericBorderPaint = true;
            this.PaymentReasonTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SearchByChequeNoTextBox_KeyUp);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.PaymentReasonTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // radLabel3
            // 
            this.radLabel3.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.radLabel3.Location = new System.Drawing.Point(470, 91);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel3.Size = new System.Drawing.Size(32, 22);
            this.radLabel3.TabIndex = 59;
            this.radLabel3.Text = "بابت:";
            this.radLabel3.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // IssueDateToDateTimePicker
            // 
            this.IssueDateToDateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.IssueDateToDateTimePicker.AutoSize = false;
            this.IssueDateToDateTimePicker.Font = new System.Drawing.Font("B Yekan", 10F);
            this.IssueDateToDateTimePicker.Location = new System.Drawing.Point(778, 88);
            this.IssueDateToDateTimePicker.Name = "IssueDateToDateTimePicker";
            this.IssueDateToDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.IssueDateToDateTimePicker.Size = new System.Drawing.Size(124, 31);
            this.IssueDateToDateTimePicker.TabIndex = 2;
            this.IssueDateToDateTimePicker.TabStop = false;
            this.IssueDateToDateTimePicker.Text = "2018/04/01";
            this.IssueDateToDateTimePicker.ThemeName = "Office2010Silver";
            this.IssueDateToDateTimePicker.Value = new System.DateTime(2018, 4, 1, 14, 45, 19, 288);
            this.IssueDateToDateTimePicker.KeyUp += new System.Windows.Forms.KeyEventHandler(this.IssueDateToDateTimePicker_KeyUp);
            ((Telerik.WinControls.UI.RadDateTimePickerElement)(this.IssueDateToDateTimePicker.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.IssueDateToDateTimePicker.GetChildAt(0).GetChildAt(1))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // IssueDateFromDateTimePicker
            // 
            this.IssueDateFromDateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.IssueDateFromDateTimePicker.AutoSize = false;
            this.IssueDateFromDateTimePicker.Font = new System.Drawing.Font("B Yekan", 10F);
            this.IssueDateFromDateTimePicker.Location = new System.Drawing.Point(778, 53);
            this.IssueDateFromDateTimePicker.Name = "IssueDateFromDateTimePicker";
            this.IssueDateFromDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.IssueDateFromDateTimePicker.Size = new System.Drawing.Size(124, 31);
            this.IssueDateFromDateTimePicker.TabIndex = 1;
            this.IssueDateFromDateTimePicker.TabStop = false;
            this.IssueDateFromDateTimePicker.Text = "2018/04/01";
            this.IssueDateFromDateTimePicker.ThemeName = "Office2010Silver";
            this.IssueDateFromDateTimePicker.Value = new System.DateTime(2018, 4, 1, 14, 45, 19, 288);
            this.IssueDateFromDateTimePicker.KeyUp += new System.Windows.Forms.KeyEventHandler(this.IssueDateFromDateTimePicker_KeyUp);
            ((Telerik.WinControls.UI.RadDateTimePickerElement)(this.IssueDateFromDateTimePicker.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.IssueDateFromDateTimePicker.GetChildAt(0).GetChildAt(1))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // SearchButton
            // 
            this.SearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SearchButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.SearchButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchButton.Image = global::CalneRex.Properties.Resources.Search;
            this.SearchButton.Location = new System.Drawing.Point(5, 156);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SearchButton.Size = new System.Drawing.Size(94, 43);
            this.SearchButton.TabIndex = 32;
            this.SearchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.SearchButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.Search;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SearchButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SearchButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SearchButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SearchButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SearchButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SearchButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.SearchButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // SearchByIssueDateFromLabel
            // 
            this.SearchByIssueDateFromLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchByIssueDateFromLabel.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.SearchByIssueDateFromLabel.Location = new System.Drawing.Point(899, 56);
            this.SearchByIssueDateFromLabel.Name = "SearchByIssueDateFromLabel";
            this.SearchByIssueDateFromLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByIssueDateFromLabel.Size = new System.Drawing.Size(77, 22);
            this.SearchByIssueDateFromLabel.TabIndex = 15;
            this.SearchByIssueDateFromLabel.Text = "تاریخ سررسید:";
            this.SearchByIssueDateFromLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // SearchByDescriptionTextBox
            // 
            this.SearchByDescriptionTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchByDescriptionTextBox.Font = new System.Drawing.Font("B Yekan", 10F);
            this.SearchByDescriptionTextBox.Location = new System.Drawing.Point(609, 125);
            this.SearchByDescriptionTextBox.Name = "SearchByDescriptionTextBox";
            this.SearchByDescriptionTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByDescriptionTextBox.Size = new System.Drawing.Size(293, 30);
            this.SearchByDescriptionTextBox.TabIndex = 3;
            this.SearchByDescriptionTextBox.UseGenericBorderPaint = true;
            this.SearchByDescriptionTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SearchByChequeNoTextBox_KeyUp);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.SearchByDescriptionTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // SearchByDescriptionLabel
            // 
            this.SearchByDescriptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchByDescriptionLabel.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.SearchByDescriptionLabel.Location = new System.Drawing.Point(899, 129);
            this.SearchByDescriptionLabel.Name = "SearchByDescriptionLabel";
            this.SearchByDescriptionLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByDescriptionLabel.Size = new System.Drawing.Size(56, 22);
            this.SearchByDescriptionLabel.TabIndex = 16;
            this.SearchByDescriptionLabel.Text = "توضیحات:";
            this.SearchByDescriptionLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // SearchByAmountToTextBox
            // 
            this.SearchByAmountToTextBox.Font = new System.Drawing.Font("B Yekan", 10F);
            this.SearchByAmountToTextBox.Location = new System.Drawing.Point(199, 53);
            this.SearchByAmountToTextBox.MaxLength = 10;
            this.SearchByAmountToTextBox.Name = "SearchByAmountToTextBox";
            this.SearchByAmountToTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByAmountToTextBox.Size = new System.Drawing.Size(118, 30);
            this.SearchByAmountToTextBox.TabIndex = 5;
            this.SearchByAmountToTextBox.UseGenericBorderPaint = true;
            this.SearchByAmountToTextBox.TextChanged += new System.EventHandler(this.SearchByAmountFromTextBox_TextChanged);
            this.SearchByAmountToTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SearchByAmountTextBox_KeyPress);
            this.SearchByAmountToTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SearchByChequeNoTextBox_KeyUp);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.SearchByAmountToTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // SearchByAmountFromTextBox
            // 
            this.SearchByAmountFromTextBox.Font = new System.Drawing.Font("B Yekan", 10F);
            this.SearchByAmountFromTextBox.Location = new System.Drawing.Point(352, 53);
            this.SearchByAmountFromTextBox.MaxLength = 10;
            this.SearchByAmountFromTextBox.Name = "SearchByAmountFromTextBox";
            this.SearchByAmountFromTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByAmountFromTextBox.Size = new System.Drawing.Size(120, 30);
            this.SearchByAmountFromTextBox.TabIndex = 4;
            this.SearchByAmountFromTextBox.UseGenericBorderPaint = true;
            this.SearchByAmountFromTextBox.TextChanged += new System.EventHandler(this.SearchByAmountFromTextBox_TextChanged);
            this.SearchByAmountFromTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SearchByAmountTextBox_KeyPress);
            this.SearchByAmountFromTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SearchByChequeNoTextBox_KeyUp);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.SearchByAmountFromTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // SearchByAmountToLabel
            // 
            this.SearchByAmountToLabel.Font = new System.Drawing.Font("IRANSans", 9F);
            this.SearchByAmountToLabel.Location = new System.Drawing.Point(317, 56);
            this.SearchByAmountToLabel.Name = "SearchByAmountToLabel";
            this.SearchByAmountToLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByAmountToLabel.Size = new System.Drawing.Size(17, 24);
            this.SearchByAmountToLabel.TabIndex = 16;
            this.SearchByAmountToLabel.Text = "تا:";
            this.SearchByAmountToLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // SaerchByIssueDateToLabel
            // 
            this.SaerchByIssueDateToLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SaerchByIssueDateToLabel.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.SaerchByIssueDateToLabel.Location = new System.Drawing.Point(899, 91);
            this.SaerchByIssueDateToLabel.Name = "SaerchByIssueDateToLabel";
            this.SaerchByIssueDateToLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SaerchByIssueDateToLabel.Size = new System.Drawing.Size(18, 22);
            this.SaerchByIssueDateToLabel.TabIndex = 16;
            this.SaerchByIssueDateToLabel.Text = "تا:";
            this.SaerchByIssueDateToLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // SearchByAmountFromLabel
            // 
            this.SearchByAmountFromLabel.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.SearchByAmountFromLabel.Location = new System.Drawing.Point(470, 56);
            this.SearchByAmountFromLabel.Name = "SearchByAmountFromLabel";
            this.SearchByAmountFromLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByAmountFromLabel.Size = new System.Drawing.Size(43, 22);
            this.SearchByAmountFromLabel.TabIndex = 16;
            this.SearchByAmountFromLabel.Text = "مبلغ از:";
            this.SearchByAmountFromLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // SearchByChequeNoTextBox
            // 
            this.SearchByChequeNoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchByChequeNoTextBox.Font = new System.Drawing.Font("B Yekan", 10F);
            this.SearchByChequeNoTextBox.Location = new System.Drawing.Point(724, 18);
            this.SearchByChequeNoTextBox.Name = "SearchByChequeNoTextBox";
            this.SearchByChequeNoTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByChequeNoTextBox.Size = new System.Drawing.Size(178, 30);
            this.SearchByChequeNoTextBox.TabIndex = 0;
            this.SearchByChequeNoTextBox.UseGenericBorderPaint = true;
            this.SearchByChequeNoTextBox.TextChanged += new System.EventHandler(this.SearchByChequeNoTextBox_TextChanged);
            this.SearchByChequeNoTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SearchByChequeNoTextBox_KeyUp);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.SearchByChequeNoTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // SearchByChequeNoLabel
            // 
            this.SearchByChequeNoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchByChequeNoLabel.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.SearchByChequeNoLabel.Location = new System.Drawing.Point(899, 21);
            this.SearchByChequeNoLabel.Name = "SearchByChequeNoLabel";
            this.SearchByChequeNoLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByChequeNoLabel.Size = new System.Drawing.Size(62, 22);
            this.SearchByChequeNoLabel.TabIndex = 13;
            this.SearchByChequeNoLabel.Text = "شماره چک:";
            this.SearchByChequeNoLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox1.Controls.Add(this.DrawerCheckBox);
            this.radGroupBox1.Controls.Add(this.PayeeCheckBox);
            this.radGroupBox1.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.radGroupBox1.HeaderText = " نوع چک  ";
            this.radGroupBox1.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radGroupBox1.Location = new System.Drawing.Point(7, 15);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radGroupBox1.Size = new System.Drawing.Size(187, 49);
            this.radGroupBox1.TabIndex = 37;
            this.radGroupBox1.TabStop = false;
            this.radGroupBox1.Text = " نوع چک  ";
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.radGroupBox1.GetChildAt(0).GetChildAt(0).GetChildAt(1))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.radGroupBox1.GetChildAt(0).GetChildAt(1).GetChildAt(0))).BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.radGroupBox1.GetChildAt(0).GetChildAt(1).GetChildAt(0))).SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.radGroupBox1.GetChildAt(0).GetChildAt(1).GetChildAt(1))).ForeColor = System.Drawing.Color.FromArgb(156, 189, 232);
            // 
            // DrawerCheckBox
            // 
            this.DrawerCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DrawerCheckBox.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.DrawerCheckBox.Location = new System.Drawing.Point(50, 19);
            this.DrawerCheckBox.Name = "DrawerCheckBox";
            this.DrawerCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DrawerCheckBox.Size = new System.Drawing.Size(57, 22);
            this.DrawerCheckBox.TabIndex = 37;
            this.DrawerCheckBox.Text = "دریافتی";
            // 
            // PayeeCheckBox
            // 
            this.PayeeCheckBox.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.PayeeCheckBox.Location = new System.Drawing.Point(115, 19);
            this.PayeeCheckBox.Name = "PayeeCheckBox";
            this.PayeeCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PayeeCheckBox.Size = new System.Drawing.Size(62, 22);
            this.PayeeCheckBox.TabIndex = 36;
            this.PayeeCheckBox.Text = " پرداختی";
            // 
            // radGroupBox2
            // 
            this.radGroupBox2.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox2.Controls.Add(this.NotPassedCheckBox);
            this.radGroupBox2.Controls.Add(this.PassedCheckBox);
            this.radGroupBox2.Controls.Add(this.RevokCheckBox);
            this.radGroupBox2.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.radGroupBox2.HeaderText = "وضعیت چک  ";
            this.radGroupBox2.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radGroupBox2.Location = new System.Drawing.Point(7, 74);
            this.radGroupBox2.Name = "radGroupBox2";
            this.radGroupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radGroupBox2.Size = new System.Drawing.Size(187, 79);
            this.radGroupBox2.TabIndex = 38;
            this.radGroupBox2.TabStop = false;
            this.radGroupBox2.Text = "وضعیت چک  ";
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.radGroupBox2.GetChildAt(0).GetChildAt(0).GetChildAt(1))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.radGroupBox2.GetChildAt(0).GetChildAt(1).GetChildAt(0))).BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.radGroupBox2.GetChildAt(0).GetChildAt(1).GetChildAt(0))).SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            // 
            // NotPassedCheckBox
            // 
            this.NotPassedCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NotPassedCheckBox.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.NotPassedCheckBox.Location = new System.Drawing.Point(104, 48);
            this.NotPassedCheckBox.Name = "NotPassedCheckBox";
            this.NotPassedCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.NotPassedCheckBox.Size = new System.Drawing.Size(71, 22);
            this.NotPassedCheckBox.TabIndex = 25;
            this.NotPassedCheckBox.Text = "پاس نشده";
            // 
            // PassedCheckBox
            // 
            this.PassedCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PassedCheckBox.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.PassedCheckBox.Location = new System.Drawing.Point(47, 27);
            this.PassedCheckBox.Name = "PassedCheckBox";
            this.PassedCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PassedCheckBox.Size = new System.Drawing.Size(128, 22);
            this.PassedCheckBox.TabIndex = 26;
            this.PassedCheckBox.Text = "پاس شده (خارج شده)";
            // 
            // RevokCheckBox
            // 
            this.RevokCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RevokCheckBox.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.RevokCheckBox.Location = new System.Drawing.Point(8, 48);
            this.RevokCheckBox.Name = "RevokCheckBox";
            this.RevokCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RevokCheckBox.Size = new System.Drawing.Size(68, 22);
            this.RevokCheckBox.TabIndex = 24;
            this.RevokCheckBox.Text = "باطل شده";
            this.RevokCheckBox.Visible = false;
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.HelpBtn);
            this.ButtonsPanel.Controls.Add(this.ExcellExportButton);
            this.ButtonsPanel.Controls.Add(this.PrintButton);
            this.ButtonsPanel.Controls.Add(this.ChequeHistoryButton);
            this.ButtonsPanel.Controls.Add(this.ChangeChequeButton);
            this.ButtonsPanel.Controls.Add(this.CancleChequePassButton);
            this.ButtonsPanel.Controls.Add(this.ChequePassButton);
            this.ButtonsPanel.Controls.Add(this.ExitButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Location = new System.Drawing.Point(0, 634);
            this.ButtonsPanel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonsPanel.Size = new System.Drawing.Size(1016, 51);
            this.ButtonsPanel.TabIndex = 21;
            // 
            // HelpBtn
            // 
            this.HelpBtn.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.HelpBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.HelpBtn.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.HelpBtn.Image = global::CalneRex.Properties.Resources.help;
            this.HelpBtn.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.HelpBtn.Location = new System.Drawing.Point(404, 3);
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(40, 45);
            this.HelpBtn.TabIndex = 104;
            this.HelpBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.HelpBtn.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.help;
            ((Telerik.WinControls.UI.RadButtonElement)(this.HelpBtn.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.HelpBtn.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.HelpBtn.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.HelpBtn.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.HelpBtn.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.HelpBtn.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.HelpBtn.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // ExcellExportButton
            // 
            this.ExcellExportButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ExcellExportButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.ExcellExportButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ExcellExportButton.Image = global::CalneRex.Properties.Resources.smallexcell;
            this.ExcellExportButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ExcellExportButton.Location = new System.Drawing.Point(444, 3);
            this.ExcellExportButton.Name = "ExcellExportButton";
            this.ExcellExportButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExcellExportButton.Size = new System.Drawing.Size(50, 45);
            this.ExcellExportButton.TabIndex = 103;
            this.ExcellExportButton.TabStop = false;
            this.ExcellExportButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.ExcellExportButton, "ارسال به اکسل");
            this.ExcellExportButton.Click += new System.EventHandler(this.ExcellExportButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExcellExportButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.smallexcell;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExcellExportButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExcellExportButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExcellExportButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExcellExportButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageLayout = System.Windows.Forms.ImageLayout.Center;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExcellExportButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExcellExportButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExcellExportButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.ExcellExportButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // PrintButton
            // 
            this.PrintButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.PrintButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.PrintButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.PrintButton.Image = global::CalneRex.Properties.Resources.printnotext;
            this.PrintButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PrintButton.Location = new System.Drawing.Point(494, 3);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PrintButton.Size = new System.Drawing.Size(51, 45);
            this.PrintButton.TabIndex = 102;
            this.PrintButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.PrintButton, "چاپ لیست");
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.PrintButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.printnotext;
            ((Telerik.WinControls.UI.RadButtonElement)(this.PrintButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.PrintButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.PrintButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.PrintButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageLayout = System.Windows.Forms.ImageLayout.Center;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.PrintButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.PrintButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.PrintButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.PrintButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // ChequeHistoryButton
            // 
            this.ChequeHistoryButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ChequeHistoryButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.ChequeHistoryButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ChequeHistoryButton.ForeColor = System.Drawing.Color.Black;
            this.ChequeHistoryButton.Image = global::CalneRex.Properties.Resources.smallchequesycle;
            this.ChequeHistoryButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ChequeHistoryButton.Location = new System.Drawing.Point(545, 3);
            this.ChequeHistoryButton.Name = "ChequeHistoryButton";
            this.ChequeHistoryButton.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.ChequeHistoryButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ChequeHistoryButton.Size = new System.Drawing.Size(98, 45);
            this.ChequeHistoryButton.TabIndex = 101;
            this.ChequeHistoryButton.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.ChequeHistoryButton, "گردش چک");
            this.ChequeHistoryButton.Click += new System.EventHandler(this.ChequeHistoryButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.ChequeHistoryButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.smallchequesycle;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ChequeHistoryButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ChequeHistoryButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ChequeHistoryButton.GetChildAt(0))).TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ChequeHistoryButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.UI.RadButtonElement)(this.ChequeHistoryButton.GetChildAt(0))).Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ChequeHistoryButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageLayout = System.Windows.Forms.ImageLayout.Center;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ChequeHistoryButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ChequeHistoryButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ChequeHistoryButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.ChequeHistoryButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // ChangeChequeButton
            // 
            this.ChangeChequeButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ChangeChequeButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.ChangeChequeButton.Font = new System.Drawing.Font("IRANSans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ChangeChequeButton.ForeColor = System.Drawing.Color.Black;
            this.ChangeChequeButton.Image = global::CalneRex.Properties.Resources.ChequeChangenew;
            this.ChangeChequeButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ChangeChequeButton.Location = new System.Drawing.Point(643, 3);
            this.ChangeChequeButton.Name = "ChangeChequeButton";
            this.ChangeChequeButton.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.ChangeChequeButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ChangeChequeButton.Size = new System.Drawing.Size(114, 45);
            this.ChangeChequeButton.TabIndex = 98;
            this.ChangeChequeButton.Text = " تعویض چک ";
            this.ChangeChequeButton.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.ChangeChequeButton.Visible = false;
            this.ChangeChequeButton.Click += new System.EventHandler(this.ChangeChequeButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.ChangeChequeButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.ChequeChangenew;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ChangeChequeButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ChangeChequeButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ChangeChequeButton.GetChildAt(0))).TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ChangeChequeButton.GetChildAt(0))).Text = " تعویض چک ";
            ((Telerik.WinControls.UI.RadButtonElement)(this.ChangeChequeButton.GetChildAt(0))).Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ChangeChequeButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageLayout = System.Windows.Forms.ImageLayout.Center;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ChangeChequeButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ChangeChequeButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ChangeChequeButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.ChangeChequeButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // CancleChequePassButton
            // 
            this.CancleChequePassButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CancleChequePassButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.CancleChequePassButton.Font = new System.Drawing.Font("IRANSans", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CancleChequePassButton.ForeColor = System.Drawing.Color.Black;
            this.CancleChequePassButton.Image = global::CalneRex.Properties.Resources.canclechequeNotext;
            this.CancleChequePassButton.ImageAlignment = System.Drawing.ContentAlignment.TopRight;
            this.CancleChequePassButton.Location = new System.Drawing.Point(757, 3);
            this.CancleChequePassButton.Name = "CancleChequePassButton";
            this.CancleChequePassButton.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.CancleChequePassButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CancleChequePassButton.Size = new System.Drawing.Size(164, 45);
            this.CancleChequePassButton.TabIndex = 77;
            this.CancleChequePassButton.Text = "حذف آخرین عملیات چک";
            this.CancleChequePassButton.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.CancleChequePassButton.Click += new System.EventHandler(this.CancleChequePassButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancleChequePassButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.canclechequeNotext;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancleChequePassButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancleChequePassButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.TopRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancleChequePassButton.GetChildAt(0))).TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancleChequePassButton.GetChildAt(0))).Text = "حذف آخرین عملیات چک";
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancleChequePassButton.GetChildAt(0))).Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancleChequePassButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageLayout = System.Windows.Forms.ImageLayout.Center;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancleChequePassButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancleChequePassButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancleChequePassButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.CancleChequePassButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // ChequePassButton
            // 
            this.ChequePassButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ChequePassButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.ChequePassButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ChequePassButton.ForeColor = System.Drawing.Color.Black;
            this.ChequePassButton.Image = global::CalneRex.Properties.Resources.PassCheque;
            this.ChequePassButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ChequePassButton.Location = new System.Drawing.Point(921, 3);
            this.ChequePassButton.Name = "ChequePassButton";
            this.ChequePassButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ChequePassButton.Size = new System.Drawing.Size(92, 45);
            this.ChequePassButton.TabIndex = 6;
            this.ChequePassButton.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.ChequePassButton.Click += new System.EventHandler(this.ChequePassButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.ChequePassButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.PassCheque;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ChequePassButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ChequePassButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ChequePassButton.GetChildAt(0))).TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ChequePassButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ChequePassButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageLayout = System.Windows.Forms.ImageLayout.Center;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ChequePassButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ChequePassButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ChequePassButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.ChequePassButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // ExitButton
            // 
            this.ExitButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ExitButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.Location = new System.Drawing.Point(3, 3);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExitButton.Size = new System.Drawing.Size(94, 45);
            this.ExitButton.TabIndex = 4;
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExitButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.exit;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExitButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExitButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExitButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // ChequeBookStiReport
            // 
            this.ChequeBookStiReport.CookieContainer = null;
            this.ChequeBookStiReport.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.ChequeBookStiReport.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.ChequeBookStiReport.ReportAlias = "Report";
            this.ChequeBookStiReport.ReportGuid = "cc877d3ec0f94e6a96f175c7d2e011e0";
            this.ChequeBookStiReport.ReportImage = null;
            this.ChequeBookStiReport.ReportName = "Report";
            this.ChequeBookStiReport.ReportSource = null;
            this.ChequeBookStiReport.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ChequeBookStiReport.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.ChequeBookStiReport.UseProgressInThread = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Handle.png");
            this.imageList1.Images.SetKeyName(1, "automat.png");
            this.imageList1.Images.SetKeyName(2, "unKnown.png");
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ExcellprogressBar);
            this.panel2.Controls.Add(this.radLabel5);
            this.panel2.Controls.Add(this.pictureBox4);
            this.panel2.Controls.Add(this.radLabel1);
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.radLabel2);
            this.panel2.Controls.Add(this.pictureBox3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 613);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1016, 21);
            this.panel2.TabIndex = 23;
            // 
            // ExcellprogressBar
            // 
            this.ExcellprogressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExcellprogressBar.Location = new System.Drawing.Point(0, 0);
            this.ExcellprogressBar.Name = "ExcellprogressBar";
            this.ExcellprogressBar.Size = new System.Drawing.Size(1016, 21);
            this.ExcellprogressBar.TabIndex = 108;
            this.ExcellprogressBar.Visible = false;
            // 
            // radLabel5
            // 
            this.radLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel5.Font = new System.Drawing.Font("Tahoma", 8F);
            this.radLabel5.Location = new System.Drawing.Point(696, 3);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel5.Size = new System.Drawing.Size(86, 16);
            this.radLabel5.TabIndex = 86;
            this.radLabel5.Text = "وضعیت نامشخص";
            this.radLabel5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox4.Image = global::CalneRex.Properties.Resources.unKnown;
            this.pictureBox4.Location = new System.Drawing.Point(785, 3);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(17, 17);
            this.pictureBox4.TabIndex = 85;
            this.pictureBox4.TabStop = false;
            // 
            // radLabel1
            // 
            this.radLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.radLabel1.Location = new System.Drawing.Point(820, 3);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel1.Size = new System.Drawing.Size(67, 16);
            this.radLabel1.TabIndex = 84;
            this.radLabel1.Text = "سند اتوماتیک";
            this.radLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Image = global::CalneRex.Properties.Resources.automat;
            this.pictureBox2.Location = new System.Drawing.Point(887, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(17, 17);
            this.pictureBox2.TabIndex = 83;
            this.pictureBox2.TabStop = false;
            // 
            // radLabel2
            // 
            this.radLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.radLabel2.Location = new System.Drawing.Point(925, 3);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel2.Size = new System.Drawing.Size(61, 16);
            this.radLabel2.TabIndex = 82;
            this.radLabel2.Text = "سند دستی";
            this.radLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox3.Image = global::CalneRex.Properties.Resources.Handle;
            this.pictureBox3.Location = new System.Drawing.Point(987, 3);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(17, 17);
            this.pictureBox3.TabIndex = 81;
            this.pictureBox3.TabStop = false;
            // 
            // ChequeBookGridView
            // 
            this.ChequeBookGridView.AutoSizeRows = true;
            this.ChequeBookGridView.BackColor = System.Drawing.SystemColors.Control;
            this.ChequeBookGridView.BeginEditMode = Telerik.WinControls.RadGridViewBeginEditMode.BeginEditOnKeystroke;
            this.ChequeBookGridView.Cursor = System.Windows.Forms.Cursors.Default;
            this.ChequeBookGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChequeBookGridView.EnterKeyMode = Telerik.WinControls.UI.RadGridViewEnterKeyMode.EnterMovesToNextRow;
            this.ChequeBookGridView.Font = new System.Drawing.Font("IRANSans", 9F);
            this.ChequeBookGridView.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ChequeBookGridView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ChequeBookGridView.Location = new System.Drawing.Point(0, 204);
            // 
            // 
            // 
            this.ChequeBookGridView.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.ChequeBookGridView.MasterTemplate.AllowAddNewRow = false;
            this.ChequeBookGridView.MasterTemplate.AllowDeleteRow = false;
            this.ChequeBookGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Line";
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            gridViewTextBoxColumn1.Width = 17;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "ChequeID";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "ChequeIdColumn";
            gridViewTextBoxColumn2.Width = 46;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "GuildID";
            gridViewTextBoxColumn3.HeaderText = "column1";
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "GuildIdColumn";
            gridViewTextBoxColumn3.Width = 46;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "CostCenterName";
            gridViewTextBoxColumn4.HeaderText = "نام";
            gridViewTextBoxColumn4.Name = "CostCenterNameColumn";
            gridViewTextBoxColumn4.Width = 81;
            gridViewImageColumn1.EnableExpressionEditor = false;
            gridViewImageColumn1.HeaderText = "نوع سند";
            gridViewImageColumn1.Name = "ImageColumn";
            gridViewImageColumn1.Width = 48;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "DocumentNo";
            gridViewTextBoxColumn5.HeaderText = "سند";
            gridViewTextBoxColumn5.Name = "DocumentNoColumn";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn5.Width = 47;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "ChequeNo";
            gridViewTextBoxColumn6.HeaderText = "شماره چک";
            gridViewTextBoxColumn6.Name = "ChequeNoColumn";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn6.Width = 62;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "Amount";
            gridViewTextBoxColumn7.HeaderText = "مبلغ";
            gridViewTextBoxColumn7.Name = "AmountColumn";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn7.Width = 93;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "IssueDate";
            gridViewTextBoxColumn8.HeaderText = "تاریخ چک";
            gridViewTextBoxColumn8.Name = "IssueDateColumn";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn8.Width = 81;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "Type";
            gridViewTextBoxColumn9.HeaderText = "نوع چک";
            gridViewTextBoxColumn9.Name = "TypeColumn";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.Width = 54;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "AccountNo";
            gridViewTextBoxColumn10.HeaderText = "شماره حساب";
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "AccountNoColumn";
            gridViewTextBoxColumn10.Width = 68;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "BankName";
            gridViewTextBoxColumn11.HeaderText = "نام بانک";
            gridViewTextBoxColumn11.Name = "BankNameColumn";
            gridViewTextBoxColumn11.ReadOnly = true;
            gridViewTextBoxColumn11.Width = 74;
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "BusinessSignTitle";
            gridViewTextBoxColumn12.HeaderText = "پروانه کسب";
            gridViewTextBoxColumn12.IsVisible = false;
            gridViewTextBoxColumn12.Name = "BusinessSignTitleColumn";
            gridViewTextBoxColumn12.Width = 43;
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "Drawer";
            gridViewTextBoxColumn13.HeaderText = "صادر کننده / دریافت کننده";
            gridViewTextBoxColumn13.Name = "DrawerColumn";
            gridViewTextBoxColumn13.ReadOnly = true;
            gridViewTextBoxColumn13.Width = 76;
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "Payee";
            gridViewTextBoxColumn14.HeaderText = "دریافت کننده";
            gridViewTextBoxColumn14.IsVisible = false;
            gridViewTextBoxColumn14.Name = "PayeeColumn";
            gridViewTextBoxColumn14.Width = 55;
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.FieldName = "AmI_Drawer";
            gridViewTextBoxColumn15.IsVisible = false;
            gridViewTextBoxColumn15.Name = "AmI_DrawerColumn";
            gridViewTextBoxColumn15.Width = 47;
            gridViewTextBoxColumn16.EnableExpressionEditor = false;
            gridViewTextBoxColumn16.FieldName = "AmI_Payee";
            gridViewTextBoxColumn16.IsVisible = false;
            gridViewTextBoxColumn16.Name = "AmI_PayeeColumn";
            gridViewTextBoxColumn16.Width = 47;
            gridViewTextBoxColumn17.EnableExpressionEditor = false;
            gridViewTextBoxColumn17.FieldName = "DraweeID";
            gridViewTextBoxColumn17.IsVisible = false;
            gridViewTextBoxColumn17.Name = "DraweeIdColumn";
            gridViewTextBoxColumn17.Width = 47;
            gridViewTextBoxColumn18.EnableExpressionEditor = false;
            gridViewTextBoxColumn18.FieldName = "BusinessLicenseID";
            gridViewTextBoxColumn18.IsVisible = false;
            gridViewTextBoxColumn18.Name = "BusinessLicenseIdColumn";
            gridViewTextBoxColumn18.Width = 47;
            gridViewTextBoxColumn19.EnableExpressionEditor = false;
            gridViewTextBoxColumn19.FieldName = "ChequeStatusLID";
            gridViewTextBoxColumn19.IsVisible = false;
            gridViewTextBoxColumn19.Name = "ChequeStatusLIdColumn";
            gridViewTextBoxColumn19.Width = 47;
            gridViewTextBoxColumn20.EnableExpressionEditor = false;
            gridViewTextBoxColumn20.FieldName = "ChequeStatusValue";
            gridViewTextBoxColumn20.HeaderText = "وضعیت ";
            gridViewTextBoxColumn20.Name = "ChequeStatusValueColumn";
            gridViewTextBoxColumn20.ReadOnly = true;
            gridViewTextBoxColumn20.Width = 69;
            gridViewTextBoxColumn21.EnableExpressionEditor = false;
            gridViewTextBoxColumn21.FieldName = "PaymentReason";
            gridViewTextBoxColumn21.HeaderText = "بابت";
            gridViewTextBoxColumn21.Name = "PaymentReasonColumn";
            gridViewTextBoxColumn21.ReadOnly = true;
            gridViewTextBoxColumn21.Width = 138;
            gridViewTextBoxColumn21.WrapText = true;
            gridViewTextBoxColumn22.EnableExpressionEditor = false;
            gridViewTextBoxColumn22.FieldName = "Description";
            gridViewTextBoxColumn22.HeaderText = "توضیحات";
            gridViewTextBoxColumn22.Name = "DescriptionColumn";
            gridViewTextBoxColumn22.ReadOnly = true;
            gridViewTextBoxColumn22.Width = 141;
            gridViewCheckBoxColumn1.AllowResize = false;
            gridViewCheckBoxColumn1.AllowSort = false;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.EnableHeaderCheckBox = true;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "SelectedColumn";
            gridViewCheckBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewCheckBoxColumn1.Width = 27;
            gridViewTextBoxColumn23.EnableExpressionEditor = false;
            gridViewTextBoxColumn23.FieldName = "VerificationStatus";
            gridViewTextBoxColumn23.HeaderText = "column1";
            gridViewTextBoxColumn23.IsVisible = false;
            gridViewTextBoxColumn23.Name = "VerificationStatusColumn";
            gridViewTextBoxColumn23.Width = 46;
            gridViewTextBoxColumn24.EnableExpressionEditor = false;
            gridViewTextBoxColumn24.FieldName = "ChequeType";
            gridViewTextBoxColumn24.HeaderText = "پرداختی/دریافتی";
            gridViewTextBoxColumn24.IsVisible = false;
            gridViewTextBoxColumn24.Name = "ChequeTypeColumn";
            gridViewTextBoxColumn24.Width = 44;
            gridViewTextBoxColumn25.EnableExpressionEditor = false;
            gridViewTextBoxColumn25.FieldName = "VoucherType";
            gridViewTextBoxColumn25.HeaderText = "column1";
            gridViewTextBoxColumn25.IsVisible = false;
            gridViewTextBoxColumn25.Name = "VoucherTypeColumn";
            gridViewTextBoxColumn25.Width = 44;
            gridViewTextBoxColumn26.EnableExpressionEditor = false;
            gridViewTextBoxColumn26.FieldName = "autoCheque";
            gridViewTextBoxColumn26.HeaderText = "column1";
            gridViewTextBoxColumn26.IsVisible = false;
            gridViewTextBoxColumn26.Name = "autoChequeColumn";
            gridViewTextBoxColumn26.ReadOnly = true;
            gridViewTextBoxColumn26.Width = 47;
            gridViewTextBoxColumn27.EnableExpressionEditor = false;
            gridViewTextBoxColumn27.FieldName = "voucheritemId";
            gridViewTextBoxColumn27.HeaderText = "ای دی ردیف سند ";
            gridViewTextBoxColumn27.IsVisible = false;
            gridViewTextBoxColumn27.Name = "voucheritemIdColumn";
            gridViewTextBoxColumn27.Width = 46;
            gridViewTextBoxColumn28.EnableExpressionEditor = false;
            gridViewTextBoxColumn28.FieldName = "costcenterid";
            gridViewTextBoxColumn28.HeaderText = "column1";
            gridViewTextBoxColumn28.IsVisible = false;
            gridViewTextBoxColumn28.Name = "CostCenterIdColumn";
            gridViewTextBoxColumn28.Width = 42;
            this.ChequeBookGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewImageColumn1,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11,
            gridViewTextBoxColumn12,
            gridViewTextBoxColumn13,
            gridViewTextBoxColumn14,
            gridViewTextBoxColumn15,
            gridViewTextBoxColumn16,
            gridViewTextBoxColumn17,
            gridViewTextBoxColumn18,
            gridViewTextBoxColumn19,
            gridViewTextBoxColumn20,
            gridViewTextBoxColumn21,
            gridViewTextBoxColumn22,
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn23,
            gridViewTextBoxColumn24,
            gridViewTextBoxColumn25,
            gridViewTextBoxColumn26,
            gridViewTextBoxColumn27,
            gridViewTextBoxColumn28});
            this.ChequeBookGridView.MasterTemplate.EnableAlternatingRowColor = true;
            this.ChequeBookGridView.MasterTemplate.EnableFiltering = true;
            this.ChequeBookGridView.MasterTemplate.EnableGrouping = false;
            this.ChequeBookGridView.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.FullRowSelect;
            this.ChequeBookGridView.MasterTemplate.ShowFilteringRow = false;
            gridViewSummaryItem1.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem1.AggregateExpression = null;
            gridViewSummaryItem1.FormatString = "جمع {0:n0}";
            gridViewSummaryItem1.Name = "AmountColumn";
            this.ChequeBookGridView.MasterTemplate.SummaryRowsBottom.Add(new Telerik.WinControls.UI.GridViewSummaryRowItem(new Telerik.WinControls.UI.GridViewSummaryItem[] {
                gridViewSummaryItem1}));
            this.ChequeBookGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.ChequeBookGridView.Name = "ChequeBookGridView";
            this.ChequeBookGridView.NewRowEnterKeyMode = Telerik.WinControls.UI.RadGridViewNewRowEnterKeyMode.EnterMovesToNextCell;
            this.ChequeBookGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ChequeBookGridView.Size = new System.Drawing.Size(1016, 409);
            this.ChequeBookGridView.StandardTab = true;
            this.ChequeBookGridView.TabIndex = 24;
            this.ChequeBookGridView.ThemeName = "Office2010Silver";
            this.ChequeBookGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MasterTemplate_CellFormatting);
            this.ChequeBookGridView.SortChanged += new Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.MasterTemplate_SortChanged);
            this.ChequeBookGridView.DoubleClick += new System.EventHandler(this.MasterTemplate_DoubleClick);
            // 
            // ChequeBookForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(1016, 685);
            this.Controls.Add(this.ChequeBookGridView);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.FilterPanel);
            this.Controls.Add(this.ButtonsPanel);
            this.Font = new System.Drawing.Font("IRANSans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1000, 715);
            this.Name = "ChequeBookForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دفتر چک";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.ChequeBookForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChequeBookForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.FilterPanel)).EndInit();
            this.FilterPanel.ResumeLayout(false);
            this.FilterPanel.PerformLayout();
            this.costCenterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.costCenterDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateSetNowButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateClearDateButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateSetNowButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateClearDateButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.drawerTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentReasonTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IssueDateToDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IssueDateFromDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByIssueDateFromLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByDescriptionTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByDescriptionLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByAmountToTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByAmountFromTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByAmountToLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaerchByIssueDateToLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByAmountFromLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByChequeNoTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByChequeNoLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DrawerCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayeeCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).EndInit();
            this.radGroupBox2.ResumeLayout(false);
            this.radGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NotPassedCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PassedCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RevokCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellExportButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeHistoryButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChangeChequeButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancleChequePassButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequePassButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellprogressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeBookGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeBookGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadPanel FilterPanel;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private Telerik.WinControls.UI.RadLabel SearchByIssueDateFromLabel;
        private Telerik.WinControls.UI.RadTextBox SearchByDescriptionTextBox;
        private Telerik.WinControls.UI.RadLabel SearchByDescriptionLabel;
        private Telerik.WinControls.UI.RadTextBox SearchByAmountFromTextBox;
        private Telerik.WinControls.UI.RadLabel SearchByAmountFromLabel;
        private Telerik.WinControls.UI.RadTextBox SearchByChequeNoTextBox;
        private Telerik.WinControls.UI.RadLabel SearchByChequeNoLabel;
        private Telerik.WinControls.UI.RadLabel SaerchByIssueDateToLabel;
        private Telerik.WinControls.UI.RadTextBox SearchByAmountToTextBox;
        private Telerik.WinControls.UI.RadLabel SearchByAmountToLabel;
        private Telerik.WinControls.UI.RadButton SearchButton;
        /// <summary>
        /// Report object for printing. PrintButton_Click loads its template from file each time.
        /// </summary>
        private Stimulsoft.Report.StiReport ChequeBookStiReport;
        /// <summary>
        /// Anchor for the pass flow's balloons. The cancel and change handlers also pass it to
        /// HavePermission.
        /// </summary>
        private Telerik.WinControls.UI.RadButton ChequePassButton;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox2;
        /// <summary>
        /// Upper issue-date bound. It is cleared at startup and read through NullableValue.
        /// </summary>
        private Telerik.WinControls.UI.RadDateTimePicker IssueDateToDateTimePicker;
        private Telerik.WinControls.UI.RadDateTimePicker IssueDateFromDateTimePicker;
        private Telerik.WinControls.UI.RadCheckBox NotPassedCheckBox;
        private Telerik.WinControls.UI.RadCheckBox PassedCheckBox;
        /// <summary>
        /// Hidden by the designer. When checked, GetCheques adds the revoke status id to the status
        /// filter.
        /// </summary>
        private Telerik.WinControls.UI.RadCheckBox RevokCheckBox;
        /// <summary>
        /// When checked, adds type code "1" to the cheque type filter.
        /// </summary>
        private Telerik.WinControls.UI.RadCheckBox DrawerCheckBox;
        /// <summary>
        /// When checked, adds type code "2" to the cheque type filter.
        /// </summary>
        private Telerik.WinControls.UI.RadCheckBox PayeeCheckBox;
        /// <summary>
        /// Icons by index: 0 Handle, 1 automat, 2 unKnown, matching the legend picture boxes.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private Telerik.WinControls.UI.RadTextBox PaymentReasonTextBox;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadTextBox drawerTextBox;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadButton ToDateSetNowButton;
        private Telerik.WinControls.UI.RadButton ToDateClearDateButton;
        private Telerik.WinControls.UI.RadButton FromDateSetNowButton;
        private Telerik.WinControls.UI.RadButton FromDateClearDateButton;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Anchor for every balloon shown by CancleChequePass.
        /// </summary>
        private Telerik.WinControls.UI.RadButton CancleChequePassButton;
        private Telerik.WinControls.UI.RadButton ChangeChequeButton;
        private Telerik.WinControls.UI.RadButton HelpBtn;
        private Telerik.WinControls.UI.RadButton ExcellExportButton;
        private Telerik.WinControls.UI.RadButton PrintButton;
        private Telerik.WinControls.UI.RadButton ChequeHistoryButton;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Result grid. Its DataSource is replaced on each GetCheques call, and every action reads
        /// its ticked or current row.
        /// </summary>
        private Telerik.WinControls.UI.RadGridView ChequeBookGridView;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private System.Windows.Forms.PictureBox pictureBox3;
        /// <summary>
        /// Hidden in the designer and handed to the Excel export.
        /// </summary>
        private Telerik.WinControls.UI.RadProgressBar ExcellprogressBar;
        /// <summary>
        /// Cost-center block, hidden in the designer and set up through CostCenterDal.
        /// </summary>
        private System.Windows.Forms.Panel costCenterPanel;
        /// <summary>
        /// When its SelectedValue parses above 0, GetCheques filters the fetched rows by it.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList costCenterDropDownList;
        private Telerik.WinControls.UI.RadLabel costCenterTitleLabel;
    }
}
