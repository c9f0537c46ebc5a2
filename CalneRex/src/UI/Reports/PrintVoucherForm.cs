using CalneRex.Bll;
using CalneRex.Common;
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace CalneRex.UI.Reports
{
    /// <summary>
    /// Prints every voucher whose number and date fall in the ranges given (an empty bound leaves
    /// that side open) with the voucher report, through VoucherUilities like the voucher screens.
    /// </summary>
    public partial class PrintVoucherForm : RadForm
    {
        public PrintVoucherForm()
        {
            InitializeComponent();
            PrintButton.ButtonElement.Shortcuts.Add(CommonBll.PrintShortcut);
            PreviewButton.ButtonElement.Shortcuts.Add(CommonBll.PreviewShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            A5RadioButton.IsChecked = true;
        }

        private void PrintVoucherForm_Load(object sender, EventArgs e)
        {
            new TelerikDateTimePickerCustomization().CustomizeTelerikDatePicker(VoucherDateFromDateTimePicker);
            new TelerikDateTimePickerCustomization().CustomizeTelerikDatePicker(VoucherDateToDateTimePicker);
            CommonUtile.SetDateTimeCompnentByFinancialDate(VoucherDateFromDateTimePicker, VoucherDateToDateTimePicker);
            ActiveControl = VoucherNumberFromTextBox;
        }

        private void PreviewButton_Click(object sender, EventArgs e)
        {
            PrintVouchers(1);
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            PrintVouchers(0);
        }

        private void PrintVouchers(int showPreview)
        {
            if (!CommonUtile.CompareNumber(VoucherNumberFromTextBox, VoucherNumberToTextBox))
                return;
            if (!CommonUtile.CompareDate(this, VoucherDateFromDateTimePicker, VoucherDateToDateTimePicker))
                return;

            int? numberFrom = string.IsNullOrWhiteSpace(VoucherNumberFromTextBox.Text) ? (int?)null : CommonUtile.MyStrToInt(VoucherNumberFromTextBox.Text);
            int? numberTo = string.IsNullOrWhiteSpace(VoucherNumberToTextBox.Text) ? (int?)null : CommonUtile.MyStrToInt(VoucherNumberToTextBox.Text);
            DateTime? dateFrom = VoucherDateFromDateTimePicker.NullableValue != null ? VoucherDateFromDateTimePicker.Value.Date : (DateTime?)null;
            DateTime? dateTo = VoucherDateToDateTimePicker.NullableValue != null ? VoucherDateToDateTimePicker.Value.Date : (DateTime?)null;

            Control button = showPreview == 1 ? (Control)PreviewButton : PrintButton;
            try
            {
                var vouchers = new VoucherBll().GetVouchersWithTotals(numberFrom, numberTo, null, null, null, null, dateFrom, dateTo, null);
                if (vouchers.Count == 0)
                {
                    CommonUtile.ShowBallon(button, "سندی در این محدوده یافت نشد", ToolTipIcon.Info);
                    return;
                }
                string voucherIds = string.Join(",", vouchers.OrderBy(v => v.VoucherNo).Select(v => v.VoucherID));

                VoucherStiReport.Load(Application.StartupPath + "/Resources/Reports/VoucherReport.mrt");
                new VoucherUilities().PrintVoucher(VoucherStiReport, voucherIds, AggregationCheckBox.Checked ? 1 : 0,
                    A4RadioButton.IsChecked ? 1 : 2, showPreview);
            }
            catch (Exception ex)
            {
                CommonUtile.ShowBallon(button, CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message, ToolTipIcon.Error);
            }
        }

        private void NumberTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b')
                e.Handled = true;
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
