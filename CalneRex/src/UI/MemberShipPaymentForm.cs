/*
 * Shows a filterable grid of received payments and runs permission-gated actions on it.
 * SearchButton_Click checks the date and voucher-number ranges, then LoadData rebuilds the grid
 * from the current filters. Actions work either on the grid's current row (edit, delete, single
 * print) or on the rows ticked in SelectedColumn (confirm, reject, group print). Every action that
 * changes data ends with SearchButton.PerformClick. That re-runs the range checks and reloads the
 * grid, so the grid always reflects the filters rather than the row just touched.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using CalneRex.UI.PrintUltilities;
using DNTPersianUtils.Core;
using Telerik.WinControls.UI;

namespace CalneRex.UI
{
    /// <summary>
    /// The payments received (spAllPaymentLoad) by date, voucher number, payer, description,
    /// reason, verification status and cost centre. A new payment, a membership fee or another
    /// receipt, is for the member's licence chosen in MembersDropDownList, and is entered and
    /// edited in MemberShipPaymentDetailsForm (then PaymentMethodForm). The accountant confirms the
    /// checked payments into a voucher or rejects them, and the receipts are printed.
    /// </summary>
    public partial class MemberShipPaymentForm : RadForm
    {
        public MemberShipPaymentForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it attaches shortcuts to, and configures,
            // controls that only exist once the designer code has built them.
            Initialize();
        }

        private void Initialize()
        {
            CommonUtile.SetDateTimePickerFormat(new[] { FromDateTimePicker, ToDateTimePicker });
            // Each shortcut is added to a button's element, so the key combination reaches the
            // same Click handler and passes the same permission checks as a mouse click.
            SearchButton.ButtonElement.Shortcuts.Add(CommonBll.SearchShortcut);
            NewMemberShipButton.ButtonElement.Shortcuts.Add(CommonBll.InsertShortcut);
            EditButton.ButtonElement.Shortcuts.Add(CommonBll.EditShortcut);
            DeleteButton.ButtonElement.Shortcuts.Add(CommonBll.DelShortcut);
            ConfirmButton.ButtonElement.Shortcuts.Add(CommonBll.SendConfirmationShortcut);
            PrintButton.ButtonElement.Shortcuts.Add(CommonBll.PrintShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            // The panel, label, dropdown and grid are handed over together; costCenterDropDownList
            // is later read as a search filter in LoadData.
            new CostCenterDal().SetCostCenterInForms(costCenterPanel, costCenterTitleLabel, costCenterDropDownList, PaymentListGridView);
        }

        private void MemberShipPaymentForm_Load(object sender, EventArgs e)
        {
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            var dtClass = new TelerikDateTimePickerCustomization();
            dtClass.CustomizeTelerikDatePicker(FromDateTimePicker);
            dtClass.CustomizeTelerikDatePicker(ToDateTimePicker);
            // The lower bound starts empty and the upper bound at today, so a first search has no
            // start date and ends today.
            FromDateTimePicker.SetToNullValue();
            ToDateTimePicker.NullableValue = DateTime.Now;
            try
            {
                // The members' licences a new payment is for, the payment reasons and the
                // verification statuses; no reason or status chosen is no filter.
                PersonBll.PopulatePersons(MembersDropDownList);
                AccountHeaddingBll.FillDroupDownAccountNamesList(PaymentReasonDropDownList, 1);
                LookUpBll.LoadFromLookUp(VerificationStatusDropDownList, CommonBll.LKP_Confirmation);
                PaymentReasonDropDownList.SelectedIndex = -1;
                VerificationStatusDropDownList.SelectedIndex = -1;
            }
            catch (Exception exception)
            {
                // A failure while filling the lists shows as an error balloon, and the form stays
                // open with whatever lists were already filled.
                CommonUtile.ShowBallon(SearchButton, CommonBll.UnSuccessfulMessage + Environment.NewLine + exception.Message, ToolTipIcon.Error);
            }
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            // If either range check fails, LoadData is skipped and the grid keeps its old rows;
            // the same happens on the refresh each action triggers through PerformClick.
            if (!CommonUtile.CompareDate(this, FromDateTimePicker, ToDateTimePicker)) return;
            if (!CommonUtile.CompareNumber(VoucherNumberFromTextBox, VoucherNumberToTextBox)) return;
            LoadData();
        }

        private void LoadData()
        {
            // Only the date part is sent, so a picker holding a time still filters by the whole
            // day; an empty picker becomes null.
            DateTime? fromDate = FromDateTimePicker.NullableValue != null ? FromDateTimePicker.Value.Date : (DateTime?)null;
            DateTime? toDate = ToDateTimePicker.NullableValue != null ? ToDateTimePicker.Value.Date : (DateTime?)null;
            // Any reason or status that is not above zero is passed as null below, so that filter
            // is off.
            int reason = CommonUtile.MyStrToInt(PaymentReasonDropDownList.SelectedValue);
            int status = CommonUtile.MyStrToInt(VerificationStatusDropDownList.SelectedValue);
            // Voucher bounds and the cost centre are passed as plain converted ints with no null
            // mapping, so what a zero means for them is decided by LoadAllPaymentToGirdByAdo.
            var result = new MemberShipPaymentBll().LoadAllPaymentToGirdByAdo(CommonBll.GuildId, fromDate, toDate,
                reason > 0 ? reason : (int?)null, status > 0 ? status : (int?)null,
                string.IsNullOrWhiteSpace(FullMemberShipTextBox.Text) ? null : FullMemberShipTextBox.Text.Trim(),
                string.IsNullOrWhiteSpace(DescriptionTextBox.Text) ? null : DescriptionTextBox.Text.Trim(),
                CommonUtile.MyStrToInt(VoucherNumberFromTextBox.Text), CommonUtile.MyStrToInt(VoucherNumberToTextBox.Text),
                CommonUtile.MyStrToInt(costCenterDropDownList.SelectedValue));
            // Only a positive Code rebinds the grid; otherwise the previous rows stay and the
            // message is shown as an error.
            if (result.Code > 0)
            {
                PaymentListGridView.DataSource = result.Dt;
                CommonUtile.ShowBallon(SearchButton, result.Message, ToolTipIcon.Info);
            }
            else
                CommonUtile.ShowBallon(SearchButton, result.Message, ToolTipIcon.Error);
        }

        private void ClearButton_Click(object sender, EventArgs e)
        {
            // ToDateTimePicker and the cost centre keep their values, and the grid is not reloaded
            // until the next search.
            FromDateTimePicker.SetToNullValue();
            VoucherNumberFromTextBox.Clear();
            VoucherNumberToTextBox.Clear();
            FullMemberShipTextBox.Clear();
            DescriptionTextBox.Clear();
            PaymentReasonDropDownList.SelectedIndex = -1;
            VerificationStatusDropDownList.SelectedIndex = -1;
        }

        /// <summary>
        /// A membership fee is paid for the heading "حق عضویت", as MemberShipPaymentDetailsForm and
        /// PaymentMethodForm tell it; its status there is 1, any other receipt's 0.
        /// </summary>
        private static int PaymentStatus(GridViewRowInfo row) =>
            Convert.ToString(row.Cells["PaymentReasonColumn"].Value) == "حق عضویت" ? 1 : 0;

        private void NewMemberShipButton_Click(object sender, EventArgs e)
        {
            // Status 1 here matches the value PaymentStatus gives a membership-fee row, so new and
            // edited payments reach the details form the same way.
            NewPayment(1, NewMemberShipButton);
        }

        private void NewPaymentButton_Click(object sender, EventArgs e)
        {
            NewPayment(0, NewPaymentButton);
        }

        private void NewPayment(int status, RadButton button)
        {
            // The button is passed so a denied permission can be reported next to the control the
            // user pressed.
            if (!CommonUtile.HavePermission(nameof(MemberShipPaymentForm), (int)CommonBll.Actions.AcInsert, button)) return;
            int businessLicenseId = CommonUtile.MyStrToInt(MembersDropDownList.SelectedValue);
            // A non-positive licence id means no usable member is chosen; focus moves to the list
            // and the details form is not opened.
            if (businessLicenseId <= 0)
            {
                ActiveControl = MembersDropDownList;
                CommonUtile.ShowBallon(MembersDropDownList, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return;
            }

            // Payment id 0 and the current time open the details form for a new payment; it is
            // modal and disposed when closed.
            using (var detailsForm = new MemberShipPaymentDetailsForm(businessLicenseId, status, 0, MembersDropDownList.Text, DateTime.Now))
                detailsForm.ShowDialog();
            // The grid is reloaded whatever the dialog returned, since the details form may have
            // saved.
            SearchButton.PerformClick();
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(nameof(MemberShipPaymentForm), (int)CommonBll.Actions.AcEdit, EditButton)) return;
            // The same grid check used before deleting must pass before CurrentRow is read.
            if (!CommonUtile.CanDeleteRowFromGrid(PaymentListGridView)) return;
            var row = PaymentListGridView.CurrentRow;
            int paymentId = CommonUtile.MyStrToInt(row.Cells["MembershipPaymentIDColumn"].Value);
            int businessLicenseId = CommonUtile.MyStrToInt(row.Cells["BusinessLicenseIDColumn"].Value);
            // A free payment has no licence, and is not entered here.
            if (paymentId <= 0 || businessLicenseId <= 0) return;

            // The stored payment date is cast directly to DateTime and passed on with the row's
            // member text and status.
            using (var detailsForm = new MemberShipPaymentDetailsForm(businessLicenseId, PaymentStatus(row), paymentId,
                       Convert.ToString(row.Cells["FullMemberShipColumn"].Value), (DateTime)row.Cells["PaymentDateColumn"].Value))
                detailsForm.ShowDialog();
            SearchButton.PerformClick();
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(nameof(MemberShipPaymentForm), (int)CommonBll.Actions.AcDelete, DeleteButton)) return;
            // Deletion is also blocked by the year check, which editing does not apply here.
            if (!CommonUtile.CanEditCozOfYearNotActive()) return;
            if (!CommonUtile.CanDeleteRowFromGrid(PaymentListGridView)) return;
            // A result of 2 from the confirmation box ends the handler without deleting.
            if (CommonUtile.ShowMessageBox(4, 2, CommonBll.DeleteConfirmation, CommonBll.Warning) == 2) return;

            int paymentId = CommonUtile.MyStrToInt(PaymentListGridView.CurrentRow.Cells["MembershipPaymentIDColumn"].Value);
            // Only a successful removal is audited, but the grid is refreshed in both cases.
            if (new MemberShipPaymentBll().RemoveMemberShipPayment(paymentId, CommonBll.CurrentUserId))
            {
                Audit.Log("حذف", "MemberShipPayment", paymentId, paymentId + "|" + CommonBll.CurrentUserId, DateTime.Now, nameof(MemberShipPaymentForm));
                CommonUtile.ShowBallon(DeleteButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
            }
            else
                CommonUtile.ShowBallon(DeleteButton, CommonBll.UnSuccessfulMessage, ToolTipIcon.Error);
            SearchButton.PerformClick();
        }

        /// <summary>
        /// Convert.ToBoolean turns a null cell into false, so rows never ticked are left out.
        /// </summary>
        private List<GridViewRowInfo> CheckedRows() =>
            PaymentListGridView.Rows.Where(r => Convert.ToBoolean(r.Cells["SelectedColumn"].Value)).ToList();

        /// <summary>
        /// Builds a comma list of ints in row order; rows with ids 12 and 15 give "12,15".
        /// </summary>
        private static string Ids(IEnumerable<GridViewRowInfo> rows, string columnName) =>
            string.Join(",", rows.Select(r => CommonUtile.MyStrToInt(r.Cells[columnName].Value)));

        /// <summary>
        /// Posts the checked payments into a new voucher or an existing one, as chosen in
        /// AccountantCardAccountConfirmationForm, and marks them confirmed by the accountant.
        /// </summary>
        private void ConfirmButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(nameof(MemberShipPaymentForm), (int)CommonBll.Actions.AcAction, ConfirmButton)) return;
            if (!CommonUtile.CanEditCozOfYearNotActive()) return;
            if (!CommonUtile.IfSelectRows(PaymentListGridView, "SelectedColumn"))
            {
                CommonUtile.ShowBallon(PaymentListGridView, CommonBll.ErrorNotSelectRows, ToolTipIcon.Error);
                return;
            }

            // The id list is built before the dialog opens, so ticking changes made while it is
            // open are not seen.
            string ids = Ids(CheckedRows(), "MembershipPaymentIDColumn");
            int done;
            string voucherNo;
            using (var confirmationForm = new AccountantCardAccountConfirmationForm())
            {
                // Cancelling the dialog leaves every payment unchanged.
                if (confirmationForm.ShowDialog() != DialogResult.OK) return;
                voucherNo = confirmationForm.ReturnVoucherId;
                // The voucher type, number and date chosen in the dialog are sent together with
                // all ids in one call, which returns a positive value on success or a negative
                // error code.
                done = new MemberShipPaymentBll().VoucherInsertInDocumentConfimation(CommonBll.GuildId, ids, CommonBll.CurrentUserId,
                    confirmationForm.ReturnVocherType, CommonUtile.MyStrToInt(voucherNo), confirmationForm.ReturnDateTime);
            }

            if (done > 0)
            {
                // The confirmed status is written in a separate call, and only after the voucher
                // insert returned a positive value.
                new MemberShipPaymentBll().UpdateMemberShipPaymentStatus(ids, CommonBll.LookUpConfirmationOkInt, CommonBll.CurrentUserId);
                Audit.Log("تایید", "MemberShipPayment", done, ids, DateTime.Now, nameof(MemberShipPaymentForm));
                CommonUtile.ShowBallon(ConfirmButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                SearchButton.PerformClick();
                return;
            }

            // The codes spVoucherInsertInDocumentConfimation (and spVoucherForOperation) give.
            string message;
            // Each known negative code maps to its own message; -3 quotes the voucher number the
            // user typed, and any other non-positive value gets the generic failure text.
            switch (done)
            {
                case -3: message = "شماره سند وارد شده « " + voucherNo + " » وجود ندارد."; break;
                case -15: message = CommonBll.ErrVoucherUltimate; break;
                case -4: message = "حساب ردیف دریافت تعریف نشده است"; break;
                case -5: message = "حساب بانکی دریافت، حساب معین ندارد"; break;
                case -6: message = "حساب اسناد دریافتنی تعریف نشده است"; break;
                default: message = CommonBll.UnSuccessfulMessage; break;
            }
            CommonUtile.ShowMessageBox(2, 1, message, CommonBll.Error);
        }

        /// <summary>
        /// Rejects the checked payments: a payment already posted leaves its voucher.
        /// </summary>
        private void RejectButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(nameof(MemberShipPaymentForm), (int)CommonBll.Actions.AcAction, RejectButton)) return;
            if (!CommonUtile.CanEditCozOfYearNotActive()) return;
            if (!CommonUtile.IfSelectRows(PaymentListGridView, "SelectedColumn"))
            {
                CommonUtile.ShowBallon(PaymentListGridView, CommonBll.ErrorNotSelectRows, ToolTipIcon.Error);
                return;
            }
            // A result of 2 from the confirmation box ends the handler before anything is
            // rejected.
            if (CommonUtile.ShowMessageBox(4, 2, CommonBll.DoConfirmation, CommonBll.Warning) == 2) return;

            var dal = new MemberShipPaymentDal();
            // Rows are rejected one at a time. The first failure stops the loop after a refresh,
            // so rows already rejected and audited stay rejected.
            foreach (var row in CheckedRows())
            {
                int paymentId = CommonUtile.MyStrToInt(row.Cells["MembershipPaymentIDColumn"].Value);
                var result = dal.VoucherRejectInDocument(paymentId, CommonBll.CurrentUserId, 1);
                if (result.IsDone <= 0)
                {
                    // -10 gets its own message; for other failures the returned message is shown,
                    // falling back to the generic one when it is null.
                    CommonUtile.ShowMessageBox(2, 1, result.IsDone == -10 ? CommonBll.ErrVoucherEditUltimate : result.Message ?? CommonBll.UnSuccessfulMessage, CommonBll.Error);
                    SearchButton.PerformClick();
                    return;
                }
                Audit.Log("عدم تایید", "MemberShipPayment", paymentId, paymentId + "|" + CommonBll.CurrentUserId, DateTime.Now, nameof(MemberShipPaymentForm));
            }
            CommonUtile.ShowBallon(RejectButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
            SearchButton.PerformClick();
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(nameof(MemberShipPaymentForm), (int)CommonBll.Actions.AcPrint, PrintButton)) return;
            // Single print uses the current row, not the ticked ones, and gives up quietly on a
            // non-positive payment id.
            if (!CommonUtile.CanDeleteRowFromGrid(PaymentListGridView)) return;
            var row = PaymentListGridView.CurrentRow;
            int paymentId = CommonUtile.MyStrToInt(row.Cells["MembershipPaymentIDColumn"].Value);
            if (paymentId <= 0) return;
            try
            {
                // PaymentStatus chooses the receipt kind; a result of zero or below is reported as
                // a database connection error.
                if (new MemberShipPaymentDal().PrintMemberShipPayment(paymentId, PaymentReceiptReport, PaymentStatus(row)) <= 0)
                    CommonUtile.ShowBallon(PrintButton, CommonBll.ErrConnectDb, ToolTipIcon.Error);
            }
            catch (Exception exception)
            {
                CommonUtile.ShowBallon(PrintButton, exception.Message, ToolTipIcon.Error);
            }
        }

        /// <summary>
        /// The receipts of the checked payments in one document: a member's payment (type 1) on
        /// its receipt, a free payment (type 0) on the free-payment receipt.
        /// </summary>
        private void GroupPrintButton_Click(object sender, EventArgs e)
        {
            // Unlike confirm and reject, group printing has no active-year check and needs only
            // ticked rows.
            if (!CommonUtile.HavePermission(nameof(MemberShipPaymentForm), (int)CommonBll.Actions.AcPrint, GroupPrintButton)) return;
            var rows = CheckedRows();
            if (rows.Count == 0)
            {
                CommonUtile.ShowBallon(PaymentListGridView, CommonBll.ErrorNotSelectRows, ToolTipIcon.Error);
                return;
            }
            try
            {
                // Ids and types are built from the same list in the same order, so the nth id
                // pairs with the nth type.
                new MembershipPrintUltilities().Print(rows.Count, Ids(rows, "MembershipPaymentIDColumn"), Ids(rows, "typeColumn"), 0);
            }
            catch (Exception exception)
            {
                CommonUtile.ShowBallon(GroupPrintButton, exception.Message, ToolTipIcon.Error);
            }
        }

        private void MasterTemplate_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Numbers the row first, so row numbers show even on empty cells.
            CommonUtile.SetRowNumber(e);
            // Null and DBNull cells keep their default text, which also keeps the casts below away
            // from empty values.
            if (e.CellElement.Value == null || e.CellElement.Value is DBNull) return;
            // The stored date is shown in Persian short form; the cast requires the cell to hold a
            // DateTime.
            if (e.Column.Name == "PaymentDateColumn")
                e.CellElement.Text = ((DateTime)e.CellElement.Value).ToShortPersianDateString();
            else if (e.Column.Name == "PaymentAmountColumn" || e.Column.Name == "DiscountAmountColumn")
                e.CellElement.Text = CommonUtile.AttachCamma(((decimal)e.CellElement.Value).ToString("G29"));
        }

        private void MasterTemplate_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // Double-clicking the checkbox column only ticks the row; any other cell, or a null
            // column, goes through EditButton so its permission and row checks apply.
            if (e.Column != null && e.Column.Name == "SelectedColumn") return;
            EditButton.PerformClick();
        }

        private void VoucherNumberTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets only characters char.IsNumber accepts, which includes non-Latin digits, plus
            // backspace (code 8) through to the voucher-number boxes.
            if (!(char.IsNumber(e.KeyChar) || e.KeyChar == (char)8))
                e.Handled = true;
        }
    }
}
