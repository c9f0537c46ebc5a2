/*
 * Shows a budget's cost detail rows in a grid grouped by main name, with formatted amounts and an
 * Excel export. The constructor builds the controls, adds the grouping and then loads the data
 * once. The CellFormatting and GroupSummaryEvaluate handlers then shape each painted cell and each
 * group header from the bound rows. A load failure shows as a balloon on the grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using Telerik.WinControls;
using CalneRex.Excell;
using Telerik.WinControls.Data;

namespace CalneRex.UI.Budget
{
    public partial class BudgetCostDetailForm : RadForm
    {
        private RadPanel ButtonsPanel;
        private RadButton ExitButton;
        public RadProgressBar ExcellprogressBar;
        private RadButton ExcellExportButton;
        private RadGridView CostDetailListGridView;
        private IContainer components = null;

        public BudgetCostDetailForm(int financialid,string financialDbName, int guildid, int budgetid)
        {
            InitializeComponent();
            SetPhonesGroup();
            FillGrid(financialid, financialDbName, guildid, budgetid);
        }
        private void SetPhonesGroup()
        {
            // Groups rows by the MainNameColumn value in ascending order; the header text of each
            // group is built in CostDetailListGridView_GroupSummaryEvaluate.
            GroupDescriptor gorupName = new GroupDescriptor();
            gorupName.GroupNames.Add("MainNameColumn", ListSortDirection.Ascending);
            CostDetailListGridView.GroupDescriptors.Add(gorupName);
        }
        private void FillGrid(int financialid,string financialDbName, int guildid, int budgetid)
        {
            // A positive Code means success and the returned table is bound as it is; a zero or
            // negative Code leaves the grid empty and shows the message as an error balloon.
            var result = new BudgetDal().LoadCostDetailInGridForExcellByAdo(financialid, financialDbName, guildid, budgetid);
            if (result.Code > 0)
                CostDetailListGridView.DataSource = result.Dt;
            else
                CommonUtile.ShowBallon(CostDetailListGridView, result.Message, ToolTipIcon.Error);
        }
        private void CostDetailListGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Only the three amount columns get custom text; every other cell keeps its bound
            // text.
            if (e.Column.Name == "AmountYearColumn" || 
                e.Column.Name == "AmountColumn" || 
                e.Column.Name == "AmountMonthColumn")
            {
                decimal amount;
                if (e.Column.Name == "AmountYearColumn")
                {
                    amount = CommonUtile.MyStrToDecimal(e.Row.Cells["AmountYearColumn"].Value);
                    // A zero amount shows as an empty cell; any other value is rounded to no
                    // decimals with the culture's group separator, so 1234567.4 shows as 1,234,567
                    // under an English culture.
                    e.CellElement.Text = amount.ToString() == "0" ? "" : string.Format("{0:n0}", amount);
                }

                if (e.Column.Name == "AmountColumn")
                {
                    amount = CommonUtile.MyStrToDecimal(e.Row.Cells["AmountColumn"].Value);
                    e.CellElement.Text = amount.ToString() == "0" ? "" : string.Format("{0:n0}", amount);
                }
                if (e.Column.Name == "AmountMonthColumn")
                {
                    amount = CommonUtile.MyStrToDecimal(e.Row.Cells["AmountMonthColumn"].Value);
                    e.CellElement.Text = amount.ToString() == "0" ? "" : string.Format("{0:n0}", amount);
                }
            }

            // Runs for every formatted cell, not just the amount columns.
            CommonUtile.SetRowNumber(e);
        }

        private void BudgetCostDetailForm_Load(object sender, EventArgs e)
        {
            Icon = System.Drawing.Icon.ExtractAssociatedIcon(System.Windows.Forms.Application.ExecutablePath);
        }

        private void CostDetailListGridView_GroupSummaryEvaluate(object sender, GroupSummaryEvaluationEventArgs e)
        {
            if (e.SummaryItem.Name == "MainNameColumn")
            {
                // Each group header comes from its first row only: that row's main name, two
                // spaces, then its AmountColumn value passed through AttachCamma; later rows in
                // the group do not change the text.
                var text = e.Group.GetItems().First().Cells["MainNameColumn"].Value + "  " + e.Group.GetItems().First().Cells["AmountColumn"].Value.ToString().AttachCamma(); 
                e.FormatString = "  " + text;
            }
        }

        private void ExcellExportButton_Click(object sender, EventArgs e)
        {
            // Exports what the grid holds, using the form's Name and caption, and reports progress
            // on ExcellprogressBar.
            ExcellMethods.ExportGridToExcell(CostDetailListGridView, Name, Text, ExcellprogressBar, 1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
