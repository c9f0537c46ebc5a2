/*
 * Collects a cheque's due date, serial (typed number or cheque-group serial), bank, amount,
 * parties and description, then either returns them to the caller or saves them through ChequeBll.
 * The constructor copies its arguments into fields before calling Initialize, which reads them to
 * pick the serial mode, load banks and cheque groups, and then either load an existing cheque or
 * fill defaults. Submitting runs SaveChequeInfo: permission check, ValidateEmptyFeilds,
 * serial-conflict checks, then for formType 1 only a ChequeInfoInPaymentMethod is built, while
 * other form types add or edit the record and write an audit entry. Results reach the caller
 * through the public properties together with DialogResult.OK; PayOrRecieve 1 selects the receive
 * permission and status, and any other value the pay ones.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using DNTPersianUtils.Core;
using CalneRex.Common;
using CalneRex.Dal;
using CalneRex.Bll;

namespace CalneRex.UI.Cheque
{
    public partial class ChequeForm : RadForm
    {
        /// <param name="formType">1: first time in payment method</param>
        public ChequeForm(int formType, int businessLicenseId, string fullName, string amount, long? reciecedChequeId, string paymentReason, int payOrRecieve, bool canEdit = true)
        {
            // Must run first, because every later step reads or writes the designer's controls.
            InitializeComponent();
            this.businessLicenseId = businessLicenseId;
            businessLicenseFullName = fullName;
            Amount = amount;
            this.reciecedChequeId = reciecedChequeId;
            this.paymentReason = paymentReason;
            this.PayOrRecieve = payOrRecieve;
            this.formType = formType;
            this.canEdit = canEdit;
            // Initialize overwrites this: new cheques get businessLicenseFullName, and a loaded
            // cheque gets its stored drawer, so the guild name survives only when a cheque id is
            // given but no record is found.
            DrawerTextBox.Text = CommonBll.GuildName;
            Initialize();
            // Arms ChequeForm_KeyDown so that the first non-Escape key after opening is swallowed.
            enterFormFirstTime = 0;
            // A non-editable form hides the save button and shows the warning label instead; the
            // Enter-to-save path in the description box checks canEdit as well.
            SubmitButton.Visible = canEdit;
            ReadOnlyLabel.Visible = !canEdit;
            new TelerikDateTimePickerCustomization()
                .CustomizeTelerikDatePicker(IssueDateTimePicker);
            SetDateFormat();
            ActiveControl = IssueDateTimePicker;
        }

        private void SetDateFormat()
        {
            CommonUtile.SetDateTimePickerFormat(IssueDateTimePicker);
        }

        /// <summary>
        /// Passing true locks every data field; Initialize calls this with the negated
        /// chequeStatus, so a loaded cheque stays editable only while its stored status is the
        /// received or pay status. ChequeSerialDropDownList is not touched here.
        /// </summary>
        private void SetCompnentState(bool vs)
        {
            BankDropDownList.Enabled = !vs;
            chequeSerialRb.Enabled = !vs;
            chequeGroupSerialRb.Enabled = !vs;
            ChequeNoTextBox.ReadOnly = vs;
            IssueDateTimePicker.ReadOnly = vs;
            PayToTextBox.ReadOnly = vs;
            PaymentReasonTextBox.ReadOnly = vs;
            AmountTextBox.ReadOnly = vs;
            DrawerTextBox.ReadOnly = vs;
            PayeeTextBox.ReadOnly = vs;
            PayToTextBox.ReadOnly = vs;
            CheckInfoDescriptionTextBox.ReadOnly = vs;
        }

        /// <summary>
        /// Fills the controls from the first record matching the id and current guild; with no
        /// record it returns early, leaving chequeStatus false, so Initialize then locks the
        /// fields.
        /// </summary>
        void LoadChequeInfo()
        {
            var chequeDal = new ChequeDal();
            var getdata = chequeDal.LoadChequeLoad(reciecedChequeId, CommonBll.GuildId).FirstOrDefault();
            if (getdata == null) return;

            // A positive group id means the cheque came from a cheque group; checking the radio
            // fires chequeSerialRb_CheckedChanged, which swaps which serial control is enabled.
            if(getdata.ChequeGroupID > 0)
            {
                // Works only because Initialize loads the cheque groups before calling this
                // method, so the id can match a bound item.
                this.ChequeSerialDropDownList.SelectedValue = getdata.ChequeGroupID;
                this.chequeGroupSerialRb.Checked = true;
            }
            else
            {
                this.chequeSerialRb.Checked = true;
                this.ChequeNoTextBox.Text = getdata.ChequeNo;
            }

            this.IssueDateTimePicker.Value = getdata.IssueDate;
            this.BankDropDownList.SelectedValue = getdata.DraweeID;
            // A positive amount passed by the caller wins over the stored one; for example an
            // Amount of "0" or an empty string falls back to the record's amount.
            this.AmountTextBox.Text = CommonUtile.MyStrToDecimal(Amount) > 0 ? Amount : getdata.Amount.ToString();
            this.DrawerTextBox.Text = getdata.Drawer;
            this.PaymentReasonTextBox.Text = getdata.PaymentReason;
            CheckInfoDescriptionTextBox.Text = getdata.Description;
            this.PayToTextBox.Text = getdata.PayTo;
            this.PayeeTextBox.Text = getdata.Payee;
            // Only these two status lookups count as editable; any other stored status makes the
            // form read-only.
            chequeStatus = getdata.ChequeStatusLID == CommonBll.LookUpRecievedStatusInt ||
                getdata.ChequeStatusLID == CommonBll.LookUpPayStatusInt;
        }

        private void SubmitButton_Click(object sender, EventArgs e)
        {
            SaveChequeInfo();
        }

        private void SaveChequeInfo()
        {
            // Permission name follows PayOrRecieve: 1 checks the receive form, anything else the
            // pay form.
            if (!CommonUtile.HavePermission(PayOrRecieve == 1 ? "RecieveChequeForm" : "PayChequeReportForm"
                                                , 2, SubmitButton)) return;

            if (!ValidateEmptyFeilds()) return;

            // Reached only after validation found a non-zero amount.
            decimal amount = Convert.ToDecimal(AmountTextBox.Text);

            DateTime? issueDate = IssueDateTimePicker.Value;
            if (issueDate == null) return;

            string myAction = "";
            string strAudit = "";
            // For PayOrRecieve 1 amIPayee is false and amIDrawer true; any other value gives the
            // reverse.
            bool amIPayee = PayOrRecieve == 1 ? false : true;
            bool amIDrawer = PayOrRecieve == 1 ? true : false;
            string drawer = DrawerTextBox.Text;

            // With the group radio chosen the typed number is ignored and an empty cheque number
            // is stored.
            string chequeNo = chequeSerialRb.Checked ? ChequeNoTextBox.Text : "";
            // A group serial is used only when paying (PayOrRecieve 2) and the group radio is
            // checked; otherwise the group id stays null.
            int? chequeGroupSerialID = PayOrRecieve == 2 && chequeGroupSerialRb.Checked ? Convert.ToInt32(ChequeSerialDropDownList.SelectedValue) : (int?)null;
            #region Check IfChequeUsedFromChequeGroup

            if (chequeGroupSerialID != null)
            {

                // Passes the current cheque id, so when editing, the cheque's own use of the group
                // serial does not block the save.
                var ifChequeUsedFromChequeGroup = new ChequeDal()
                    .IfChequeUsedFromChequeGroup(chequeGroupSerialID, CommonUtile.MyStrToInt(reciecedChequeId));

                if (ifChequeUsedFromChequeGroup > 0)
                {
                    CommonUtile.ShowMessageBox(2,
                        1,
                        CommonBll.ErrorUsedSerialCheque,
                        CommonBll.Error, false);
                    // Stops without saving; the dialog stays open.
                    return;

                }


            }

            #endregion

            string chequeDescription = CheckInfoDescriptionTextBox.Text;
            string PayToText = PayToTextBox.Text;
            string paymentReason = PaymentReasonTextBox.Text;
            // Safe to unbox because validation already rejected a null bank selection.
            int draweeId = (int)BankDropDownList.SelectedValue;
            long retLocalVal = 0;
            // This local status shadows the chequeStatus field and is the status written for the
            // cheque.
            int chequeStatus = PayOrRecieve == 1 ? CommonBll.LookUpRecievedStatusInt : CommonBll.LookUpPayStatusInt;

            if (chequeSerialRb.Checked)
            {
                // A typed serial must not already belong to a defined cheque group; a positive
                // count blocks the save and refocuses the number box.
                var res = new ChequeBll().IfSerialDefineInChequeGroup(chequeNo);
                if (res > 0)
                {
                    CommonUtile.ShowBallon(ChequeNoTextBox, "سریال وارد شده، در دسته چک تعریف شده است", ToolTipIcon.Error);
                    ActiveControl = ChequeNoTextBox;
                    return;
                }
            }

            // In this mode nothing is written to the database; the caller receives
            // RetChequeInfoInPaymentMethod and the display values, and ReturnChequeIdValue stays
            // 0.
            if (formType == 1)//first time in payment and expenditure method
            {
                ChequeInfoInPaymentMethod chequeInfoInPaymentMethod = new ChequeInfoInPaymentMethod()
                {
                    ChequeGroupID = chequeGroupSerialID,
                    guildId = CommonBll.GuildId,
                    amount = amount,
                    issueDate = issueDate,
                    registeredDateTime = DateTime.Now,
                    payTo = PayToText,
                    paymentReason = paymentReason,
                    AmI_Drawer = amIPayee,
                    drawer = drawer,
                    AmI_Payee = amIDrawer,
                    payee = PayeeTextBox.Text,
                    draweeId = draweeId,
                    chequeNo = chequeNo,
                    businessLicenseID = businessLicenseId,
                    chequeStatusLID = chequeStatus,
                    description = chequeDescription,
                    modifiedBy = CommonBll.CurrentUserId
                };
                RetChequeInfoInPaymentMethod = chequeInfoInPaymentMethod;
                this.ReturnChequeDescription = CheckInfoDescriptionTextBox.Text;
                this.ReturnChequeAmount = CommonUtile.MyStrToDecimal(AmountTextBox.Text);
                this.IssueDate = issueDate.ToShortPersianDateString();
                this.Drawer = drawer;
                this.ChequeNo = chequeNo;

                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }

            // The add path passes dt.Date, so its time part is dropped, while the edit path passes
            // the full timestamp.
            DateTime dt = DateTime.Now;
            try
            {
                var chequeBll = new ChequeBll();
                // An id that converts to 0 means a new cheque; any other id edits that record.
                if (CommonUtile.MyStrToInt(reciecedChequeId) == 0)
                {
                    myAction = "ذخیره";
                    // Pipe-separated copy of the saved values that becomes the audit entry's
                    // detail text.
                    strAudit = chequeGroupSerialID + "|" + CommonBll.GuildId + "|" + amount + "|" + issueDate + "|" + DateTime.Now + "|" +
                               PayToText + "|" + paymentReason + "|" + amIPayee + "|" +
                               drawer + "|" + amIDrawer + "|" + PayeeTextBox.Text + "|" +
                               draweeId + "|" + chequeNo + "|" + businessLicenseId + "|" + chequeStatus + "|" +
                               chequeDescription + "|" + CommonBll.CurrentUserId;
                    retLocalVal = chequeBll
                        .AddChequeInfo(chequeGroupSerialID, CommonBll.GuildId, amount, issueDate, dt.Date, PayToText,
                                    paymentReason, amIPayee, drawer, amIDrawer, PayeeTextBox.Text,
                                    draweeId, chequeNo, businessLicenseId, chequeStatus,
                                    chequeDescription, CommonBll.CurrentUserId);
                }
                else
                {
                    myAction = "ویرایش";
                    strAudit = reciecedChequeId + "|" + chequeGroupSerialID + "|" + CommonBll.GuildId + "|" + amount + "|" + issueDate + "|" + DateTime.Now + "|" +
                               PayToText + "|" + paymentReason + "|" + amIPayee + "|" +
                               drawer + "|" + amIDrawer + "|" + PayeeTextBox.Text + "|" +
                               draweeId + "|" + chequeNo + "|" + businessLicenseId + "|" + chequeStatus + "|" +
                               chequeDescription + "|" + CommonBll.CurrentUserId;
                    var editChequeInfo = chequeBll
                        .EditChequeInfo(reciecedChequeId, chequeGroupSerialID, CommonBll.GuildId, amount, issueDate, dt, PayToText,
                                    paymentReason, amIPayee, drawer, amIDrawer, PayeeTextBox.Text,
                                    draweeId, chequeNo, businessLicenseId, chequeStatus,
                                    chequeDescription, CommonBll.CurrentUserId);
                    // The edit result is converted to a number so both paths share the result
                    // switch below.
                    retLocalVal = CommonUtile.MyStrToInt(editChequeInfo);
                }

                // -1 and 0 are shown as a database connection error, and -2 as a duplicate value
                // on the cheque number; these returns skip the audit log and keep the dialog open,
                // and any other value is treated as success.
                switch (retLocalVal)
                {
                    case -1:
                    case 0:
                        CommonUtile.ShowBallon(SubmitButton, CommonBll.ErrConnectDb, ToolTipIcon.Error);
                        return;
                    case -2:
                        CommonUtile.ShowBallon(ChequeNoTextBox, CommonBll.ErrRepeatValue, ToolTipIcon.Error);
                        ActiveControl = ChequeNoTextBox;
                        return;
                }

            }
            catch (Exception exception)
            {
                // On an exception the audit detail is replaced by the exception message and
                // logged, then the dialog stays open.
                strAudit = exception.Message;
                CommonUtile.ShowBallon(SubmitButton, CommonBll.UnSuccessfulMessage, ToolTipIcon.Error);
                Audit.Log(myAction, "cheque", retLocalVal, strAudit, DateTime.Now, PayOrRecieve == 1 ? "RecieveChequeForm" : "PayChequeReportForm");
                return;
            }
            // Success path: log first, then publish the results the caller reads after
            // DialogResult.OK.
            Audit.Log(myAction, "cheque", retLocalVal, strAudit, DateTime.Now, PayOrRecieve == 1 ? "RecieveChequeForm" : "PayChequeReportForm");
            this.ReturnChequeIdValue = retLocalVal;
            this.ReturnChequeDescription = CheckInfoDescriptionTextBox.Text;
            this.ReturnChequeAmount = CommonUtile.MyStrToDecimal(AmountTextBox.Text);
            this.IssueDate = issueDate.ToShortPersianDateString();
            this.Drawer = drawer;
            this.ChequeNo = chequeNo;

            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// این تابع موجود فیلدهایی که اجباری هستند را برسی میکند فیلدها های را که باز گذاشته باشند را مشخص
        /// میکند 
        /// </summary>
        private bool ValidateEmptyFeilds()
        {
            // Checks run in a fixed order and stop at the first missing field, which receives
            // focus and an error balloon.
            if (BankDropDownList.SelectedValue == null)
                //اگر کاربر چکه بانک را با دست زده باشد و در لیست نبوده باشد
            {
                return ShowErrorBallon(BankDropDownList);
            }
            else
            {
                if (chequeSerialRb.Checked)
                {
                    if (string.IsNullOrWhiteSpace(ChequeNoTextBox.Text))
                        return ShowErrorBallon(ChequeNoTextBox);
                }
                if (chequeGroupSerialRb.Checked)
                {
                    if (ChequeSerialDropDownList.SelectedValue == null)
                    {
                        return ShowErrorBallon(ChequeSerialDropDownList);
                    }
                }

                // A zero amount, including one MyStrToDecimal converts to 0, counts as missing.
                if (CommonUtile.MyStrToDecimal(AmountTextBox.Text) == 0)
                    return ShowErrorBallon(AmountTextBox);

                else if (string.IsNullOrWhiteSpace(PaymentReasonTextBox.Text))
                    return ShowErrorBallon(PaymentReasonTextBox);
                else
                {
                    // Pay To is required only when its star is visible, which Initialize sets for
                    // PayOrRecieve other than 1.
                    if (PayToPictureBox.Visible)
                    {
                        if (string.IsNullOrWhiteSpace(PayToTextBox.Text))
                            return ShowErrorBallon(PayToTextBox);
                    }

                    // The description is required in every mode.
                    if(string.IsNullOrWhiteSpace(CheckInfoDescriptionTextBox.Text))
                        return ShowErrorBallon(CheckInfoDescriptionTextBox);

                    DateTime? issueDate = IssueDateTimePicker.Value;

                    return true;
                }
            }
        }

        /// <summary>
        /// Always returns false so that validation can end with a single return statement.
        /// </summary>
        private bool ShowErrorBallon(Control myObject)
        {
            ActiveControl = myObject;
            CommonUtile.ShowBallon(myObject, CommonBll.ErrNeedValue, ToolTipIcon.Error);
            return false;
        }

        /// <summary>
        /// Returns "Name Family" for the user in the current guild, or an empty string when no user
        /// is found.
        /// </summary>
        private string GetUserInfo(int userId)
        {
            string userInfo = "";
            var UserBll = new UserBll();
            var getUserInfo = UserBll.GetUserInfo(CommonBll.GuildId, userId).FirstOrDefault();
            if (getUserInfo != null)
            {
                userInfo = string.Format("{0} {1}", getUserInfo.Name, getUserInfo.Family);
            }

            return userInfo;
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Attaches the shared save and cancel keyboard shortcuts to the two buttons.
        /// </summary>
        private void SetKeyShortCuts()
        {
            this.SubmitButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            this.CancelButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
        }

        /// <summary>
        /// ValueMember makes SelectedValue the group id, which LoadChequeInfo assigns and
        /// SaveChequeInfo converts to the stored ChequeGroupID.
        /// </summary>
        private void LoadChequeGroups()
        {
            var dal = new ChequeGroupDal();
            var ChequeGroupSerials = dal.GetChequeSerials();
            ChequeSerialDropDownList.DataSource = ChequeGroupSerials;
            ChequeSerialDropDownList.DisplayMember = "ChequeGroupNumber";
            ChequeSerialDropDownList.ValueMember = "ChequeGroupID";
        }

        private void Initialize()
        {
            // Only paying (PayOrRecieve 2) offers cheque-group serials; receiving always starts
            // with the typed serial.
            this.chequeGroupSerialRb.Enabled = PayOrRecieve == 2;
            this.ChequeSerialDropDownList.Enabled = chequeGroupSerialRb.Enabled;
            if (PayOrRecieve == 2)
            {
                this.chequeGroupSerialRb.Checked = true;
                LoadChequeGroups();
            }
            else
                this.chequeSerialRb.Checked = true;

            // The Pay To star, and therefore the Pay To requirement in validation, appears for any
            // PayOrRecieve other than 1.
            PayToPictureBox.Visible = PayOrRecieve != 1;
            SetKeyShortCuts();
            // Banks and groups must be bound before LoadChequeInfo sets their SelectedValue.
            LoadBanksList();
            // A null id compares as false here, so it takes the new-cheque path.
            if (reciecedChequeId > 0)
            {
                LoadChequeInfo();
                SetCompnentState(!chequeStatus);
            }
            else
            {
                this.BankDropDownList.DropDownListElement.AutoCompleteSuggest.SuggestMode = SuggestMode.Contains;
                this.BankDropDownList.DropDownListElement.EditableElement.TextBox.UseGenericBorderPaint = true;
                IssueDateTimePicker.Value = DateTime.Now;
                DrawerTextBox.Text = businessLicenseFullName;
                AmountTextBox.Text = Amount;
                PaymentReasonTextBox.Text = paymentReason;
                // For a new cheque the payee defaults to the current user's full name.
                PayeeTextBox.Text = GetUserInfo(CommonBll.CurrentUserId);
            }

            // Runs after SetCompnentState, so the group radio's enabled state again follows
            // PayOrRecieve alone.
            this.chequeGroupSerialRb.Enabled = PayOrRecieve == 2;
            this.ChequeSerialDropDownList.Enabled = chequeGroupSerialRb.Enabled;
            // formType 3 makes the amount read-only; otherwise the amount box is enabled only when
            // businessLicenseId is zero or negative.
            if (formType == 3)
                AmountTextBox.ReadOnly = true;
            else
                AmountTextBox.Enabled = businessLicenseId <= 0;
        }

        private void ChequeForm_Load(object sender, EventArgs e)
        {
            // Uses the executable's own icon for the window.
            this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            new TelerikDateTimePickerCustomization()
                .CustomizeTelerikDatePicker(IssueDateTimePicker);
        }

        private void BankDropDownList_Enter(object sender, EventArgs e)
        {
            // Switches the input language whenever the bank list gets focus, so bank names can be
            // typed with autocomplete.
            CommonUtile.SetPersianLanguage();
        }

        /// <summary>
        /// KeyPreview is on, so this runs before the focused control's handlers.
        /// </summary>
        private void ChequeForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else
            {
                // Only the first non-Escape key after opening is marked handled; it also resets
                // the date Enter counter, and later keys pass through untouched.
                if (enterFormFirstTime == 0)
                {
                    countEnterOnFromDate = 0;
                    enterFormFirstTime = 1;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Both radio buttons share this handler, so only chequeSerialRb's state decides which
        /// serial input is enabled.
        /// </summary>
        private void chequeSerialRb_CheckedChanged(object sender, EventArgs e)
        {
            if (chequeSerialRb.Checked)
            {
                this.ChequeSerialDropDownList.Enabled = false;
                this.ChequeNoTextBox.Enabled = true;
            }
            else
            {
                this.ChequeSerialDropDownList.Enabled = true;
                this.ChequeNoTextBox.Enabled = false;
            }
        }

        /// <summary>
        /// Each Enter in the date picker moves the caret left; the third Enter (count 3, above 2)
        /// tabs to the next field and resets the count, so one or two presses stay in the picker.
        /// </summary>
        private void IssueDateTimePicker_KeyUp(object sender, KeyEventArgs e)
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
        /// Shared by several inputs to turn Enter into Tab.
        /// </summary>
        private void ChequeNoTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                SendKeys.Send("{Tab}");
        }

        /// <summary>
        /// Enter in the description saves directly, but only when the form is editable.
        /// </summary>
        private void CheckInfoDescriptionTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && canEdit)
                SaveChequeInfo();
        }

        /// <summary>
        /// Enter tabs onward; keypad plus and minus step the amount through CommonUtile.
        /// </summary>
        private void AmountTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                SendKeys.Send("{Tab}");
            else if (e.KeyCode == Keys.Add)
            {
                // Increase is allowed only with at least three characters of room: with MaxLength
                // 15, a length of 12 passes (15 >= 15) while 13 does not; the length includes
                // separators added by AttachCamma.
                if (AmountTextBox.MaxLength >= AmountTextBox.TextLength + 3)
                    AmountTextBox.Text = CommonUtile.GetIncreaseValue(AmountTextBox.Text);
            }
            else if (e.KeyCode == Keys.Subtract)
            {
                AmountTextBox.Text = CommonUtile.GetDecreaseValue(AmountTextBox.Text);
            }
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            // Needs permission on the bank details form; the bank list is reloaded only when that
            // dialog returns OK.
            if (!CommonUtile.HavePermission("BankDetailsForm", 2, AddButton)) return;

            var bankDeitailsForm = new BankDetailsForm(CommonBll.GuildId, CommonBll.CurrentUserId, 0, "", "", true);
            if (bankDeitailsForm.ShowDialog() == DialogResult.OK)
            {
                LoadBanksList();
            }
        }

        private void PaymentAmountTextBox_TextChanged(object sender, EventArgs e)
        {
            // Reformats the amount with separators on every text change.
            CommonUtile.AttachCamma(sender as RadTextBox);
        }

        /// <summary>
        /// Allows digits, backspace (char 8) and slash; Char.IsNumber also accepts non-Latin digit
        /// characters.
        /// </summary>
        private void ChequeNoTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '/')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as the cheque number but without the slash.
        /// </summary>
        private void AmountTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Rebinds BankDropDownList; called from Initialize and after a bank is added.
        /// </summary>
        private void LoadBanksList()
        {
            var ChequeBll = new ChequeBll();
            ChequeBll.LoadBanksInCombo(BankDropDownList);
        }

        /// <summary>
        /// Set only on the database path; after a formType 1 submit it remains 0.
        /// </summary>
        public long ReturnChequeIdValue { get; set; }
        public decimal ReturnChequeAmount { get; set; }
        public string ReturnChequeDescription { get; set; }
        public string IssueDate { get; set; }
        public string Drawer { get; set; }
        /// <summary>
        /// Read by the Enter-to-save handler in the description box, so changing it after
        /// construction affects that path but not the save button's visibility.
        /// </summary>
        public bool canEdit { get; set; }
        public string ChequeNo { get; set; }
        /// <summary>
        /// Filled only when formType is 1, for the caller to save later.
        /// </summary>
        public ChequeInfoInPaymentMethod RetChequeInfoInPaymentMethod { get; set; }

        int businessLicenseId;
        private int PayOrRecieve;
        private int formType;
        private string businessLicenseFullName;
        private string Amount;
        private string paymentReason;
        private long? reciecedChequeId;
        /// <summary>
        /// True when the loaded cheque has the received or pay status; decides through
        /// SetCompnentState whether fields stay editable.
        /// </summary>
        private bool chequeStatus;
        /// <summary>
        /// 0 until the first non-Escape key is handled, then 1.
        /// </summary>
        private int enterFormFirstTime = 0;
        /// <summary>
        /// Enter presses counted in the date picker, reset after the third.
        /// </summary>
        private int countEnterOnFromDate = 0;
    }
}
