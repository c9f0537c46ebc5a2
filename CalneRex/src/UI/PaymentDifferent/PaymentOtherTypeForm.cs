/*
 * Loads, validates and saves one miscellaneous payment along with its item rows. The constructor
 * fills the lookup lists and the grid's account column. Load then reads the stored header and its
 * live items by raw SQL when paymentId is positive. Every grid edit reruns ReadItems to refresh
 * the total label. Submit reads the same rows and validates them with the header fields. Inside
 * one database transaction it inserts or updates the header, replaces the items and posts a
 * voucher, rolling back on any failure. Audit logging and the OK result happen only after commit.
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace CalneRex.UI.PaymentDifferent
{
    /// <summary>
    /// Adds (paymentId 0) or edits one miscellaneous receipt/payment: the Payment header, its
    /// PaymentItem rows (account, amount, description) and the voucher posted for it. Saving an
    /// edit deletes the old voucher and posts a new one, all in one transaction.
    /// </summary>
    public partial class PaymentOtherTypeForm : RadForm
    {
        /// <summary>
        /// Zero opens the form for a new payment. A positive value is the PaymentId that is loaded
        /// in Load and updated on save. It also picks the window title and the audit operation
        /// text.
        /// </summary>
        private readonly int paymentId;

        /// <summary>
        /// Target of SqlQuery in LoadPayment. Its property names must match the selected column
        /// names, and the nullable types let NULL columns map without error.
        /// </summary>
        private class PaymentHeader
        {
            public DateTime? PaymentDate { get; set; }
            public int? PaymentTypeLkpId { get; set; }
            public int? BankAccountID { get; set; }
            public string PaymentNumber { get; set; }
            public string PayTo { get; set; }
            public string ForWhat { get; set; }
            public string Description { get; set; }
            public int? CostCenterId { get; set; }
            public int? VoucherId { get; set; }
        }

        /// <summary>
        /// Serves both as the SqlQuery target for stored items and as the in-memory form of a grid
        /// row read by ReadItems. Amounts are summed with ?? 0, so a null amount counts as zero.
        /// </summary>
        private class PaymentItemRow
        {
            public int? AccountHeadingID { get; set; }
            public decimal? Amount { get; set; }
            public string Description { get; set; }
        }

        public PaymentOtherTypeForm(int paymentId)
        {
            InitializeComponent();
            this.paymentId = paymentId;
            Initialize();
        }

        private void Initialize()
        {
            SubmitButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            Text = paymentId == 0 ? "دریافت و پرداخت متفرقه جدید" : "ویرایش دریافت و پرداخت متفرقه";

            LookUpBll.LoadFromLookUp(PaymentTypeDropDownList, CommonBll.LKP_PaymentType);
            BankAccountDropDownList.BeginUpdate();
            BankAccountDropDownList.DataSource = new BankAccountBll().GetBankAccounts("");
            BankAccountDropDownList.DisplayMember = "FullBankAccountName";
            BankAccountDropDownList.ValueMember = "BankAccountID";
            BankAccountDropDownList.EndUpdate();
            new CostCenterDal().SetCostCenterInForms(costCenterPanel, costCenterTitleLabel, costCenterDropDownList, null);

            // The account combo's ValueMember is the id. That lets LoadPayment add rows by
            // AccountHeadingID and lets ReadItems read the id back from the cell value.
            var accountColumn = (GridViewComboBoxColumn)ItemsGridView.Columns["AccountColumn"];
            accountColumn.DisplayMember = "Name";
            accountColumn.ValueMember = "AccountHeaddingsID";
            accountColumn.DataSource = new AccountHeaddingBll().GetAccountingDetails();
        }

        private void PaymentOtherTypeForm_Load(object sender, EventArgs e)
        {
            new TelerikDateTimePickerCustomization().CustomizeTelerikDatePicker(PaymentDateTimePicker);
            // Today is the default; LoadPayment overrides it only when the stored date is not
            // null.
            PaymentDateTimePicker.Value = DateTime.Today;
            if (paymentId > 0)
                LoadPayment();
            // Runs after loading so the label reflects the loaded rows; for a new payment it shows
            // a zero total.
            ShowTotal();
            ActiveControl = PaymentDateTimePicker;
        }

        private void LoadPayment()
        {
            var header = CommonDbUtilities.Db.Database.SqlQuery<PaymentHeader>(
                "select PaymentDate, PaymentTypeLkpId, BankAccountID, PaymentNumber, PayTo, ForWhat, Description, CostCenterId, VoucherId from dbo.Payment where PaymentId = @PaymentId",
                new SqlParameter("@PaymentId", paymentId)).FirstOrDefault();
            // If no row matches, the form keeps its defaults, and saving still takes the update
            // path for this id.
            if (header == null)
                return;

            if (header.PaymentDate.HasValue)
                PaymentDateTimePicker.Value = header.PaymentDate.Value;
            PaymentTypeDropDownList.SelectedValue = header.PaymentTypeLkpId;
            BankAccountDropDownList.SelectedValue = header.BankAccountID;
            PaymentNumberTextBox.Text = header.PaymentNumber;
            PayToTextBox.Text = header.PayTo;
            ForWhatTextBox.Text = header.ForWhat;
            DescriptionTextBox.Text = header.Description;
            if (CommonBll.HasCostCenter)
                costCenterDropDownList.SelectedValue = header.CostCenterId;

            // Rows with IsDeleted set are left out. Each save of an edit marks the old rows
            // deleted and inserts new ones, so only the latest set appears.
            var items = CommonDbUtilities.Db.Database.SqlQuery<PaymentItemRow>(
                "select AccountHeadingID, Amount, Description from dbo.PaymentItem where PaymentId = @PaymentId and isnull(IsDeleted,0) = 0",
                new SqlParameter("@PaymentId", paymentId)).ToList();
            foreach (var item in items)
                ItemsGridView.Rows.Add(item.AccountHeadingID, CommonUtile.AttachCamma((item.Amount ?? 0).ToString("G29")), item.Description);
        }

        /// <summary>The filled item rows; a row needs an account and a positive amount.</summary>
        private List<PaymentItemRow> ReadItems(out bool valid)
        {
            valid = true;
            var items = new List<PaymentItemRow>();
            for (int i = 0; i < ItemsGridView.RowCount; i++)
            {
                var row = ItemsGridView.Rows[i];
                int accountId = CommonUtile.MyStrToInt(row.Cells["AccountColumn"].Value);
                decimal amount = CommonUtile.MyStrToDecimal(row.Cells["AmountColumn"].Value);
                string description = Convert.ToString(row.Cells["DescriptionColumn"].Value);
                // A row with no account, a zero amount and a blank description counts as empty and
                // is skipped rather than rejected.
                if (accountId <= 0 && amount == 0 && string.IsNullOrWhiteSpace(description))
                    continue;
                // Any row with something filled in needs an account id above zero and a positive
                // amount; for example, account 7 with amount 0 fails. The scan stops at that row,
                // so the returned list holds only the rows before it.
                if (accountId <= 0 || amount <= 0)
                {
                    valid = false;
                    return items;
                }
                items.Add(new PaymentItemRow { AccountHeadingID = accountId, Amount = amount, Description = description });
            }
            return items;
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, with at most one balloon on
        /// the offending control. The financial-date comparison returns false here without a
        /// balloon of its own.
        /// </summary>
        private bool ValidateFields(List<PaymentItemRow> items, bool itemsValid)
        {
            if (PaymentDateTimePicker.NullableValue == null)
            {
                CommonUtile.ShowBallon(PaymentDateTimePicker, CommonBll.ErrNeedDate, ToolTipIcon.Error);
                return false;
            }
            if (!CommonUtile.CompareDateByFinancialDate(PaymentDateTimePicker))
                return false;
            if (CommonUtile.MyStrToInt(PaymentTypeDropDownList.SelectedValue) <= 0)
            {
                CommonUtile.ShowBallon(PaymentTypeDropDownList, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return false;
            }
            if (CommonUtile.MyStrToInt(BankAccountDropDownList.SelectedValue) <= 0)
            {
                CommonUtile.ShowBallon(BankAccountDropDownList, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return false;
            }
            // The row check comes before the empty check, so a single bad first row reports
            // ErrRowValue even though the returned list is empty.
            if (!itemsValid)
            {
                CommonUtile.ShowBallon(ItemsGridView, CommonBll.ErrRowValue, ToolTipIcon.Error);
                return false;
            }
            if (items.Count == 0)
            {
                CommonUtile.ShowBallon(ItemsGridView, CommonBll.ErrNoRowValue, ToolTipIcon.Error);
                return false;
            }
            return true;
        }

        private void SubmitButton_Click(object sender, EventArgs e)
        {
            // The year check runs before any reading or validation, so nothing is saved when it
            // returns false.
            if (!CommonUtile.CanEditCozOfYearNotActive())
                return;
            bool itemsValid;
            List<PaymentItemRow> items = ReadItems(out itemsValid);
            if (!ValidateFields(items, itemsValid))
                return;

            // Date drops the time part, so the header, items and voucher all get a midnight date.
            DateTime paymentDate = PaymentDateTimePicker.Value.Date;
            // The header total is the sum of the validated rows; for example, 1,500 and 2,500 give
            // 4000.
            decimal total = items.Sum(i => i.Amount ?? 0);
            int bankAccountId = CommonUtile.MyStrToInt(BankAccountDropDownList.SelectedValue);
            int paymentTypeId = CommonUtile.MyStrToInt(PaymentTypeDropDownList.SelectedValue);
            // Zero is passed as the cost center when the feature is off.
            int costCenterId = CommonBll.HasCostCenter ? CommonUtile.MyStrToInt(costCenterDropDownList.SelectedValue) : 0;
            string operation = paymentId == 0 ? "ذخیره" : "ویرایش";

            var db = CommonDbUtilities.Db;
            // The transaction is begun on the shared context, so commands issued through db take
            // part in it. Every early return still disposes it through the using block.
            using (var transaction = db.Database.BeginTransaction())
            {
                try
                {
                    int savedId = paymentId;
                    if (paymentId == 0)
                    {
                        // Output parameter that the insert procedure fills with the new PaymentId,
                        // later used for the items and the voucher.
                        var newId = new ObjectParameter("PaymentId", typeof(int));
                        db.spPaymentInsert(paymentDate, total, bankAccountId, paymentTypeId, PaymentNumberTextBox.Text.Trim(), PayToTextBox.Text.Trim(),
                            ForWhatTextBox.Text.Trim(), DescriptionTextBox.Text.Trim(), 0, null, costCenterId, newId);
                        savedId = Convert.ToInt32(newId.Value);
                    }
                    else
                    {
                        // The voucher id is re-read from the database inside the transaction
                        // rather than taken from the header loaded earlier.
                        int? oldVoucherId = db.Database.SqlQuery<int?>("select VoucherId from dbo.Payment where PaymentId = @PaymentId",
                            new SqlParameter("@PaymentId", paymentId)).FirstOrDefault();
                        // Only a positive id is deleted. A negative result from the delete aborts
                        // the whole save before the header changes.
                        if (oldVoucherId.HasValue && oldVoucherId.Value > 0 && new VoucherDal().VoucherDeleteById(oldVoucherId.Value) < 0)
                        {
                            transaction.Rollback();
                            CommonUtile.ShowBallon(SubmitButton, CommonBll.UnSuccessfulMessage, ToolTipIcon.Error);
                            return;
                        }
                        db.spPaymentUpdate(paymentDate, total, bankAccountId, paymentTypeId, PaymentNumberTextBox.Text.Trim(), PayToTextBox.Text.Trim(),
                            ForWhatTextBox.Text.Trim(), DescriptionTextBox.Text.Trim(), 0, null, paymentId, costCenterId);
                        // Old items are soft-deleted, not removed, and the loop below inserts the
                        // current grid rows afresh.
                        db.Database.ExecuteSqlCommand("update dbo.PaymentItem set IsDeleted = 1 where PaymentId = @PaymentId",
                            new SqlParameter("@PaymentId", paymentId));
                    }

                    foreach (var item in items)
                        db.spPaymentItemInsert(savedId, item.AccountHeadingID, item.Amount, item.Description, 0, null, null, null, null);

                    // A new voucher (input type 1, no existing voucher) dated on the payment date.
                    var done = new ObjectParameter("Done", typeof(int));
                    db.spVoucherInsertInPayment(CommonBll.GuildId, CommonBll.CurrentUserId, savedId, paymentDate, 1, 0, CommonBll.GuildHasDateLisence, costCenterId, done);
                    // A Done value of zero or below means the voucher was not posted, so the
                    // header and item changes are rolled back too.
                    if (Convert.ToInt32(done.Value) <= 0)
                    {
                        transaction.Rollback();
                        CommonUtile.ShowBallon(SubmitButton, CommonBll.UnSuccessfulMessage, ToolTipIcon.Error);
                        return;
                    }

                    transaction.Commit();
                    // Logging happens after commit, so a save that fails or rolls back writes no
                    // audit entry.
                    Audit.Log(operation, "Payment", savedId, paymentDate.ToShortDateString() + "|" + total + "|" + bankAccountId + "|" + paymentTypeId + "|" + DescriptionTextBox.Text.Trim(),
                        DateTime.Now, "PaymentOtherTypeReportForm");
                    CommonUtile.ShowBallon(SubmitButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                    // OK tells the caller that the data was saved.
                    DialogResult = DialogResult.OK;
                    Close();
                }
                catch (Exception ex)
                {
                    // Any exception in the inserts, updates or voucher posting undoes all of them,
                    // and the message shown includes the exception text.
                    transaction.Rollback();
                    CommonUtile.ShowBallon(SubmitButton, CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message, ToolTipIcon.Error);
                }
            }
        }

        private void ShowTotal()
        {
            bool valid;
            // Sums only the rows ReadItems accepts and ignores the validity flag. While a bad row
            // exists, the label totals just the rows above it.
            decimal total = ReadItems(out valid).Sum(i => i.Amount ?? 0);
            TotalAmountLabel.Text = "جمع: " + CommonUtile.AttachCamma(total.ToString("G29")) + " ریال";
        }

        private void ItemsGridView_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            // Reformats an edited amount the same way LoadPayment does, so MyStrToDecimal can read
            // it back later; for example, 2500.0 becomes 2500 under G29.
            if (e.Column.Name == "AmountColumn" && e.Row.Cells["AmountColumn"].Value != null)
                e.Row.Cells["AmountColumn"].Value = CommonUtile.AttachCamma(CommonUtile.MyStrToDecimal(e.Row.Cells["AmountColumn"].Value).ToString("G29"));
            ShowTotal();
        }

        private void PersianTextBox_Enter(object sender, EventArgs e)
        {
            // Switches keyboard input to Persian when a control using this handler gets focus.
            CommonUtile.SetPersianLanguage();
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
