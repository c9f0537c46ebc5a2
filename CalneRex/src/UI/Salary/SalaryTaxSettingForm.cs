/*
 * Keeps the table of salary tax brackets, each a from amount, a to amount and a percent. Loading
 * the form fills the grid and prepares a blank insert. The form-level id switches Submit between
 * inserting and updating: it is 0 after ClearFields and set by double-clicking the last row.
 * Submit and Delete both check first that the year can be edited. After each successful save, and
 * after every delete attempt, the grid is reloaded and the fields are cleared again.
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal.Salary;
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace CalneRex.UI.Salary
{
    /// <summary>
    /// The salary tax brackets (TaxSalaryAmount) that SalaryPaymentForm applies step by step. A new
    /// bracket starts one above the highest upper bound, so the brackets stay contiguous; only the
    /// last bracket can be edited or deleted.
    /// </summary>
    public partial class SalaryTaxSettingForm : RadForm
    {
        /// <summary>The bracket being edited; 0 while a new one is entered.</summary>
        private int taxSalaryAmountId;

        /// <summary>
        /// Binds the save, insert, delete and cancel shortcuts to the four buttons.
        /// </summary>
        public SalaryTaxSettingForm()
        {
            InitializeComponent();
            SubmitButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            NewButton.ButtonElement.Shortcuts.Add(CommonBll.InsertShortcut);
            DeleteButton.ButtonElement.Shortcuts.Add(CommonBll.DelShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
        }

        private void SalaryTaxSettingForm_Load(object sender, EventArgs e)
        {
            // Loads the grid before ClearFields, so the grid and the proposed from amount both
            // come from the same bracket data.
            LoadTaxes();
            ClearFields();
        }

        private void LoadTaxes()
        {
            // BeginUpdate and EndUpdate hold back redrawing while the data source is replaced.
            TaxGridView.TableElement.BeginUpdate();
            TaxGridView.DataSource = new TaxSalaryDal().LoadTax();
            TaxGridView.TableElement.EndUpdate();
        }

        private void ClearFields()
        {
            // Resetting the id to 0 makes the next Submit an insert instead of an update.
            taxSalaryAmountId = 0;
            // The "G29" format drops trailing zeros, so 1500.00 becomes "1500" before commas are
            // added.
            FromAmountTextBox.Text = CommonUtile.AttachCamma(new TaxSalaryDal().GetNewFromAmount().ToString("G29"));
            ToAmountTextBox.Text = "";
            PercentTextBox.Text = "";
            ActiveControl = ToAmountTextBox;
        }

        private void SubmitButton_Click(object sender, EventArgs e)
        {
            // Returns with no message of its own when the year is not editable.
            if (!CommonUtile.CanEditCozOfYearNotActive())
                return;

            decimal fromAmount = CommonUtile.MyStrToDecimal(FromAmountTextBox.Text);
            decimal toAmount = CommonUtile.MyStrToDecimal(ToAmountTextBox.Text);
            decimal percent = CommonUtile.MyStrToDecimal(PercentTextBox.Text);
            // An upper bound equal to the lower bound is rejected too. For example, from 5,000,000
            // to 5,000,000 fails.
            if (toAmount <= fromAmount)
            {
                CommonUtile.ShowBallon(ToAmountTextBox, CommonBll.ErrAmountRange, ToolTipIcon.Error);
                ActiveControl = ToAmountTextBox;
                return;
            }
            // Blank text is rejected on its own, so whatever MyStrToDecimal returns for a blank,
            // an empty percent is never saved. Both 0 and 100 pass the range check.
            if (string.IsNullOrWhiteSpace(PercentTextBox.Text) || percent < 0 || percent > 100)
            {
                CommonUtile.ShowBallon(PercentTextBox, CommonBll.ErrIncorrectPercent, ToolTipIcon.Error);
                ActiveControl = PercentTextBox;
                return;
            }

            var dal = new TaxSalaryDal();
            // The edited id is passed, which is 0 for a new bracket. A false result stops the save
            // with the error on the from amount.
            if (!dal.CheckValidateFromAmoun(fromAmount, taxSalaryAmountId))
            {
                CommonUtile.ShowBallon(FromAmountTextBox, CommonBll.ErrAmountRange, ToolTipIcon.Error);
                return;
            }

            bool saved = taxSalaryAmountId == 0
                ? dal.InsertTax(fromAmount, toAmount, percent)
                : dal.UpdateTax(fromAmount, toAmount, percent, taxSalaryAmountId);
            // On failure the fields keep their values, so the user can retry.
            if (!saved)
            {
                CommonUtile.ShowBallon(SubmitButton, CommonBll.UnSuccessfulMessage, ToolTipIcon.Error);
                return;
            }

            // Inserts and updates are logged with different action labels. For an insert the
            // logged id is the form's 0, because the new id is not read back here.
            Audit.Log(taxSalaryAmountId == 0 ? "ذخیره" : "ویرایش", "TaxSalaryAmount", taxSalaryAmountId, fromAmount + "|" + toAmount + "|" + percent, DateTime.Now, "SalaryTaxSettingForm");
            CommonUtile.ShowBallon(SubmitButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
            LoadTaxes();
            ClearFields();
        }

        private void TaxGridView_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // A negative row index means a header or other non-data row was clicked.
            if (e.RowIndex < 0 || TaxGridView.CurrentRow == null)
                return;
            int id = CommonUtile.MyStrToInt(TaxGridView.CurrentRow.Cells["TaxSalaryAmountIdColumn"].Value);
            // A bracket that is not the last leaves the fields and the id unchanged.
            if (!IsLastBracket(id, TaxGridView))
                return;

            taxSalaryAmountId = id;
            FromAmountTextBox.Text = CommonUtile.AttachCamma(CommonUtile.MyStrToDecimal(TaxGridView.CurrentRow.Cells["TaxFromAmountColumn"].Value).ToString("G29"));
            ToAmountTextBox.Text = CommonUtile.AttachCamma(CommonUtile.MyStrToDecimal(TaxGridView.CurrentRow.Cells["TaxToAmountColumn"].Value).ToString("G29"));
            // The percent is shown without commas, while both amounts get them.
            PercentTextBox.Text = CommonUtile.MyStrToDecimal(TaxGridView.CurrentRow.Cells["TaxPercentColumn"].Value).ToString("G29");
            ActiveControl = ToAmountTextBox;
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.CanEditCozOfYearNotActive())
                return;
            if (!CommonUtile.CanDeleteRowFromGrid(TaxGridView))
                return;
            int id = CommonUtile.MyStrToInt(TaxGridView.CurrentRow.Cells["TaxSalaryAmountIdColumn"].Value);
            // The same last-bracket rule as editing, with the balloon shown on the Delete button.
            if (!IsLastBracket(id, DeleteButton))
                return;
            // Only a return value of 1 goes on to delete.
            if (CommonUtile.ShowMessageBox(4, 2, CommonBll.DeleteConfirmation, CommonBll.Warning) != 1)
                return;

            try
            {
                new TaxSalaryDal().DeleteTax(id);
                Audit.Log("حذف", "TaxSalaryAmount", id, id.ToString(), DateTime.Now, "SalaryTaxSettingForm");
                CommonUtile.ShowBallon(DeleteButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
            }
            catch (Exception ex)
            {
                CommonUtile.ShowBallon(DeleteButton, CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message, ToolTipIcon.Error);
            }
            // Runs after both success and failure, so the grid shows what the database now holds.
            LoadTaxes();
            ClearFields();
        }

        /// <summary>
        /// A bracket below another one cannot change, or the next bracket would no longer start
        /// where this one ends.
        /// </summary>
        private bool IsLastBracket(int id, Control balloonControl)
        {
            // Only a CheckLastRow result of 0 counts as the last bracket.
            if (new TaxSalaryDal().CheckLastRow(id) == 0)
                return true;
            CommonUtile.ShowBallon(balloonControl, "فقط آخرین ردیف جدول مالیات قابل ویرایش یا حذف است", ToolTipIcon.Error);
            return false;
        }

        private void NewButton_Click(object sender, EventArgs e)
        {
            ClearFields();
        }

        private void TaxGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Fills the row number for every cell. For the two amount columns, only the displayed
            // text gets commas; the cell values stay unchanged.
            CommonUtile.SetRowNumber(e);
            if (e.Column.Name == "TaxFromAmountColumn" || e.Column.Name == "TaxToAmountColumn")
                e.CellElement.Text = CommonUtile.AttachCamma(CommonUtile.MyStrToDecimal(e.CellElement.Value).ToString("G29"));
        }

        private void AmountTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows only digits and backspace, so amounts are whole numbers.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b')
                e.Handled = true;
        }

        private void AmountTextBox_TextChanged(object sender, EventArgs e)
        {
            // Re-adds the commas on every change. The handler casts sender, so it must only be
            // attached to RadTextBox controls.
            CommonUtile.AttachCamma((RadTextBox)sender);
        }

        private void PercentTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The percent also accepts a decimal point.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '.')
                e.Handled = true;
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
