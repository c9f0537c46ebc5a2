/*
 * Lists budget cost and income totals by guild and can switch the same area to a chart of those
 * totals. Search fills the grid for the selected guild, and the Chart button toggles between the
 * grid panel and the chart panel. The chart is drawn from whatever list the grid is currently
 * bound to. Double-clicking a row opens the detailed report for that row's guild as a modal
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using CalneRex.DataModel;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace CalneRex.UI.SendAndRecieve
{
    public partial class GuildBudgetListForm : RadForm
    {
        #region constructor

        public GuildBudgetListForm()
        {
            InitializeComponent();
            SetKeyShortCuts();
            // Binds the guilds to the drop-down, which shows NAME and uses GuildID as the value.
            GetGuildNameList();
        }

        #endregion

        #region Methods

        private void SetKeyShortCuts()
        {
            SearchButton.ButtonElement.Shortcuts.Add(CommonBll.SearchShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            HelpBtn.ButtonElement.Shortcuts.Add(CommonBll.HelpShortcut);
        }
        #endregion

        #region DropDown_TextChanged
        private void GetGuildNameList()
        {
            var lst = new GuildBll().GetGuilds("");
            GuildNameDropDownList.DisplayMember = "NAME";
            GuildNameDropDownList.ValueMember = "GuildID";
            GuildNameDropDownList.DataSource = lst;
        }
        #endregion

        #region Event Handlers

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        private void FillGrid()
        {
            // The drop-down value is converted to an int before it is passed to the report query.
            // After Clear Selection, SelectedValue is empty and the query receives whatever
            // MyStrToInt returns for that.
            int? mySelectedItem = GuildNameDropDownList.SelectedValue.MyStrToInt();
            List<SpLoadBugetGuild_Result> MyList = new GuildBudgetReportsDal().GetGuildBudgetList(mySelectedItem);
            BudgetListGridView.DataSource = MyList;
        }

        private void radButton1_Click(object sender, EventArgs e)
        {
            // Switches back to the grid before loading, so a search made while the chart is
            // showing displays the new rows.
            GridPanel.Visible = true;
            ChartPanel.Visible = false;
            GridPanel.Dock = DockStyle.Fill;
            ChartPanel.Dock = DockStyle.None;
            FillGrid();
            Audit.Log("مشاهده", "", 0,
                "مشاهده ی گزارش", DateTime.Now, "GuildBudgetListForm");
        }

        /// <summary>
        /// Same two-pass formatting as the other report grids. For the cost and income columns, a
        /// grouped whole number replaces the FormatString text, and 0 stays "0".
        /// </summary>
        private void BudgetListGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.Column.Name == "AmountCostColumn" ||
                e.Column.Name == "AmountIncomeColumn")
                if (e.CellElement.Value != null && !string.IsNullOrWhiteSpace(e.CellElement.Value.ToString()))
                {
                    Double temp = 0.0;
                    if (Double.TryParse(e.CellElement.Value.ToString(), out temp))
                    {
                        e.CellElement.Text = string.Format(e.CellElement.FormatString, temp);

                    }
                    decimal d;
                    if (e.Column.Name == "AmountCostColumn")
                    {
                        d = e.Row.Cells["AmountCostColumn"].Value.MyStrToDecimal();
                        e.CellElement.Text = d.ToString() == "0" ? "0" : string.Format("{0:n0}", d);
                    }
                    if (e.Column.Name == "AmountIncomeColumn")
                    {
                        d = e.Row.Cells["AmountIncomeColumn"].Value.MyStrToDecimal();
                        e.CellElement.Text = d.ToString() == "0" ? "0" : string.Format("{0:n0}", d);
                    }
                }
            e.SetRowNumber();
        }

        private void DrawChart()
        {
            // Clears the old series first so that repeated toggles don't stack duplicate Cost and
            // Incom series.
            chart1.Series.Clear();
            var cost = new Series("Cost");
            cost.Font = new System.Drawing.Font(
                 "b yekan"
                    , 9f, System.Drawing.FontStyle.Italic);
            chart1.Series.Add(cost);
            var incom = new Series("Incom");
            incom.Font = new System.Drawing.Font(
                 "b yekan"
                    , 9f, System.Drawing.FontStyle.Italic);
            chart1.Series.Add(incom);
            // The `as` cast yields null when the grid is not bound to that list type, for example
            // before the first search.
            chart1.DataSource = BudgetListGridView.DataSource as List<SpLoadBugetGuild_Result>;
            chart1.Series["Cost"].XValueMember = "Name";
            chart1.Series["Cost"].YValueMembers = "SumCostBudget";
            chart1.Series["Incom"].YValueMembers = "SumIncomeBudget";
            chart1.DataBind();
            Audit.Log("مشاهده", "", 0,
                "مشاهده ی نمودار", DateTime.Now, "GuildBudgetListForm");
        }




        private void ChartButton_Click(object sender, EventArgs e)
        {
            // Each click swaps the visible panel and its Fill docking. Only switching to the chart
            // redraws it, so the chart reflects the grid's rows at that moment.
            if (!GridPanel.Visible)
            {
                GridPanel.Visible = true;
                ChartPanel.Visible = false;
                GridPanel.Dock = DockStyle.Fill;
                ChartPanel.Dock = DockStyle.None;

            }
            else
            {
                GridPanel.Visible = false;
                ChartPanel.Visible = true;
                ChartPanel.Dock = DockStyle.Fill;
                GridPanel.Dock = DockStyle.None;
                DrawChart();
            }
        }

        private void BudgetListGridView_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // Reads the hidden GuildIdColumn of the current row. Nothing happens when the grid is
            // empty or has no current row.
            if (BudgetListGridView.Rows.Count > 0 && BudgetListGridView.CurrentRow != null)
            {
                var myGuildId = CommonUtile.MyStrToInt(BudgetListGridView.CurrentRow.Cells["GuildIdColumn"].Value);
                new GuildBudgetReportForm(myGuildId).ShowDialog();
            }
        }

        private void ClearDateButton_Click(object sender, EventArgs e)
        {
            // Clears only the drop-down selection. The grid keeps its rows until the next search.
            GuildNameDropDownList.SelectedIndex = -1;
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            CommonUtile.OpenHelpFile(HelpBtn, this, 1056);
        }
    }
}
