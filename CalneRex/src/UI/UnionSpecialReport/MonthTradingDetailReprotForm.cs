/*
 * Shows a grid of trading rows for a date range, a code and a cost center, with a caption label
 * above it. The constructor sets the caption and then fills the grid from MonthTradingDal. The
 * CellFormatting handler changes only the displayed text: dates appear as Persian short dates, and
 * the two amount columns appear as plain numbers. Double-clicking a row opens that voucher's
 * details as a modal dialog and then tries to reselect the same row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CalneRex.Dal;
using CalneRex.Common;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using CalneRex.DataModel;
using DNTPersianUtils.Core;
 
namespace CalneRex.UI.UnionSpecialReport
{
    public partial class MonthTradingDetailReprotForm : RadForm
    {
        private RadPanel DegreeButtonsPanel;
        private RadButton ExcellExportButton;
        private RadButton ExitButton;
        public RadProgressBar ExcellprogressBar;
        private Panel panel1;
        private Panel panel3;
        private RadGridView TradingGridView;
        private RadLabel radLabel1;
        private System.ComponentModel.IContainer components = null;

        public MonthTradingDetailReprotForm(DateTime? fromdate, DateTime? toDate, string code, string desc, int costCenterId)
        {
            InitializeComponent();
            radLabel1.Text = desc;
            // This runs after InitializeComponent because the grid must exist before its
            // DataSource is set.
            load(fromdate, toDate, code, costCenterId);
        }
        public void load(DateTime? fromdate, DateTime? toDate, string code, int costCenterId)
        {
            List<spLoadMonthTradingsDetail_Result> result = new MonthTradingDal().LoadMonthTradingDetailReport(fromdate, toDate, code,costCenterId);
            TradingGridView.DataSource = result;
        }

        private void MonthTradingDetailReprotForm_Load(object sender, EventArgs e)
        {

            Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }
         
        private void TradingGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.Column.Name == "VoucherDateColumn")
            {
                // The null check skips empty date cells, and the cast expects a DateTime value.
                if (e.CellElement.Value != null)
                    e.CellElement.Text = ((DateTime) e.CellElement.Value).ToShortPersianDateString();

            }
            if (e.Column.Name == "CreditAmountColumn" || e.Column.Name == "DebitAmountColumn")
            {

                // Convert.ToDecimal turns a null value into 0. The "G29" format drops trailing
                // zeros, so 1500.00 becomes "1500" before AttachCamma is applied.
                e.CellElement.Text = Convert.ToDecimal(e.CellElement.Value).ToString("G29").AttachCamma();

            }
            e.SetRowNumber();
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TradingGridView_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {

            // The voucher number comes from CurrentRow, not the event arguments, and the cast
            // expects an int in that cell.
            var voucherno = (int)TradingGridView.CurrentRow.Cells["VoucherNoColumn"].Value;
            // The index is saved so the same row can be selected again once the modal dialog
            // returns.
            var rowIndex = TradingGridView.CurrentRow.Index;
            var detailsForm = new UI.Vouchers.VoucherDetailsForm(voucherno, false);
            detailsForm.ShowDialog();
            try
            {
                // Any exception here, such as an index that no longer exists, is ignored.
                TradingGridView.CurrentRow = TradingGridView.Rows[rowIndex];
            }
            catch (Exception)
            {
            }
        }

        private void MonthTradingDetailReprotForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when disposing is requested, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
