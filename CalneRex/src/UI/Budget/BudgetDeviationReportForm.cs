/*
 * Builds the yearly budget deviation report. The user picks a financial year, and Calculate loads
 * cost and income rows into two grids, computes each row's current-minus-budget difference, totals
 * both grids and shows the year's profit or loss. GetFinancialId parses the year id from the combo
 * box, and search, Excel export and the cost drill-down all rely on it. Clicking a cost row's
 * detail command opens BudgetDeviationReportDetailForm modally for that account heading and year.
 * Print and Excel export reuse the grids' data; when direct-amount budgeting is on, export uses a
 * separately loaded cost detail list instead.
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
    public partial class BudgetDeviationReportForm : Telerik.WinControls.UI.RadForm
    {
        private RadPanel ButtonsPanel;
        private RadButton ExitButton;
        private RadButton PrintButton;
        private RadGroupBox radGroupBox1;
        private ComboBox CmbFinancialYear;
        private Label label3;
        private RadButton SearchButton;
        private Panel panel1;
        private RadGridView IncomeListGridView;
        private Panel panel3;
        private Panel panel2;
        private Label IncomBudgetCoulmnSumLabel;
        private Label label4;
        private Panel panel4;
        private RadGridView CostListGridView;
        private Panel panel6;
        private Label label5;
        private Label sumCurrentAmountLabel;
        private Panel panel5;
        private Label IncomCoulmnSumLabel;
        private Label sumBudgetAmountLabel;
        private Label CurrentYearAmountLabel;
        private Stimulsoft.Report.StiReport BudgetDeviationStiReport;
        private RadButton HelpBtn;
        private RadButton ExcellExportButton;
        public RadProgressBar ExcellprogressBar;
        private RadGridView CostDetailListGridView;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The detail command column is hidden when UseDirectAmountInCostForBudget is set. In that
        /// mode the drill-down to BudgetDeviationReportDetailForm cannot be reached from the grid.
        /// </summary>
        public BudgetDeviationReportForm()
        {
            InitializeComponent();
            SetKeyShortCuts();
            FillCmbFinancialYear();
            CostListGridView.Columns["DetailCostColumn"].IsVisible = !CommonBll.UseDirectAmountInCostForBudget;
        }

        /// <summary>
        /// Binds the shared print, cancel, search and help shortcuts from CommonBll to the matching
        /// buttons.
        /// </summary>
        private void SetKeyShortCuts()
        {
            PrintButton.ButtonElement.Shortcuts.Add(CommonBll.PrintShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            SearchButton.ButtonElement.Shortcuts.Add(CommonBll.SearchShortcut);
            HelpBtn.ButtonElement.Shortcuts.Add(CommonBll.HelpShortcut);
        }
        /// <summary>
        /// Applies the same difference rule to both grids: current minus budget, with a null cell
        /// counting as 0, stored in DifferenceColumn as text passed through AttachCamma. For
        /// example, current 900 and budget 1000 give "-100". It must run after both grids are
        /// bound.
        /// </summary>
        private void FillDifferenceAmount()
        {
            foreach (var row in IncomeListGridView.Rows)
            {
                var currentamount = row.Cells["currentAmountColumn"].Value != null ? Convert.ToDecimal(row.Cells["currentAmountColumn"].Value) : 0;
                var budgetamount = row.Cells["budgetAmountColumn"].Value != null ? Convert.ToDecimal(row.Cells["budgetAmountColumn"].Value) : 0;


                row.Cells["DifferenceColumn"].Value = (currentamount - budgetamount).ToString().AttachCamma();


            }

            foreach (var row in CostListGridView.Rows)
            {
                var currentamount = row.Cells["currentAmountColumn"].Value != null ? Convert.ToDecimal(row.Cells["currentAmountColumn"].Value) : 0;
                var budgetamount = row.Cells["budgetAmountColumn"].Value != null ? Convert.ToDecimal(row.Cells["budgetAmountColumn"].Value) : 0;


                row.Cells["DifferenceColumn"].Value = (currentamount - budgetamount).ToString().AttachCamma();


            }
        }

        /// <summary>
        /// Fills the year combo box through CommonUtile; GetFinancialId later parses its
        /// SelectedValue.
        /// </summary>
        private void FillCmbFinancialYear()
        {
            CommonUtile.FillFinancialYearInBudget(CmbFinancialYear);
        }
        /// <summary>
        /// Binds the cost grid for the given year, where a positive Code means success. On failure
        /// or an exception, the balloon appears on IncomeListGridView and the cost grid keeps its
        /// previous data source.
        /// </summary>
        private void FillGrid(int financial)
        {

            try
            {
                var code = new BudgetDeviationReportDal().GetBudgetDeviationReportByAdo(financial);

                if (code.Code > 0)
                    CostListGridView.DataSource = code.Dt;
                else
                    CommonUtile.ShowBallon(IncomeListGridView, code.Message, ToolTipIcon.Error);
            }
            catch (Exception ex)
            {
                CommonUtile.ShowBallon(IncomeListGridView, "بارگذاری لیست هزینه ها با خطا مواجه شد" + Environment.NewLine + ex.Message, ToolTipIcon.Error);
            }
        }

        private void FillGridIncome(int financial)
        {

            try
            {
                // The DAL receives 1 when IsLockUnion is set and 2 otherwise.
                int isunion = CommonBll.IsLockUnion ? 1 : 2;
                var code = new BudgetDeviationReportDal().GetBudgetDeviationIncomeReportByAdo(financial, isunion);
                if (code.Code > 0)
                    IncomeListGridView.DataSource = code.Dt;
                else
                    CommonUtile.ShowBallon(IncomeListGridView, code.Message, ToolTipIcon.Error);
            }
            catch (Exception ex)
            {
                CommonUtile.ShowBallon(IncomeListGridView, "بارگذاری لیست درآمدها با خطا مواجه شد" + Environment.NewLine + ex.Message, ToolTipIcon.Error);
            }
        }
        /// <summary>
        /// Reformats the budget column and the two percent columns when they hold non-blank text. A
        /// double-parsable value is first formatted with the column FormatString. The matching
        /// branch then replaces it with "0" or an n0 grouped whole number, so a percent of 12.6
        /// shows as "13".
        /// </summary>
        private void CostListGridView_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            if (e.Column.Name == "budgetAmountColumn" || e.Column.Name == "PercentColumn"
                || e.Column.Name == "PercentCostColumn")
            {
                if (e.CellElement.Value != null && !string.IsNullOrWhiteSpace(e.CellElement.Value.ToString()))
                {
                    Double setdouble = 0;
                    if (double.TryParse(e.CellElement.Value.ToString(), out setdouble))
                    {
                        e.CellElement.Text = string.Format(e.CellElement.FormatString, setdouble);
                    }

                    if (e.Column.Name == "budgetAmountColumn")
                    {
                        decimal value = e.Row.Cells["budgetAmountColumn"].Value.MyStrToDecimal();
                        e.CellElement.Text = value.ToString() == "0" ? "0" : string.Format("{0:n0}", value);
                    }
                    if (e.Column.Name == "PercentColumn")
                    {
                        decimal value = e.Row.Cells["PercentColumn"].Value.MyStrToDecimal();
                        e.CellElement.Text = value.ToString() == "0" ? "0" : string.Format("{0:n0}", value);
                    }
                    if (e.Column.Name == "PercentCostColumn")
                    {
                        decimal value = e.Row.Cells["PercentCostColumn"].Value.MyStrToDecimal();
                        e.CellElement.Text = value.ToString() == "0" ? "0" : string.Format("{0:n0}", value);
                    }
                }
            }
            // Runs for every cell, so row numbering applies to all columns.
            CommonUtile.SetRowNumber(e);
        }
        /// <summary>
        /// Negative row indexes are header clicks and are ignored. The account heading id and name
        /// come from CurrentRow, and the financial id is read from the combo box at click time.
        /// ShowDialog blocks until the detail form closes.
        /// </summary>
        private void CostListGridView_CommandCellClick(object sender, GridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            if (CostListGridView.Rows.Count > 0 && CostListGridView.CurrentRow != null)// درصورتی که کاربر بر روی سطر جاری کلیک کند
            {
                if (e.Column.Name == "DetailCostColumn")
                {
                    int accountHeaddingsId = CostListGridView.CurrentRow.Cells["AccountHeaddingsIDColumn"].Value.MyStrToInt();
                    string accountHeaddingsName = CostListGridView.CurrentRow.Cells["NameColumn"].Value.ToString();

                    new BudgetDeviationReportDetailForm(accountHeaddingsId, accountHeaddingsName,GetFinancialId()).ShowDialog();

                }
            }
        }
        /// <summary>
        /// Takes the selected value's text, removes every "[" and returns the part before the first
        /// comma as an int. For example, "[12, X]" becomes "12, X" and then 12. It calls ToString
        /// on SelectedValue, so callers check that value for null first.
        /// </summary>
        private int GetFinancialId()
        {
            var financiall = CmbFinancialYear.SelectedValue.ToString().Replace("[","");
            var parts= financiall.Split(',');
            return CommonUtile.MyStrToInt(parts[0]);
        }
        private void CostListGridView_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            CommonUtile.GridViewSortChanged(sender as RadGridView, e);
        }

        /// <summary>
        /// Nothing happens when no year is selected, because GetFinancialId needs a SelectedValue.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            if (CmbFinancialYear.SelectedValue == null)
                return;
            Calculate();
        }
        /// <summary>
        /// Order matters: both grids are bound before the differences and totals read their rows.
        /// CalculateWholeIncomeCost then reads the total labels that the two sum methods have just
        /// written. Each run is logged to the audit trail.
        /// </summary>
        private void Calculate()
        {
            int financialyear = GetFinancialId();
            FillGrid(financialyear);
            FillGridIncome(financialyear);
            FillDifferenceAmount();
            GetCostCoulmnSum();
            GetIncomeCoulmnSum();
            CalculateWholeIncomeCost();
            Audit.Log("مشاهده", "", 0, "مشاهده ی گزارش", DateTime.Now, "BudgetDeviationReportForm");
        }
        /// <summary>
        /// Totals the current and budget amounts over all cost rows into the labels under the cost
        /// grid. sumCurrentAmountLabel is later read back as the year's total cost.
        /// </summary>
        private void GetCostCoulmnSum()
        {
            decimal TotalColumnSum1 = 0;
            decimal TotalColumnSum2 = 0;
            for (int i = 0; i < CostListGridView.RowCount; i++)
            {
                TotalColumnSum1 += CostListGridView.Rows[i].Cells["currentAmountColumn"].Value.MyStrToDecimal();
                TotalColumnSum2 += CostListGridView.Rows[i].Cells["budgetAmountColumn"].Value.MyStrToDecimal();
            }


            sumCurrentAmountLabel.Text = TotalColumnSum1.ToString().AttachCamma();
            sumBudgetAmountLabel.Text =   TotalColumnSum2.ToString().AttachCamma();
        }
        /// <summary>
        /// Computes the same totals for the income grid. IncomCoulmnSumLabel is later read back as
        /// the year's total income.
        /// </summary>
        private void GetIncomeCoulmnSum()
        {
            decimal TotalColumnSum1 = 0;
            decimal TotalColumnSum2 = 0;
            for (int i = 0; i < IncomeListGridView.RowCount; i++)
            {
                TotalColumnSum1 += IncomeListGridView.Rows[i].Cells["currentAmountColumn"].Value.MyStrToDecimal();
                TotalColumnSum2 += IncomeListGridView.Rows[i].Cells["budgetAmountColumn"].Value.MyStrToDecimal();
            }


            IncomCoulmnSumLabel.Text = TotalColumnSum1.ToString().AttachCamma();
            IncomBudgetCoulmnSumLabel.Text = TotalColumnSum2.ToString().AttachCamma();
        }
        private void ExitButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Parses the income and cost total labels back into numbers and shows income minus cost. A
        /// positive result is labelled profit in dark green; zero or a negative result is labelled
        /// loss in red and shown as its absolute value. For example, income 500 and cost 800 give a
        /// red loss of 300 followed by the currency symbol.
        /// </summary>
        private void CalculateWholeIncomeCost()
        {


            decimal resultIncomeCost = CommonUtile.MyStrToDecimal(IncomCoulmnSumLabel.Text) - CommonUtile.MyStrToDecimal(sumCurrentAmountLabel.Text);
            string styleString = resultIncomeCost > 0 ? "سود " : "زیان ";

            CurrentYearAmountLabel.ForeColor = resultIncomeCost > 0 ? Color.DarkGreen : Color.Red;

            resultIncomeCost = resultIncomeCost > 0 ? resultIncomeCost : resultIncomeCost * -1;
            CurrentYearAmountLabel.Text = styleString + " عملکرد سال مالی »» " + resultIncomeCost.ToString().AttachCamma() + "  " + SystemSettingBll.CurrencySymbol;
        }
        /// <summary>
        /// Registers the two grids' bound data as the IncomeReport and CostReport business objects
        /// of the template loaded from Resources/Reports. It then synchronizes the dictionary so
        /// the template sees them before the preview is shown.
        /// </summary>
        private void Print()
        {
            BudgetDeviationStiReport.Load(Application.StartupPath + "/Resources/Reports/BudgetDeviationStiReport.mrt");
            object objIncome = IncomeListGridView.DataSource;
            object objCost = CostListGridView.DataSource;
            BudgetDeviationStiReport.RegBusinessObject("IncomeReport", objIncome);
            BudgetDeviationStiReport.RegBusinessObject("CostReport", objCost);
            CommonUtile.SetprintA4Margins(BudgetDeviationStiReport);
            BudgetDeviationStiReport.Dictionary.SynchronizeBusinessObjects();
            BudgetDeviationStiReport.Dictionary.Synchronize();
            BudgetDeviationStiReport.Show();

        }
        /// <summary>
        /// Requires permission 6. Print errors are shown as a balloon on the income grid, and the
        /// audit entry is written whether or not printing failed.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            if (!this.Name.HavePermission(6, PrintButton))
                return;

            try
            {

                Print();
            }
            catch (Exception ex)
            {
                CommonUtile.ShowBallon(IncomeListGridView, "عملیات چاپ با خطا مواجه شد" + Environment.NewLine + ex.Message, ToolTipIcon.Error);
            }
            Audit.Log("چاپ", "", 0, "چاپ گزارش", DateTime.Now, "BudgetDeviationReportForm");
        }

        private void BudgetDeviationReportForm_Load(object sender, EventArgs e)
        {
            // Uses the executable's own icon as the form icon.
            this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            // Opens the help topic tied to this form from the help button.
            CommonUtile.OpenHelpFile(HelpBtn, this, 1046);
        }

        /// <summary>
        /// Requires permission 7 and a selected year. In direct-amount mode, the cost detail for
        /// the year is loaded into CostDetailListGridView and exported in place of the cost summary
        /// grid.
        /// </summary>
        private void ExcellExportButton_Click(object sender, EventArgs e)
        {
            if (!this.Name.HavePermission(7, ExcellExportButton))
                return;
            if (CmbFinancialYear.SelectedValue == null)
                return;

            int financialyear = GetFinancialId();

            if (CommonBll.UseDirectAmountInCostForBudget)
            {
                List<spLoadCostDeviationDetailForExcell_Result> list = new BudgetDal().LoadCostDiviationDetailInGridForExcell(financialyear, CommonBll.FinancialDbName);
                CostDetailListGridView.DataSource = list;
            }

            // Grids and sheet names pair up by position: the first sheet is income and the second
            // is cost.
            RadGridView[] gridArray = { IncomeListGridView, CommonBll.UseDirectAmountInCostForBudget ? CostDetailListGridView : CostListGridView };//آرایه ای فقط برای ایجاد شیتهای جداگانه در خروجی اکسل
            string[] sheetArray = { "درآمد", "هزینه" };//آرایه ای فقط برای ایجاد شیتهای جداگانه در خروجی اکسل
            ExcellMethods.ExportGridToExcell(gridArray, this.Name, sheetArray, ExcellprogressBar);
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
