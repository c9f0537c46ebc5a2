/*
 * Computes an employee's monthly pay on the salary payment form. It draws on the agent settings in
 * listAgents[0], the additions and deductions grid, and the hour and minute text boxes.
 * CalculateSalary is the main path: it refreshes the child allowance, totals the grid amounts and
 * picks the monthly or hourly base salary. It then derives obligation hours and sets overtime or
 * absence, the unpaid-leave deduction, insurance and tax, before FInalAmount writes the net. The
 * steps share form fields such as monthBaseSalaryInLaw, extraAmount, dayHour and
 * extraInsurenceForMainSalary, so insurance has to run before tax and both before FInalAmount.
 * Text-changed and check-state handlers rerun the whole path, or only the overtime or absence
 * pieces when the user has taken manual control of them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using CalneRex.Common;
using Telerik.WinControls.Data;
using CalneRex.DataModel;
using CalneRex.Bll;
using System.Runtime.CompilerServices;
using CalneRex.Dal.Salary;

namespace CalneRex.UI.Salary
{
    public partial class SalaryPaymentForm : Telerik.WinControls.UI.RadForm
    {

        /// <summary>
        /// Reformats the typed daily wage with digit grouping through CommonUtile.AttachCamma on
        /// every edit.
        /// </summary>
        private void baseDailyWageTextBox_TextChanged(object sender, EventArgs e)
        {
            CommonUtile.AttachCamma(sender as RadTextBox);
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        /// <summary>
        /// Returns the number of days in the selected month, not an id. The first six months give
        /// 31 and the next five give 30. With nothing selected it shows an error balloon and
        /// returns 0, which makes the monthly base salary 0.
        /// </summary>
        private int GetMonthId()
        {
            int monthDay = 0;
            if (MonthsDropDownList.SelectedItem == null)
            {
                CommonUtile.ShowBallon(MonthsDropDownList, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return monthDay;
            }

            // Items are expected to be boxed KeyValuePair<int,string>; any other item type makes
            // this unboxing cast throw InvalidCastException.
            KeyValuePair<int,string> select = (KeyValuePair<int,string>)MonthsDropDownList.SelectedItem;
            switch (select.Key)
            {
                case (int)CommonBll.Month.Farvardin:
                case (int)CommonBll.Month.Ordibehsht:
                case (int)CommonBll.Month.Khordad:
                case (int)CommonBll.Month.Tir:
                case (int)CommonBll.Month.Mordad:
                case (int)CommonBll.Month.Shahrivar:
                    monthDay = 31;
                    break;
                case (int)CommonBll.Month.Mehr:
                case (int)CommonBll.Month.Aban:
                case (int)CommonBll.Month.Azar:
                case (int)CommonBll.Month.Dey:
                case (int)CommonBll.Month.Bahman:
                    monthDay = 30;
                    break;
                // Any key outside the eleven listed months, including the last month, takes its
                // day count from GetLastDayOfShamsiYear for the financial year.
                default:
                    monthDay = CommonUtile.GetLastDayOfShamsiYear(CommonBll.FinancialYearName);
                    break;
            }

            return monthDay;
        }

        /// <summary>
        /// Monthly base is the day count times DailyWage, for example 31 days × 500,000 =
        /// 15,500,000 stored in monthBaseSalaryInLaw; the day count is also kept in monthDayCount.
        /// </summary>
        private void CalculateBaseSalaryByMonth()
        {
            monthDayCount = GetMonthId();

            decimal first = (decimal)(monthDayCount * CommonUtile.MyStrToDecimal (listAgents[0].BaseDailyWage));
            monthBaseSalaryInLaw = (decimal)(monthDayCount * CommonUtile.MyStrToDecimal(listAgents[0].DailyWage));
        }

        /// <summary>
        /// Hourly base is worked time (hours plus minutes/60, rounded to 2 places) times
        /// BaseHourWage, rounded to whole units: 160 h 30 min gives 160.5 × 40,000 = 6,420,000.
        /// With no time entered it returns early, and monthBaseSalaryInLaw keeps its previous
        /// value.
        /// </summary>
        private void CalculateBaseSalaryByHour()
        {
            decimal employeeWork = Math.Round(CommonUtile.MyStrToDecimal(employeeWorkHourTextBox.Text) + (CommonUtile.MyStrToDecimal(employeeWorkMinuteTextBox.Text) / (decimal)60), 2);
            if (employeeWork == 0)
                return;

            monthDayCount = GetMonthId();

            decimal first = employeeWork * CommonUtile.MyStrToDecimal(listAgents[0].BaseHourWage);
            monthBaseSalaryInLaw = Math.Round(first);
        }

        private void CalculateSalary()
        {
            // Nothing is computed until personIdLabel parses to a nonzero number and the
            // working-day box holds a nonzero integer.
            if (CommonUtile.MyStrToDecimal(personIdLabel.Text) == 0)
                return;

            if(CommonUtile.MyStrToInt(dayWorkInMonthTextBox.Text) == 0)
                return;

            // Order matters: the child allowance rewrites grid amounts before CalculateAddictions
            // totals them, and extraAmount must be set before the leave, overtime and insurance
            // steps that read it.
            CalculateChildAmount();
            SetHourWorkInfo();
            extraAmount = CalculateAddictions();
            // dayHour is 44 divided by WorkDayInWeek, rounded to 2 places: 6 days gives 7.33 and 5
            // gives 8.8. A zero day count gives dayHour 0, which zeroes the day-based parts of
            // leave and obligation, and percent overtime and absence.
            decimal weekWorkHour = CommonUtile.MyStrToInt(listAgents[0].WorkDayInWeek);
            if (weekWorkHour == 0)
            { dayHour = 0; }
            else
            { dayHour = Math.Round(44 / weekWorkHour, 2); }

            // CalcWageLkpType 1001 selects the day-count base; every other value uses the hourly
            // base from worked time.
            if (listAgents[0].CalcWageLkpType == 1001)
                CalculateBaseSalaryByMonth();
            else
                CalculateBaseSalaryByHour();

            // محاسسه ساعت تخصیص داده شده به مرخصی استحقاقی
            // تبدیل رو به دقیقه

            decimal vacationHour = CommonUtile.MyStrToDecimal(vacationDayTextBox.Text) * dayHour * 60 + CommonUtile.MyStrToDecimal(vacationHourTextBox.Text) * 60 + CommonUtile.MyStrToDecimal(vacationMinuteTextBox.Text);
            // Paid leave is summed in minutes and then turned into hours: 2 days at 7.33 h plus 3
            // h 30 min gives (879.6 + 180 + 30) / 60 = 18.16 h.
            vacationHour /= 60;

            decimal obligationHour = 0;
            // In automatic mode, obligation is working days × dayHour minus paid leave, written
            // back as whole hours and rounded minutes: 26 × 7.33 − 18.16 = 172.42, which becomes
            // 172 h and 25 min. The write does not recurse, because
            // obligationHourTextBox_TextChanged only recalculates when the box is checked.
            if (!obligationCheckBox.Checked)
            {
                obligationHour = (CommonUtile.MyStrToInt(dayWorkInMonthTextBox.Text) * dayHour) - vacationHour;
                obligationHourTextBox.Text = Math.Truncate(obligationHour).ToString();
                obligationMinuteTextBox.Text =  Math.Round(((obligationHour - Math.Truncate(obligationHour)) * 60)).ToString();
            }
            else
            {
                // In manual mode the hours and minutes typed by the user are read instead.
                obligationHour = CommonUtile.MyStrToDecimal(obligationHourTextBox.Text) + (CommonUtile.MyStrToDecimal(obligationMinuteTextBox.Text) / 60);
            }

            // Unless absence or overtime is under manual control, their fields are emptied so that
            // the difference computed below can refill them.
            if (!absentCheckBox.Checked)
            {
                absentHourTextBox.Clear();
                absentMinuteTextBox.Clear();
                absenceAmountTextBox.Clear();
            }

            if (!overWorkCheckBox.Checked)
            {
                overWorkHourTextBox.Clear();
                overWorkMinuteTextBox.Clear();
                overWorkAmountTextBox.Clear();
            }

            employeeWork = Math.Round(CommonUtile.MyStrToDecimal(employeeWorkHourTextBox.Text) + (CommonUtile.MyStrToDecimal(employeeWorkMinuteTextBox.Text) / 60), 2);
            // Worked time minus obligation decides the case: a positive value becomes overtime, a
            // negative value becomes absence, and zero clears both automatic amounts.
            decimal diffHour = employeeWork - obligationHour;

            if (diffHour > 0)
            {
                // When overtime is checked, nothing here changes; the user's own overtime entries
                // stay as they are.
                if (!overWorkCheckBox.Checked)
                {
                    overWorkHourTextBox.Clear();
                    overWorkMinuteTextBox.Clear();
                    overWorkAmountTextBox.Clear();

                    overWorkHourTextBox.Text = Math.Truncate(diffHour).ToString();
                    overWorkMinuteTextBox.Text = Math.Round(((diffHour - Math.Truncate(diffHour)) * 60)).ToString();
                    decimal overWork = 0;
                    if (CommonUtile.MyStrToDecimal(listAgents[0].OverTimeWork) > 0 && diffHour > 0)
                    {
                        if (CommonUtile.MyStrToInt(listAgents[0].OverTimeWorkType) == (int)SalaryBll.EffectiveType.Percent)
                        {
                            // Percent type prices an hour as DailyWage / dayHour, times the hours
                            // and the OverTimeWork factor: 500,000 / 7.33 × 2 h × 1.4 ≈ 190,995
                            // after truncation. Any other type charges a flat OverTimeWork per
                            // hour.
                            overWork = dayHour == 0 ? 0 : ((CommonUtile.MyStrToDecimal(listAgents[0].DailyWage) / dayHour) * diffHour) * CommonUtile.MyStrToDecimal(listAgents[0].OverTimeWork);
                        }
                        else
                        {
                            overWork = diffHour * CommonUtile.MyStrToDecimal(listAgents[0].OverTimeWork);
                        }
                    }

                    overWork = Math.Truncate(overWork);
                    overWorkAmountTextBox.Text = CommonUtile.AttachCamma(overWork.ToString());
                }
            }
            else if (diffHour < 0)
            {
                if (!absentCheckBox.Checked)
                {
                    // The shortfall is made positive, then split into hours and minutes and priced
                    // with the same two formulas using AbsenceTimeWok.
                    diffHour = diffHour * -1;
                    absentHourTextBox.Text = Math.Truncate(diffHour).ToString();
                    absentMinuteTextBox.Text = Math.Round(((diffHour - Math.Truncate(diffHour)) * 60)).ToString();
                    decimal absent = 0;
                    if (CommonUtile.MyStrToDecimal(listAgents[0].AbsenceTimeWok) > 0 && diffHour > 0)
                    {
                        if (CommonUtile.MyStrToInt(listAgents[0].AbsenceTimeWokType) == (int)SalaryBll.EffectiveType.Percent)
                            absent = dayHour == 0 ? 0 : ((CommonUtile.MyStrToDecimal(listAgents[0].DailyWage) / dayHour) * diffHour) * CommonUtile.MyStrToDecimal(listAgents[0].AbsenceTimeWok);
                        else
                            absent = diffHour * CommonUtile.MyStrToDecimal(listAgents[0].AbsenceTimeWok);
                    }

                    absent = Math.Truncate(absent);
                    absenceAmountTextBox.Text = CommonUtile.AttachCamma(absent.ToString());
                }
            }
            else if (diffHour == 0)
            {
                // With no difference, automatic amounts are cleared and any manual overtime or
                // absence is repriced by the hour-based methods.
                overWorkAmountTextBox.Clear();
                absenceAmountTextBox.Clear();
                if (overWorkCheckBox.Checked)
                    CalculateOverWork();
                if (absentCheckBox.Checked)
                    CalculateAbsentWork();
            }

            // محاسسه ساعت تخصیص داده شده به مرخصی بدون حقوق
            // تبدیل رو به دقیقه
            decimal noVacationHour = CommonUtile.MyStrToDecimal(noVacationDayTextBox.Text) * dayHour * 60 + CommonUtile.MyStrToDecimal(noVacationHourTextBox.Text) * 60 + CommonUtile.MyStrToDecimal(noVacationMinuteTextBox.Text);
            // Unpaid leave uses the same day, hour and minute conversion as paid leave.
            noVacationHour /= 60;

            if (CommonUtile.MyStrToDecimal(listAgents[0].VacationWithoutPay) > 0)
            {
                // Percent type prices an hour as (base + base-affecting extras) / HourMonthWork,
                // times the factor and the hours; flat type uses factor × hours. The box is only
                // written when VacationWithoutPay is positive, and otherwise keeps its earlier
                // text.
                if (CommonUtile.MyStrToInt(listAgents[0].VacationWithoutPayType) == (int)SalaryBll.EffectiveType.Percent)
                    noVacationAmount = ((monthBaseSalaryInLaw + extraAmount.BaseAmount) / CommonBll.HourMonthWork) * CommonUtile.MyStrToDecimal(listAgents[0].VacationWithoutPay) * noVacationHour;
                else
                    noVacationAmount = CommonUtile.MyStrToDecimal(listAgents[0].VacationWithoutPay) * noVacationHour;

                noVacationAmountTextBox.Text = CommonUtile.AttachCamma(noVacationAmount.ToString());
            }

            // Insurance runs before tax because CalculateTax reads insuranceAmountTextBox and
            // extraInsurenceForMainSalary. A checked taxCheckBox leaves the entered tax untouched.
            calculateInsurence();

            if (!taxCheckBox.Checked)
                CalculateTax();

            SetHourWorkInfo();

            FInalAmount();
        }


        private void CalculateAllSumAmount()
        {
            // The insurable total is base plus insurable extras, with overtime added only when
            // OverTimeHasInsurence is 1; the taxable total is base plus
            // extraInsurenceForMainSalary plus taxable extras.
            AllAmountInInsurenceLabel.Text = CommonUtile.AttachCamma((monthBaseSalaryInLaw
                                    + extraAmount.InsuranceAmount
                                    + (CommonUtile.MyStrToDecimal(listAgents[0].OverTimeHasInsurence) == 1 ? CommonUtile.MyStrToDecimal(overWorkAmountTextBox.Text) : 0)).ToString());
            AllAmountInTaxLabel.Text = CommonUtile.AttachCamma((monthBaseSalaryInLaw
                                    + extraInsurenceForMainSalary
                                    + extraAmount.TaxAmount).ToString());
            
            baseSalaryLabel.Text = CommonUtile.AttachCamma(monthBaseSalaryInLaw.ToString());
            extraLabel.Text = CommonUtile.AttachCamma(extraAmount.FinalAmount.ToString());

        }

        private void FInalAmount()
        {
            // CalculateAllSumAmount must run first because it sets extraLabel, which the sum below
            // reads back.
            CalculateAllSumAmount();
            

            // Net pay = base + extras + overtime − insurance − unpaid leave − absence − tax, with
            // each amount parsed back from formatted text. For example, 15,500,000 + 2,000,000 +
            // 190,995 − 1,225,000 − 300,000 = 16,165,995.
            decimal finalAmount = monthBaseSalaryInLaw
                + CommonUtile.MyStrToDecimal(extraLabel.Text)
                - CommonUtile.MyStrToDecimal(insuranceAmountTextBox.Text)
                + CommonUtile.MyStrToDecimal(overWorkAmountTextBox.Text)
                - CommonUtile.MyStrToDecimal(noVacationAmountTextBox.Text)
                - CommonUtile.MyStrToDecimal(absenceAmountTextBox.Text)
                - CommonUtile.MyStrToDecimal(taxAmountTextBox.Text);
            FinalAmountLabel.Text = CommonUtile.AttachCamma(finalAmount.ToString());
        }

        /// <summary>
        /// محاسبه حق بیمه پایه
        /// </summary>
        private void calculateInsurence()
        {
            // When insurance is manual, only the displayed 23% share and the total label are
            // refreshed, from the stored insurenceTwntyThreePercent and the employee amount as
            // typed.
            if (insuranceCheckBox.Checked)
            {
                TwentyPTextBoxt.Text = CommonUtile.AttachCamma(insurenceTwntyThreePercent.ToString());
                ThityPLabel.Text = CommonUtile.AttachCamma((CommonUtile.MyStrToDecimal(TwentyPTextBoxt.Text) + CommonUtile.MyStrToDecimal(insuranceAmountTextBox.Text)).ToString());
            }
            else
            {
                // Overtime becomes insurable only when OverTimeHasInsurence is 1; otherwise
                // extraInsurenceForMainSalary keeps whatever value it already held.
                if (CommonUtile.MyStrToDecimal(listAgents[0].OverTimeHasInsurence) == 1)
                    extraInsurenceForMainSalary = (CommonUtile.MyStrToDecimal(overWorkAmountTextBox.Text));
                if (CommonUtile.MyStrToDecimal(listAgents[0].InsurencePercentage) > 0)
                {
                    // The employee share truncates (base + insurable overtime + insurable extras)
                    // × InsurencePercentage / 100: 17,500,000 × 7 / 100 = 1,225,000. The 23% share
                    // is 4,025,000, so insurenceThirtyPercent becomes 5,250,000.
                    insuranceAmountTextBox.Text = CommonUtile.AttachCamma(Math.Truncate(((monthBaseSalaryInLaw + extraInsurenceForMainSalary + extraAmount.InsuranceAmount) * (CommonUtile.MyStrToDecimal(listAgents[0].InsurencePercentage)) / 100)).ToString());
                    insurenceTwntyThreePercent = Math.Truncate(((monthBaseSalaryInLaw + extraInsurenceForMainSalary + extraAmount.InsuranceAmount) * 23 / 100));
                    insurenceThirtyPercent = insurenceTwntyThreePercent + CommonUtile.MyStrToDecimal(insuranceAmountTextBox.Text);
                    TwentyPTextBoxt.Text = CommonUtile.AttachCamma(insurenceTwntyThreePercent.ToString());
                }
                else
                {
                    // A zero percentage zeroes the employee amount and both stored shares;
                    // TwentyPTextBoxt keeps its previous text.
                    insuranceAmountTextBox.Text = "0";
                    insurenceTwntyThreePercent = 0;
                    insurenceThirtyPercent = 0;
                }

            }
        }
       
        /// <summary>
        /// محاسبه مالیات
        /// </summary>
        private void CalculateTax()
        {

            // The taxable base is the same sum shown in AllAmountInTaxLabel; at or below TaxExempt
            // the tax is 0.
            decimal for_tax = monthBaseSalaryInLaw + extraInsurenceForMainSalary + extraAmount.TaxAmount;
            if (for_tax > CommonUtile.MyStrToDecimal(listAgents[0].TaxExempt))
            {
                decimal tax_amount;
                // When InsurenceHasTax is 1, the insurance amount scaled by
                // ExcemptInsurenceUpNumber / ExcemptInsurenceDownNumber is subtracted before the
                // brackets; otherwise insurenctTaxParam keeps its previous value.
                if (listAgents[0].InsurenceHasTax == 1)
                {
                    insurenctTaxParam = Math.Truncate(CommonUtile.MyStrToDecimal(insuranceAmountTextBox.Text) * CommonBll.ExcemptInsurenceUpNumber / CommonBll.ExcemptInsurenceDownNumber);
                }

                tax_amount = CalculateNewTaxAmount(for_tax, insurenctTaxParam);

                // A negative result is clamped to 0.
                if (tax_amount < 0)
                    tax_amount = 0;

                taxAmountTextBox.Text = CommonUtile.AttachCamma(tax_amount.ToString());
            }
            else
            {
                taxAmountTextBox.Text = "0";
            }
        }
        /// <summary>
        /// Loads the bracket rows through TaxSalaryDal on every call. Besides the tax, it records
        /// each bracket's formula text in listTaxStepped, sets isTaxStepped, and stores the
        /// formatted insurance exemption in insurenceExcemptAmount.
        /// </summary>
        private decimal CalculateNewTaxAmount(decimal amount, decimal insurenceAmount)
        {
            decimal _amount = amount - insurenceAmount;
            decimal _finalAmount = 0;
            string tempStr = "";
            isTaxStepped = false;
            listTaxStepped = new List<string>();
            insurenceExcemptAmount = CommonUtile.AttachCamma(insurenceAmount.ToString());
            List<TaxInfo> listTaxInfo = new TaxSalaryDal().LoadTax();
            warningTaxLabel.Visible = false;
            // With no bracket rows, warningTaxLabel is shown and the tax is 0.
            if (listTaxInfo.Count == 0)
            {
                warningTaxLabel.Visible = true;
                return 0;
            }

            // The exemption test is repeated after the insurance deduction, so the deduction alone
            // can bring the amount down to zero tax.
            if (_amount <= CommonUtile.MyStrToDecimal(listAgents[0].TaxExempt))
            {
                _finalAmount = 0;
                return _finalAmount;
            }

            decimal taxForTemp = 0;
            // The table rows are taken as ascending, contiguous brackets; each bracket up to the
            // amount adds its tax. Example: 0–1,000,000 at 0%,
            // 1,000,000–2,000,000 at 10%, 2,000,000–3,000,000 at 15%; for 2,500,000 the tax is 0 +
            // 100,000 + 75,000 = 175,000.
            for (int i = 0; i < listTaxInfo.Count; i++)
            {
                // Each bracket's share is truncated on its own. If the amount exceeds every
                // TaxToAmount, the loop ends after the last row having added only full-width
                // shares.
                if (_amount > listTaxInfo[i].TaxToAmount)
                {
                    taxForTemp += Math.Truncate(((listTaxInfo[i].TaxToAmount - listTaxInfo[i].TaxFromAmount) * listTaxInfo[i].TaxPercent) / 100);
                    tempStr = "(" + CommonUtile.AttachCamma(listTaxInfo[i].TaxToAmount.ToString()) + " - " + CommonUtile.AttachCamma(listTaxInfo[i].TaxFromAmount.ToString()) + ") * " + CommonUtile.AttachCamma(listTaxInfo[i].TaxPercent.ToString()) + " / 100 ";
                    listTaxStepped.Add(tempStr);
                    isTaxStepped = true;
                }
                else
                {
                    taxForTemp += Math.Truncate(((_amount - listTaxInfo[i].TaxFromAmount) * listTaxInfo[i].TaxPercent) / 100);
                    tempStr = "(" + CommonUtile.AttachCamma(_amount.ToString()) + " - " + CommonUtile.AttachCamma(listTaxInfo[i].TaxFromAmount.ToString()) + ") * " + CommonUtile.AttachCamma(listTaxInfo[i].TaxPercent.ToString()) + " / 100 ";
                    listTaxStepped.Add(tempStr);

                    isTaxStepped = true;
                    break;
                }
            }
            _finalAmount = taxForTemp;

            return _finalAmount;
        }
        /// <summary>
        /// محاسبه اضافه کاری ساعتی
        /// </summary>
        private void CalculateOverWork()
        {
            // Reprices overtime from the typed hours and minutes: 1 h 30 min gives 1.5 h. Percent
            // type uses (base + base extras) / HourMonthWork × hours × factor; flat type uses
            // hours × factor.
            decimal hourOver = CommonUtile.MyStrToDecimal(overWorkHourTextBox.Text) * 60 + CommonUtile.MyStrToDecimal(overWorkMinuteTextBox.Text);
            hourOver /= 60;
            decimal overWork = 0;
            if (CommonUtile.MyStrToDecimal(listAgents[0].OverTimeWork) > 0 && hourOver > 0)
            {
                if (CommonUtile.MyStrToInt(listAgents[0].OverTimeWorkType) == (int)SalaryBll.EffectiveType.Percent)
                {
                    overWork = ((monthBaseSalaryInLaw + extraAmount.BaseAmount) / CommonBll.HourMonthWork) * hourOver * CommonUtile.MyStrToDecimal(listAgents[0].OverTimeWork);
                }
                else
                {
                    overWork = hourOver * CommonUtile.MyStrToDecimal(listAgents[0].OverTimeWork);
                }
            }

            overWork = Math.Truncate(overWork);
            overWorkAmountTextBox.Text = CommonUtile.AttachCamma(overWork.ToString());
        }
        /// <summary>
        /// محاسبه کسر کاری ساعتی
        /// </summary>
        private void CalculateAbsentWork()
        {
            // Reprices absence the same way from the typed hours and minutes, using AbsenceTimeWok
            // and AbsenceTimeWokType.
            decimal hourAbsent = CommonUtile.MyStrToDecimal(absentHourTextBox.Text) * 60 + CommonUtile.MyStrToDecimal(absentMinuteTextBox.Text);
            hourAbsent /= 60;
            decimal absent = 0;

            if (CommonUtile.MyStrToDecimal(listAgents[0].AbsenceTimeWok) > 0 && hourAbsent > 0)
            {
                if (CommonUtile.MyStrToInt(listAgents[0].AbsenceTimeWokType) == (int)SalaryBll.EffectiveType.Percent)
                {
                    absent = ((monthBaseSalaryInLaw + extraAmount.BaseAmount) / CommonBll.HourMonthWork) * hourAbsent * CommonUtile.MyStrToDecimal(listAgents[0].AbsenceTimeWok);
                }
                else
                {
                    absent = hourAbsent * CommonUtile.MyStrToDecimal(listAgents[0].AbsenceTimeWok);
                }
            }
            absent = Math.Truncate(absent);
            absenceAmountTextBox.Text = CommonUtile.AttachCamma(absent.ToString());

        }
        /// <summary>
        /// محاسبه تزییدات
        /// </summary>
        private ExtarAmount CalculateAddictions()
        {
            // Walks every grid row; rows of any other type are ignored. Additions add and
            // deductions subtract AmountColumn into the base, insurance and tax buckets according
            // to their flags, and into the total always. An empty flag cell converts to false. For
            // example, an addition of 1,000,000 flagged base and tax plus a deduction of 200,000
            // flagged tax gives BaseAmount 1,000,000, TaxAmount 800,000 and FinalAmount 800,000.
            ExtarAmount _extraAmount = new ExtarAmount();
            decimal baseExtra = 0;
            decimal baseMinus = 0;
            decimal insExtra = 0;
            decimal taxExtra = 0;
            decimal insMinus = 0;
            decimal taxMinus = 0;
            decimal totalExtra = 0;

            for (int i = 0; i < AgentListGridView.RowCount; i++)
            {
                if (CommonUtile.MyStrToInt(AgentListGridView.Rows[i].Cells["LegalAgentTypeColumn"].Value) == (int)CommonBll.LKP_ADDITIONS)
                {
                    if (Convert.ToBoolean(AgentListGridView.Rows[i].Cells["EffectiveBaseWageColumn"].Value))
                        baseExtra += CommonUtile.MyStrToDecimal(AgentListGridView.Rows[i].Cells["AmountColumn"].Value);

                    if (Convert.ToBoolean(AgentListGridView.Rows[i].Cells["HasInsurenceColumn"].Value))
                        insExtra += CommonUtile.MyStrToDecimal(AgentListGridView.Rows[i].Cells["AmountColumn"].Value);

                    if (Convert.ToBoolean(AgentListGridView.Rows[i].Cells["HasTaxColumn"].Value))
                        taxExtra += CommonUtile.MyStrToDecimal(AgentListGridView.Rows[i].Cells["AmountColumn"].Value);

                    totalExtra += CommonUtile.MyStrToDecimal(AgentListGridView.Rows[i].Cells["AmountColumn"].Value);


                }
                else if (CommonUtile.MyStrToInt(AgentListGridView.Rows[i].Cells["LegalAgentTypeColumn"].Value) == (int)CommonBll.LKP_DEDUNCTIONS)
                {

                    if (Convert.ToBoolean(AgentListGridView.Rows[i].Cells["EffectiveBaseWageColumn"].Value))
                        baseMinus += CommonUtile.MyStrToDecimal(AgentListGridView.Rows[i].Cells["AmountColumn"].Value);

                    if (Convert.ToBoolean(AgentListGridView.Rows[i].Cells["HasInsurenceColumn"].Value))
                        insMinus += CommonUtile.MyStrToDecimal(AgentListGridView.Rows[i].Cells["AmountColumn"].Value);

                    if (Convert.ToBoolean(AgentListGridView.Rows[i].Cells["HasTaxColumn"].Value))
                        taxMinus += CommonUtile.MyStrToDecimal(AgentListGridView.Rows[i].Cells["AmountColumn"].Value);

                    totalExtra -= CommonUtile.MyStrToDecimal(AgentListGridView.Rows[i].Cells["AmountColumn"].Value);
                }
            }

            _extraAmount.BaseAmount = baseExtra - baseMinus;
            _extraAmount.InsuranceAmount = insExtra - insMinus;
            _extraAmount.TaxAmount = taxExtra - taxMinus;
            _extraAmount.FinalAmount = totalExtra;
            return _extraAmount;
        }

        private void dayWorkInMonthTextBox_TextChanged(object sender, EventArgs e)
        {
            // Every edit to the working days reruns the whole calculation.
            CalculateSalary();
        }

        private void obligationHourTextBox_TextChanged(object sender, EventArgs e)
        {
            // CalculateSalary's own writes land here too, but they recalculate only in manual
            // mode, where CalculateSalary no longer writes this box, so the handler does not loop.
            if (obligationCheckBox.Checked)
                CalculateSalary();
        }

        private void absentCheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            // Checking makes the hour and minute boxes editable; unchecking locks them again and
            // reruns CalculateSalary so the automatic values return.
            absentHourTextBox.ReadOnly = !absentCheckBox.IsChecked;
            absentMinuteTextBox.ReadOnly = !absentCheckBox.IsChecked;

            if (!absentCheckBox.Checked)
                CalculateSalary();
        }

        private void overWorkCheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            overWorkHourTextBox.ReadOnly = !overWorkCheckBox.IsChecked;
            overWorkMinuteTextBox.ReadOnly = !overWorkCheckBox.IsChecked;

            if (!overWorkCheckBox.Checked)
                CalculateSalary();
        }

        private void overWorkHourTextBox_TextChanged(object sender, EventArgs e)
        {
            // Typing reprices overtime, then insurance, tax and net, only in manual overtime mode,
            // because insurance can include overtime.
            if (CommonUtile.MyStrToDecimal(personIdLabel.Text) == 0)
                return;

            if (overWorkCheckBox.Checked)
            {
                CalculateOverWork();

                calculateInsurence();

                if (!taxCheckBox.Checked)
                    CalculateTax();

                FInalAmount();
            }
        }

        private void CalculateChildAmount()
        {
            // For each grid row whose LegalAgentLkpNameColumn equals the normalized fixed name,
            // the stored per-child amount is multiplied by childCountTextBox.
            for (int i = 0; i < AgentListGridView.RowCount; i++)
            {
                if (AgentListGridView.Rows[i].Cells["LegalAgentLkpNameColumn"].Value != null)
                {
                    if (AgentListGridView.Rows[i].Cells["LegalAgentLkpNameColumn"].Value.ToString().Equals(StringHelper.PersianNormalize("حق اولاد")))
                    {
                        // The unit is captured from the cell only while childAmount is 0, so later
                        // runs multiply the stored unit rather than the already-multiplied cell.
                        // For example, 500,000 with 3 children writes 1,500,000, and the next run
                        // still uses 500,000.
                        if (childAmount == 0)
                            childAmount = CommonUtile.MyStrToDecimal(AgentListGridView.Rows[i].Cells["AmountColumn"].Value);

                        AgentListGridView.Rows[i].Cells["AmountColumn"].Value = (childAmount * CommonUtile.MyStrToInt(childCountTextBox.Text)).ToString();
                    }
                }
            }
        }

        private void absentHourTextBox_TextChanged(object sender, EventArgs e)
        {
            // Manual absence entry reprices only the absence and the net; insurance and tax are
            // not rerun here.
            if (CommonUtile.MyStrToDecimal(personIdLabel.Text) == 0)
                return;

            if (absentCheckBox.Checked)
            {
                CalculateAbsentWork();
                FInalAmount();
            }
         }
    }
}
