/*
 * These tests drive BudgetForm on a shown form inside the culture and database scopes, bind its
 * income and cost grids directly, type into cells and check both the row sums and the total
 * labels. The second test also opens CostDetailBudgetForm from a cost row, types an amount into it
 * from timer ticks, and compares the stored-procedure calls that CommonDatabase records. Each test
 * saves the static CommonBll.UseDirectAmountInCostForBudget and restores it in finally, because
 * this setting is shared by every test in the process.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.DataModel;
using CalneRex.UI;
using CalneRex.UI.Budget;
using Telerik.WinControls.UI;
using Xunit;
using static CalneRex.Tests.ProgramScreens;

namespace CalneRex.Tests
{
    /// <summary>
    /// BudgetForm's totals, the ones it saves as the budget's income and cost (InsertBudget,
    /// UpdateBudget), kept up as the lists are edited on screen; a cost's details typed and saved
    /// in CostDetailBudgetForm.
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
                // The first row's sumamount is already amount × count (1,500,000 × 120 =
                // 180,000,000), so the rows start out consistent before anything is edited.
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
                Edit(income, income.Rows[0], "CountColumn", "130");
                // The second income row has no count, so its sum follows the typed amount.
                Edit(income, income.Rows[1], "AmountColumn", "50000000");
                // 130 × 1,500,000 = 195,000,000 replaces the bound 180,000,000.
                Assert.Equal(195000000m, income.Rows[0].Cells["SumAmountColumn"].Value);
                Assert.Equal(50000000m, income.Rows[1].Cells["SumAmountColumn"].Value);
                // The total is 195,000,000 + 50,000,000 = 245,000,000, shown with group
                // separators.
                Assert.Equal("245,000,000", Find<Label>(form, "IncomeSumLabel").Text);

                Edit(cost, cost.Rows[1], "AmountColumn", "40000000");
                // The cost total is 360,000,000 + 40,000,000 = 400,000,000.
                Assert.Equal("400,000,000", Find<Label>(form, "CostSumLabel").Text);
            }
            finally
            {
                CommonBll.UseDirectAmountInCostForBudget = savedDirect;
            }
        }

        /// <summary>
        /// A cost budgeted by its details: the user clicks the yearly amount of a detail in
        /// CostDetailBudgetForm (from the cost's detail button), types it and saves; the details are
        /// stored with it and their total becomes the cost's amount.
        /// </summary>
        [Fact]
        public void CostDetailAmountTypedIntoItsCellIsSavedAndBecomesTheCostsAmount()
        {
            bool savedDirect = CommonBll.UseDirectAmountInCostForBudget;
            // With direct amounts off, a cost's amount comes from its details in
            // CostDetailBudgetForm.
            CommonBll.UseDirectAmountInCostForBudget = false;
            var details = new DataTable();
            details.Columns.Add("AccountHeaddingsID", typeof(int));
            details.Columns.Add("Name");
            details.Columns.Add("YearlyAmount", typeof(decimal));
            details.Columns.Add("Count", typeof(int));
            details.Columns.Add("MonthlyAmount", typeof(decimal));
            // These are the detail rows the detail form receives: 901 starts at 0 and 902 at
            // 12,000,000.
            details.Rows.Add(901, "اجاره دفتر", 0m, 0, 0m);
            details.Rows.Add(902, "اجاره انبار", 12000000m, 0, 0m);
            using (new ProgramCulture())
            using (new EmptyDatabase())
            using (var common = new CommonDatabase(details))
            using (var form = new BudgetForm())
            using (var typing = new Timer { Interval = 100 })
            try
            {
                form.Show();
                var cost = Find<RadGridView>(form, "CostListGridView");
                cost.DataSource = new List<spLoadCostinBudget_Result>
                {
                    new spLoadCostinBudget_Result { AccountHeaddingsID = 802, RandomID = -802, Name = "هزینه اجاره", Amount = 0 }
                };
                // Every 100 ms the tick looks for a visible detail form. Stopping the timer right
                // away keeps later ticks from typing into the same screen a second time.
                typing.Tick += (s, e) =>
                {
                    var screen = Application.OpenForms.OfType<CostDetailBudgetForm>().SingleOrDefault(f => f.Visible);
                    if (screen == null) return;
                    typing.Stop();
                    Pump(() => false, 300);
                    ClickCell(Find<RadGridView>(screen, "CostDetailListGridView"), "AmountYearColumn", 0);
                    // Real keystrokes go into the clicked yearly-amount cell, 50 ms apart.
                    XdoTool("type --delay 50 48000000");
                    Pump(() => false, 500);
                    Find<RadButton>(screen, "OkButton").PerformClick();
                    // If OK leaves the screen open, Cancel closes it so that the wait below can
                    // end.
                    if (screen.Visible) Find<RadButton>(screen, "CancelButton").PerformClick();
                };
                typing.Start();
                Pump(() => false, 300);
                ClickCell(cost, "DetailCostColumn", 0);
                // This waits up to 15000 ms for the tick to have run and for the detail form to be
                // closed.
                Pump(() => !typing.Enabled && !Application.OpenForms.OfType<CostDetailBudgetForm>().Any(), 15000);

                // One load runs with MasterId -802, the cost's RandomID. After it comes one insert
                // per detail row: 901 carries the typed 48,000,000 and 902 keeps 12,000,000.
                Assert.Equal(new[]
                {
                    "spLoadCostDetailinBudget AccountHeaddingsID=802 MasterId=-802 FinancialID=0",
                    "spInsertBudgetDetail Masterid=-802 Count=0 MonthlyAmount=0 YearlyAmount=48000000 AccountHeaddingsID=901",
                    "spInsertBudgetDetail Masterid=-802 Count=0 MonthlyAmount=0 YearlyAmount=12000000 AccountHeaddingsID=902"
                }, common.Calls);
                // The cost's amount is the details' total, 48,000,000 + 12,000,000 = 60,000,000.
                Assert.Equal(60000000m, cost.Rows[0].Cells["AmountColumn"].Value);
                Assert.Equal("60,000,000", Find<Label>(form, "CostSumLabel").Text);
            }
            finally
            {
                CommonBll.UseDirectAmountInCostForBudget = savedDirect;
            }
        }
    }
}
