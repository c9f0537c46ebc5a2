/*
 * Shows, for one account heading and financial year, the cost rows behind a budget deviation and
 * lets the user print them. The constructor stores the two ids and loads the rows from
 * BudgetDeviationReportDal into CostDetailListGridView. It then fills each row's difference cell
 * and the two total labels from those rows, so these steps only see data if the load succeeded.
 * Print later hands the grid's DataSource unchanged to a Stimulsoft report, with the account name
 * as a report variable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using CalneRex.DataModel;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Excell;
using Telerik.WinControls;
using DNTPersianUtils.Core;
using CalneRex.Dal;

namespace CalneRex.UI.Budget
{
    public partial class BudgetDeviationReportDetailForm : Telerik.WinControls.UI.RadForm
    {
        #region class-level fields
        /// <summary>
        /// Account heading id and financial year id given to the constructor. FillGrid passes both
        /// to the DAL query, and nothing changes them afterwards.
        /// </summary>
        private int accountid;
        private int financialid;
        #endregion

        private Panel panel1;
        private Label AccountNameLabel;
        private RadPanel ButtonsPanel;
        private RadButton CancelButton;
        private RadButton OkButton;
        private RadPanel radPanel1;
        private Label BudgetAmountCoulmnSumLabel;
        private Label label5;
        private Label CurrentAmountCoulmnSumLabel;
        private Stimulsoft.Report.StiReport BudgetDeviationDetailStiReport;
        private RadGridView CostDetailListGridView;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order matters: FillGrid must bind the rows before CalcDifference and
        /// GetCostCoulmnSum read them. If loading fails, no differences are written and both totals
        /// are computed from an empty grid.
        /// </summary>
        public BudgetDeviationReportDetailForm(int accountHeaddingsId, string accountHeaddingsName, int financialid)
        {
            InitializeComponent();
            accountid = accountHeaddingsId;
            this.financialid = financialid;
            AccountNameLabel.Text = accountHeaddingsName;
            FillGrid();
            CalcDifference();
            GetCostCoulmnSum();
        }

        private void FillGrid()
        {

            // A Code above zero marks success and Dt holds the rows to bind. Otherwise Message is
            // shown as an error balloon on the grid, and no DataSource is set.
            var code = new BudgetDeviationReportDal().GetBudgetDeviationReportInCostDetailByAdo(accountid,financialid);
            try
            {
                if (code.Code > 0)
                    CostDetailListGridView.DataSource = code.Dt;
                else
                    CommonUtile.ShowBallon(CostDetailListGridView, code.Message, ToolTipIcon.Error);
            }
            catch (Exception ex)
            {
                CommonUtile.ShowBallon(CostDetailListGridView, "بارگذاری لیست هزینه ها با خطا مواجه شد" + Environment.NewLine + ex.Message, ToolTipIcon.Error);
            }
        }
        /// <summary>
        /// Writes current minus budget into each row's DifferenceColumn as text passed through
        /// AttachCamma, counting a null cell as 0. For example, current 1500 and budget 2000 give
        /// "-500" before AttachCamma.
        /// </summary>
        private void CalcDifference()
        {
            foreach (var row in CostDetailListGridView.Rows)
            {
                var currentamount = row.Cells["currentAmountColumn"].Value != null ? Convert.ToDecimal(row.Cells["currentAmountColumn"].Value) : 0;
                var budgetamount = row.Cells["budgetAmountColumn"].Value != null ? Convert.ToDecimal(row.Cells["budgetAmountColumn"].Value) : 0;


                row.Cells["DifferenceColumn"].Value = (currentamount - budgetamount).ToString().AttachCamma();


            }
        }

        /// <summary>
        /// Only the two amount columns and the percent column are reformatted, and only when the
        /// cell holds non-blank text. A value that parses as double is first formatted with the
        /// column's FormatString. The matching branch below then replaces that text with "0" or an
        /// n0 thousands-grouped whole number, so 1234567.8 shows as "1,234,568" under a
        /// comma-grouping culture.
        /// </summary>
        private void CostDetailListGridView_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            if (e.Column.Name == "CurrentAmountColumn" || e.Column.Name == "BudgetAmountColumn"
                || e.Column.Name == "PercentColumn")
            {
                if (e.CellElement.Value != null && !string.IsNullOrWhiteSpace(e.CellElement.Value.ToString()))
                {
                    Double setdouble = 0;
                    if (double.TryParse(e.CellElement.Value.ToString(), out setdouble))
                    {
                        e.CellElement.Text = string.Format(e.CellElement.FormatString, setdouble);
                    }
                    if (e.Column.Name == "CurrentAmountColumn")
                    {
                        decimal value = e.Row.Cells["CurrentAmountColumn"].Value.MyStrToDecimal();
                        e.CellElement.Text = value.ToString() == "0" ? "0" : string.Format("{0:n0}", value);
                    }
                    if (e.Column.Name == "BudgetAmountColumn")
                    {
                        decimal value = e.Row.Cells["BudgetAmountColumn"].Value.MyStrToDecimal();
                        e.CellElement.Text = value.ToString() == "0" ? "0" : string.Format("{0:n0}", value);
                    }
                    if (e.Column.Name == "PercentColumn")
                    {
                        decimal value = e.Row.Cells["PercentColumn"].Value.MyStrToDecimal();
                        e.CellElement.Text = value.ToString() == "0" ? "0" : string.Format("{0:n0}", value);
                    }
                }
            }
            // Runs for every cell, including the columns skipped above, so row numbering applies
            // however the cell was formatted.
            CommonUtile.SetRowNumber(e);
        }

        private void CostDetailListGridView_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            CommonUtile.GridViewSortChanged(sender as RadGridView, e);
        }

        /// <summary>
        /// Adds up the current and budget amounts over all RowCount rows, converting each cell with
        /// MyStrToDecimal. Both totals are shown in the labels beneath the grid.
        /// </summary>
        private void GetCostCoulmnSum()
        {
            decimal TotalColumnSum1 = 0;
            decimal TotalColumnSum2 = 0;
            for (int i = 0; i < CostDetailListGridView.RowCount; i++)
            {
                TotalColumnSum1 += CostDetailListGridView.Rows[i].Cells["CurrentAmountColumn"].Value.MyStrToDecimal();
                TotalColumnSum2 += CostDetailListGridView.Rows[i].Cells["BudgetAmountColumn"].Value.MyStrToDecimal();
            }


            CurrentAmountCoulmnSumLabel.Text = TotalColumnSum1.ToString().AttachCamma();
            BudgetAmountCoulmnSumLabel.Text = TotalColumnSum2.ToString().AttachCamma();
        }

        /// <summary>
        /// Permission 6 is checked against this form's Name; without it nothing is printed or
        /// logged. The audit entry is written only after Print returns.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            if (!this.Name.HavePermission(6, OkButton))
                return;

            Print();
            Audit.Log("چاپ", "", 0, "چاپ گزارش", DateTime.Now, "BudgetDeviationReportDetailForm");
        }

        private void Print()
        {
            // The template is read from Resources/Reports under the startup folder on each print,
            // so edits to the .mrt file take effect at run time.
            BudgetDeviationDetailStiReport.Load(Application.StartupPath + "/Resources/Reports/BudgetDeviationDetailStiReport.mrt");
            object objCost = CostDetailListGridView.DataSource;
            // The grid's bound table is registered as the CostReport business object, so the
            // report shows the same rows as the grid. The dictionary is synchronized after
            // registration so the template's data sources pick them up.
            BudgetDeviationDetailStiReport.RegBusinessObject("CostReport", objCost);
            BudgetDeviationDetailStiReport.Dictionary.Variables["GuildName"].ValueObject = AccountNameLabel.Text;
            CommonUtile.SetprintA4Margins(BudgetDeviationDetailStiReport);
            BudgetDeviationDetailStiReport.Dictionary.SynchronizeBusinessObjects();
            BudgetDeviationDetailStiReport.Dictionary.Synchronize();
            BudgetDeviationDetailStiReport.Show();
        }

        private void BudgetDeviationReportDetailForm_Load(object sender, EventArgs e)
        {
            this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disposes designer-created components before the base form's own cleanup.
        /// </summary>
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
