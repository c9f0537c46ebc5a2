/*
 * Lets the user choose a bank account row and confirm a posting description that starts out
 * prefilled with the passed date. The constructor fills the grid and the default text. The OK
 * handler checks the grid and the description, then copies the current row's id and the trimmed
 * text into the return properties. A double-click goes through the same OK handler, so both paths
 * share its checks.
 */
using CalneRex.Bll;
using CalneRex.Common;
using DNTPersianUtils.Core;
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace CalneRex.UI.Cheque
{
    /// <summary>
    /// Chooses the bank account the selected cheques are cashed into, and the description of the
    /// posting voucher. OK returns the bank account id in ReturnChequeIdValue and the text in
    /// ReturnDescriptionValue; ChequeBookForm posts the voucher on the date it passes in.
    /// </summary>
    public partial class ListBankInPassChequeForm : RadForm
    {
        public int ReturnChequeIdValue { get; set; }
        public string ReturnDescriptionValue { get; set; }

        public ListBankInPassChequeForm(DateTime passDate)
        {
            InitializeComponent();
            OkButton.ButtonElement.Shortcuts.Add(CommonBll.OkShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);

            // The label and the default description both use this one formatted date; the user may
            // overwrite the description.
            string persianDate = passDate.ToShortPersianDateString();
            PassDateValueLabel.Text = persianDate;
            DescriptionTextBox.Text = "وصول چک در تاریخ " + persianDate;
            BankAccountGridView.DataSource = new BankAccountBll().GetBankAccounts("");
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // This check runs before CurrentRow is read below. When it fails, the dialog stays
            // open with no return values set.
            if (!CommonUtile.CanDeleteRowFromGrid(BankAccountGridView))
                return;
            if (string.IsNullOrWhiteSpace(DescriptionTextBox.Text))
            {
                CommonUtile.ShowBallon(DescriptionTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl = DescriptionTextBox;
                return;
            }
            ReturnChequeIdValue = CommonUtile.MyStrToInt(BankAccountGridView.CurrentRow.Cells["BankAccountIDColumn"].Value);
            // Trimming happens after the whitespace check, so the returned text is never empty.
            ReturnDescriptionValue = DescriptionTextBox.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BankAccountGridView_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // Negative row indexes, such as header cells, are ignored.
            if (e.RowIndex >= 0)
                OkButton.PerformClick();
        }

        private void BankAccountGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            CommonUtile.SetRowNumber(e);
        }

        private void DescriptionTextBox_Enter(object sender, EventArgs e)
        {
            CommonUtile.SetPersianLanguage();
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            // On cancel, the return properties keep their defaults, 0 and null.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
