/*
 * Lets the user pick a source and a destination account and then runs a data-layer call that
 * changes the source account's code into the destination's. Each account is chosen by typing a
 * full code, which is resolved on Enter or when the box loses focus, or through a selection
 * dialog. The chosen ids live in fromAccountId and toAccountId: GetAccountCode and
 * CallAccountinCode fill them, and CheckValidity rejects zero, equal or reserved ids. Running the
 * operation needs a permission check, the validity checks, no cost-center setting and a
 * confirmation, then a backup, the change itself and an audit entry.
 */
using System;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using CalneRex.DataModel;
using Telerik.WinControls.UI;

namespace CalneRex.UI.ChangeAccountCode
{
    public partial class ChangeAcccountingCodeForm : RadForm
    {

        /// <summary>
        /// Ids of the chosen accounts, where 0 means nothing is chosen; both report buttons and
        /// CheckValidity test for that value.
        /// </summary>
        private int fromAccountId;
        private int toAccountId;

        public ChangeAcccountingCodeForm()
        {
            InitializeComponent();
        }

        private void SelectFromAccountHeadingButton_Click(object sender, EventArgs e)
        {
            // Tag 1 sends the dialog's result to the source controls and fromAccountId; tag 2
            // sends it to the destination side.
            CallAccountinCode(1);
        }

        private void SelectToAccountHeadingButton_Click(object sender, EventArgs e)
        {
            CallAccountinCode(2);
        }

        private void ShowFromAccountingCodeReportButton_Click(object sender, EventArgs e)
        {
            // The book report opens only once an id is set; otherwise an error balloon appears on
            // the code box.
            if (fromAccountId == 0)
                CommonUtile.ShowBallon(FromAccountHeadingCodeTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
            else
            {
                // The report gets the id as text together with the code and name currently shown,
                // and both dates are left null.
                AccountInfo info = new AccountInfo
                {
                    AccountId = fromAccountId.ToString(),
                    AccountName = FromAccountHeadingNameTexBox.Text,
                    FullCode = FromAccountHeadingCodeTextBox.Text,
                    FromDate = null,
                    ToDate = null
                };
                GetAccountingBookReport(info);
            }
        }

        private void GetAccountingBookReport(AccountInfo info)
        {
            AccountingBookForm form = new AccountingBookForm(4, info);
            // Shown modally, so this handler waits until the report window is closed.
            form.ShowDialog();
        }

        private void ShowToAccountingCodeReportButton_Click(object sender, EventArgs e)
        {
            if (toAccountId == 0)
                CommonUtile.ShowBallon(ToAccountHeadingCodeTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
            else
            {
                AccountInfo info = new AccountInfo
                {
                    AccountId = toAccountId.ToString(),
                    AccountName = ToAccountHeadingNameTexBox.Text,
                    FullCode = ToAccountHeadingCodeTextBox.Text,
                    FromDate = null,
                    ToDate = null
                };
                GetAccountingBookReport(info);
            }
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the account picker modally and copies its fullCode, nameS and idS into the side
        /// chosen by tag (1 is the source, any other value the destination). No account-type check
        /// is made here; that check happens only in GetAccountCode, which the code box's Leave and
        /// Enter handlers call.
        /// </summary>
        private void CallAccountinCode(int tag)
        {
            SelectAccountForBooksForm frm = new SelectAccountForBooksForm(4, false);
            frm.ShowDialog();
            var accountHeadingCodeTextBox = tag == 1 ? FromAccountHeadingCodeTextBox : ToAccountHeadingCodeTextBox;
            var accountHeadingNameTexBox = tag == 1 ? FromAccountHeadingNameTexBox : ToAccountHeadingNameTexBox;
            accountHeadingCodeTextBox.Text = frm.fullCode;
            accountHeadingNameTexBox.Text = frm.nameS;
            if (tag == 1)
                fromAccountId = CommonUtile.MyStrToInt(frm.idS);
            else
                toAccountId = CommonUtile.MyStrToInt(frm.idS);
        }

        private void DoOperatopmButton_Click(object sender, EventArgs e)
        {
            // Moving focus to the button first makes a code box that still had focus raise Leave,
            // so GetAccountCode resolves a typed but unconfirmed code before the ids are checked.
            ActiveControl = DoOperatopmButton;
            if (!CommonUtile.HavePermission(Name, 5, DoOperatopmButton)) return;
            if (!CheckValidity()) return;

            // Warns that the operation cannot be undone, followed by the shared confirmation text.
            string messageString = "این عملیات برگشت پذیر نمی باشد،" + CommonBll.DoConfirmation;

            TwoDataBaseExists twoDataBaseExists = CommonUtile.CheckExistsOpenFinancialYear();
            // When SaveInTwoDb is 1, the warning also says the change will not be applied in the
            // other financial year.
            if (twoDataBaseExists.SaveInTwoDb == 1)
            {
                messageString = "این عملیات در سال مالی دیگر اعمال نخواهد شد،" + messageString;
            }
            // With HasCostCenter set, the operation is refused with a balloon before any
            // confirmation is asked.
            if (CommonBll.HasCostCenter)
            {
                string st = "با توجه به فعال بودن امکان چند اتحادیه ای متمرکز،" +Environment.NewLine+"مجاز به استفاده از این امکان نمی باشید." ;
                CommonUtile.ShowBallon(DoOperatopmButton, st, ToolTipIcon.Error);
                return;
            }
            // A result of 2 from the message box ends here without changing anything.
            if (CommonUtile.ShowMessageBox(4, 2, messageString, CommonBll.Warning, false) == 2) return;
            ChangeCodeOperation();
        }

        private void ChangeCodeOperation()
        {
            try
            {
                // The backup comes before the change; if it fails and the user declines to
                // continue, nothing is changed.
                if (!GetBackUp())
                    return;
                AccountHeaddingDal dal=new AccountHeaddingDal();
                
                // An exception here or in SaveLog goes to the catch block, so the audit entry is
                // written only after ChangeAccountingCode returns normally, and the success
                // balloon appears only after both.
                dal.ChangeAccountingCode(fromAccountId, toAccountId);
                
                SaveLog();
                CommonUtile.ShowBallon(DoOperatopmButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
            }
            catch (Exception ex)
            {
                CommonUtile.ShowBallon(DoOperatopmButton, CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message, ToolTipIcon.Error);
            }
        }

        private void SaveLog()
        {
            // Records both codes as shown in the text boxes, along with the current user name.
            string detail = "تغییر کد حساب از " + FromAccountHeadingCodeTextBox.Text + " به کد حساب " +
                            ToAccountHeadingCodeTextBox.Text + " توسط کاربر" + CommonBll.CurrentUserName;
            // The record uses 0 as its entity id because the entry covers a pair of accounts
            // rather than a single row.
            Audit.Log("تغییر کد حساب", "AccountHeaddings", 0, detail, DateTime.Now, "ChangeAcccountingCodeForm");
        }
        private bool GetBackUp()
        {
            // The backup name is a fixed prefix joined to the union's database name.
            var r = BackUpUltilities.GetBackupInExit("BefoeChageAccountCode_"+CommonBll.EnglishUnionDbName);
            // A failed backup does not block the change by itself; the user may choose to go on,
            // and a result of 2 cancels.
            if (r == false)
            {
                if (CommonUtile.ShowMessageBox(2, 2, "سیستم قادر به تهیه ی پشتیبان قبل از این عملیات نمی باشد،"+Environment.NewLine+CommonBll.DoConfirmation, CommonBll.Error, false) == 2)
                    return false;
            }
            return true;
        }

        private void ChangeAcccountingCodeForm_Load(object sender, EventArgs e)
        {
            // Reuses the running executable's own icon for this window.
            Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
           HelpBtn.ButtonElement.Shortcuts.Add(CommonBll.HelpShortcut); 
        }

        private void FromAccountHeadingCodeTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                GetAccountCode(1);
            }
        }

        private bool CheckAccountType(int? type)
        {
            // Only type ids 4 and 5 are accepted; null or any other value fails, and
            // GetAccountCode then shows the wrong-account error.
            return type == 4 || type == 5 ;
        }

        /// <summary>
        /// tag 1 is the source account and any other value is the destination. Empty text resets
        /// the id to 0, which CheckValidity treats as "not chosen". When the lookup fails or finds
        /// the wrong type, the name is cleared and the stored id is reset to 0 as well.
        /// </summary>
        private void GetAccountCode(int tag)
        {
            var accountHeadingCodeTextBox = tag==1 ? FromAccountHeadingCodeTextBox : ToAccountHeadingCodeTextBox;
            var accountHeadingNameTexBox = tag == 1 ? FromAccountHeadingNameTexBox : ToAccountHeadingNameTexBox;

            if (!string.IsNullOrEmpty(accountHeadingCodeTextBox.Text))
            {
                AccountHeaddingBll accountHeadingBll = new AccountHeaddingBll();
                // The lookup uses the code text exactly as typed.
                spAccountingHeaddingsGetAccountByAccountCode_Result result = accountHeadingBll.GetAccountDataByFullCode(accountHeadingCodeTextBox.Text);
                if (result != null)
                {
                    if (CheckAccountType(result.AccountHeaddingTypeID))
                    {
                        if (tag == 1)
                            fromAccountId = result.AccountHeaddingsID;
                        else
                            toAccountId = result.AccountHeaddingsID;

                        accountHeadingNameTexBox.Text = result.Name;
                    }
                    else
                    {
                        // Focus goes back to the box and the text is selected, so the next
                        // keystroke replaces the rejected code. For example, a code that resolves
                        // to type 3 leaves the id at 0 and the name empty, and shows a balloon.
                        ActiveControl = accountHeadingCodeTextBox;
                        if (tag == 1)
                            fromAccountId = 0;
                        else
                            toAccountId = 0;
                        accountHeadingNameTexBox.Text = "";
                        accountHeadingCodeTextBox.SelectAll();
                        var format = string.Format(CommonBll.ErrSelectWrongAccountingCode, "تفصیلی");
                        CommonUtile.ShowBallon(accountHeadingCodeTextBox, format, ToolTipIcon.Error);
                    }
                }
                else
                {
                    // Same reset as a wrong type, but with a not-found message.
                    ActiveControl = accountHeadingCodeTextBox;
                    accountHeadingNameTexBox.Text = "";
                    if (tag == 1)
                        fromAccountId = 0;
                    else
                        toAccountId = 0;
                    accountHeadingCodeTextBox.SelectAll();
                    CommonUtile.ShowBallon(accountHeadingCodeTextBox, CommonBll.ErrAccountNotFound, ToolTipIcon.Error);
                }
            }
            else
            {
                // Clearing the box un-chooses the account, so a stale id cannot survive an empty
                // field.
                if (tag == 1)
                    fromAccountId = 0;
                else
                    toAccountId = 0;
                accountHeadingNameTexBox.Text = "";
            }

        }

        private void ToAccountHeadingCodeTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                GetAccountCode(2);
            }
        }

        private void FromAccountHeadingCodeTextBox_Leave(object sender, EventArgs e)
        {
            GetAccountCode(1);
        }

        private void ToAccountHeadingCodeTextBox_Leave(object sender, EventArgs e)
        {
            GetAccountCode(2);
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            // Opens the help file for this form at entry 1034.
            CommonUtile.OpenHelpFile(HelpBtn, this, 1034);

        }

        private bool CheckValidity()
        {
            // Checks run in order, and only the first failure is reported, with focus moved to the
            // box concerned.
            if (fromAccountId==0)
            {
                ActiveControl = FromAccountHeadingCodeTextBox;
                CommonUtile.ShowBallon(FromAccountHeadingCodeTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return false;
            }
            if (toAccountId == 0)
            {
                ActiveControl = ToAccountHeadingCodeTextBox;
                CommonUtile.ShowBallon(ToAccountHeadingCodeTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return false;
            }
            // The same account on both sides is rejected, for example when one code is entered
            // twice.
            if (fromAccountId == toAccountId)
            {
                ActiveControl = FromAccountHeadingCodeTextBox;
                CommonUtile.ShowBallon(FromAccountHeadingCodeTextBox,"کد حساب مبدأ و مقصد نمی تواند یکسان باشد",ToolTipIcon.Error);
                return false;
            }
            // The receive and pay accounts are excluded on both sides; their ids are stored as
            // text and converted with MyStrToInt on every check.
            if (fromAccountId == CommonUtile.MyStrToInt(CommonBll.RecieveAccountHeadingId) ||
                fromAccountId == CommonUtile.MyStrToInt(CommonBll.PayAccountHeadingId))
            {
                ActiveControl = FromAccountHeadingCodeTextBox;
                CommonUtile.ShowBallon(FromAccountHeadingCodeTextBox, "کد حساب اسناد دریافتی/پرداختی قابل تغییر نمی باشد", ToolTipIcon.Error);
                return false;
            }
            if (toAccountId == CommonUtile.MyStrToInt(CommonBll.RecieveAccountHeadingId) ||
                toAccountId == CommonUtile.MyStrToInt(CommonBll.PayAccountHeadingId))
            {
                ActiveControl = ToAccountHeadingCodeTextBox;
                CommonUtile.ShowBallon(ToAccountHeadingCodeTextBox, "کد حساب اسناد دریافتی/پرداختی قابل تغییر نمی باشد", ToolTipIcon.Error);
                return false;
            }
            
            return true;
        }




    }
}
