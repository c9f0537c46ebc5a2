/*
 * Settles a received cheque in one of three ways: revoke it, replace it with a money payment into
 * a bank account, or replace it with a newly entered cheque. The constructor shows the cheque's
 * details, fills the bank account and payment type lists, and sets both date pickers to now. The
 * CheckedChanged handler calls SetEnabled, which enables only the inputs for the chosen option and
 * resets them. On OK, CheckValidity checks the inputs and asks for confirmation.
 * SelectVoucherConfirmation then fills the shared voucher fields that each operation method passes
 * to ChequeDal. The new-cheque option takes a cheque from ChequeForm first and saves it inside a
 * database transaction.
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using CalneRex.Dal;
using DNTPersianUtils.Core;
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace CalneRex.UI.Cheque
{
    public partial class ReturnChequeForm : RadForm
    {
        /// <summary>
        /// Id of the cheque being settled; sent as the revoke target or as OldChequeId in both
        /// change operations.
        /// </summary>
        private int recievedChequeId;
        /// <summary>
        /// Set only when ChequeForm returns OK; CheckValidity treats an empty value as no
        /// replacement cheque chosen. SetEnabled does not clear it, so a chosen cheque survives
        /// switching between options.
        /// </summary>
        private string _newChequeNo;
        /// <summary>
        /// The three voucher fields are reset and then filled by SelectVoucherConfirmation just
        /// before each operation runs.
        /// </summary>
        private int _voucheridConfirmation;
        private int _voucherTypeConfirmation;
        private DateTime _voucherDateTimeConfirmation;
        private RadioButton returnRb;
        private RadioButton ChangeMoneyRb;
        private RadioButton ChangeCheueRb;
        private RadTextBox CashPaymentTextBox;
        private Label label6;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel1;
        private Label RecieveDateLabel;
        private Label ChequeStatusLabel;
        private Label ChequeDescLabel;
        private Label DrawerLabel;
        private Label IssueDateLabel;
        private Label ChequeNoLabel;
        private Label label7;
        private Label label5;
        private Label label3;
        private Label label4;
        private Label label2;
        private Label label1;
        private Label ReseonLabel;
        private Label label9;
        private RadPanel ButtonsPanel;
        private RadButton OkButton;
        private RadButton ExitButton;
        private RadDropDownList BankAccountDropDownList;
        private RadLabel BankAccountLabel;
        private RadDropDownList PaymentTypeDropDownList;
        private RadLabel PaymentTypeLabel;
        private RadTextBox PaymentNumberTextBox;
        private RadLabel PaymentNumberLabel;
        private RadTextBox RevokeDesctxt;
        private Label label10;
        private RadDateTimePicker RegDateTimePicker;
        private RadLabel radLabel2;
        private Label ChequeInfoLabel;
        private RadButton NewChequeButton;
        private RadDateTimePicker ChangeChequeRegDateTimePicker;
        private RadLabel radLabel1;
        /// <summary>
        /// Starts as an empty instance, so until ChequeForm returns OK the check in CheckValidity
        /// rests on _newChequeNo being empty.
        /// </summary>
        private ChequeInfoInPaymentMethod currentChequeInfoInPaymentMethod = new ChequeInfoInPaymentMethod();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because the later calls write into the controls it
        /// creates.
        /// </summary>
        public ReturnChequeForm(int chequeId)
        {
            InitializeComponent();

            recievedChequeId = chequeId;
            LoadChequeInfo(chequeId);
            LoadAccountBank();
            LookUpBll.LoadFromLookUpExceptCheque(PaymentTypeDropDownList, CommonBll.LKP_PaymentMethod);

            // The pickers are formatted before their values are set.
            SetDateFormat();
            SetDate();

            CommonUtile.SetPersianLanguage();
        }

        private void OpenNewChequeForm()
        {
            // Shown modally; only an OK result replaces the stored cheque and the summary label,
            // so cancelling keeps any earlier choice.
            var chequeForm = new ChequeForm(1, 0, "", "0", 0, "", 1, true);

            DialogResult dr = chequeForm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                _newChequeNo = chequeForm.ChequeNo;

                // Builds the summary from the cheque number and the amount formatted by
                // AttachCamma. The reason and the description are appended only when non-empty,
                // and the description goes on a new line.
                String info = "شماره چک: " + _newChequeNo + "..::.. به مبلغ: " + CommonUtile.AttachCamma(chequeForm.RetChequeInfoInPaymentMethod.amount.ToString()) + " ریال ";
                if (!string.IsNullOrEmpty(chequeForm.RetChequeInfoInPaymentMethod.paymentReason))
                    info += "..::.. بابت: " + chequeForm.RetChequeInfoInPaymentMethod.paymentReason;
                if (!string.IsNullOrEmpty(chequeForm.RetChequeInfoInPaymentMethod.description))
                    info += Environment.NewLine + " توضیحات: " + chequeForm.RetChequeInfoInPaymentMethod.description;

                ChequeInfoLabel.Text = info;
                currentChequeInfoInPaymentMethod = chequeForm.RetChequeInfoInPaymentMethod;

            }
        }

        private void SetDateFormat()
        {
            // Both pickers get the same format and the same customization.
            RadDateTimePicker[] arrayDateTimePickers = { RegDateTimePicker, ChangeChequeRegDateTimePicker };
            CommonUtile.SetDateTimePickerFormat(arrayDateTimePickers);
            new TelerikDateTimePickerCustomization().CustomizeTelerikDatePicker(RegDateTimePicker);
            new TelerikDateTimePickerCustomization().CustomizeTelerikDatePicker(ChangeChequeRegDateTimePicker);            
        }

        private void SetDate()
        {
            this.RegDateTimePicker.Value = System.DateTime.Now;
            this.ChangeChequeRegDateTimePicker.Value = System.DateTime.Now;
            
        }

        private void LoadChequeInfo(int id)
        {
            // Only the first row of the result for this id and the current GuildId is used; with
            // no row the labels keep their designer text.
            spChequeLoad_Result chequeInfoInPaymentMethod = new ChequeDal().LoadChequeLoad(id, CommonBll.GuildId).FirstOrDefault();
            if (chequeInfoInPaymentMethod == null)
                return;

            ChequeNoLabel.Text = chequeInfoInPaymentMethod.ChequeNo;
            // The issue date uses the current culture's short date, while the registration date
            // below is converted to a Persian calendar string.
            IssueDateLabel.Text = chequeInfoInPaymentMethod.IssueDate.ToShortDateString();
            DrawerLabel.Text = chequeInfoInPaymentMethod.Drawer;
            RecieveDateLabel.Text = chequeInfoInPaymentMethod.RegisteredDateTime.ToShortPersianDateString();
            ChequeDescLabel.Text = chequeInfoInPaymentMethod.Description;
            ReseonLabel.Text = chequeInfoInPaymentMethod.PaymentReason;
            // The status lookup id is stored as text and converted before the lookup; the label is
            // set only when a lookup row is found.
            var item = new LookUpDal().FetchLookUpByLookUpId(CommonUtile.MyStrToInt(chequeInfoInPaymentMethod.ChequeStatusLID)).FirstOrDefault();
            if(item!=null)
                ChequeStatusLabel.Text = item.LookupValue;
        }

        private void CashPaymentTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts only digits and backspace (char 8); any other typed key is discarded by
            // marking it handled.
            if (!(char.IsNumber(e.KeyChar) || (e.KeyChar == 8)))
            {
                e.Handled = true;
            }
        }

        private void CashPaymentTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            var radTextBox = sender as RadTextBox;
            // Passes the released key code to IncDecValue for the textbox that raised the event.
            CommonUtile.IncDecValue(radTextBox, e.KeyCode);
        }

        private bool ShowErrorBallon(Control myObject)
        {
            // Focuses the offending control and shows the required-value balloon; returning false
            // lets callers write return ShowErrorBallon(...) in one step.
            ActiveControl = myObject;
            CommonUtile.ShowBallon(myObject, CommonBll.ErrNeedValue, ToolTipIcon.Error);
            return false;
        }

        private bool CheckValidity()
        {
            // Exactly one of the three radio buttons is expected to be chosen; with none chosen
            // the balloon appears on the OK button.
            var validity = returnRb.Checked ||  ChangeMoneyRb.Checked || ChangeCheueRb.Checked;
            if (!validity)
            {
                CommonUtile.ShowBallon(OkButton, "عملیات چک مشخص نشده است.", ToolTipIcon.Error);
                return false;
            }

            if (ChangeMoneyRb.Checked)
            {
                // Money option: checks run in order and the first failure stops. The financial
                // year must be editable, the date must fall in the financial period, the amount
                // must be nonzero, and bank account, payment type and payment number must all be
                // given.
                if (!CommonUtile.CanEditCozOfYearNotActive()) return false;
                if (!CommonUtile.IsDateInFinancialDate(RegDateTimePicker.Value)) return false;
                if (CommonUtile.MyStrToDecimal(CashPaymentTextBox.Text) == 0) return ShowErrorBallon(CashPaymentTextBox);

                if (BankAccountDropDownList.SelectedValue == null) return ShowErrorBallon(BankAccountDropDownList);
                if (PaymentTypeDropDownList.SelectedValue == null) return ShowErrorBallon(PaymentTypeDropDownList);
                if (string.IsNullOrEmpty(PaymentNumberTextBox.Text))return ShowErrorBallon(PaymentNumberTextBox);
            }

            if (ChangeCheueRb.Checked)
            {
                // New-cheque option: a replacement cheque must have been taken from ChequeForm.
                if (currentChequeInfoInPaymentMethod == null || string.IsNullOrEmpty(_newChequeNo))
                {
                    return ShowErrorBallon(NewChequeButton);
                }
            }

            // The confirmation text depends on the option: revoke, money (quoting the cheque
            // number and amount) or new cheque (quoting both cheque numbers).
            string msg = "";
            if (returnRb.Checked)
                msg = "آیا از انجام عملیات ابطال چک اطمینان دارید؟";
            else if (ChangeMoneyRb.Checked)
                msg = "باانجام این عملیات چک شماره « " + ChequeNoLabel.Text + " » باطل و ردیف سند برای مبلغ « " + CommonUtile.AttachCamma(CashPaymentTextBox.Text) + " » درج می گردد. " + Environment.NewLine + CommonBll.DoConfirmation;
            else
                msg = "باانجام این عملیات چک شماره « " + ChequeNoLabel.Text + " » باطل و چک شماره « " + _newChequeNo + "دریافت می شود." + Environment.NewLine + CommonBll.DoConfirmation;

            var answer = CommonUtile.ShowMessageBox(4, 2, msg, CommonBll.Attention, false);
            // An answer of 2 stops the operation; any other answer lets it go ahead.
            if (answer == 2)
                return false;

            return true;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // Flow is: validate and confirm, then collect voucher data, then run exactly one
            // operation.
            if (!CheckValidity())
                return;

            // Its return value is not checked. If the voucher dialog is cancelled, the operation
            // still runs with voucher id and type 0 and the current time.
            SelectVoucherConfirmation();
            if (returnRb.Checked)
            {
                ReturnChequeById();
            }
            else if (ChangeMoneyRb.Checked)
            {
                ChangeChequeByMoney(); // عودت چک به حسابداری
            }
            else if(ChangeCheueRb.Checked)
            {
                ChangeChaque(); //تعویص چک دریافتی
            }

       
            // Set after any branch, whether or not the operation reported success, which closes
            // the modal form.
            DialogResult = DialogResult.OK;

        }

        private void ReturnChequeById()
        {
            // The id is passed as a string with an empty second argument; the success balloon
            // shows only when rows were affected, and nothing is shown otherwise.
            int rowffect = new ChequeDal().RevokeCheques(recievedChequeId.ToString(), "", _voucherTypeConfirmation, _voucheridConfirmation, _voucherDateTimeConfirmation, RevokeDesctxt.Text);
            if (rowffect > 0)
            {
                CommonUtile.ShowBallon(this.OkButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
            }             
        }

        private void LoadAccountBank()
        {
            // Display and value members are set before DataSource so the binding uses them.
            BankAccountDropDownList.DisplayMember = "FullBankAccountName";
            BankAccountDropDownList.ValueMember = "BankAccountID";
            BankAccountDropDownList.DataSource = new BankAccountBll().GetBankAccounts("");
        }

        //عودت چک به حسابداری
        private void ChangeChequeByMoney()
        {
            // Operation type 1 carries the payment details and NewChequeId 0, since no new cheque
            // exists in this case.
            ChequeChangeParam ChequeParm = new ChequeChangeParam()
            {
                CheuqeOpType = 1,
                OldChequeId = recievedChequeId,
                NewChequeId = 0,
                Amount = CommonUtile.MyStrToDecimal(CashPaymentTextBox.Text),
                PaymentType = CommonUtile.MyStrToInt(PaymentTypeDropDownList.SelectedValue),
                PaymentNumber = PaymentNumberTextBox.Text,
                PaymentDate = RegDateTimePicker.Value,
                BankId = CommonUtile.MyStrToInt(BankAccountDropDownList.SelectedValue),
                InputVoucherType = _voucherTypeConfirmation,
                InputVoucherId = _voucheridConfirmation,
                VoucherDateTime = _voucherDateTimeConfirmation
            };

            // A positive row count is taken as success; a zero count shows no message.
            int rowEffected = new ChequeDal().ChangeCheque(ChequeParm);
            if (rowEffected > 0)
            {
                CommonUtile.ShowBallon(this.OkButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
            }

        }

        private void ChangeChaque()
        {
            // Begun on the shared CommonDbUtilities.Db context. The new cheque's insert and the
            // change record are committed together, or rolled back on either failure. If no cheque
            // info is present, neither commit nor rollback runs.
            var transaction = CommonDbUtilities.Db.Database.BeginTransaction();

            //ذخیره چک جدید
            if (currentChequeInfoInPaymentMethod != null)
            {
                int newChequeId = SaveChequeInfo(currentChequeInfoInPaymentMethod);
                // An id of zero or less is treated as a failed insert.
                if (newChequeId <= 0)
                {
                    CommonUtile.ShowBallon(NewChequeButton, "عملیات ذخیره چک با شکست مواجه شد.", ToolTipIcon.Error);
                    transaction.Rollback();
                }
                else
                {
                    // Operation type 2 links the old cheque to the new one. The payment fields are
                    // zero or empty, and the date comes from the second picker.
                    ChequeChangeParam ChequeParm = new ChequeChangeParam()
                    {
                        CheuqeOpType = 2,
                        OldChequeId = recievedChequeId,
                        NewChequeId = newChequeId,
                        Amount = 0,
                        PaymentType = 0,
                        PaymentNumber = "",
                        PaymentDate = ChangeChequeRegDateTimePicker.Value,
                        BankId = 0,
                        InputVoucherType = _voucherTypeConfirmation,
                        InputVoucherId = _voucheridConfirmation,
                        VoucherDateTime = _voucherDateTimeConfirmation
                    };

                    int rowEffected = new ChequeDal().ChangeCheque(ChequeParm);
                    if (rowEffected > 0)
                    {
                        transaction.Commit();
                        CommonUtile.ShowBallon(this.OkButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                    }
                    else
                    {
                        CommonUtile.ShowBallon(NewChequeButton, CommonBll.UnSuccessfulMessage, ToolTipIcon.Error);
                        transaction.Rollback();
                    }

                }
            }//End currentChequeInfoInPaymentMethod != null

        }

        private bool SelectVoucherConfirmation()
        {
            // Defaults are set first so a cancelled or non-OK dialog leaves id 0, type 0 and the
            // current time in the shared fields.
            _voucheridConfirmation = 0;
            _voucherTypeConfirmation = 0;
            _voucherDateTimeConfirmation = DateTime.Now;

            using (AccountantCardAccountConfirmationForm frm = new AccountantCardAccountConfirmationForm())
            {
                DialogResult dr = frm.ShowDialog();

                if (dr == DialogResult.Cancel)
                    return false;

                if (dr == DialogResult.OK)
                {
                    _voucheridConfirmation = CommonUtile.MyStrToInt(frm.ReturnVoucherId);
                    _voucherTypeConfirmation = frm.ReturnVocherType;
                    _voucherDateTimeConfirmation = frm.ReturnDateTime.Value;
                }
            }

            // True only when the dialog returned a voucher type greater than zero.
            return (_voucherTypeConfirmation > 0);
        }

        #region Commaaa

        private void CashPaymentTextBox_TextChanged(object sender, EventArgs e)
        {
            // Reformats the amount on every text change.
            CommonUtile.AttachCamma(CashPaymentTextBox);
        }

        #endregion

        private void returnRb_CheckedChanged(object sender, EventArgs e)
        {
            SetEnabled();
        }

        private void SetEnabled()
        {
            // Maps the checked option to 1 (revoke), 2 (money) or 3 (new cheque), leaving 0 when
            // none is checked.
            int index = 0;
            if (returnRb.Checked)
                index = 1;
            else if (ChangeMoneyRb.Checked)
                index = 2;
            else if (ChangeCheueRb.Checked)
                index = 3;


            RevokeDesctxt.Enabled = (index == 1);
            // The revoke description is prefilled with the cheque number only for the revoke
            // option and cleared for the others.
            RevokeDesctxt.Text = (index == 1) ? "ابطال چک شماره " + ChequeNoLabel.Text : "" ;
            RegDateTimePicker.Enabled = (index == 2);
            CashPaymentTextBox.Enabled = (index == 2);
            // The amount is cleared on every switch, so a value typed for the money option does
            // not carry over.
            CashPaymentTextBox.Clear();
            BankAccountDropDownList.Enabled = (index == 2);
            PaymentNumberTextBox.Enabled = (index == 2);
            PaymentTypeDropDownList.Enabled = (index == 2);

            // Both lists are reset with a SelectedValue of -1 on every switch.
            BankAccountDropDownList.SelectedValue = -1;
            PaymentTypeDropDownList.SelectedValue = -1;
            // The new-cheque button and its date picker are usable only for option 3.
            NewChequeButton.Enabled = (index == 3);
            ChangeChequeRegDateTimePicker.Enabled = (index == 3); 

            // Both dates go back to now whenever the option changes.
            SetDate();
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void NewChequeButton_Click(object sender, EventArgs e)
        {
            OpenNewChequeForm();
        }

        private int SaveChequeInfo(ChequeInfoInPaymentMethod currentChequeInfoInPaymentMethod)
        {

            //بخش ورود به سوابق
            int newChequeId;
            var auditType = "ذخیره";
            // Pipe-joined audit text listing the same values, in the same order, as the
            // AddChequeInfo call below, including an empty seventh field for the empty string
            // argument. It takes its own DateTime.Now, which can differ slightly from the one
            // passed to the insert.
            var oldValue = currentChequeInfoInPaymentMethod.ChequeGroupID +
                            "|" + CommonBll.GuildId +
                            "|" + currentChequeInfoInPaymentMethod.amount +
                            "|" + currentChequeInfoInPaymentMethod.issueDate +
                            "|" + DateTime.Now +
                            "|" + currentChequeInfoInPaymentMethod.payTo +
                            "|" +
                            "|" + currentChequeInfoInPaymentMethod.AmI_Drawer +
                            "|" + currentChequeInfoInPaymentMethod.drawer +
                            "|" + currentChequeInfoInPaymentMethod.AmI_Payee +
                            "|" + currentChequeInfoInPaymentMethod.payee +
                            "|" + currentChequeInfoInPaymentMethod.draweeId +
                            "|" + currentChequeInfoInPaymentMethod.chequeNo +
                            "|" + currentChequeInfoInPaymentMethod.businessLicenseID +
                            "|" + currentChequeInfoInPaymentMethod.chequeStatusLID +
                            "|" + currentChequeInfoInPaymentMethod.description +
                            "|" + CommonBll.CurrentUserId;
           
                // The registration time is the current time and the seventh argument is an empty
                // string; the returned id is zero or less on failure.
                newChequeId =
                new ChequeBll().AddChequeInfo(currentChequeInfoInPaymentMethod.ChequeGroupID,
                    CommonBll.GuildId,
                    currentChequeInfoInPaymentMethod.amount,
                    currentChequeInfoInPaymentMethod.issueDate,
                    DateTime.Now,
                     currentChequeInfoInPaymentMethod.payTo,
                     "",
                    currentChequeInfoInPaymentMethod.AmI_Drawer,
                    currentChequeInfoInPaymentMethod.drawer,
                    currentChequeInfoInPaymentMethod.AmI_Payee,
                    currentChequeInfoInPaymentMethod.payee,
                    currentChequeInfoInPaymentMethod.draweeId,
                    currentChequeInfoInPaymentMethod.chequeNo,
                    currentChequeInfoInPaymentMethod.businessLicenseID,
                    currentChequeInfoInPaymentMethod.chequeStatusLID,
                    currentChequeInfoInPaymentMethod.description,
                    CommonBll.CurrentUserId);


            // The audit entry is written whatever id came back, including a failed one.
            Audit.Log(auditType, "cheque", newChequeId, oldValue, DateTime.Now, "ChequeForm");

            return newChequeId;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit dispose, then lets the base form
            // release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
