/*
 * Shows the items of one voucher in a grid under its number, date and description, and prints the
 * voucher. The constructor fills the two account lookup columns first and then binds the voucher's
 * items, so each bound row can show the account code and name matched by AccountHeaddingsID.
 * Formatting handlers blank out zero amounts and tint rows whose Orders value is 2. Printing
 * checks permission, then passes the designer's Stimulsoft report and the stored voucher id to
 * VoucherUilities.
 */
using System;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using Telerik.WinControls.UI;

namespace CalneRex.UI.Vouchers
{
    public partial class VoucherRetailForm : RadForm
    {
        private int voucherId;
        private DateTime voucherDate;
        private string voucherDescription;

        /// <summary>
        /// The voucher's number, date and description are only shown in the header labels; only
        /// voucherId is kept for loading and printing.
        /// </summary>
        public VoucherRetailForm(int voucherId, string voucherNumber, string voucherDate, string voucherDescription)
        {
            InitializeComponent();
            this.voucherId = voucherId;
            VoucherNumberTextBox.Text = voucherNumber;
            VoucherDateDateTimePicker.Text = voucherDate.ToString();
            VoucherDescriptionTextBox.Text = voucherDescription;
            PrintButton.ButtonElement.Shortcuts.Add(CalneRex.Bll.CommonBll.PrintShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CalneRex.Bll.CommonBll.CalsShortcut);           
            // The lookup columns get their lists before the grid's data source is set.
            FillAccountFullCodeCombo(2);
            FillAccountNameCombo(2);
            FillVoucherGrid(voucherId);
        }

        private void FillVoucherGrid(int voucherId)
        {
            VoucherItemBll voucherItemBll = new VoucherItemBll();
            // Items are fetched for this voucher and the current CommonBll.GuildId.
            VoucherGridView.DataSource = voucherItemBll.GetFormattedVoucherItems(voucherId, CommonBll.GuildId);
        }

        /// <summary>
        /// For the debit and credit columns, replaces the shown text with a grouped whole number,
        /// or an empty text when the amount's text is "0". For example, 1500000 shows as 1,500,000
        /// under a culture that groups by thousands. Blank or null cells keep their default text.
        /// </summary>
        private void VoucherGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.Column.Name == "DebitAmountColumn" || e.Column.Name == "CreditAmountColumn")
            {
                if (e.CellElement.Value != null && !String.IsNullOrWhiteSpace(e.CellElement.Value.ToString()))
                {
                    double number = 0;
                    if (double.TryParse(e.CellElement.Value.ToString(), out number))
                    {
                        e.CellElement.Text = string.Format(e.CellElement.FormatString, number);
                    }

                    decimal finalNumber;
                    if (e.Column.Name == "DebitAmountColumn")
                    {
                        // The displayed text is rebuilt from the row's cell value, which replaces
                        // the text formatted just above.
                        finalNumber = CommonUtile.MyStrToDecimal(e.Row.Cells["DebitAmountColumn"].Value);
                        e.CellElement.Text = finalNumber.ToString()=="0" ? "":string.Format("{0:n0}", finalNumber);
                    }
                    if (e.Column.Name == "CreditAmountColumn")
                    {
                        finalNumber = CommonUtile.MyStrToDecimal(e.Row.Cells["CreditAmountColumn"].Value);
                        e.CellElement.Text = finalNumber.ToString()=="0" ? "":string.Format("{0:n0}", finalNumber);
                    }
                }
            }
        }

        /// <summary>
        /// Binds the code column to the account list, showing FullCode and storing
        /// AccountHeaddingsID. An accountype of 2 requests the list with 1; any other value
        /// requests it with 0.
        /// </summary>
        private void FillAccountFullCodeCombo(int accountype)
        {
            GridViewComboBoxColumn fullCodeColumn = VoucherGridView.Columns["FullCodeColumn"] as GridViewComboBoxColumn;
            fullCodeColumn.DisplayMember = "FullCode";
            fullCodeColumn.ValueMember = "AccountHeaddingsID";
            int temp = 1;
            if(accountype != 2)
             temp = 0;
            fullCodeColumn.DataSource = new AccountHeaddingBll().GetTotalDetails1And2Accounts(temp);
        }

        /// <summary>
        /// Same list rule as FillAccountFullCodeCombo, showing Name instead of FullCode; each
        /// column gets its own list from a separate call.
        /// </summary>
        private void FillAccountNameCombo(int accountype)
        {
            GridViewComboBoxColumn nameColumn = VoucherGridView.Columns["NameColumn"] as GridViewComboBoxColumn;
            nameColumn.DisplayMember = "Name";
            nameColumn.ValueMember = "AccountHeaddingsID";
            int temp = 1;
            if (accountype != 2)
                temp = 0;
            nameColumn.DataSource = new AccountHeaddingBll().GetTotalDetails1And2Accounts(temp);
        }

        /// <summary>
        /// Grid row elements are reused as rows scroll, so the else branch clears the local
        /// styling; without it, the cyan fill would stay on rows that don't have Orders 2.
        /// </summary>
        private void VoucherGridView_RowFormatting(object sender, RowFormattingEventArgs e)
        {

            if (e.RowElement.RowInfo.Cells["OrdersColumn"].Value != null &&
                (int) e.RowElement.RowInfo.Cells["OrdersColumn"].Value == 2)
            {
                e.RowElement.DrawFill = true;
                e.RowElement.GradientStyle = Telerik.WinControls.GradientStyles.Solid;
                e.RowElement.NumberOfColors = 1;
                e.RowElement.BackColor = System.Drawing.Color.LightCyan;
            }
            else
            {
                e.RowElement.ResetValue(Telerik.WinControls.VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.RowElement.ResetValue(LightVisualElement.GradientStyleProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.RowElement.ResetValue(LightVisualElement.DrawFillProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.RowElement.ResetValue(LightVisualElement.NumberOfColorsProperty, Telerik.WinControls.ValueResetFlags.Local);
            }
        }

        private void PrintVoucher()
        {
            // Without the permission, nothing is printed.
            if (!CommonUtile.HavePermission("VoucherForm", 6, PrintButton)) return;

            VoucherUilities voucherUilities = new VoucherUilities();
            voucherUilities.PrintVoucher(VoucherStiReport, voucherId.ToString(), 0, 2, 1);
        }

        /// <summary>
        /// For the account columns, selects the drop-down item that matches the typed text. For the
        /// amount columns, copies both amounts into the hidden DebitAmount2 and CreditAmount2
        /// columns. The edited column supplies its new value from e.Value, and the other column
        /// supplies its stored cell value. Any exception is discarded, so this handler never stops
        /// an edit.
        /// </summary>
        private void VoucherGridView_CellValidating(object sender, CellValidatingEventArgs e)
        {
            try
            {
                if (e.Column.Name == "FullCodeColumn" || e.Column.Name == "NameColumn")
                {
                    RadDropDownListEditor editor = VoucherGridView.ActiveEditor as RadDropDownListEditor;
                    if (editor != null)
                    {
                        RadDropDownListEditorElement editorElement = editor.EditorElement as RadDropDownListEditorElement;
                        editorElement.SelectedIndex = editorElement.FindString(editorElement.Text);
                    }
                }
                else if (e.Column.Name == "DebitAmountColumn" || e.Column.Name == "CreditAmountColumn")
                {
                    e.Row.Cells["DebitAmount2Column"].Value = CommonUtile.MyStrToDecimal(e.Column.Name == "DebitAmountColumn" ? e.Value : e.Row.Cells["DebitAmountColumn"].Value);
                    e.Row.Cells["CreditAmount2Column"].Value = CommonUtile.MyStrToDecimal(e.Column.Name == "CreditAmountColumn" ? e.Value : e.Row.Cells["CreditAmountColumn"].Value);
                }
            }
            catch (Exception)
            {
            }
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void PrintButton_Click(object sender, EventArgs e)
        {
            PrintVoucher();
        }

        private void VoucherRetailForm_Load(object sender, EventArgs e)
        {
            // Uses the icon associated with the running executable as the window icon.
            this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(System.Windows.Forms.Application.ExecutablePath);
        }
    }
}
