/*
 * Lists accounting vouchers in a Telerik grid and lets the user search, add, edit, copy, delete,
 * print, export and attach files to them. FillVoucherGrid is the central path: it turns the filter
 * boxes and date pickers into nullable bounds and binds the list VoucherBll returns. Add, edit and
 * copy open VoucherDetailsForm modally, then refresh through SearchButton.PerformClick, so their
 * changes show after the dialog closes. Delete runs a chain of guards, a confirmation and two
 * VoucherBll calls before it refreshes. Grid formatting handlers colour each row by debit/credit
 * balance and apply Persian dates, grouped amounts and number fonts per cell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using CalneRex.DataModel;
using CalneRex.Excell;
using CalneRex.UI.Reports;
using CalneRex.UI.Scanner;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace CalneRex.UI.Vouchers
{
    public partial class VoucherForm : Telerik.WinControls.UI.RadForm
    {
        private RadButton SearchButton;
        private RadLabel SearchByVoucherNumberFromLabel;
        private RadGridView VoucherGridView;
        private RadPanel FilterPanel;
        private RadPanel VoucherButtonsPanel;
        private RadButton ExitButton;
        private RadLabel SearchByVoucherDateFromLabel;
        private RadLabel SaerchByVoucherDateToLabel;
        private RadLabel SearchByVoucherNumberToLabel;
        private RadLabel SearchByVoucherItemDescriptionLabel;
        private RadLabel SearchByDebitAmountToLabel;
        private RadLabel SearchByDebitAmountFromLabel;
        private RadLabel SearchByCreditAmountToLabel;
        private RadLabel SearchByCreditAmountFromLabel;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox SearchByVoucherItemDescriptionTextBox;
        private System.Windows.Forms.TextBox SearchByCreditAmountToTextBox;
        private System.Windows.Forms.TextBox SearchByDebitAmountToTextBox;
        private System.Windows.Forms.TextBox SearchByVoucherNumberToTextBox;
        private System.Windows.Forms.TextBox SearchByCreditAmountFromTextBox;
        private System.Windows.Forms.TextBox SearchByDebitAmountFromTextBox;
        private System.Windows.Forms.TextBox SearchByVoucherNumberFromTextBox;
        private RadDateTimePicker VoucherDateToDateTimePicker;
        private RadDateTimePicker VoucherDateFromDateTimePicker;
        private RadButton ToDateSetNowButton;
        private RadButton ToDateClearDateButton;
        private RadButton DeleteButton;
        private RadButton EditVoucherButton;
        private RadButton AddVoucherButton;
        private RadButton CopyVoucherButton;
        private RadButton PrintButton;
        private System.Windows.Forms.ImageList imageList1;
        private RadButton ExcellExportButton;
        private RadProgressBar ExcellprogressBar;
        private RadButton HelpBtn;
        /// <summary>
        /// Enter-press counters for the two date pickers' KeyUp handlers; each reset to 0 after
        /// sending Tab, so the To picker's -1 start makes its first pass take one Enter more than
        /// later ones.
        /// </summary>
        private int countEnterOnFromDate = 0;
        private int countEnterOnToDate = -1;
        private System.ComponentModel.IContainer components = null;
        public VoucherForm()
        {
            // KeyPreview lets VoucherForm_KeyDown see Escape before the focused child control
            // does.
            InitializeComponent();
            KeyPreview = true;
            SetDateFormat();
            Initialize();
        }
        private void SetDateFormat()
        {
            var controls = new Telerik.WinControls.UI.RadDateTimePicker[] {
                VoucherDateFromDateTimePicker,
                VoucherDateToDateTimePicker,
            };
            CommonUtile.SetDateTimePickerFormat(controls);
        }
        /// <summary>
        /// Closes the form, like Escape in VoucherForm_KeyDown.
        /// </summary>
        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void SearchButton_Click(object sender, EventArgs e)
        {
            // int.Parse and decimal.Parse in FillVoucherGrid throw FormatException or
            // OverflowException on bad filter text; these are shown as a balloon on the search
            // button.
            try
            {
                FillVoucherGrid();
            }
            catch (FormatException ex)
            {
                CommonUtile.ShowBallon(SearchButton, ex.Message, ToolTipIcon.Error);
                return;
            }
            catch (OverflowException ex)
            {
                CommonUtile.ShowBallon(SearchButton, ex.Message, ToolTipIcon.Error);
                return;
            }
            // Reached only when no parse exception occurred, so a rejected filter is not audited.
            Audit.Log("مشاهده", "", 0, "مشاهده ی گزارش", System.DateTime.Now, "VoucherForm");
        }
        private void MasterTemplate_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Dates are shown with ToShortPersianDateString; the bound value stays a DateTime.
            if (e.Column.Name == "VoucherDateColumn")
            {
                e.CellElement.Text = DNTPersianUtils.Core.PersianDateTimeUtils.ToShortPersianDateString((DateTime)e.CellElement.Value);
            }
            else if (e.Column.Name == "CirculatingDebitColumn")
            {
                // "G29" drops trailing zeros, so 1500.00m becomes "1500" before AttachCamma
                // formats it.
                e.CellElement.Text = CommonUtile.AttachCamma(((decimal)e.CellElement.Value).ToString("G29"));
            }
            else if (e.Column.Name == "CirculatingCreditColumn")
            {
                e.CellElement.Text = CommonUtile.AttachCamma(((decimal)e.CellElement.Value).ToString("G29"));
            }
            // Telerik reuses cell elements while scrolling, so non-number columns reset the local
            // font to keep a recycled element from keeping the number font.
            if ((e.Column.Name == "VoucherNoColumn") || (e.Column.Name == "VoucherDateColumn") || (e.Column.Name == "CirculatingDebitColumn") || (e.Column.Name == "CirculatingCreditColumn"))
            {
                e.CellElement.Font = Constant.NumberFontName;
            }
            else
                e.CellElement.ResetValue(VisualElement.FontProperty, ValueResetFlags.Local);
        }
        private void AddVoucherButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in order (year active, then insert permission); either one failing
                // returns before the dialog opens.
                if (!CommonUtile.CanEditCozOfYearNotActive()) return;
                if (!CommonUtile.HavePermission(this.Name, (int)PermissionType.Insert, AddVoucherButton)) return;
                // Voucher number 0 with copy flag false opens the details form for a new voucher.
                VoucherDetailsForm frm = new VoucherDetailsForm(0, false);
                frm.ShowDialog();
                SearchButton.PerformClick();
            }
            catch (Exception ex)
            {
                CommonUtile.ShowBallon(AddVoucherButton, ex.Message, ToolTipIcon.Error);
            }
        }
        private void EditVoucherButton_Click(object sender, EventArgs e)
        {
            // Requires a current row before the cell values below are read.
            if (!CommonUtile.CanDeleteRowFromGrid(VoucherGridView)) return;
            if (!CommonUtile.HavePermission(this.Name, (int)PermissionType.Update, EditVoucherButton)) return;
            var voucherNumber = (int)VoucherGridView.CurrentRow.Cells["VoucherNoColumn"].Value;
            // The index is saved before the refresh because PerformClick rebinds the grid;
            // afterwards the same position, not necessarily the same voucher, is reselected.
            var curentRowIndex = VoucherGridView.CurrentRow.Index;
            VoucherDetailsForm frm = new VoucherDetailsForm(voucherNumber, false);
            frm.ShowDialog();
            SearchButton.PerformClick();
            try
            {
                VoucherGridView.CurrentRow = VoucherGridView.Rows[curentRowIndex];
            }
            catch (Exception ex)
            {
            }
        }
        private int GetColoumnIndexByVoucherNo(int voucherNumber)
        {
            for (int i = 0; i < VoucherGridView.RowCount; i++)
            {
                if (voucherNumber == CommonUtile.MyStrToInt(VoucherGridView.Rows[i].Cells["VoucherNoColumn"].Value))
                {
                    return i;
                }
            }
            return -1;
        }
        private void VoucherGridView_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // Only data rows trigger editing; header and other row kinds are ignored.
            if (e.Row is GridViewDataRowInfo)
                EditVoucherButton.PerformClick();
        }
        private void TextBox_Enter(object sender, EventArgs e)
        {
            // Switches the input language to Persian whenever a wired text box gains focus.
            CommonUtile.SetPersianLanguage();
        }
        private void SetKeyShortCuts()
        {
            // Each button gets its shared shortcut from CommonBll, so the keys match other forms.
            AddVoucherButton.ButtonElement.Shortcuts.Add(CommonBll.InsertShortcut);
            DeleteButton.ButtonElement.Shortcuts.Add(CommonBll.DelShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            SearchButton.ButtonElement.Shortcuts.Add(CommonBll.SearchShortcut);
            ExcellExportButton.ButtonElement.Shortcuts.Add(CommonBll.ExcellShortcut);
            PrintButton.ButtonElement.Shortcuts.Add(CommonBll.PrintShortcut);
            CopyVoucherButton.ButtonElement.Shortcuts.Add(CommonBll.CopyShortcut);
            HelpBtn.ButtonElement.Shortcuts.Add(CommonBll.HelpShortcut);
        }
        private void Initialize()
        {
            // Runs from the constructor after SetDateFormat; it sets focus to the voucher-number
            // "from" box and shows the ultimate-voucher image column only under the date licence.
            CommonUtile.MakeTelerikFormsRightToLeftText(this);
            SetKeyShortCuts();
            ActiveControl = this.SearchByVoucherNumberFromTextBox;
            VoucherGridView.TableElement.TableHeaderHeight = 28;
            ShowUltimateColumn();
        }
        private void ShowUltimateColumn()
        {
            // Visible only when GuildHasDateLisence is exactly 1.
            VoucherGridView.Columns["UltimateImageColumn"].IsVisible = (CommonBll.GuildHasDateLisence == 1);
        }
        private void VoucherGridView_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            // Unbalanced vouchers (debit ≠ credit) are painted coral and balanced ones light cyan;
            // DrawFill, a solid style and one colour are set in both branches so the BackColor
            // shows as a flat fill.
            if ((decimal)e.RowElement.RowInfo.Cells["CirculatingDebitColumn"].Value != (decimal)e.RowElement.RowInfo.Cells["CirculatingCreditColumn"].Value)
            {
                e.RowElement.DrawFill = true;
                e.RowElement.GradientStyle = GradientStyles.Solid;
                e.RowElement.NumberOfColors = 1;
                e.RowElement.BackColor = Color.Coral;
            }
            else
            {
                e.RowElement.DrawFill = true;
                e.RowElement.GradientStyle = GradientStyles.Solid;
                e.RowElement.NumberOfColors = 1;
                e.RowElement.BackColor = Color.LightCyan;
            }
        }
        private void SearchByTextBox_TextChanged(object sender, EventArgs e)
        {
            // Acts only when the sender is a RadTextBox; the branches are matched by control name.
            var sendedTb = sender as Telerik.WinControls.UI.RadTextBox;
            if (sendedTb != null)
            {
                if ((sendedTb.Name == SearchByDebitAmountFromTextBox.Name) || (sendedTb.Name == SearchByDebitAmountToTextBox.Name)|| (sendedTb.Name == SearchByCreditAmountFromTextBox.Name)|| (sendedTb.Name == SearchByCreditAmountToTextBox.Name))
                    CommonUtile.AttachCamma(sendedTb);
                else if (sendedTb.Name == SearchByVoucherNumberFromTextBox.Name || sendedTb.Name == SearchByVoucherNumberToTextBox.Name)
                {
                    // Voucher-number range and item description are mutually exclusive: text in
                    // either number box clears the description, and description text clears both
                    // number boxes.
                    if (SearchByVoucherNumberFromTextBox.TextLength > 0 || SearchByVoucherNumberToTextBox.TextLength > 0)
                        SearchByVoucherItemDescriptionTextBox.Clear();
                }
                else if (sendedTb.Name == SearchByVoucherItemDescriptionTextBox.Name)
                {
                    if (SearchByVoucherItemDescriptionTextBox.TextLength > 0)
                    {
                        SearchByVoucherNumberFromTextBox.Clear();
                        SearchByVoucherNumberToTextBox.Clear();
                    }
                }
            }
        }
        private void VoucherForm_Load(object sender, EventArgs e)
        {
            Icon = System.Drawing.Icon.ExtractAssociatedIcon(System.Windows.Forms.Application.ExecutablePath);
            // Both pickers get the same customization; the To date starts empty (no upper bound)
            // and the From date is set by SetDateTimeCompnentByFinancialDate.
            new TelerikDateTimePickerCustomization().CustomizeTelerikDatePicker(VoucherDateFromDateTimePicker);
            new TelerikDateTimePickerCustomization().CustomizeTelerikDatePicker(VoucherDateToDateTimePicker);
            VoucherDateToDateTimePicker.SetToNullValue();
            CommonUtile.SetDateTimeCompnentByFinancialDate(VoucherDateFromDateTimePicker);
        }
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // Guard order: a row must be selected, the year active and delete permission granted;
            // any failure returns silently or with the helper's own message.
            if (!CommonUtile.CanDeleteRowFromGrid(VoucherGridView)) return;
            if (!CommonUtile.CanEditCozOfYearNotActive()) return;
            if (!CommonUtile.HavePermission(this.Name, (int)PermissionType.Delete, DeleteButton)) return;
            int voucherIdForDelete = (int)VoucherGridView.CurrentRow.Cells["VoucherIdColumn"].Value;
            int voucherNo = (int)VoucherGridView.CurrentRow.Cells["VoucherNoColumn"].Value;
            // When IsVouchreUltimate returns false, the ultimate-voucher warning is shown and
            // nothing is deleted.
            bool allowDelete = new VoucherDal().IsVouchreUltimate(voucherNo);
            if (!allowDelete)
            {
                CommonUtile.ShowMessageBox((int)MessageButtonsToShow.OK, (int)MessageDefaulButton.Button1, CommonBll.UltimateVoucher, CommonBll.Warning);
                return;
            }
            // Auto vouchers (AutoVocherColumn == 1) get a separate confirmation text.
            string msg = (int)VoucherGridView.CurrentRow.Cells["AutoVocherColumn"].Value == 1 ? CommonBll.DeleteConfirmationAutoVoucher : CommonBll.DeleteConfirmation;
            // Button2 is the default, and a result of 2 cancels the delete.
            var dialogResult = CommonUtile.ShowMessageBox((int)MessageButtonsToShow.YesNo, (int)MessageDefaulButton.Button2, msg, CommonBll.Warning);
            if (dialogResult == 2)
                return;
            // Any code below Succes stops the delete before VoucherDeleteByIdBill is called.
            var retVal = new VoucherBll().CanVoucherDeleteByIdBill(voucherIdForDelete);
            if (retVal < (int)VoucherBll.ErrorResult.Succes)
            {
                ShowErrorMessage(retVal);
                return;
            }
            retVal = new VoucherBll().VoucherDeleteByIdBill(voucherIdForDelete);
            // Only Error and CanNotDeleteLastVoucher are treated as failures here; any other
            // result is audited as a delete and the grid is refilled.
            switch (retVal)
            {
                case (int)VoucherBll.ErrorResult.Error:
                    CommonUtile.ShowBallon(DeleteButton, CommonBll.ErrConnectDb, ToolTipIcon.Error);
                    return;
                case (int)VoucherBll.ErrorResult.CanNotDeleteLastVoucher:
                    CommonUtile.ShowBallon(DeleteButton, "مجاز به حذف آخرین سند نمی باشید", ToolTipIcon.Error);
                    return;
            }
            Audit.Log("حذف", "voucher", voucherIdForDelete, voucherIdForDelete.ToString(), System.DateTime.Now, "VoucherForm");
            CommonUtile.ShowBallon(DeleteButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
            FillVoucherGrid();
        }
        private void ShowErrorMessage(int retval)
        {
            // Maps VoucheForBillCanNotDelete and TanKhahExist to their own messages; every other
            // code shows the database connection error.
            string str = (retval == (int)VoucherBll.ErrorResult.VoucheForBillCanNotDelete) ? "این سند برای بیش از یک عملیات، در نظر گرفته شده است" + Environment.NewLine + "شما مجاز به انجام این عملیات نمی باشید" :
                (retval == (int)VoucherBll.ErrorResult.TanKhahExist) ? "شما مجاز به حذف سند تنخواه نمی باشید" : CommonBll.ErrConnectDb;
            CommonUtile.ShowBallon(DeleteButton, str, ToolTipIcon.Error);
        }
        private void FillVoucherGrid()
        {
            // Runs on every refresh, before the date range is checked, so it happens even when
            // CompareDate rejects the range.
            new VoucherDal().UpdateDeleteVouchersByItems();
            // CompareDate returning false leaves the grid unchanged.
            if (!CommonUtile.CompareDate(this, VoucherDateFromDateTimePicker, VoucherDateToDateTimePicker)) return;
            // A blank or whitespace box becomes null, so each bound is passed to
            // GetVouchersWithTotals as null when not entered.
            int? veocherNoFrom = !string.IsNullOrWhiteSpace(SearchByVoucherNumberFromTextBox.Text) ? int.Parse(SearchByVoucherNumberFromTextBox.Text) : (int?)null;
            int? veocherNoTo = !string.IsNullOrWhiteSpace(SearchByVoucherNumberToTextBox.Text) ? int.Parse(SearchByVoucherNumberToTextBox.Text) : (int?)null;
            decimal? debitFrom = !string.IsNullOrWhiteSpace(SearchByDebitAmountFromTextBox.Text) ? decimal.Parse(SearchByDebitAmountFromTextBox.Text) : (decimal?)null;
            decimal? debitTo = !string.IsNullOrWhiteSpace(SearchByDebitAmountToTextBox.Text) ? decimal.Parse(SearchByDebitAmountToTextBox.Text) : (decimal?)null;
            decimal? creditFrom = !string.IsNullOrWhiteSpace(SearchByCreditAmountFromTextBox.Text) ? decimal.Parse(SearchByCreditAmountFromTextBox.Text) : (decimal?)null;
            decimal? creditTo = !string.IsNullOrWhiteSpace(SearchByCreditAmountToTextBox.Text) ? decimal.Parse(SearchByCreditAmountToTextBox.Text) : (decimal?)null;
            // Value.Date drops the time part; the ToString/Parse round trip yields the same
            // midnight date.
            DateTime? dateFrom = VoucherDateFromDateTimePicker.NullableValue.HasValue ? DateTime.Parse(VoucherDateFromDateTimePicker.Value.Date.ToString()): (DateTime?)null;
            DateTime? dateTo = VoucherDateToDateTimePicker.NullableValue.HasValue ? DateTime.Parse(VoucherDateToDateTimePicker.Value.Date.ToString()) : (DateTime?)null;
            // A blank description is passed as null rather than an empty string.
            string description = string.IsNullOrWhiteSpace(SearchByVoucherItemDescriptionTextBox.Text) ? null : SearchByVoucherItemDescriptionTextBox.Text;
            List<spVoucherGetVouchersWithTotalAmounts_Result> VoucherList = new VoucherBll().GetVouchersWithTotals(veocherNoFrom, veocherNoTo, debitFrom, debitTo, creditFrom, creditTo, dateFrom, dateTo, description);
            VoucherGridView.DataSource = VoucherList;
            // Images are set after binding because they are written into the bound rows; this also
            // runs under IsLockUnion while the column's visibility depends only on the licence.
            if (CommonBll.GuildHasDateLisence == 1 || CommonBll.IsLockUnion)
                SetImageRows();
        }
        private void SetImageRows()
        {
            for (int i = 0; i < VoucherGridView.RowCount; i++)
            {
                // Rows flagged 1 in UltimateVoucherColumn get the first image from imageList1;
                // others keep an empty cell.
                if (CommonUtile.MyStrToInt(VoucherGridView.Rows[i].Cells["UltimateVoucherColumn"].Value) == 1)
                    VoucherGridView.Rows[i].Cells["UltimateImageColumn"].Value = imageList1.Images[0];
            }
        }
        private void VoucherGridView_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            // Delegates to the shared sort handler so sorting behaves as in other grids.
            CommonUtile.GridViewSortChanged(VoucherGridView, e);
        }
        private void SearchByVoucherNumberFromTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows numeric characters and backspace (8) only; Char.IsNumber accepts any Unicode
            // numeric character, not just 0–9.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
        private void MasterTemplate_CommandCellClick(object sender, GridViewCellEventArgs e)
        {
            // Header clicks (RowIndex < 0) and an empty grid or missing current row are ignored.
            if (e.RowIndex < 0) return;
            if (VoucherGridView.Rows.Count <= 0 || VoucherGridView.CurrentRow == null) return;
            if (e.Column.Name == "FileColumn")
            {
                // The attachment list is opened for the current row's voucher id and number.
                int voucherId = (int)CommonUtile.MyStrToInt(VoucherGridView.CurrentRow.Cells["VoucherIdColumn"].Value);
                string voucherNo = VoucherGridView.CurrentRow.Cells["VoucherNoColumn"].Value.ToString();
                new ListAttachedFileForm(voucherNo, voucherId, (int)BaseFormStatus.VoucherForm, (int)HasFileForm.HasFile).ShowDialog();
            }
        }
        private void VoucherForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                this.Close();
            }
        }
        private void ExcellExportButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(this.Name, (int)PermissionType.Export, ExcellExportButton)) return;
            // Exports the grid as it stands, using the form name and title, and reports progress
            // on ExcellprogressBar.
            ExcellMethods.ExportGridToExcell(VoucherGridView, this.Name, this.Text, ExcellprogressBar);
        }
        private void VoucherDateFromDateTimePicker_KeyUp(object sender, KeyEventArgs e)
        {
            // Each Enter raises the counter and sends Left; with the counter starting at 0, the
            // third Enter also sends Tab and resets it.
            if (e.KeyCode == Keys.Return)
            {
                if (countEnterOnFromDate == -1)
                {
                    countEnterOnFromDate++;
                }
                else
                {
                    countEnterOnFromDate++;
                    System.Windows.Forms.SendKeys.Send(@"{Left}");
                }
            }
            // Checked on every key-up, but the counter only changes on Enter.
            if (countEnterOnFromDate > 2)
            {
                System.Windows.Forms.SendKeys.Send(@"{Tab}");
                countEnterOnFromDate = 0;
            }
        }
        private void VoucherDateToDateTimePicker_KeyUp(object sender, KeyEventArgs e)
        {
            // Starting from -1, the first pass needs four Enters before Tab is sent; after reset
            // to 0, three are enough.
            if (e.KeyCode == Keys.Return)
            {
                countEnterOnToDate++;
                System.Windows.Forms.SendKeys.Send(@"{Left}");
            }
            if (countEnterOnToDate > 2)
            {
                System.Windows.Forms.SendKeys.Send(@"{Tab}");
                countEnterOnToDate = 0;
            }
        }
        private void SearchByVoucherNumberFromTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves focus on like Tab.
                System.Windows.Forms.SendKeys.Send(@"{Tab}");
            }
        }
        private void SearchByVoucherItemDescriptionTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the description box runs the search directly.
            if (e.KeyCode == Keys.Return)
                SearchButton.PerformClick();
        }
        private void VoucherGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter on the grid opens the current voucher for editing, the same as a
                // double-click.
                EditVoucherButton.PerformClick();
            }
        }
        private void ToDateSetNowButton_Click(object sender, EventArgs e)
        {
            // Sets the To date to now; ToDateClearDateButton makes it null again.
            this.VoucherDateToDateTimePicker.Value = DateTime.Now;
        }
        private void ToDateClearDateButton_Click(object sender, EventArgs e)
        {
            VoucherDateToDateTimePicker.SetToNullValue();
        }
        private void CopyVoucherButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Guard order differs from edit: year active first, then a selected row, then
                // insert permission.
                if (!CommonUtile.CanEditCozOfYearNotActive()) return;
                if (!CommonUtile.CanDeleteRowFromGrid(VoucherGridView)) return;
                if (!CommonUtile.HavePermission(this.Name, (int)PermissionType.Insert, CopyVoucherButton)) return;
                var voucherNumber = (int)VoucherGridView.CurrentRow.Cells["VoucherNoColumn"].Value;
                var msg = "آیا از کپی سند شماره «" + voucherNumber + "» اطمینان دارید؟";
                var dialogResult = CommonUtile.ShowMessageBox((int)MessageButtonsToShow.YesNo, (int)MessageDefaulButton.Button2, msg, CommonBll.Warning);
                if (dialogResult == 2)
                    return;
                // Copy flag true asks VoucherDetailsForm to copy the selected voucher instead of
                // editing it.
                VoucherDetailsForm frm = new VoucherDetailsForm(voucherNumber, true);
                frm.ShowDialog();
                SearchButton.PerformClick();
            }
            catch (Exception ex)
            {
                CommonUtile.ShowBallon(CopyVoucherButton, ex.Message, ToolTipIcon.Error);
            }
        }
        private void VoucherGridView_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            GridHeaderCellElement cell = e.CellElement as GridHeaderCellElement;

            // Only header cells get the header font; data cells are handled by
            // MasterTemplate_CellFormatting.
            if (cell != null)
            {
                e.CellElement.Font = Constant.HeaderFontName;
            }
        }
        private void PrintButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(this.Name, (int)PermissionType.Print, PrintButton)) return;
            // Opens the print form on its own; the grid selection is not passed to it.
            new PrintVoucherForm().ShowDialog();
        }
        private void HelpBtn_Click(object sender, EventArgs e)
        {
            // Opens the help file at the topic number 1031, anchored to the help button.
            CommonUtile.OpenHelpFile(HelpBtn, this, 1031);
        }
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on explicit disposal, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
