using System.Collections.Generic;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.DataModel;
using CalneRex.UI.Budget;
using Telerik.WinControls.UI;
using Xunit;
using static CalneRex.Tests.ProgramScreens;

namespace CalneRex.Tests
{
    /// <summary>
    /// BudgetForm's totals, the ones it saves as the budget's income and cost (InsertBudget,
    /// UpdateBudget), kept up as the lists are edited on screen.
    /// </summary>
    public class BudgetTests
    {
        [Fact]
        public void IncomeRowIsItsAmountTimesItsCountAndTheTotalsFollowTheEdits()
        {
            bool savedDirect = CommonBll.UseDirectAmountInCostForBudget;
            // Costs budgeted by direct amount (the union's setting), so they are typed in the list.
            CommonBll.UseDirectAmountInCostForBudget = true;
            using (new ProgramCulture())
            using (new EmptyDatabase())
            using (var form = new BudgetForm())
            try
            {
                form.Show();

                // The lists as LoadBudget binds them from spLoadIncomeInBudget and spLoadCostinBudget.
                var income = Find<RadGridView>(form, "IncomeListGridView");
                income.DataSource = new List<spLoadIncomeInBudget_Result>
                {
                    new spLoadIncomeInBudget_Result { BusinessDegreeID = 1, Title = "درجه یک", count = 120, amount = 1500000, sumamount = 180000000, type = 1 },
                    new spLoadIncomeInBudget_Result { BusinessDegreeID = 611, Title = "درآمد آموزش", amount = 0, sumamount = 0, type = 2 }
                };
                var cost = Find<RadGridView>(form, "CostListGridView");
                cost.DataSource = new List<spLoadCostinBudget_Result>
                {
                    new spLoadCostinBudget_Result { AccountHeaddingsID = 801, RandomID = 31, Name = "هزینه حقوق کارمندان", Amount = 360000000 },
                    new spLoadCostinBudget_Result { AccountHeaddingsID = 802, RandomID = -802, Name = "هزینه اجاره", Amount = 0 }
                };

                // 130 members of the first degree; 50,000,000 of an income that has no count.
                Edit(income, 0, "CountColumn", "130");
                Edit(income, 1, "AmountColumn", "50000000");
                Assert.Equal(195000000m, income.Rows[0].Cells["SumAmountColumn"].Value);
                Assert.Equal(50000000m, income.Rows[1].Cells["SumAmountColumn"].Value);
                Assert.Equal("245,000,000", Find<Label>(form, "IncomeSumLabel").Text);

                Edit(cost, 1, "AmountColumn", "40000000");
                Assert.Equal("400,000,000", Find<Label>(form, "CostSumLabel").Text);
            }
            finally
            {
                CommonBll.UseDirectAmountInCostForBudget = savedDirect;
            }
        }

        /// <summary>A value typed into a cell of the grid, and the edit ended.</summary>
        private static void Edit(RadGridView grid, int row, string column, string text)
        {
            grid.CurrentRow = grid.Rows[row];
            grid.CurrentColumn = grid.Columns[column];
            grid.BeginEdit();
            grid.ActiveEditor.Value = text;
            grid.EndEdit();
        }
    }
}
