/*
 * Shows a dialog that creates or edits one bank account of a guild. The constructor stores the ids
 * and calls Initialize, which fills the drop-downs. It then copies the passed values into the
 * controls. On Save, ValidateFields checks required inputs and account-number uniqueness.
 * SaveButton_Click then reads and normalizes the controls, calls the add or edit method by whether
 * bankAccountId is 0, writes an audit entry and closes with OK. Any failure keeps the dialog open
 * with a balloon message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using Telerik.WinControls.UI;

namespace CalneRex.UI
{
    /// <summary>
    /// Adds a bank account when bankAccountId is 0 and edits it otherwise; the other arguments are
    /// the account's current values (blank for a new one). Closes with OK after a save, so the
    /// caller reloads its list.
    /// </summary>
    public partial class BankAccountDetailsForm : RadForm
    {
        /// <summary>
        /// Scopes the uniqueness check and the saved record; userId is used only in the audit text.
        /// </summary>
        private readonly int guildId;
        private readonly int userId;
        /// <summary>
        /// Zero selects add mode throughout: title, bank list, validation overload and save call.
        /// </summary>
        private readonly int bankAccountId;

        public BankAccountDetailsForm(int guildId, int userId, int bankAccountId, int bankId, string branchName, string branchCode,
            string phoneNumber, string address, string accountNumber, int accountTypeId, decimal initialCash, bool connectedToPos,
            bool connectedToVPos, int accountHeadingId, bool isActive)
        {
            // The fields must be set before Initialize, because its title and bank list depend on
            // bankAccountId.
            InitializeComponent();
            this.guildId = guildId;
            this.userId = userId;
            this.bankAccountId = bankAccountId;
            // Initialize binds the drop-down data sources, so it must run before the SelectedValue
            // assignments below can match an item.
            Initialize();

            BranchNameTextBox.Text = branchName;
            BranchCodeTextBox.Text = branchCode;
            PhoneNumberTextBox.Text = phoneNumber;
            AddressTextBox.Text = address;
            AccountNumberTextBox.Text = accountNumber;
            // Zero shows as blank. G29 drops trailing zeros, so 1500.00m becomes "1500". Setting
            // Text also raises InitialCashTextBox_TextChanged.
            InitialCashTextBox.Text = initialCash == 0 ? "" : initialCash.ToString("G29");
            ConnectedToPosCheckBox.Checked = connectedToPos;
            ConnectedToVPosCheckBox.Checked = connectedToVPos;
            if (bankAccountId == 0)
            {
                // Nothing is preselected for a new account; a new account is active.
                BankDropDownList.SelectedIndex = -1;
                AccountTypeDropDownList.SelectedIndex = -1;
                AccountHeadingDropDownList.SelectedIndex = -1;
                IsActiveCheckBox.Checked = true;
            }
            else
            {
                BankDropDownList.SelectedValue = bankId;
                AccountTypeDropDownList.SelectedValue = accountTypeId;
                // A heading id of 0 or less means the account has no heading, so the list is left
                // unselected.
                if (accountHeadingId > 0)
                    AccountHeadingDropDownList.SelectedValue = accountHeadingId;
                else
                    AccountHeadingDropDownList.SelectedIndex = -1;
                IsActiveCheckBox.Checked = isActive;
            }
        }

        private void Initialize()
        {
            CommonUtile.MakeTelerikFormsRightToLeftText(this);
            SaveButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            CancelButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            // Window title depends on mode: one fixed string for add, another for edit.
            Text = bankAccountId == 0 ? "حساب بانکی جدید" : "ویرایش حساب بانکی";

            // A new account can only be opened in an active bank; an edited one keeps its bank
            // even when that bank is no longer active.
            BankDropDownList.DisplayMember = "Title";
            BankDropDownList.ValueMember = "BankID";
            BankDropDownList.DataSource = bankAccountId == 0 ? new BankBll().GetActiveBanks() : new BankBll().GetBanks();

            // Account types come from a lookup table keyed by CommonBll.LKP_HesabType.
            LookUpBll.LoadFromLookUp(AccountTypeDropDownList, CommonBll.LKP_HesabType);

            // DropDown style lets the user type into the heading list. Contains mode suggests
            // items whose Name holds the typed text anywhere, not only at the start.
            AccountHeadingDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            AccountHeadingDropDownList.DropDownListElement.AutoCompleteSuggest.SuggestMode = SuggestMode.Contains;
            AccountHeadingDropDownList.DisplayMember = "Name";
            AccountHeadingDropDownList.ValueMember = "AccountHeaddingsID";
            AccountHeadingDropDownList.DataSource = new AccountHeaddingBll().GetAccountingDetails();
            ActiveControl = BankDropDownList;
        }

        private void BankAccountDetailsForm_Load(object sender, EventArgs e)
        {
            // Uses the icon of the running executable for the window.
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        /// <summary>
        /// Checks run in order and stop at the first failure. That failure's control gets focus and
        /// an error balloon. The heading and the text fields other than the account number are
        /// optional.
        /// </summary>
        private bool ValidateFields()
        {
            if (BankDropDownList.SelectedValue == null)
            {
                ActiveControl = BankDropDownList;
                CommonUtile.ShowBallon(BankDropDownList, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return false;
            }
            if (string.IsNullOrWhiteSpace(AccountNumberTextBox.Text))
            {
                ActiveControl = AccountNumberTextBox;
                CommonUtile.ShowBallon(AccountNumberTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return false;
            }
            if (AccountTypeDropDownList.SelectedValue == null)
            {
                ActiveControl = AccountTypeDropDownList;
                CommonUtile.ShowBallon(AccountTypeDropDownList, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return false;
            }
            // ValidateAccountNumberExist answers true when the number is still free in the guild.
            var bankAccountBll = new BankAccountBll();
            // Trimmed here and again in SaveButton_Click, so the checked number is the one that is
            // stored.
            var accountNumber = AccountNumberTextBox.Text.Trim();
            // Only the edit call passes bankAccountId as well; the add call passes the guild and
            // number alone.
            bool isFree = bankAccountId == 0
                ? bankAccountBll.ValidateAccountNumberExist(guildId, accountNumber)
                : bankAccountBll.ValidateAccountNumberExist(bankAccountId, guildId, accountNumber);
            if (!isFree)
            {
                ActiveControl = AccountNumberTextBox;
                CommonUtile.ShowBallon(AccountNumberTextBox, CommonBll.ErrRepeatValue, ToolTipIcon.Error);
                return false;
            }
            return true;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // The year check comes before validation, so no field balloons appear when editing is
            // refused.
            if (!CommonUtile.CanEditCozOfYearNotActive()) return;
            if (!ValidateFields()) return;

            int bankId = CommonUtile.MyStrToInt(BankDropDownList.SelectedValue);
            int accountTypeId = CommonUtile.MyStrToInt(AccountTypeDropDownList.SelectedValue);
            int accountHeadingId = CommonUtile.MyStrToInt(AccountHeadingDropDownList.SelectedValue);
            var branchName = StringHelper.PersianNormalize(BranchNameTextBox.Text.Trim());
            var branchCode = BranchCodeTextBox.Text.Trim();
            var phoneNumber = PhoneNumberTextBox.Text.Trim();
            var address = StringHelper.PersianNormalize(AddressTextBox.Text.Trim());
            var accountNumber = AccountNumberTextBox.Text.Trim();
            // The text goes through DettachCamma before parsing, undoing what AttachCamma applies
            // on every text change.
            decimal initialCash = CommonUtile.MyStrToDecimal(CommonUtile.DettachCamma(InitialCashTextBox.Text));
            bool connectedToPos = ConnectedToPosCheckBox.Checked;
            bool connectedToVPos = ConnectedToVPosCheckBox.Checked;
            bool isActive = IsActiveCheckBox.Checked;
            // Taken before the save, so the success and error balloons are placed by screen
            // position rather than on the control.
            var point = SaveButton.PointToScreen(Point.Empty);
            try
            {
                var bankAccountBll = new BankAccountBll();
                int savedId;
                string operation;
                if (bankAccountId == 0)
                {
                    operation = "ذخیره";
                    savedId = bankAccountBll.AddBankAccount(bankId, guildId, branchName, branchCode, phoneNumber, address, accountNumber,
                        accountTypeId, initialCash, connectedToPos, connectedToVPos, accountHeadingId, isActive);
                }
                else
                {
                    operation = "ویرایش";
                    savedId = bankAccountBll.EditBnakAccount(bankAccountId, bankId, guildId, branchName, branchCode, phoneNumber, address,
                        accountNumber, accountTypeId, initialCash, connectedToPos, connectedToVPos, accountHeadingId, isActive);
                }
                // A result of zero or less counts as failure: no audit entry is written and the
                // dialog stays open for another try.
                if (savedId <= 0)
                {
                    CommonUtile.ShowBallon(point, CommonBll.UnSuccessfulMessage, ToolTipIcon.Error);
                    return;
                }
                // Audit text is every saved value joined with "|", in the order of the add call,
                // with userId appended last.
                Audit.Log(operation, "BankAccount", savedId, bankId + "|" + guildId + "|" + branchName + "|" + branchCode + "|" + phoneNumber + "|" +
                    address + "|" + accountNumber + "|" + accountTypeId + "|" + initialCash + "|" + connectedToPos + "|" + connectedToVPos + "|" +
                    accountHeadingId + "|" + isActive + "|" + userId, DateTime.Now, "BankAccountDetailsForm");
                CommonUtile.ShowBallon(point, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                // DialogResult is set only after a positive id and the audit call. An exception
                // from either skips it and lands in the catch.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // The exception message is shown as is and the dialog stays open with DialogResult
                // unchanged.
                CommonUtile.ShowBallon(point, ex.Message, ToolTipIcon.Error);
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // The caller sees Cancel and has nothing to reload.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitialCashTextBox_TextChanged(object sender, EventArgs e)
        {
            // Runs on every change, including the Text assignment in the constructor.
            CommonUtile.AttachCamma(InitialCashTextBox);
        }

        /// <summary>Digits and Backspace (8) only.</summary>
        private void NumberTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only key presses are filtered here; the shown code does not check text set by other
            // means.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }

        private void PersianTextBox_Enter(object sender, EventArgs e)
        {
            // Switches the input language whenever a Persian text box gets focus.
            CommonUtile.SetPersianLanguage();
        }
    }
}
