using System.Collections.Generic;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using CalneRex.UI.Salary;
using Telerik.WinControls.UI;
using Xunit;
using static CalneRex.Tests.ProgramScreens;

namespace CalneRex.Tests
{
    /// <summary>
    /// SalaryPaymentForm's pay slip worked out on screen from the chosen scheme (no database):
    /// days of the month, base wage, additions, insurance, hand-entered overtime and the net amount;
    /// and the list of saved salaries (SalaryPaymentReportForm).
    /// </summary>
    public class SalaryTests
    {
        [Fact]
        public void DailyWageSchemeIsPaidForTheDaysOfEsfandInALeapYearAndHandEnteredOvertime()
        {
            string savedYear = CommonBll.FinancialYearName;
            using (new ProgramCulture())
            using (var form = new SalaryPaymentForm(0))
            {
                try
                {
                    CommonBll.FinancialYearName = "1403";
                    // The settings of a database with no HourMonthWork row (220 hours a month).
                    CommonUtile.ApplySystemSettings(new List<spSystemSettingLoad_Result>());
                    form.Show();

                    // A daily-wage scheme (1001) of 1,000,000 a day, 6 days a week, 7% insurance, overtime
                    // at 1.4 times the hourly rate, with one insured and taxed addition to the base wage:
                    // the list and grid LoadAgentsParam fills from spLoadLegalAgentListById when the
                    // scheme is chosen.
                    var agents = new List<SpLoadLegalAgentListById_Result>
                    {
                        new SpLoadLegalAgentListById_Result
                        {
                            LegalAgentHeaderId = 3, CalcWageLkpType = 1001, DailyWage = 1000000m, BaseDailyWage = 1000000m,
                            BaseHourWage = 136364m, WorkDayInWeek = 6, InsurencePercentage = 7m, TaxExempt = 0m,
                            OverTimeWork = 1.4m, OverTimeWorkType = (int)SalaryBll.EffectiveType.Percent, AbsenceTimeWok = 0m, VacationWithoutPay = 0m, OverTimeHasInsurence = 0, InsurenceHasTax = 0,
                            LegalAgentDetailId = 9, LookupType = CommonBll.LKP_ADDITIONS, LookupValue = "بن کارگری",
                            Amount = 2000000m, HasInsurence = 1, HasTax = 1, EffectiveBaseWage = 1
                        }
                    };
                    SetField(form, "listAgents", agents);
                    Find<RadGridView>(form, "AgentListGridView").DataSource = agents;

                    // The employee, Esfand, the tax entered by hand, and 26 days worked in full
                    // (26 x 44/6 hours = 190 h 35 min).
                    Find<RadLabel>(form, "personIdLabel").Text = "5";
                    Find<RadCheckBox>(form, "taxCheckBox").Checked = true;
                    Find<ComboBox>(form, "MonthsDropDownList").SelectedValue = 12;
                    Find<RadTextBox>(form, "employeeWorkHourTextBox").Text = "190";
                    Find<RadTextBox>(form, "employeeWorkMinuteTextBox").Text = "35";
                    Find<RadTextBox>(form, "dayWorkInMonthTextBox").Text = "26";

                    Assert.Equal("30,000,000", Find<RadLabel>(form, "baseSalaryLabel").Text);
                    Assert.Equal("2,000,000", Find<RadLabel>(form, "extraLabel").Text);
                    Assert.Equal("2,240,000", Find<RadTextBox>(form, "insuranceAmountTextBox").Text);
                    Assert.Equal("29,760,000", Find<RadLabel>(form, "FinalAmountLabel").Text);

                    Find<RadTextBox>(form, "taxAmountTextBox").Text = "500000";
                    Assert.Equal("500,000", Find<RadTextBox>(form, "taxAmountTextBox").Text);
                    Assert.Equal("29,260,000", Find<RadLabel>(form, "FinalAmountLabel").Text);

                    // Overtime by hand: 10 hours at (30,000,000 + 2,000,000) / 220 an hour, times 1.4.
                    Find<RadCheckBox>(form, "overWorkCheckBox").Checked = true;
                    Find<RadTextBox>(form, "overWorkHourTextBox").Text = "10";
                    Assert.Equal("2,036,363", Find<RadTextBox>(form, "overWorkAmountTextBox").Text);
                    Assert.Equal("31,296,363", Find<RadLabel>(form, "FinalAmountLabel").Text);
                }
                finally
                {
                    CommonBll.FinancialYearName = savedYear;
                }
            }
        }

        [Fact]
        public void InsuredDeductionLowersTheInsuranceBaseAndUnpaidLeaveIsDeductedWhenHoursMatchTheObligation()
        {
            string savedYear = CommonBll.FinancialYearName;
            using (new ProgramCulture())
            using (var form = new SalaryPaymentForm(0))
            {
                try
                {
                    CommonBll.FinancialYearName = "1403";
                    CommonUtile.ApplySystemSettings(new List<spSystemSettingLoad_Result>());
                    form.Show();

                    // The daily-wage scheme of the test above, with unpaid leave at 100,000 rials an hour
                    // and one insured deduction of 1,000,000.
                    var agents = new List<SpLoadLegalAgentListById_Result>
                    {
                        new SpLoadLegalAgentListById_Result
                        {
                            LegalAgentHeaderId = 3, CalcWageLkpType = 1001, DailyWage = 1000000m, BaseDailyWage = 1000000m,
                            BaseHourWage = 136364m, WorkDayInWeek = 6, InsurencePercentage = 7m, TaxExempt = 0m,
                            OverTimeWork = 0m, AbsenceTimeWok = 0m, VacationWithoutPay = 100000m, VacationWithoutPayType = 1, OverTimeHasInsurence = 0, InsurenceHasTax = 0,
                            LegalAgentDetailId = 9, LookupType = CommonBll.LKP_DEDUNCTIONS, LookupValue = "مساعده",
                            Amount = 1000000m, HasInsurence = 1, HasTax = 1, EffectiveBaseWage = 0
                        }
                    };
                    SetField(form, "listAgents", agents);
                    Find<RadGridView>(form, "AgentListGridView").DataSource = agents;

                    // Esfand, worked hours equal to the obligation of 26 days, and 8 hours of unpaid leave.
                    Find<RadLabel>(form, "personIdLabel").Text = "5";
                    Find<RadCheckBox>(form, "taxCheckBox").Checked = true;
                    Find<ComboBox>(form, "MonthsDropDownList").SelectedValue = 12;
                    Find<RadTextBox>(form, "employeeWorkHourTextBox").Text = "190";
                    Find<RadTextBox>(form, "employeeWorkMinuteTextBox").Text = "35";
                    Find<RadTextBox>(form, "dayWorkInMonthTextBox").Text = "26";
                    Find<RadTextBox>(form, "noVacationHourTextBox").Text = "8";

                    // Insurance on 30,000,000 - 1,000,000 at 7%; net 30,000,000 - 1,000,000 - 2,030,000 - 800,000.
                    Assert.Equal("2,030,000", Find<RadTextBox>(form, "insuranceAmountTextBox").Text);
                    Assert.Equal(26170000m, CommonUtile.MyStrToDecimal(Find<RadLabel>(form, "FinalAmountLabel").Text));
                }
                finally
                {
                    CommonBll.FinancialYearName = savedYear;
                }
            }
        }

        [Fact]
        public void PrintBeforeAnySearchDoesNothing()
        {
            using (new ProgramCulture())
            using (var form = new SalaryPaymentReportForm())
            {
                form.Show();
                Find<RadButton>(form, "PrintButton").PerformClick();
            }
        }
    }
}
