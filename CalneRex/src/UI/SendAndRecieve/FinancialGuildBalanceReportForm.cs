/*
 * Shows the balance for one selected guild as two grids, debit on one side and credit on the
 * other. Clicking Search validates the drop-down, loads the balance once and splits it by account
 * nature between the grids. It then totals each grid into its label. Both grids share one
 * cell-formatting handler and one row-formatting handler, which branch on column name and parent
 * id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using CalneRex.DataModel;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace CalneRex.UI.SendAndRecieve
{
    public partial class FinancialGuildBalanceReportForm : RadForm
    {
        #region constructor

        

        public FinancialGuildBalanceReportForm()
        {
            InitializeComponent();
            SetKeyShortCuts();
            // Fills the guild drop-down so that a guild can be chosen before any search.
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

        #region Event Handlers

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region DropDown_TextChanged
        private void GetGuildNameList()
        {
            var MyList = new GuildBll().GetGuilds("");
            GuildNameDropDownList.DisplayMember = "NAME";
            GuildNameDropDownList.ValueMember = "GuildID";
            GuildNameDropDownList.DataSource = MyList;

        }

        #endregion

        #region FillGrid
        private void FillGrid()
        {
            // A missing or non-positive selection stops the search with a balloon, so no query
            // runs and the grids keep their previous rows.
            int myGuildNameId = GuildNameDropDownList.SelectedValue.MyStrToInt();
            if (myGuildNameId <= 0)
            {
                ((Control)GuildNameDropDownList).ShowBallon(CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return;
            }
            var MyList= new GuildBudgetReportsDal().GetFinancialGuildBalance(myGuildNameId).ToList();
            List<SpLoadFinancialGuildBalance_Result> MyList2 =null;
            
            // The second list is a separate list that holds the same result objects, so the two
            // filters never share a list.
            MyList2 = MyList.ToList();
            FillDebtGrid(MyList);
            FillCreditGrid(MyList2);
            // The sums have to run after both grids are bound, because they read grid rows rather
            // than the query result.
            GetDebitCoulmnSum();
            GetCreditCoulmnSum();
        }
        #endregion

        #region FillGuilds
        private void FillDebtGrid(List<SpLoadFinancialGuildBalance_Result> myValue)
        {
            // Rows whose TotalAccountNature is 1 go to the debit grid and rows with 2 go to the
            // credit grid. Rows with any other value appear in neither grid.
            var Mylist = myValue.Where(b => b.TotalAccountNature == 1).ToList();
            
            DebitListGridView.DataSource = Mylist;
        }

        private void FillCreditGrid(List<SpLoadFinancialGuildBalance_Result> myValue)
        {

            var Mylist = myValue.Where(b => b.TotalAccountNature == 2).ToList();

            CreditListGridView.DataSource = Mylist;
        }
        #endregion FillGuilds

        #region Event Handlers

        /// <summary>
        /// Adds each debit row's amount as a decimal. For example, 400000 and 100000 give 500000,
        /// which is written to the debit label with AttachCamma.
        /// </summary>
        private void GetDebitCoulmnSum()
        {

            var sum = 0m;
            for (int i = 0; i < DebitListGridView.RowCount; i++)
            {
                sum = sum + DebitListGridView.Rows[i].Cells["DebitColumn"].Value.MyStrToDecimal();
            }
            DebitAmountLabel.Text = sum.ToString().AttachCamma();

        }

        private void GetCreditCoulmnSum()
        {
            var sum = 0m;
            for (int i = 0; i < CreditListGridView.RowCount; i++)
            {
                sum = sum + CreditListGridView.Rows[i].Cells["CreditColumn"].Value.MyStrToDecimal();
            }
            CreditAmountLabel.Text = sum.ToString().AttachCamma();

        }
        private void SearchButton_Click(object sender, EventArgs e)
        {
            FillGrid();
            // The audit entry is written even when FillGrid returned early because no guild was
            // selected.
            Audit.Log("مشاهده", "", 0,
                "مشاهده ی گزارش", DateTime.Now, "FinancialGuildBalanceReportForm");

        }

        #endregion

        #region Cell Formatting Set Row Number

        /// <summary>
        /// Serves both grids, and only the one amount column that exists in each grid matches. Zero
        /// shows as "0" and other values show as grouped whole numbers.
        /// </summary>
        private void DebitListGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.Column.Name == "DebitColumn" ||
               e.Column.Name == "CreditColumn")
                if (e.CellElement.Value != null && !string.IsNullOrWhiteSpace(e.CellElement.Value.ToString()))
                {
                    Double temp = 0.0;
                    if (Double.TryParse(e.CellElement.Value.ToString(), out temp))
                    {
                        e.CellElement.Text = string.Format(e.CellElement.FormatString, temp);

                    }
                    decimal d;
                    if (e.Column.Name == "DebitColumn")
                    {
                        d = e.Row.Cells["DebitColumn"].Value.MyStrToDecimal();
                        e.CellElement.Text = d.ToString() == "0" ? "0" : string.Format("{0:n0}", d);
                    }
                    if (e.Column.Name == "CreditColumn")
                    {
                        d = e.Row.Cells["CreditColumn"].Value.MyStrToDecimal();
                        e.CellElement.Text = d.ToString() == "0" ? "0" : string.Format("{0:n0}", d);
                    }
                }
            e.SetRowNumber();

        }
        #endregion

        private void DebitListGridView_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            // A ParentID of 0 marks a top-level row, which is painted solid CornflowerBlue. The
            // cast expects a boxed int in that column.
            if ((int)e.RowElement.RowInfo.Cells["ParentIDColumn"].Value == 0)
            {
                e.RowElement.DrawFill = true;
                e.RowElement.GradientStyle = GradientStyles.Solid;
                e.RowElement.BackColor = System.Drawing.Color.CornflowerBlue;
            }
            else
            {
                // Row elements are reused while the grid scrolls, so child rows must clear the
                // local colour set earlier or they would keep the highlight.
                e.RowElement.ResetValue(LightVisualElement.BackColorProperty, ValueResetFlags.Local);
                e.RowElement.ResetValue(LightVisualElement.GradientStyleProperty, ValueResetFlags.Local);
                e.RowElement.ResetValue(LightVisualElement.DrawFillProperty, ValueResetFlags.Local);
            }
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            CommonUtile.OpenHelpFile(HelpBtn, this, 1057);
        }
    }
}
