/*
 * A dialog that splits one total amount, passed in as a string, into detail lines, each tied to an
 * accounting heading picked from a drop-down. Each add or delete recomputes the running sum and
 * shows the remainder left against the total. Submit closes with OK only when the sum equals the
 * total exactly, after copying the grid into RetunAccoutnIdsDatatable for the caller to read.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Telerik.WinControls.UI;
using CalneRex.Bll;
using CalneRex.Common;

namespace CalneRex.UI.LoadFromBankExcell
{
    public partial class LoadDetailAccountForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// The total as received; it is parsed with MyStrToDecimal each time it is shown or
        /// compared.
        /// </summary>
        private string mainAmount;

        /// <summary>
        /// Filled only on a successful submit, so it stays null after cancel.
        /// </summary>
        public DataTable RetunAccoutnIdsDatatable;
        /// <summary>
        /// The last sum computed by SumAmount. Submit compares against this value, so it must be
        /// refreshed after every row change.
        /// </summary>
        decimal sumAmount = 0;

        public LoadDetailAccountForm(string mainAmount)
        {
            InitializeComponent();
            LoadAccounts();
            this.mainAmount = mainAmount;
            mainAmountLabel.Text = "مبلغ : " + mainAmount.AttachCamma() + " ریال";
        }

        void LoadAccounts()
        {
            BankAccountDropDownList.DisplayMember = "Name";
            BankAccountDropDownList.ValueMember = "AccountHeaddingsID";
            // SelectedValue then yields AccountHeaddingsID values, which the add handler parses as
            // the heading id.
            BankAccountDropDownList.DataSource = new AccountHeaddingBll().GetAccountingDetails();
        }
        private void LoadDetailAccountForm_Load(object sender, EventArgs e)
        {
            this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void AccountNumberTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '/')
            {
                e.Handled = true;
            }
        }

        #region آیتم حساب
        private void AddPaymentButton_Click(object sender, EventArgs e)
        {
            // A missing selection or an id of zero or less stops the add, shows a balloon and
            // moves focus back to the drop-down.
            int bankAccountId = BankAccountDropDownList.SelectedValue.MyStrToInt();
            if (bankAccountId <= 0)
            {
                BankAccountDropDownList.ShowBallon(CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl= BankAccountDropDownList;
                return;
            }

            if (AmountTextBox.Text.MyStrToDecimal() <= 0)
            {
                AmountTextBox.ShowBallon(CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl = AmountTextBox;
                return;
            }

            // Values follow the grid's column order: a blank row number, the heading name, the
            // amount text, a blank delete cell, and the heading id in the hidden column.
            PaymentsGridView.Rows.Add("", BankAccountDropDownList.Text, AmountTextBox.Text, "", bankAccountId);
            // Clears the selection so the next line needs a heading picked again.
            BankAccountDropDownList.SelectedValue = -1;
            AmountTextBox.Text = "0";
            SumAmount();
        }

        private void SumAmount()
        {
            decimal sum = 0;
            for (int i = 0; i < PaymentsGridView.RowCount; i++)
            {
                // Example: a total of 1000 with lines of 400 and 250 gives a sum of 650, and the
                // label shows a remainder of 350.
                sum += PaymentsGridView.Rows[i].Cells["AmountColumn"].Value.MyStrToDecimal();
            }
            sumAmoutLabel.Text = "مانده : " + ((mainAmount.MyStrToDecimal()) - sum).ToString().AttachCamma() + " ریال";
            sumAmount = sum;
        }

        private void PaymentsGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.Column.Name == "AmountColumn")
            {
                if (e.CellElement.Value != null)
                    e.CellElement.Text = e.CellElement.Value.ToString().AttachCamma();
            }
            // The row number is set for every formatted cell, which fills the blank first column.
            e.SetRowNumber();
        }

        /// <summary>
        /// The delete command removes the detail line and the remainder is shown again.
        /// </summary>
        private void PaymentsGridView_CommandCellClick(object sender, GridViewCellEventArgs e)
        {
            // A negative index or a null row is ignored before the column name is checked.
            if (e.RowIndex < 0 || e.Row == null) return;
            if (e.Column.Name == "DeleteRowColumn")
            {
                PaymentsGridView.Rows.Remove(e.Row);
                SumAmount();
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void SubmitButton_Click(object sender, EventArgs e)
        {
            // Equality must be exact. With a total of 1000, lines of 400 and 600 close the dialog,
            // while 400 and 500 show the balloon and keep it open.
            if (mainAmount.MyStrToDecimal() != sumAmount)
            {
                PaymentsGridView.ShowBallon("جمع ریز هزینه ها با مبلغ کل همخوانی ندارد", ToolTipIcon.Error);
                return;
            }
            RetunAccoutnIdsDatatable = ConvertRadGridViewToDataTable(PaymentsGridView);
            DialogResult = DialogResult.OK;
            Close();
        }
        private DataTable ConvertRadGridViewToDataTable(RadGridView grid)
        {
            DataTable dt = new DataTable();
            // Every grid column is copied, including the delete and hidden id columns, so callers
            // find the heading id under AccountHeaddingsIDColumn.
            foreach (GridViewColumn column in grid.Columns)
            {
                dt.Columns.Add(column.Name); 
            }
            foreach (GridViewRowInfo gridRow in grid.Rows)
            {
                DataRow datarow = dt.NewRow();
                foreach (GridViewColumn column in grid.Columns)
                {
                    datarow[column.Name] = gridRow.Cells[column.Name].Value;
                }
                dt.Rows.Add(datarow);
            }
            return dt;
        }
        #endregion

        #region NumberTextBox

        private void AmountTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter moves focus on by sending a Tab key.
            if (e.KeyCode == Keys.Return)
                System.Windows.Forms.SendKeys.Send("{Tab}");
            else if (e.KeyCode == Keys.Add)
            {
                // Increases only while at least three more characters still fit under the
                // MaxLength of 15.
                if (AmountTextBox.MaxLength >= AmountTextBox.TextLength + 3)
                    AmountTextBox.Text = AmountTextBox.Text.GetIncreaseValue();
            }
            else if (e.KeyCode == Keys.Subtract)
            {
                AmountTextBox.Text = AmountTextBox.Text.GetDecreaseValue();
            }
        }

        private void AmountTextBox_TextChanged(object sender, EventArgs e)
        {
            AmountTextBox.AttachCamma();
        }

        #endregion
    }
}
