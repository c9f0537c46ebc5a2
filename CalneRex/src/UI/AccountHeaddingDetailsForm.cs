/*
 * Shows a dialog that adds or edits one account heading at one of five levels, named by the
 * account string "group", "total", "certain", "details1" or "details2". The constructor stores the
 * caller's data and calls Initialize, which fills the controls, sets the code length for the level
 * and loads the nature and type rules from the current account (when editing) or its parent (when
 * adding). SubmitButton_Click checks the input, builds the full code from the parent code and the
 * code box, then calls the add or edit method on AccountHeaddingBll. Every save attempt that
 * passes validation writes an audit log entry, unless a duplicate code or name is reported.
 */
using CalneRex.Bll;
using CalneRex.Common;
using System;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Enumerations = Telerik.WinControls.Enumerations;

namespace CalneRex.UI
{
    public partial class AccountHeaddingDetailsForm : RadForm
    {
        #region Declerations

        /// <summary>
        /// Zero means the dialog adds a new heading; any other value is the id of the heading being
        /// edited.
        /// </summary>
        private int accountId;
        /// <summary>
        /// When this is 1, submitting only shows an error balloon and nothing is saved.
        /// </summary>
        private int isDefault;
        /// <summary>
        /// Level selector compared against "group", "total", "certain", "details1" and "details2";
        /// it sets the code length, whether the code is read-only and which add or edit method is
        /// called.
        /// </summary>
        private string account;
        /// <summary>
        /// fullcode is overwritten on submit with parentCode followed by the code box text, so the
        /// constructor value is not what gets saved.
        /// </summary>
        private string fatherLabelText, fullcode, parentCode;
        private int parentAccountId;
        /// <summary>
        /// Set only by SetAccountCodetextBoxMaxLen; Initialize and SubmitButton_Click both read it
        /// to format the code.
        /// </summary>
        private int maxLen;

        #endregion

        #region Initializations

        /// <summary>
        /// The fields must be assigned before Initialize runs, because Initialize reads accountId,
        /// account and fatherLabelText.
        /// </summary>
        public AccountHeaddingDetailsForm(string code, string fullCode, string parentCode, string name, string account, int idOfParentAccount, string fatherLabelText, int isDefault, int id = 0)
        {
            InitializeComponent();

            accountId = id;
            parentAccountId = idOfParentAccount;
            this.fatherLabelText = fatherLabelText;
            this.isDefault = isDefault;
            this.account = account;
            this.parentCode = parentCode;
            this.fullcode = fullCode;
            Initialize(code, name);
        }

        private void SetAccountNatureAccountType()
        {
            // A new heading takes its rules from its parent, while an edited heading reads its own
            // stored rules.
            var pId = accountId == 0 ? parentAccountId : accountId;
            var accountNatureType = new AccountHeaddingBll().GetAccountNatureById(pId);
            // If nothing is found, the controls keep their designer defaults: debtor checked,
            // temporary selected, and all four controls enabled.
            if (accountNatureType != null)
            {
                // The nature comes from the stored record, so the user cannot change it while such
                // a record exists.
                DeptorAccountNatureCheckBox.Enabled = false;
                CreditorAccountNatureCheckBox.Enabled = false;

                switch (accountNatureType.TotalAccountNature)
                {
                    // The stored nature code maps to the checkboxes: 1 is debtor only, 2 is
                    // creditor only, 3 is both, and any other value clears both.
                    case 1:
                        DeptorAccountNatureCheckBox.Checked = true;
                        CreditorAccountNatureCheckBox.Checked = false;
                        break;
                    case 2:
                        CreditorAccountNatureCheckBox.Checked = true;
                        DeptorAccountNatureCheckBox.Checked = false;
                        break;
                    case 3:
                        DeptorAccountNatureCheckBox.Checked = true;
                        CreditorAccountNatureCheckBox.Checked = true;
                        break;
                    default:
                        DeptorAccountNatureCheckBox.Checked = false;
                        CreditorAccountNatureCheckBox.Checked = false;
                        break;
                }

                // The type is also locked to the stored value, unless case 3 below unlocks it.
                PermenentAccountTypeRadioButton.Enabled = false;
                TemporaryAccountTypeRadioButton.Enabled = false;

                switch (accountNatureType.TotalAccountType)
                {
                    case 1:
                        // Switching one radio button on turns the other off, because both sit in
                        // the same group box.
                        PermenentAccountTypeRadioButton.ToggleState = Enumerations.ToggleState.On;
                        break;
                    case 2:
                        TemporaryAccountTypeRadioButton.ToggleState = Enumerations.ToggleState.On;
                        break;
                    // Type 3 leaves the choice to the user: both buttons are cleared and enabled
                    // again.
                    case 3:
                        PermenentAccountTypeRadioButton.ToggleState = Enumerations.ToggleState.Off;
                        TemporaryAccountTypeRadioButton.ToggleState = Enumerations.ToggleState.Off;
                        PermenentAccountTypeRadioButton.Enabled = true;
                        TemporaryAccountTypeRadioButton.Enabled = true;
                        break;
                    default:
                        // Any unknown type clears both buttons and leaves them disabled, so
                        // SubmitButton_Click will save type 2.
                        PermenentAccountTypeRadioButton.ToggleState = Enumerations.ToggleState.Off;
                        TemporaryAccountTypeRadioButton.ToggleState = Enumerations.ToggleState.Off;
                        break;
                }
            }
        }

        /// <summary>
        /// Called once from the constructor, after InitializeComponent has created the controls.
        /// </summary>
        private void Initialize(string code, string name)
        {
            AccountFatherLabel.Text = fatherLabelText;
            SetKeyShortCuts();
            // The window title depends only on whether accountId is zero, so it shows either the
            // add or the edit caption.
            Text = accountId == 0 ? "سرفصل جدید" : "ویرایش سرفصل";
            AccountNameTextBox.Text = name;
            SetAccountNatureAccountType();
            // This must run before the next line, because AddZero is given maxLen.
            SetAccountCodetextBoxMaxLen();          
            // The incoming code is turned into an integer with MyStrToInt, back into a string, and
            // then passed with maxLen to AddZero.
            AccountCodeTextBox.Text = CommonUtile.AddZero(maxLen, CommonUtile.MyStrToInt(code).ToString());
            // Codes at the "total" and "certain" levels cannot be typed over; every other level
            // keeps the code box editable.
            AccountCodeTextBox.ReadOnly = account.Equals("total") || account.Equals("certain");
           
        }
        /// <summary>
        /// Codes at the "total" level get 2 characters and "certain" gets 3; "group", "details1",
        /// "details2" and any other string get 4.
        /// </summary>
        private void SetAccountCodetextBoxMaxLen()
        {
            switch (account)
            {
                case "total":
                    maxLen = 2;
                    break;
                case "certain":
                    maxLen = 3;
                    break;
                default:
                    maxLen = 4;
                    break;
            }
            AccountCodeTextBox.MaxLength = maxLen;
        }
        /// <summary>
        /// Binds the shared save and OK shortcuts to SubmitButton and the cancel shortcut to
        /// CancelButton, so these keys can submit or close the dialog.
        /// </summary>
        private void SetKeyShortCuts()
        {
            SubmitButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            SubmitButton.ButtonElement.Shortcuts.Add(CommonBll.OkShortcut);
            CancelButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
        }
        /// <summary>
        /// Runs before any control handles a command key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Return is turned into a Tab and reported as handled, so Enter moves focus to the
            // next control and does not reach the form's AcceptButton. The shortcuts added in
            // SetKeyShortCuts remain the keyboard way to submit.
            if (keyData == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void SubmitButton_Click(object sender, EventArgs e)
        {
            // A default heading stops the process here, before any validation or logging.
            if (isDefault == 1)
            {
                CommonUtile.ShowBallon(SubmitButton, CommonBll.ErrEditDefaultAccounting, ToolTipIcon.Error);
            }
            else
            {
                ///برای لاگ
                string mainLog = "";
                string detailLog = "";
                var result = 0;
                var auto = new AccountHeaddingBll();
                // Validation order is: name first, then at least one nature box; each failure
                // shows a balloon and leaves the dialog open.
                if (string.IsNullOrWhiteSpace(AccountNameTextBox.Text))
                {
                    CommonUtile.ShowBallon(AccountNameTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                }
                else
                    if (!CreditorAccountNatureCheckBox.Checked && !DeptorAccountNatureCheckBox.Checked)
                    {
                        CommonUtile.ShowBallon(SubmitButton,
                            "حداقل یکی از ماهیت های حساب باید انتخاب شود",
                            ToolTipIcon.Error);
                    }
                    else
                    {
                        //تعریف نوع مانده حساب که هر حسابی اجازه ثبت ندارد
                        var accountType = PermenentAccountTypeRadioButton.IsChecked ? 1 : 2;
                        //تعریف ماهیت حساب
                        var accountNature = 0;
                        // Checking both boxes is tested first, so the single-nature branches only
                        // run when exactly one box is checked.
                        if (DeptorAccountNatureCheckBox.Checked && CreditorAccountNatureCheckBox.Checked)
                            accountNature = (int)CommonBll.TotalAccountNature.BothDeptorCreditor;
                        else if (DeptorAccountNatureCheckBox.Checked)
                            accountNature = (int)CommonBll.TotalAccountNature.Deptor;
                        else if (CreditorAccountNatureCheckBox.Checked)
                            accountNature = (int)CommonBll.TotalAccountNature.Creditor;
                        // Stays 0 if account matches none of the five level strings, and that 0 is
                        // then passed to AddTotalAccount or EditTotalAccount.
                        var accLevel = 0;
                        // The code box is formatted again with maxLen, because at editable levels
                        // the user may have changed its text since Initialize.
                        AccountCodeTextBox.Text = CommonUtile.AddZero(
                            maxLen,
                            this.AccountCodeTextBox.Text);
                        // Plain concatenation: for example, a parentCode of "1" and a code box
                        // holding "05" give the fullcode "105".
                        fullcode = parentCode + AccountCodeTextBox.Text;
                        
                        //کد حساب کل=کد گروه+کد حسابکل
                        //کد حساب معین=کد گروه + کد حساب کل + کد حساب معین
                        if (accountId == 0)
                        {
                            try
                            {
                                mainLog = "ذخیره";
                                // Only "group" uses AddAccoutingGroup, and only it returns early
                                // from the level chain; every other level only fills in the log
                                // text and accLevel here and is saved by the AddTotalAccount call
                                // below.
                                if (account == "group")
                                {
                                    mainLog += "| گروه حسابداری ";
                                    detailLog = AccountCodeTextBox.Text + "|" + fullcode + "|" + AccountNameTextBox.Text;
                                    accLevel = 1;
                                    result = auto.AddAccoutingGroup(AccountCodeTextBox.Text, fullcode, AccountNameTextBox.Text);

                                }
                                else
                                    if (account == "total")
                                    {
                                        mainLog += "| سرفصل کل ";
                                        // Only the "total" log line records accountType and
                                        // accountNature; the deeper levels log just the code, full
                                        // code, name and parent id.
                                        detailLog = AccountCodeTextBox.Text + "|" + fullcode + "|" + AccountNameTextBox.Text + "|" + accountType + "|" + accountNature + "|" + parentAccountId;
                                        accLevel = 2;

                                    }
                                    else
                                        if (account == "certain")
                                        {

                                            mainLog += "| سرفصل  معین ";
                                            detailLog = AccountCodeTextBox.Text + "|" + fullcode + "|" + AccountNameTextBox.Text + "|" + parentAccountId;
                                            accLevel = 3;

                                        }
                                        else
                                            if (account == "details1")
                                            {
                                                mainLog += "| سرفصل تفضیلی 1 ";
                                                detailLog = AccountCodeTextBox.Text + "|" + fullcode + "|" + AccountNameTextBox.Text + "|" + parentAccountId;
                                                accLevel = 4;
                                            }
                                            else
                                                if (account == "details2")
                                                {
                                                    mainLog += "| سرفصل تفضیلی 2 ";
                                                    detailLog = AccountCodeTextBox.Text + "|" + fullcode + "|" + AccountNameTextBox.Text + "|" + parentAccountId;
                                                    accLevel = 5;
                                            }

                                // All non-group levels share this one add call and differ only in
                                // accLevel.
                                if (account != "group")
                                    result = auto.AddTotalAccount(AccountCodeTextBox.Text, fullcode, AccountNameTextBox.Text, accLevel,
                                                accountType, accountNature, parentAccountId);


                                // A duplicate code or duplicate name result moves focus to the
                                // field at fault and returns. No audit entry is written and the
                                // dialog stays open for correction.
                                if (result == (int)CommonBll.UseDbMethodResult.DuplicateCode)
                                {
                                    ActiveControl = AccountCodeTextBox;
                                    CommonUtile.ShowBallon(AccountCodeTextBox, CommonBll.ErrRepeatValue,
                                        ToolTipIcon.Error);
                                    return;
                                }

                                if (result == (int)CommonBll.UseDbMethodResult.DuplicateName)
                                {
                                    ActiveControl = AccountNameTextBox;
                                    CommonUtile.ShowBallon(AccountNameTextBox, CommonBll.ErrRepeatValue,
                                        ToolTipIcon.Error);
                                    return;

                                }

                            }
                            catch (Exception ex)
                            {

                                // The exception text replaces detailLog, so the audit entry
                                // records the error instead of the values that were submitted.
                                CommonUtile.ShowBallon(SubmitButton, ex.Message, ToolTipIcon.Error);
                                detailLog = ex.Message;
                                Audit.Log(mainLog, "AccountHeaddings",
                                  result, detailLog, DateTime.Now, "NewAccountHeaddingForm");
                                return;
                            }
                        }
                        #region UPDATE
                        else
                        {
                            // The edit path mirrors the add path, but it passes accountId to every
                            // call and adds it to every log line.
                            mainLog = "ویرایش";
                            try
                            {
                                if (account == "group")
                                {
                                    mainLog += "| گروه حسابداری ";
                                    detailLog = AccountCodeTextBox.Text + "|" + fullcode + "|" + AccountNameTextBox.Text + "|" + accountId;
                                    // A group edit also passes the new code and full code, so
                                    // editing a group can change its code.
                                    result = auto.EditAccountingGroup(AccountCodeTextBox.Text, fullcode, AccountNameTextBox.Text, accountId);
                                }
                                else
                                    if (account == "total")
                                    {
                                        mainLog += "| سرفصل کل ";
                                        accLevel = 2;
                                        detailLog = AccountCodeTextBox.Text + "|" + fullcode + "|" + AccountNameTextBox.Text + "|" + accountId + "|" + accountType + "|" + accountNature + "|" + parentAccountId;

                                    }
                                    else
                                        if (account == "certain")
                                        {

                                            mainLog += "| سرفصل  معین ";
                                            accLevel = 3;
                                            detailLog = AccountCodeTextBox.Text + "|" + fullcode + "|" + AccountNameTextBox.Text + "|" + accountId + "|" + parentAccountId;

                                        }
                                        else
                                            if (account == "details1")
                                            {
                                                mainLog += "| سرفصل تفضیلی 1 ";
                                                accLevel = 4;
                                                detailLog = AccountCodeTextBox.Text + "|" + fullcode + "|" + AccountNameTextBox.Text + "|" + accountId + "|" + parentAccountId;
                                            }
                                            else
                                                if (account == "details2")
                                                {
                                                    mainLog += "| سرفصل تفضیلی 2 ";
                                                    accLevel = 5;
                                                    detailLog = AccountCodeTextBox.Text + "|" + fullcode + "|" + AccountNameTextBox.Text + "|" + accountId + "|" + parentAccountId;
                                            }
                                // The argument order differs from AddTotalAccount: accountId comes
                                // before accountType, and accLevel comes last.
                                if (account != "group")
                                    result = auto.EditTotalAccount(AccountCodeTextBox.Text, fullcode, AccountNameTextBox.Text, accountId,
                                      accountType, accountNature, parentAccountId, accLevel);

                                // Handled the same way as on the add path: the field is focused, a
                                // balloon is shown, and the method returns without logging.
                                if (result == (int)CommonBll.UseDbMethodResult.DuplicateCode)
                                {
                                    ActiveControl = AccountCodeTextBox;
                                    CommonUtile.ShowBallon(AccountCodeTextBox, CommonBll.ErrRepeatValue,
                                        ToolTipIcon.Error);
                                    return;
                                }
                                else
                                    if (result == (int)CommonBll.UseDbMethodResult.DuplicateName)
                                    {
                                        ActiveControl = AccountNameTextBox;
                                        CommonUtile.ShowBallon(AccountNameTextBox, CommonBll.ErrRepeatValue,
                                            ToolTipIcon.Error);
                                        return;
                                    }
                            }
                            catch (Exception ex)
                            {

                                CommonUtile.ShowBallon(SubmitButton, ex.Message, ToolTipIcon.Error);
                                detailLog = ex.Message;
                                Audit.Log(mainLog, "AccountHeaddings",
                                  result, detailLog, DateTime.Now, "NewAccountHeaddingForm");
                                return;
                            }
                        }
                        #endregion

                        // Both the add and edit paths end here only if no duplicate was reported
                        // and no exception was thrown; the success entry is logged with the call's
                        // result before the dialog closes.
                        CommonUtile.ShowBallon(SubmitButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                        Audit.Log(mainLog, "AccountHeaddings",
                          result, detailLog, DateTime.Now, "NewAccountHeaddingForm");
                        Close();
                    }
            }
        }
        #endregion

        #region Clicks

        /// <summary>
        /// Closes without saving; the button also has a Cancel DialogResult set in the designer.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Key Preview

        /// <summary>
        /// Receives form-level keys because KeyPreview is enabled, so Escape closes the dialog no
        /// matter which control has focus.
        /// </summary>
        private void AccountHeaddingDetailsForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
                Close();
        }

        #endregion

        #region General

        /// <summary>
        /// The window icon is taken from the running executable.
        /// </summary>
        private void AccountHeaddingDetailsForm_Load(object sender, EventArgs e)
        {
            Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);

            // Focus starts on the name box, because the code box is often read-only and is skipped
            // in the tab order.
            ActiveControl = AccountNameTextBox;

        }

        private void CreditorAccountNatureCheckBox_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {

        }

        /// <summary>
        /// Also wired to the name box's Enter event, so entering either text box switches input
        /// through CommonUtile.SetPersianLanguage.
        /// </summary>
        private void AccountCodeTextBox_Enter(object sender, EventArgs e)
        {
            CommonUtile.SetPersianLanguage();
        }

        private void TemporaryAccountTypeRadioButton_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {

        }
        #endregion

    }
}
