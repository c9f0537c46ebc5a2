using System;
using System.Drawing;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;

namespace CalneRex.UI
{
    /// <summary>
    /// Asked before an automatic posting (cheque pass or return, salary, the twenty percent
    /// share): whether the rows go into a new voucher or are added to an existing voucher, and the
    /// voucher date. On OK: ReturnVocherType is 1 for a new voucher (ReturnVoucherId "0") and 2
    /// for an existing one (ReturnVoucherId the voucher number typed); ReturnDateTime is the date.
    /// </summary>
    public partial class AccountantCardAccountConfirmationForm : RadForm
    {
        public string ReturnVoucherId { get; private set; } = "0";
        public int ReturnVocherType { get; private set; }
        public DateTime? ReturnDateTime { get; private set; }

        public AccountantCardAccountConfirmationForm()
        {
            InitializeComponent();
            Initialize();
        }

        private void Initialize()
        {
            CommonUtile.MakeTelerikFormsRightToLeftText(this);
            CommonUtile.SetDateTimePickerFormat(VoucherDateTimePicker);
            OkButton.ButtonElement.Shortcuts.Add(CommonBll.OkShortcut);
            CancelButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            // Today when it lies in the active year, otherwise the year's last day.
            VoucherDateTimePicker.Value = DateTime.Today >= CommonBll.FinancialFromDate.Date && DateTime.Today <= CommonBll.FinancialToDate.Date
                ? DateTime.Today
                : CommonBll.FinancialToDate.Date;
        }

        private void AccountantCardAccountConfirmationForm_Load(object sender, EventArgs e)
        {
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void VoucherTypeRadioButton_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            VoucherNoTextBox.Enabled = ExistVoucherRadioButton.ToggleState == ToggleState.On;
            if (VoucherNoTextBox.Enabled)
                ActiveControl = VoucherNoTextBox;
            else
                VoucherNoTextBox.Text = "";
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            bool existVoucher = ExistVoucherRadioButton.ToggleState == ToggleState.On;
            if (existVoucher && CommonUtile.MyStrToInt(VoucherNoTextBox.Text) <= 0)
            {
                ActiveControl = VoucherNoTextBox;
                CommonUtile.ShowBallon(VoucherNoTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return;
            }
            if (VoucherDateTimePicker.NullableValue == null)
            {
                ActiveControl = VoucherDateTimePicker;
                CommonUtile.ShowBallon(VoucherDateTimePicker, CommonBll.ErrNeedDate, ToolTipIcon.Error);
                return;
            }
            if (!CommonUtile.CompareDateByFinancialDate(VoucherDateTimePicker))
            {
                ActiveControl = VoucherDateTimePicker;
                return;
            }
            ReturnVocherType = existVoucher ? 2 : 1;
            ReturnVoucherId = existVoucher ? VoucherNoTextBox.Text.Trim() : "0";
            ReturnDateTime = VoucherDateTimePicker.Value.Date;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>Digits and Backspace (8) only.</summary>
        private void VoucherNoTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }
    }
}
