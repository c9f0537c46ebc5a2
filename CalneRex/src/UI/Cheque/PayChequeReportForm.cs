/*
 * Lists paid-cheque documents and opens, deletes or prints the selected one. The constructor binds
 * keyboard shortcuts and the cost-center controls. Load leaves the start date empty, sets the end
 * date to today and fills the grid. LoadData is the single refresh path, and every action reloads
 * through it after its dialog or delete. Edit and Delete take the id from the current grid row and
 * stop when ChequeChangedSincePaid reports that a cheque's status has changed since it was paid.
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using DNTPersianUtils.Core;

namespace CalneRex.UI.Cheque
{
    /// <summary>
    /// فرم لیست اسناد پرداخت چک: the paid-cheque documents (PayCheque) registered in a date range,
    /// found by description or cheque number; new and edited ones through PayChequeForm.
    /// </summary>
    public partial class PayChequeReportForm : RadForm
    {
        public PayChequeReportForm()
        {
            InitializeComponent();
            SearchButton.ButtonElement.Shortcuts.Add(CommonBll.SearchShortcut);
            NewButton.ButtonElement.Shortcuts.Add(CommonBll.InsertShortcut);
            EditButton.ButtonElement.Shortcuts.Add(CommonBll.EditShortcut);
            DeleteButton.ButtonElement.Shortcuts.Add(CommonBll.DelShortcut);
            PrintButton.ButtonElement.Shortcuts.Add(CommonBll.PrintShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            CommonUtile.SetDateTimePickerFormat(new[] { FromDateTimePicker, ToDateTimePicker });
            new CostCenterDal().SetCostCenterInForms(costCenterPanel, costCenterTitleLabel, costCenterDropDownList, PayChequeGridView);
        }

        private void PayChequeReportForm_Load(object sender, EventArgs e)
        {
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            var dtClass = new TelerikDateTimePickerCustomization();
            dtClass.CustomizeTelerikDatePicker(FromDateTimePicker);
            dtClass.CustomizeTelerikDatePicker(ToDateTimePicker);
            // An empty start date becomes a null lower bound in LoadData, so the first load covers
            // everything up to today.
            FromDateTimePicker.SetToNullValue();
            ToDateTimePicker.NullableValue = DateTime.Now;
            LoadData();
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            // If CompareDate rejects the range, no reload happens and the grid keeps its previous
            // rows.
            if (!CommonUtile.CompareDate(this, FromDateTimePicker, ToDateTimePicker)) return;
            LoadData();
        }

        /// <summary>
        /// The documents registered in the date range whose description and cheque numbers hold the
        /// typed text, of the chosen cost center.
        /// </summary>
        private void LoadData()
        {
            // An empty picker yields null, which leaves that side of the range open; .Date drops
            // the time of day.
            DateTime? fromDate = FromDateTimePicker.NullableValue != null ? FromDateTimePicker.Value.Date : (DateTime?)null;
            DateTime? toDate = ToDateTimePicker.NullableValue != null ? ToDateTimePicker.Value.Date : (DateTime?)null;
            // Empty text is passed as null rather than "", so that filter is not applied.
            string description = string.IsNullOrEmpty(DescriptionTextBox.Text) ? null : DescriptionTextBox.Text;
            string chequeNo = string.IsNullOrEmpty(ChequeNoTextBox.Text) ? null : ChequeNoTextBox.Text;
            try
            {
                var documents = new ChequeDal().LoadPaymentCheque(fromDate, toDate, description, chequeNo);
                // The cost-center filter is applied in memory after the query. If the id is 0 or
                // less, or HasCostCenter is false, all rows stay; an id of 3 keeps only documents
                // whose CostCenterId is 3.
                int costCenterId = CommonUtile.MyStrToInt(costCenterDropDownList.SelectedValue);
                if (CommonBll.HasCostCenter && costCenterId > 0)
                    documents = documents.Where(d => d.CostCenterId == costCenterId).ToList();
                PayChequeGridView.DataSource = documents;
            }
            catch (Exception exception)
            {
                // On an exception the grid keeps its old data source, and the message appears as a
                // balloon on SearchButton.
                CommonUtile.ShowBallon(SearchButton, CommonBll.UnSuccessfulMessage + Environment.NewLine + exception.Message, ToolTipIcon.Error);
            }
        }

        /// <summary>
        /// This assumes a current row exists; Edit, Delete and Print call CanDeleteRowFromGrid
        /// first.
        /// </summary>
        private int CurrentId() => CommonUtile.MyStrToInt(PayChequeGridView.CurrentRow.Cells["PayChequeIDColumn"].Value);

        /// <summary>
        /// True, with the reason shown, when a cheque of the document has changed status (in the
        /// cheque book) since it was paid: of its cheques no longer issued, those the document itself
        /// passed (paid directly from the bank) are not changes.
        /// </summary>
        private bool ChequeChangedSincePaid(int payChequeId, RadButton button)
        {
            var chequeDal = new ChequeDal();
            // Compares the two counts returned by ChequeDal. For example, 2 and 2 means nothing
            // has changed, so the method returns false; 3 and 2 shows the balloon and returns
            // true.
            if (chequeDal.CheckChequeStatusInDeletePayCheque(payChequeId) <= chequeDal.IfPayChequePassedInChequeBook(payChequeId))
                return false;
            CommonUtile.ShowBallon(button, "وضعیت یکی از چک های این سند در دفتر چک تغییر کرده است", ToolTipIcon.Error);
            return true;
        }

        private void NewButton_Click(object sender, EventArgs e)
        {
            // The number is the permission code for this action: 2 new, 3 edit, 4 delete, 6 print.
            if (!CommonUtile.HavePermission("PayChequeReportForm", 2, NewButton)) return;
            // An id of 0, an empty description and voucher 0 open the dialog for a new document.
            // The grid reloads after the dialog closes, whatever was done in it.
            using (var payChequeForm = new PayChequeForm(0, "", 0))
                payChequeForm.ShowDialog();
            LoadData();
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission("PayChequeReportForm", 3, EditButton)) return;
            if (!CommonUtile.CanDeleteRowFromGrid(PayChequeGridView)) return;
            int payChequeId = CurrentId();
            // An id that is unparsable or 0 or less ends the action silently.
            if (payChequeId <= 0 || ChequeChangedSincePaid(payChequeId, EditButton)) return;
            var cells = PayChequeGridView.CurrentRow.Cells;
            // The description and voucher number are taken from the grid row, not reloaded from
            // the database.
            using (var payChequeForm = new PayChequeForm(payChequeId, Convert.ToString(cells["TotalDescriptionColumn"].Value),
                       CommonUtile.MyStrToInt(cells["VoucherNoColumn"].Value)))
                payChequeForm.ShowDialog();
            LoadData();
        }

        /// <summary>
        /// Deletes the document with its items, cheques and voucher items (DeletePayCheque).
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission("PayChequeReportForm", 4, DeleteButton)) return;
            // Only Delete makes this year check; Edit does not.
            if (!CommonUtile.CanEditCozOfYearNotActive()) return;
            if (!CommonUtile.CanDeleteRowFromGrid(PayChequeGridView)) return;
            int payChequeId = CurrentId();
            if (payChequeId <= 0 || ChequeChangedSincePaid(payChequeId, DeleteButton)) return;
            // A return value of 2 from the message box ends without deleting.
            if (CommonUtile.ShowMessageBox(4, 2, CommonBll.DeleteConfirmation, CommonBll.Warning, false) == 2) return;

            bool deleted = new ChequeDal().DeletePayCheque(payChequeId);
            CommonUtile.ShowBallon(DeleteButton, deleted ? CommonBll.SuccessfulMessage : CommonBll.UnSuccessfulMessage, deleted ? ToolTipIcon.Info : ToolTipIcon.Error);
            // The audit entry is written only when the delete succeeds.
            if (deleted)
                Audit.Log("حذف", "PayCheque", payChequeId, payChequeId.ToString(), DateTime.Now, "PayChequeReportForm");
            // The grid reloads even after a failed delete.
            LoadData();
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission("PayChequeReportForm", 6, PrintButton)) return;
            if (!CommonUtile.CanDeleteRowFromGrid(PayChequeGridView)) return;
            // Printing skips the cheque-status check that Edit and Delete make.
            PayChequeForm.PrintPayCheque(CurrentId(), Convert.ToString(PayChequeGridView.CurrentRow.Cells["TotalDescriptionColumn"].Value));
        }

        private void ClearDateButton_Click(object sender, EventArgs e)
        {
            // This removes the lower bound, which takes effect at the next search.
            FromDateTimePicker.SetToNullValue();
        }

        private void PayChequeGridView_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // Double-clicking a row runs the same permission and status checks as the Edit button.
            EditButton.PerformClick();
        }

        private void PayChequeGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            CommonUtile.SetRowNumber(e);
            // Dates are shown as short Persian dates. "G29" drops the trailing zeros of a decimal,
            // so 1500000.00 becomes "1500000" before AttachCamma.
            if (e.Column.Name == "ModifiedDateColumn" && e.CellElement.Value is DateTime)
                e.CellElement.Text = ((DateTime)e.CellElement.Value).ToShortPersianDateString();
            else if (e.Column.Name == "TotalAmountColumn" && e.CellElement.Value is decimal)
                e.CellElement.Text = CommonUtile.AttachCamma(((decimal)e.CellElement.Value).ToString("G29"));
            // Numeric columns get the number font. Other cells reset their local font, because the
            // grid reuses cell elements and a font set earlier would otherwise carry over into
            // other columns.
            if (e.Column.Name == "ModifiedDateColumn" || e.Column.Name == "TotalAmountColumn" || e.Column.Name == "VoucherNoColumn" || e.Column.Name == "RowNumberColumn")
                e.CellElement.Font = Constant.NumberFontName;
            else
                e.CellElement.ResetValue(LightVisualElement.FontProperty, ValueResetFlags.Local);
        }
    }
}
