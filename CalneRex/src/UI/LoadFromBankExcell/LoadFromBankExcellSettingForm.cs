/*
 * Edits, per bank account, the mapping used when reading bank statements from Excel. For each of
 * date, credit, debit, payment number, cheque number and description, the mapping keeps a column
 * address and a column header title. The constructor binds the bank account list and empties the
 * twelve fields. The load button fetches a stored mapping through BankDal and copies it into the
 * fields, and the delete button removes it after confirmation. The submit button validates the
 * fields, packs them into an ExcellSetting and saves it, closing the form on success.
 */
using System;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Dal;
using CalneRex.Common;
using Telerik.WinControls;

namespace CalneRex.UI.LoadFromBankExcell
{
    public partial class LoadFromBankExcellSettingForm : Telerik.WinControls.UI.RadForm
    {
        public LoadFromBankExcellSettingForm()
        {
            InitializeComponent();
            LoadBanks();
            // Starts with all twelve fields empty; a mapping appears only after the load button is
            // used.
            Clear();
        }
        /*==========================================================================*/
        private void SubmitButton_Click(object sender, EventArgs e)
        {
            // CheckValidity stops at the first missing required field, and nothing is written in
            // that case.
            if (!CheckValidity()) return;

            // The bar is reset and shown for this save only; it is hidden again before the
            // database call at the end.
            LoadListProgressBar.Value1 = 0;
            LoadListProgressBar.Visible = true;
            LoadListProgressBar.Maximum = 100;

            ExcellSetting myExcellSetting = new ExcellSetting();
            // Column addresses are upper-cased before storing, so "c" and "C" are both saved as
            // "C"; header titles are stored as typed.
            myExcellSetting.ColDateAdr = DateTextBox.Text.ToUpper();
            // The progress steps are fixed at 20, 40, 50, 70, 90 and 100 as the fields are copied;
            // they do not measure any real work.
            SetProgressBar(20);
            myExcellSetting.ColDateText = DateTitleTextBox.Text;
            myExcellSetting.ColCreditAdr = CreditTextBox.Text.ToUpper();
            myExcellSetting.ColCreditText = CreditTitleTextBox.Text;
            SetProgressBar(40);
            myExcellSetting.ColDebitAdr = DebitTextBox.Text.ToUpper();
            myExcellSetting.ColDebitText = DebitTitleTextBox.Text;
            SetProgressBar(50);
            myExcellSetting.ColPaymentNumAdr = PaymentNumberTextBox.Text.ToUpper();
            myExcellSetting.ColPaymentNumText = PaymentNumberTitleTextBox.Text;
            SetProgressBar(70);
            myExcellSetting.ColChequeAdr = ChequeNumberTextBox.Text.ToUpper();
            myExcellSetting.ColChequeText = ChequeNumberTitleTextBox.Text;
            myExcellSetting.ColDescAdr = DescTextBox.Text.ToUpper();
            SetProgressBar(90);
            myExcellSetting.ColDescText = DescTitleTextBox.Text;
            // The bank account comes from the current drop-down selection and keys the stored
            // mapping.
            myExcellSetting.BankAccountID = CommonUtile.MyStrToInt(
                                    BankAccountDropDownList.SelectedValue);
            SetProgressBar(100);
            LoadListProgressBar.Visible = false;

            SecretariatDal.SeReturnValue saveResult = new BankDal().SaveBankExcellSetting(myExcellSetting);
            // A positive code means the save succeeded and the form closes. Otherwise the data
            // layer's message is shown and the form stays open for correction.
            if (saveResult.Code > 0)
            {
                CommonUtile.ShowBallon(SubmitButton,
                                    CommonBll.SuccessfulMessage,
                                    ToolTipIcon.Info);
                this.Close();
            }
            else
            {
                CommonUtile.ShowBallon(SubmitButton, // بروز مشکل در ثبت تنظیمات
                                    saveResult.Message,
                                    ToolTipIcon.Error);
            }
        }
        /*==========================================================================*/
        private bool CheckValidity()
        {
            // Address fields are checked first, in the order date, credit, debit, payment number,
            // description, and whitespace-only text counts as empty. For example, with the date
            // filled and the credit field holding only spaces, the balloon appears on
            // CreditTextBox, focus moves there and false is returned.
            if (string.IsNullOrWhiteSpace(DateTextBox.Text))
            {
                CommonUtile.ShowBallon(DateTextBox,
                                        CommonBll.ErrNeedValue,
                                        ToolTipIcon.Error);
                this.ActiveControl = DateTextBox;
                return false;
            }
            else if (string.IsNullOrWhiteSpace(CreditTextBox.Text))
            {
                CommonUtile.ShowBallon(CreditTextBox,
                                        CommonBll.ErrNeedValue,
                                        ToolTipIcon.Error);
                this.ActiveControl = CreditTextBox;
                return false;
            }
            else if (string.IsNullOrWhiteSpace(DebitTextBox.Text))
            {
                CommonUtile.ShowBallon(DebitTextBox,
                                        CommonBll.ErrNeedValue,
                                        ToolTipIcon.Error);
                this.ActiveControl = DebitTextBox;
                return false;
            }
            else if (string.IsNullOrWhiteSpace(PaymentNumberTextBox.Text))
            {
                CommonUtile.ShowBallon(PaymentNumberTextBox,
                                        CommonBll.ErrNeedValue,
                                        ToolTipIcon.Error);
                this.ActiveControl = PaymentNumberTextBox;
                return false;
            }
            else if (string.IsNullOrWhiteSpace(DescTextBox.Text))
            {
                CommonUtile.ShowBallon(DescTextBox,
                                        CommonBll.ErrNeedValue,
                                        ToolTipIcon.Error);
                this.ActiveControl = DescTextBox;
                return false;
            }

            // Title fields are checked only after every required address is present, in the same
            // order; neither chain requires the cheque number address or title.
            if (string.IsNullOrWhiteSpace(DateTitleTextBox.Text))
            {
                CommonUtile.ShowBallon(DateTitleTextBox,
                                        CommonBll.ErrNeedValue,
                                        ToolTipIcon.Error);
                this.ActiveControl = DateTitleTextBox;
                return false;
            }
            else if (string.IsNullOrWhiteSpace(CreditTitleTextBox.Text))
            {
                CommonUtile.ShowBallon(CreditTitleTextBox,
                                        CommonBll.ErrNeedValue,
                                        ToolTipIcon.Error);
                this.ActiveControl = CreditTitleTextBox;
                return false;
            }
            else if (string.IsNullOrWhiteSpace(DebitTitleTextBox.Text))
            {
                CommonUtile.ShowBallon(DebitTitleTextBox,
                                        CommonBll.ErrNeedValue,
                                        ToolTipIcon.Error);
                this.ActiveControl = DebitTitleTextBox;
                return false;
            }
            else if (string.IsNullOrWhiteSpace(PaymentNumberTitleTextBox.Text))
            {
                CommonUtile.ShowBallon(PaymentNumberTitleTextBox,
                                        CommonBll.ErrNeedValue,
                                        ToolTipIcon.Error);
                this.ActiveControl = PaymentNumberTitleTextBox;
                return false;
            }
            else if (string.IsNullOrWhiteSpace(DescTitleTextBox.Text))
            {
                CommonUtile.ShowBallon(DescTitleTextBox,
                                        CommonBll.ErrNeedValue,
                                        ToolTipIcon.Error);
                this.ActiveControl = DescTitleTextBox;
                return false;
            }
            else return true;
        }
        /*==========================================================================*/
        private void SetProgressBar(int value)
        {
            // Value1 and Text both get the percentage, so 70 fills the bar to 70 of its maximum of
            // 100 and writes "70" on it.
            LoadListProgressBar.Value1 = value;
            LoadListProgressBar.Text = value.ToString();
            // The handler runs on the UI thread, so DoEvents processes pending messages to let the
            // bar repaint between steps.
            Application.DoEvents();
        }
        /*==========================================================================*/
        private void LoadBanks()
        {
            BankAccountDropDownList.DisplayMember = "FullBankAccountName";
            BankAccountDropDownList.ValueMember = "BankAccountID";
            // DisplayMember and ValueMember are set before DataSource so the binding uses them;
            // SelectedValue then returns BankAccountID.
            BankAccountDropDownList.DataSource = new BankAccountBll().
                                                    GetBankAccounts("");
            // Setting -1 after binding leaves the list with no account chosen, unless an account
            // has that id.
            BankAccountDropDownList.SelectedValue = -1;
        }
        /*==========================================================================*/
        private void loadButton_Click(object sender, EventArgs e)
        {
            FillEdits();
        }
        /*==========================================================================*/
        private void FillEdits()
        {
            int bankAccountId = CommonUtile.MyStrToInt(BankAccountDropDownList.SelectedValue);

            // An id of zero or less means no usable account was chosen, so focus is sent back to
            // the drop-down.
            if (bankAccountId <= 0)
            {
                CommonUtile.ShowBallon(loadButton,
                                       CommonBll.ErrNeedValue,
                                       ToolTipIcon.Error);
                this.ActiveControl = BankAccountDropDownList;
                return;
            }

            BankDal bankDal = new BankDal();
            SecretariatDal.ReturnValueByList loadResult = bankDal.LoadBankExcellSetting(bankAccountId);
            // A code below 1 means no mapping was loaded; the fields are emptied so values from a
            // previous account do not stay on screen.
            if (loadResult.Code < 1)
            {
                CommonUtile.ShowBallon(loadButton,
                                       (String)loadResult.Message,
                                       ToolTipIcon.Error);
                Clear();
                return;
            }
            else
            {
                // The data layer's message is shown as information on success too.
                CommonUtile.ShowBallon(loadButton,
                                       (String)loadResult.Message,
                                       ToolTipIcon.Info);
            }

            ExcellSetting eS = new ExcellSetting(); ;
            eS = (ExcellSetting)loadResult.Data;
            // Even with a success code, a null Data is handled as a missing mapping and clears the
            // fields.
            if (eS == null)
            {
                CommonUtile.ShowBallon(loadButton,
                                       "تنظیمات یافت نشد",
                                       ToolTipIcon.Error);
                Clear();
                return;
            }
            else
            {
                // Each address and title pair is copied back into its matching text boxes,
                // including the cheque pair that validation does not require.
                DateTextBox.Text = eS.ColDateAdr;
                DateTitleTextBox.Text = eS.ColDateText;
                CreditTextBox.Text = eS.ColCreditAdr;
                CreditTitleTextBox.Text = eS.ColCreditText;
                DebitTextBox.Text = eS.ColDebitAdr;
                DebitTitleTextBox.Text = eS.ColDebitText;
                PaymentNumberTextBox.Text = eS.ColPaymentNumAdr;
                PaymentNumberTitleTextBox.Text = eS.ColPaymentNumText;
                DescTextBox.Text = eS.ColDescAdr;
                DescTitleTextBox.Text = eS.ColDescText;
                ChequeNumberTextBox.Text = eS.ColChequeAdr;
                ChequeNumberTitleTextBox.Text = eS.ColChequeText;
            }
            return;
        }
        /*==========================================================================*/
        private void Clear()
        {
            // Empty text leaves each box showing its NullText prompt.
            DateTextBox.Text = "";
            DateTitleTextBox.Text = "";
            CreditTextBox.Text = "";
            CreditTitleTextBox.Text = "";
            DebitTextBox.Text = "";
            DebitTitleTextBox.Text = "";
            PaymentNumberTextBox.Text = "";
            PaymentNumberTitleTextBox.Text = "";
            DescTextBox.Text = "";
            DescTitleTextBox.Text = "";
            ChequeNumberTextBox.Text = "";
            ChequeNumberTitleTextBox.Text = "";
        }
        /*==========================================================================*/
        private void delButton_Click(object sender, EventArgs e)
        {
            int bankAccountId = CommonUtile.MyStrToInt(
                BankAccountDropDownList.SelectedValue);

            if (bankAccountId <= 0)
            {
                CommonUtile.ShowBallon(loadButton,
                                       CommonBll.ErrNeedValue,
                                       ToolTipIcon.Error);
                this.ActiveControl = BankAccountDropDownList;
                return;
            }

            // The dialog offers Yes and No, with No as the default; answering No leaves the stored
            // mapping in place.
            if (CommonUtile.ShowMessageBox(
                    (int)VB6.MsgBoxStyle.YesNo,
                    (int)VB6.MsgBoxResult.No,
                    CommonBll.DeleteConfirmation,
                    CommonBll.Attention, false) ==
                (int)VB6.MsgBoxResult.No)
                return;

            BankDal bankDal = new BankDal();
            SecretariatDal.SeReturnValue deleteResult = bankDal.DeleteBankExcellSetting(bankAccountId);
            // A code below 1 means nothing was deleted, and the fields keep their current values.
            if (deleteResult.Code < 1)
            {
                CommonUtile.ShowBallon(delButton,
                                        CommonBll.NeedValueFromExcellSetting,
                                        ToolTipIcon.Error);
            }

            else
            {
                CommonUtile.ShowBallon(delButton,
                                       CommonBll.SuccessfulMessage,
                                       ToolTipIcon.Info);
                // After a delete the fields are emptied so they no longer show the removed
                // mapping.
                Clear();
            }
        }
    }
}
