/*
 * Shows a financial balance for a closed financial year, and optionally one cost center, split
 * into a debit grid and a credit grid with a total under each, and lets the user print both grids
 * as one Stimulsoft report or export them to Excel as two sheets. The constructor adds shortcuts,
 * fills the year combo and sets up the cost center controls. Search calls FillGrid, which
 * validates the year and cost center, fetches the report rows once, splits them between the two
 * grids by TotalAccountNature, fills the sum labels and writes an audit entry. Print and Excel
 * export read the lists that FillGrid bound, so they reflect the last successful search.
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using CalneRex.DataModel;
using CalneRex.Excell;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace CalneRex.UI.FinancialBalance
{
    public partial class FinancialBalanceForm : RadForm
    {
        private RadGroupBox radGroupBox1;
        private RadButton SearchButton;
        private System.Windows.Forms.Label label3;
        private RadPanel ButtonsPanel;
        private RadButton PrintButton;
        private RadButton ExitButton;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel4;
        private RadGridView DebitListGridView;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label DebitAmountLabel;
        private System.Windows.Forms.Panel panel1;
        private RadGridView CreditListGridView;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label CreditAmountLabel;
        private StiReport FinancialBalanceStiReport;
        private RadButton HelpBtn;
        private RadButton ExcellExportButton;
        public RadProgressBar ExcellprogressBar;
        private RadDropDownList CmbFinancialYear;
        private System.Windows.Forms.Panel costCenterPanel;
        private RadDropDownList costCenterDropDownList;
        private RadLabel costCenterTitleLabel;
        private System.ComponentModel.IContainer components = null;

        public FinancialBalanceForm()
        {
            InitializeComponent();
            SetKeyShortCuts();
            FillCmbFinancialYear();
            SetCostCenter();
        }

        private void SetCostCenter()
        {
            CostCenterDal myDal = new CostCenterDal();
            myDal.SetCostCenterInForms(costCenterPanel, costCenterTitleLabel, costCenterDropDownList, null);
        }

        void SetKeyShortCuts()
        {
            PrintButton.ButtonElement.Shortcuts.Add(CommonBll.PrintShortcut);
            SearchButton.ButtonElement.Shortcuts.Add(CommonBll.SearchShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            HelpBtn.ButtonElement.Shortcuts.Add(CommonBll.HelpShortcut);
        }

        /// <summary>
        /// Any exception from the checks or the query is caught and shown as a balloon on the year
        /// combo, leaving the grids as they were.
        /// </summary>
        void FillGrid()
        {
            try
            {
                int currentFinancialId = GetFinancialId();

                // Stops before querying when the chosen year is not closed, so balances are never
                // shown for an open year.
                if (
                    !new FinancialBalanceDal().IfSelectedYeardIsCLose(currentFinancialId))
                {
                    CommonUtile.ShowBallon(CmbFinancialYear, CommonBll.ErrorFinanCialYearNotClosed,
                        ToolTipIcon.Error);
                    return;
                }

                // When cost centers are in use a selection is required; a value below 1, such as
                // no selection, is rejected.
                if (CommonBll.HasCostCenter &&
                    CommonUtile.MyStrToInt(costCenterDropDownList.SelectedValue) < 1)
                {
                    CommonUtile.ShowBallon(costCenterDropDownList, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                    return;
                }
                // Passes 0 as the cost center when cost centers are not in use.
                int costCenterId = CommonBll.HasCostCenter ? CommonUtile.MyStrToInt(costCenterDropDownList.SelectedValue) : 0;

                var myValue =
                    new FinancialBalanceDal().GetFinancialBalanceReport(
                        currentFinancialId, CommonBll.GuildId, costCenterId).ToList();


                List<FinancialBalanceReportByDbName_Result> creditList = null;

                // ToList makes a second list holding the same rows; each grid filters its own rows
                // from its list anyway.
                creditList = myValue.ToList();


                // The grids must be bound before the sums are computed, because both sum methods
                // read the grids' rows.
                FillDebtGrid(myValue);
                FillCreditGrid(creditList);
                GetDebitCoulmnSum();
                GetCreditCoulmnSum();
                // Reached only after a successful fill, so failed searches are not logged.
                Audit.Log("مشاهده", "", 0, "مشاهده ی گزارش", DateTime.Now,
                    "FinancialBalanceForm");
            }
            catch (Exception ex)
            {
                CommonUtile.ShowBallon(CmbFinancialYear,
                    CommonBll.ErrConnectDb + Environment.NewLine + (ex.InnerException ?? ex).Message, ToolTipIcon.Error);
            }
        }

        private int GetFinancialId()
        {
            return CommonUtile.GetFinancialIdInTaraz(CmbFinancialYear);
        }

        /// <summary>
        /// Rows with TotalAccountNature 1 go to the debit grid; rows with any value other than 1 or
        /// 2 appear in neither grid.
        /// </summary>
        void FillDebtGrid(List<FinancialBalanceReportByDbName_Result> myValue)
        {
            var myList =
            myValue.Where(
                    b =>
                    b.TotalAccountNature == 1)
                .ToList();
            DebitListGridView.DataSource = myList;
        }

        void FillCreditGrid(List<FinancialBalanceReportByDbName_Result> myValue)
        {
            var myList =
            myValue.Where(
                    b =>
                    b.TotalAccountNature == 2)
                .ToList();
            CreditListGridView.DataSource = myList;
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            FillGrid();
        }

        void FillCmbFinancialYear()
        {
            CommonUtile.FillCmbFinancialYearInTaraz(CmbFinancialYear);
        }

        /// <summary>
        /// For DebitColumn and CreditColumn the column's FormatString is applied first, then the
        /// column-specific branch replaces that text. A value whose text is "0" shows blank on rows
        /// whose ParentIDColumn is 0 and "0" on other rows; any other value is shown with {0:n0},
        /// so 1234567 displays as 1,234,567 under a culture using commas, with no decimals.
        /// </summary>
        private void DebitListGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {


            if (e.Column.Name == "DebitColumn" || e.Column.Name == "CreditColumn")
            {
                if (e.CellElement.Value != null && !string.IsNullOrWhiteSpace(e.CellElement.Value.ToString()))
                {
                    double dd = 0;
                    if (Double.TryParse(e.CellElement.Value.ToString(), out dd))
                    {
                        e.CellElement.Text = string.Format(e.CellElement.FormatString, dd);
                    }

                    decimal? rialValue;
                    if (e.Column.Name == "DebitColumn")
                    {
                        rialValue = e.Row.Cells["DebitColumn"].Value.MyStrToDecimal();
                        e.CellElement.Text = rialValue.ToString() == "0"
                            ? (e.Row.Cells["ParentIDColumn"].Value.MyStrToInt() == 0 ? "" : "0")
                            : string.Format("{0:n0}",
                                rialValue.ToString()
                                    .MyStrToDecimal());
                    }

                    if (e.Column.Name == "CreditColumn")
                    {
                        rialValue = e.Row.Cells["CreditColumn"].Value.MyStrToDecimal();
                        e.CellElement.Text = rialValue.ToString() == "0"
                            ? (e.Row.Cells["ParentIDColumn"].Value.MyStrToInt() == 0 ? "" : "0")
                            : string.Format("{0:n0}",
                                rialValue.ToString()
                                    .MyStrToDecimal());
                    }
                }
            }

            CommonUtile.SetRowNumber(e);
        }

        private void DebitListGridView_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            CommonUtile.GridViewSortChanged(sender as RadGridView, e);
        }

        /// <summary>
        /// Rows whose ParentIDColumn is 0 get a solid CornflowerBlue fill. The else branch clears
        /// those local values because Telerik reuses row elements for other rows while scrolling,
        /// and a reused element would otherwise keep the highlight.
        /// </summary>
        private void DebitListGridView_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            if ((int)e.RowElement.RowInfo.Cells["ParentIDColumn"].Value == 0)
            {
                e.RowElement.DrawFill = true;
                e.RowElement.GradientStyle = Telerik.WinControls.GradientStyles.Solid;
                e.RowElement.BackColor = Color.CornflowerBlue;

            }

            else
            {
                e.RowElement.ResetValue(LightVisualElement.BackColorProperty,
                                    Telerik.WinControls.ValueResetFlags.Local);
                e.RowElement.ResetValue(LightVisualElement.GradientStyleProperty,
                       Telerik.WinControls.ValueResetFlags.Local);
                e.RowElement.ResetValue(LightVisualElement.DrawFillProperty,
                       Telerik.WinControls.ValueResetFlags.Local);
            }
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Adds DebitColumn over every row in the debit grid, whatever its ParentIDColumn, and
        /// shows the total with separators.
        /// </summary>
        void GetDebitCoulmnSum()
        {
            decimal sum = 0;
            for (int i = 0; i < DebitListGridView.RowCount; i++)
            {
                sum += DebitListGridView.Rows[i].Cells["DebitColumn"].Value.MyStrToDecimal();
            }
            DebitAmountLabel.Text = CommonUtile.AttachCamma(sum.ToString());
        }

        /// <summary>
        /// Same summing as GetDebitCoulmnSum, applied to CreditColumn of the credit grid.
        /// </summary>
        void GetCreditCoulmnSum()
        {
            decimal sum = 0;
            for (int i = 0; i < CreditListGridView.RowCount; i++)
            {
                sum += CreditListGridView.Rows[i].Cells["CreditColumn"].Value.MyStrToDecimal();
            }
            CreditAmountLabel.Text = CommonUtile.AttachCamma(sum.ToString());
        }

         /// <summary>
         /// Has no row check of its own; PrintButton_Click returns before calling it when both
         /// grids are empty.
         /// </summary>
         void Print()
        {
            FinancialBalanceStiReport.Load(Application.StartupPath + "/Resources/Reports/FinancialBalanceStiReport.mrt");

            var debitList = DebitListGridView.DataSource as List<FinancialBalanceReportByDbName_Result>;
            var creditList = CreditListGridView.DataSource as List<FinancialBalanceReportByDbName_Result>;

            // Each grid's bound list is registered under the name the report file uses for that
            // section.
            FinancialBalanceStiReport.RegBusinessObject("debitReport", debitList);
            FinancialBalanceStiReport.RegBusinessObject("creditReport", creditList);

            // The guild name comes from CommonBll.GuildId, the same id FillGrid passes to the
            // query.
            string guildName = GuildBll.GetGuildNameInFormat(CommonBll.GuildId);
            FinancialBalanceStiReport.Dictionary.Variables["GuildName"].ValueObject = guildName;
            FinancialBalanceStiReport.Dictionary.SynchronizeBusinessObjects();
            FinancialBalanceStiReport.Dictionary.Synchronize();

            FinancialBalanceStiReport.Show();
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(this.Name, (int)FrmPriorityAccess.ActionType.Chop, PrintButton)) return;

            // اگر اطلاعات گرید خالی بود دیگر چاپ جایزه نداشت
            if (DebitListGridView.RowCount == 0 && CreditListGridView.RowCount == 0) return;

            Print();

            // Logged after the report is shown, and only when the permission and row checks
            // passed.
            Audit.Log("چاپ", "", 0, "چاپ گزارش", DateTime.Now,
                "FinancialBalanceForm");
        }


        private void FinancialBalanceForm_Load(object sender, EventArgs e)
        {
            this.Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            CommonUtile.OpenHelpFile(HelpBtn, this, 1045);
        }

        private void ExcellExportButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(this.Name, (int)FrmPriorityAccess.ActionType.Excell, ExcellExportButton)) return;
            // The grids and sheet titles are matched by position, so the debit grid goes to the
            // first sheet and the credit grid to the second.
            var gridViewList = new[] { DebitListGridView, CreditListGridView };
            var gridViewSheetTitles = new[] { "بدهکاران", "بستانکاران" };

            ExcellMethods.ExportGridToExcell(gridViewList, this.Name, gridViewSheetTitles, ExcellprogressBar);
        }

        /// <summary>
        /// Releases the designer's component container, which holds only components registered with
        /// it, then the base form.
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
