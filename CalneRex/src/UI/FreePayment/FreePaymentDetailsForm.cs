/*
 * Adds a new free payment or edits a stored one, together with its single way of payment (a cheque
 * or a bank account) and its rows, each a heading and an amount. The constructor binds the lookup
 * lists and sets which controls show. Load fills the form from the stored payment when the id is
 * positive. Submit reads and checks the rows and fields, then either adds the header, method and
 * rows through AddPayment or edits them through SaveMethodAndRows. A cheque can be recorded before
 * saving, so the chequeId, savedChequeId and saved fields decide on closing whether that cheque
 * must be deleted again.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using CalneRex.UI.Cheque;
using Telerik.WinControls.UI;

namespace CalneRex.UI.FreePayment
{
    /// <summary>
    /// Adds (id 0) or edits one free payment: its MembershipPayment header, its one way of payment
    /// (MembershipPaymentMethods, a cheque or a bank account) and its rows (MiscellaneousPayment),
    /// each a heading and an amount. A training payment's rows name the learner, the teacher and
    /// the union, and carry the training kind (LKP_LearnType).
    /// </summary>
    public partial class FreePaymentDetailsForm : RadForm
    {
        /// <summary>
        /// Zero means a new payment; a successful add replaces it with the new id, so later code
        /// treats the payment as stored.
        /// </summary>
        private int memberShipPaymentId;
        /// <summary>
        /// Id of the stored method row, or 0 for a new payment; SaveMethodAndRows edits that row
        /// when it is positive and adds one when it is 0.
        /// </summary>
        private int membershipPaymentMethodsId;
        /// <summary>
        /// Cheque the payment currently goes by; ChequeButton_Click can set it before anything is
        /// saved.
        /// </summary>
        private long? chequeId;
        /// <summary>
        /// Cheque stored with the payment when it was loaded, or null; closing compares chequeId
        /// with it to find a cheque recorded only in this session.
        /// </summary>
        private long? savedChequeId;
        /// <summary>
        /// Lookup status of the stored cheque; ValidateFields uses it to refuse changes once the
        /// cheque is no longer in the received status.
        /// </summary>
        private int chequeStatusLId;
        /// <summary>
        /// Read from the stored payment and written back unchanged into the method on save; it
        /// stays 0 for a new payment.
        /// </summary>
        private decimal eblaghCostAmount;
        /// <summary>
        /// The stored number, so that keeping the payment's own number is not reported as a
        /// duplicate.
        /// </summary>
        private string savedPaymentNumber = "";
        /// <summary>
        /// Comma-separated ids of stored rows removed in the grid, for example "12,15"; they are
        /// deleted only when an existing payment is saved.
        /// </summary>
        private string rowDeletedIds = "";
        /// <summary>
        /// Set only after a successful save, so FormClosing keeps the cheque.
        /// </summary>
        private bool saved;

        public FreePaymentDetailsForm(int memberShipPaymentId, bool isLearn)
        {
            InitializeComponent();
            this.memberShipPaymentId = memberShipPaymentId;
            LearnCheckBox.Checked = isLearn;
            // The training checkbox is locked for a stored payment because LoadPayment picks which
            // row loader to use from it.
            LearnCheckBox.Enabled = memberShipPaymentId == 0;
            // Binding happens here in the constructor, before Load, so the lists already exist
            // when LoadPayment sets their selected values.
            Initialize();
        }

        private void Initialize()
        {
            SubmitButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            Text = memberShipPaymentId == 0 ? "دریافت متفرقه جدید" : "ویرایش دریافت متفرقه";

            LookUpBll.LoadFromLookUp(PaymentTypeDropDownList, CommonBll.LKP_PaymentMethod);
            LookUpBll.LoadFromLookUp(LearnTypeDropDownList, CommonBll.LKP_LearnType);
            BankAccountDropDownList.DisplayMember = "FullBankAccountName";
            BankAccountDropDownList.ValueMember = "BankAccountID";
            BankAccountDropDownList.DataSource = new BankAccountBll().GetBankAccounts("");
            // Passes the cost center panel, label and list to CostCenterDal.SetCostCenterInForms;
            // later reads of the list are guarded by CommonBll.HasCostCenter.
            new CostCenterDal().SetCostCenterInForms(costCenterPanel, costCenterTitleLabel, costCenterDropDownList, null);

            // The account and union grid columns are combo boxes that display a name and store an
            // id, which ReadItems later reads from the cells.
            var accountColumn = (GridViewComboBoxColumn)ItemsGridView.Columns["AccountColumn"];
            accountColumn.DisplayMember = "Name";
            accountColumn.ValueMember = "AccountHeaddingsID";
            accountColumn.DataSource = new AccountHeaddingBll().GetAccountingDetails();
            var unionColumn = (GridViewComboBoxColumn)ItemsGridView.Columns["UnionColumn"];
            unionColumn.DisplayMember = "Name";
            unionColumn.ValueMember = "GuildID";
            unionColumn.DataSource = new GuildBll().GetActiveBranchGuilds(CommonBll.GuildId, null);
            // Runs after the lists are bound, so control visibility matches the initial checkbox
            // state and payment type.
            SetLearnMode();
            SetPaymentTypeMode();
        }

        private void FreePaymentDetailsForm_Load(object sender, EventArgs e)
        {
            new TelerikDateTimePickerCustomization().CustomizeTelerikDatePicker(PaymentDateTimePicker);
            // Today is only the default; LoadPayment overwrites it for a stored payment.
            PaymentDateTimePicker.Value = DateTime.Today;
            if (memberShipPaymentId > 0)
                LoadPayment();
            // Runs after the rows are loaded, so the label shows the stored total.
            ShowTotal();
        }

        /// <summary>
        /// The header and way of payment come from the payment's first method row; a training
        /// payment's kind and rows come from its training rows.
        /// </summary>
        private void LoadPayment()
        {
            var dal = new FreePaymentDal();
            var payment = dal.LoadMiscellaneousPaymentById(memberShipPaymentId).FirstOrDefault();
            // When no record is found, the fields keep their defaults.
            if (payment == null) return;

            PaymentDateTimePicker.Value = payment.PaymentDate;
            PaymentTypeDropDownList.SelectedValue = payment.PaymentTypeLID;
            BankAccountDropDownList.SelectedValue = payment.BankAccountID;
            // The chained assignment keeps the loaded number for the duplicate check; a null
            // number becomes "".
            PaymentNumberTextBox.Text = savedPaymentNumber = payment.PaymentNumber ?? "";
            DescriptionTextBox.Text = payment.Description;
            SharingPlanCheckBox.Checked = payment.SharingPlan;
            if (CommonBll.HasCostCenter)
                costCenterDropDownList.SelectedValue = payment.CostCenterId;
            PaymentNameTextBox.Text = payment.PaymentName;
            PaymentMobileTextBox.Text = payment.PaymentMobile;
            BussinessTitleTextBox.Text = payment.PaymentBussinessTitle;
            NationalCodeTextBox.Text = payment.NationalCode;
            membershipPaymentMethodsId = payment.MembershipPaymentMethodsId;
            // A cheque id of 0 or less counts as no cheque; both fields start with the same value,
            // so closing deletes nothing unless the user picks another cheque.
            chequeId = savedChequeId = payment.ChequeID > 0 ? payment.ChequeID : (long?)null;
            // With a null chequeId this comparison is false, so the button keeps its default text.
            if (chequeId > 0)
                ChequeButton.Text = "مشخصات چک";
            chequeStatusLId = payment.ChequeStatusLID;
            eblaghCostAmount = payment.EblaghCostAmount;

            if (LearnCheckBox.Checked)
            {
                // The training kind is taken from the first training record.
                var learn = dal.LoadMiscellaneousLearnPaymentById(memberShipPaymentId).FirstOrDefault();
                if (learn != null)
                    LearnTypeDropDownList.SelectedValue = learn.IsLearnLKP;
                // Values are added in the grid's column order: id, learner, teacher, union,
                // account and amount. "G29" drops trailing zeros, so 1500.00 becomes "1500" before
                // AttachCamma formats it for display.
                foreach (var item in dal.LoadMiscellaneousLearnPaymentItemById(memberShipPaymentId))
                    ItemsGridView.Rows.Add(item.id, item.paymentName, item.UnionTeacherName, item.UnionId, item.AccountHeaddingsID,
                        CommonUtile.AttachCamma(item.Amount.ToString("G29")));
            }
            else
                foreach (var item in dal.LoadMiscellaneousPaymentItemById(memberShipPaymentId))
                    ItemsGridView.Rows.Add(item.id, "", "", null, item.AccountHeaddingsID, CommonUtile.AttachCamma(item.Amount.ToString("G29")));
        }

        private bool IsCheque()
        {
            // Compares the displayed text, normalized, with the cheque name rather than the
            // selected id, so the result follows what the list shows.
            return PaymentTypeDropDownList.Text.PersianNormalize() == CommonBll.ChequeString.PersianNormalize();
        }

        /// <summary>A cheque payment names its cheque; any other one the bank account it went to.</summary>
        private void SetPaymentTypeMode()
        {
            bool cheque = IsCheque();
            ChequeButton.Visible = cheque;
            BankAccountDropDownList.Visible = !cheque;
            // The label shared by both controls is reworded to match whichever one is visible.
            BankAccountLabel.Text = cheque ? "چک:" : "حساب بانکی:";
        }

        private void SetLearnMode()
        {
            bool learn = LearnCheckBox.Checked;
            // The person fields belong only to non-training payments; a training payment names a
            // learner on each row instead.
            foreach (Control control in new Control[] { PaymentNameLabel, PaymentNameTextBox, NationalCodeLabel, NationalCodeTextBox,
                                                        PaymentMobileLabel, PaymentMobileTextBox, BussinessTitleLabel, BussinessTitleTextBox })
                control.Visible = !learn;
            LearnTypeLabel.Visible = LearnTypeDropDownList.Visible = learn;
            // The learner, teacher and union columns show only for training payments.
            foreach (string column in new[] { "LearnerNameColumn", "TeacherNameColumn", "UnionColumn" })
                ItemsGridView.Columns[column].IsVisible = learn;
        }

        /// <summary>
        /// The filled rows; a row needs a heading and a positive amount, and a training row its
        /// learner. A wholly empty row is skipped.
        /// </summary>
        private List<MisPayment> ReadItems(out bool valid)
        {
            // When a row fails, the rows read so far are still returned, so callers that total
            // them count only the rows before the first bad one.
            valid = true;
            var items = new List<MisPayment>();
            bool learn = LearnCheckBox.Checked;
            for (int i = 0; i < ItemsGridView.RowCount; i++)
            {
                // Each cell is converted with CommonUtile helpers, and the text cells are trimmed
                // before the checks below.
                var row = ItemsGridView.Rows[i];
                var item = new MisPayment
                {
                    id = CommonUtile.MyStrToInt(row.Cells["IdColumn"].Value),
                    AccountHeaddingsId = CommonUtile.MyStrToInt(row.Cells["AccountColumn"].Value),
                    Amount = CommonUtile.MyStrToDecimal(row.Cells["AmountColumn"].Value),
                    PaymentName = learn ? Convert.ToString(row.Cells["LearnerNameColumn"].Value).Trim() : "",
                    UnionTeacherName = learn ? Convert.ToString(row.Cells["TeacherNameColumn"].Value).Trim() : "",
                    UnionId = learn ? CommonUtile.MyStrToInt(row.Cells["UnionColumn"].Value) : 0
                };
                // An untouched row (no stored id, no heading, zero amount and no learner) is
                // skipped. Outside training mode PaymentName is always "", so only the first three
                // tests matter there.
                if (item.id == 0 && item.AccountHeaddingsId <= 0 && item.Amount == 0 && item.PaymentName == "")
                    continue;
                // For example, rows (heading A, 100), (heading A, 0) and (heading B, 50) stop at
                // the second row, giving valid=false and a total of 100.
                if (item.AccountHeaddingsId <= 0 || item.Amount <= 0 || (learn && item.PaymentName == ""))
                {
                    valid = false;
                    return items;
                }
                items.Add(item);
            }
            return items;
        }

        private bool ValidateFields(List<MisPayment> items, bool itemsValid)
        {
            // This check shows no balloon here; a false result simply stops the save.
            if (!CommonUtile.CompareDateByFinancialDate(PaymentDateTimePicker))
                return false;
            if (CommonUtile.MyStrToInt(PaymentTypeDropDownList.SelectedValue) <= 0)
                return Refuse(PaymentTypeDropDownList, CommonBll.ErrNeedValue);
            // A cheque payment cannot be saved until a cheque has been recorded through
            // ChequeButton.
            if (IsCheque() && chequeId.GetValueOrDefault() <= 0)
                return Refuse(ChequeButton, CommonBll.ErrNeedValue);
            // A cheque that has gone on from received (passed, returned, ...) keeps its payment.
            if (savedChequeId > 0 && chequeStatusLId > 0 && chequeStatusLId != CommonBll.LookUpRecievedStatusInt)
                return Refuse(SubmitButton, CommonBll.ErrChequeStatus);
            // Any payment type other than cheque needs a bank account.
            if (!IsCheque() && CommonUtile.MyStrToInt(BankAccountDropDownList.SelectedValue) <= 0)
                return Refuse(BankAccountDropDownList, CommonBll.ErrNeedValue);
            if (LearnCheckBox.Checked && CommonUtile.MyStrToInt(LearnTypeDropDownList.SelectedValue) <= 0)
                return Refuse(LearnTypeDropDownList, CommonBll.ErrNeedValue);
            // The payer's name is required only outside training mode, where the person fields are
            // visible.
            if (!LearnCheckBox.Checked && string.IsNullOrWhiteSpace(PaymentNameTextBox.Text))
                return Refuse(PaymentNameTextBox, CommonBll.ErrNeedValue);
            // A bad row is reported before the empty-list check, so a first row that fails gives
            // the need-value message rather than the no-rows one.
            if (!itemsValid)
                return Refuse(ItemsGridView, CommonBll.ErrNeedValue);
            if (items.Count == 0)
                return Refuse(ItemsGridView, CommonBll.ErrNoRowValue);
            string paymentNumber = PaymentNumberTextBox.Text.Trim();
            // The duplicate lookup runs only for a non-empty number that differs from the stored
            // one; a result of 1 means the number is already used.
            if (paymentNumber != "" && paymentNumber != savedPaymentNumber && new FreePaymentDal().CheckIfNumberExists(paymentNumber) == 1)
                return Refuse(PaymentNumberTextBox, CommonBll.ErrRepeatedPeymnetNumber);
            return true;
        }

        /// <summary>
        /// Returns false so that each check can write return Refuse(...).
        /// </summary>
        private static bool Refuse(Control control, string message)
        {
            CommonUtile.ShowBallon(control, message, ToolTipIcon.Error);
            return false;
        }

        private void SubmitButton_Click(object sender, EventArgs e)
        {
            // Nothing is saved while the financial year does not allow edits.
            if (!CommonUtile.CanEditCozOfYearNotActive())
                return;
            bool itemsValid;
            List<MisPayment> items = ReadItems(out itemsValid);
            if (!ValidateFields(items, itemsValid))
                return;

            bool learn = LearnCheckBox.Checked;
            // The payment's amount is the sum of its rows; it goes to the header, the method and
            // the cheque.
            decimal total = items.Sum(i => i.Amount);
            // Without cost centers the id sent is 0.
            int costCenterId = CommonBll.HasCostCenter ? CommonUtile.MyStrToInt(costCenterDropDownList.SelectedValue) : 0;
            string description = DescriptionTextBox.Text.Trim().PersianNormalize();
            foreach (var item in items)
            {
                item.GuildId = CommonBll.GuildId;
                item.ModifiedDate = DateTime.Now;
                item.IsLearn = learn ? 1 : 0;
                item.IsLearnLkp = learn ? CommonUtile.MyStrToInt(LearnTypeDropDownList.SelectedValue) : 0;
                // Training rows keep their own learner, teacher and union; every other row gets
                // the header's person details copied onto it.
                if (learn) continue;
                item.PaymentName = PaymentNameTextBox.Text.Trim().PersianNormalize();
                item.PaymentMobile = PaymentMobileTextBox.Text.Trim();
                item.PaymentBussinessTitle = BussinessTitleTextBox.Text.Trim().PersianNormalize();
                item.NationalCode = NationalCodeTextBox.Text.Trim();
            }
            // Only one of ChequeID and BankAccountID is filled: the cheque id when the type is
            // cheque, otherwise the bank account, with 0 or null for the other.
            var method = new MemberShipMethodsPay
            {
                PaymentTypeLID = CommonUtile.MyStrToInt(PaymentTypeDropDownList.SelectedValue),
                ChequeID = IsCheque() ? chequeId : null,
                BankAccountID = IsCheque() ? 0 : CommonUtile.MyStrToInt(BankAccountDropDownList.SelectedValue),
                PaymentDate = PaymentDateTimePicker.Value.Date,
                PaymentNumber = PaymentNumberTextBox.Text.Trim(),
                Amount = total,
                SharingPlan = SharingPlanCheckBox.Checked,
                EblaghAmount = eblaghCostAmount
            };

            // A cheque the payment no longer goes by is deleted and taken off its method; the
            // cheque it goes by gets the payment's amount.
            var bll = new MemberShipPaymentBll();
            // The payment switched from a cheque to another type, so the old cheque is removed
            // before the header is saved.
            if (!IsCheque() && chequeId > 0)
                bll.DeleteChequeInFreePayment(chequeId, membershipPaymentMethodsId);
            if (IsCheque())
                new ChequeDal().UpdateChequeAmountFromMiscellaneousPayment(chequeId, total.ToString(CultureInfo.InvariantCulture));

            string operation = memberShipPaymentId == 0 ? "ذخیره" : "ویرایش";
            bool done;
            if (memberShipPaymentId == 0)
            {
                // Math.Max turns AddPayment's -1 into 0, so after a failure the form stays in add
                // mode and a retry adds the payment again.
                memberShipPaymentId = Math.Max(AddPayment(method, description, costCenterId, items), 0);
                done = memberShipPaymentId > 0;
            }
            else
            {
                // The header is edited first, then the method and rows; the status sent is again
                // the one waiting for confirmation.
                bll.EditMemberShipPayment(CommonBll.GuildId, memberShipPaymentId, null, total, method.PaymentTypeLID, null, method.ChequeID,
                    method.BankAccountID, method.PaymentNumber, method.PaymentDate, description, CommonBll.LookUpConfirmationExpectInt,
                    CommonBll.CurrentUserId, 0, "", 0, 0, 0, costCenterId);
                done = SaveMethodAndRows(memberShipPaymentId, membershipPaymentMethodsId, method, items);
                // Rows removed in the grid are deleted after the remaining rows are saved, in a
                // single call with the comma-separated ids.
                if (rowDeletedIds != "")
                    bll.DeleteMiscellaneousPaymentRow(rowDeletedIds);
            }
            if (!done)
            {
                CommonUtile.ShowBallon(SubmitButton, CommonBll.UnSuccessfulMessage, ToolTipIcon.Error);
                return;
            }

            // Must be set before Close, which raises FormClosing, so the recorded cheque is not
            // deleted.
            saved = true;
            // The audit entry joins date, total, payment type, number and description with "|".
            Audit.Log(operation, "MiscellaneousPayment", memberShipPaymentId, method.PaymentDate + "|" + total + "|" + method.PaymentTypeLID + "|" +
                method.PaymentNumber + "|" + description, DateTime.Now, "FreePaymentReportForm");
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Adds a free payment waiting for the accountant: its header (no licence), its way of
        /// payment and its rows. Returns the payment's id, or -1 when a part is not stored (what
        /// was stored of it is deleted).
        /// </summary>
        internal static int AddPayment(MemberShipMethodsPay method, string description, int costCenterId, IEnumerable<MisPayment> rows)
        {
            // The header is added with the method's amount, cheque and bank account, and the
            // status waiting for confirmation.
            int paymentId = new MemberShipPaymentBll().AddMemberShipPayment(CommonBll.GuildId, null, method.Amount, method.PaymentTypeLID, null,
                method.ChequeID, method.BankAccountID, method.PaymentNumber, method.PaymentDate, description, CommonBll.LookUpConfirmationExpectInt,
                CommonBll.CurrentUserId, 0, "", 0, 0, 0, costCenterId);
            if (paymentId <= 0)
                return -1;
            // Passing 0 as the method id makes SaveMethodAndRows add a new method row instead of
            // editing one.
            if (SaveMethodAndRows(paymentId, 0, method, rows))
                return paymentId;
            // When the method or a row fails, the new payment is deleted by id so that no
            // half-stored payment is left.
            new FreePaymentDal().DeleteMiscellaneousPaymentById(paymentId);
            return -1;
        }

        /// <summary>Adds (methodsId 0) or changes the way of payment, then adds or changes each row.</summary>
        private static bool SaveMethodAndRows(int paymentId, int methodsId, MemberShipMethodsPay method, IEnumerable<MisPayment> rows)
        {
            var paymentDal = new MemberShipPaymentDal();
            // Both calls report success with a positive result; 0 or less stops the save before
            // any row is written.
            int methodResult = methodsId > 0 ? paymentDal.EditMembershipPAymentMothods(method, paymentId, methodsId)
                                             : paymentDal.SaveMembershipPAymentMothods(method, paymentId);
            if (methodResult <= 0)
                return false;
            var dal = new FreePaymentDal();
            bool done = true;
            foreach (var row in rows)
            {
                row.MemberShipPaymentId = paymentId;
                // &= keeps saving the remaining rows after one fails and still returns false; a
                // row with a stored id is updated, any other row is inserted.
                done &= (row.id > 0 ? dal.UpdateMiscellaneousPayment(row) : dal.SaveMiscellaneousPayment(row)) > 0;
            }
            return done;
        }

        /// <summary>The cheque is recorded (or changed) at once for the payment's amount.</summary>
        private void ChequeButton_Click(object sender, EventArgs e)
        {
            bool valid;
            // The cheque amount is the total of the valid rows; with no such rows the cheque form
            // is not opened.
            decimal total = ReadItems(out valid).Sum(i => i.Amount);
            if (total <= 0)
            {
                CommonUtile.ShowBallon(ItemsGridView, CommonBll.ErrNoRowValue, ToolTipIcon.Error);
                return;
            }
            // The current chequeId is passed so an existing cheque can be changed rather than a
            // new one recorded.
            using (var chequeForm = new ChequeForm(2, 0, PaymentNameTextBox.Text, total.ToString("G29"), chequeId, DescriptionTextBox.Text, 1))
            {
                // A cancelled dialog or a non-positive id leaves chequeId and the button text as
                // they were.
                if (chequeForm.ShowDialog() != DialogResult.OK || chequeForm.ReturnChequeIdValue <= 0) return;
                chequeId = chequeForm.ReturnChequeIdValue;
                ChequeButton.Text = "چک شماره " + chequeForm.ChequeNo;
            }
        }

        /// <summary>A cheque recorded here for a payment that is not saved is deleted again.</summary>
        private void FreePaymentDetailsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On a new payment savedChequeId is null, so any cheque recorded here is deleted
            // unless the payment was saved.
            if (!saved && chequeId > 0 && chequeId != savedChequeId)
                new MemberShipPaymentBll().DeleteChequeInFreePayment(chequeId, 0);
        }

        private void ItemsGridView_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            foreach (var row in e.Rows)
            {
                // Only stored rows have an id to record; an unsaved row simply disappears from the
                // grid.
                int id = CommonUtile.MyStrToInt(row.Cells["IdColumn"].Value);
                if (id > 0)
                    rowDeletedIds = rowDeletedIds == "" ? id.ToString() : rowDeletedIds + "," + id;
            }
        }

        private void ShowTotal()
        {
            bool valid;
            // The validity flag is ignored here; the total covers the rows ReadItems returns.
            decimal total = ReadItems(out valid).Sum(i => i.Amount);
            TotalAmountLabel.Text = "جمع: " + CommonUtile.AttachCamma(total.ToString("G29")) + " ریال";
        }

        private void ItemsGridView_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            // After an amount edit, the value is parsed and rewritten with "G29" and thousands
            // separators, so "1500.00" is shown as 1500 with commas added.
            if (e.Column.Name == "AmountColumn" && e.Row.Cells["AmountColumn"].Value != null)
                e.Row.Cells["AmountColumn"].Value = CommonUtile.AttachCamma(CommonUtile.MyStrToDecimal(e.Row.Cells["AmountColumn"].Value).ToString("G29"));
            ShowTotal();
        }

        /// <summary>The total again when a row is added (a typed row is, after its last edit ends) or removed.</summary>
        private void ItemsGridView_RowsChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            ShowTotal();
        }

        private void PaymentTypeDropDownList_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            SetPaymentTypeMode();
        }

        private void LearnCheckBox_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            SetLearnMode();
        }

        private void PersianTextBox_Enter(object sender, EventArgs e)
        {
            // Switches the input language to Persian when a Persian text box gets focus.
            CommonUtile.SetPersianLanguage();
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which deletes a cheque recorded here when the payment
            // was not saved.
            Close();
        }
    }
}
