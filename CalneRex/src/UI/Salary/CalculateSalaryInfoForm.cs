/*
 * Shows a read-only breakdown of one computed salary payment, for a SalaryPaymentInfo and the
 * matching agent settings record passed to the constructor. SetInfos copies the computed amounts,
 * the agent's rates and the employee's times into labels. It then builds readable formula strings
 * by joining the Text of labels it has already filled, so the order in which the labels are set
 * matters. When tax was computed in steps, the step list is kept in fields and the tax formula
 * label becomes a link. Clicking it opens TaxMoreInfoForm with that list.
 */
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using CalneRex.Bll;
using CalneRex.DataModel;

using CalneRex.Common;
using Telerik.WinControls.UI;

namespace CalneRex.UI.Salary
{
    public partial class CalculateSalaryInfoForm : RadForm
    {
        /// <summary>
        /// True only when tax is positive, stepped and has at least one step row. It starts false,
        /// so clicking the tax label does nothing in every other case.
        /// </summary>
        private bool clickTaxLabel;
        /// <summary>
        /// Assigned only in the stepped-tax branch of SetInfos and passed to TaxMoreInfoForm on
        /// click; stays null otherwise.
        /// </summary>
        private List<string> taxList;
        /// <summary>
        /// Also assigned only in the stepped branch and shown as the second line of the text passed
        /// to TaxMoreInfoForm.
        /// </summary>
        private string insurenceExcemptAmount;
        private RadLabel radLabel9;
        private RadLabel radLabel10;
        private RadLabel radLabel7;
        private RadLabel radLabel6;
        private RadLabel radLabel4;
        private RadLabel radLabel1;
        private RadLabel overWorkHasInsurenceLabel2;
        private RadLabel insurenceHasTaxLabel2;
        private RadLabel monthSalaryLabel1;
        private RadLabel calculateTypeLabel;
        private RadLabel absentAmountLabel1;
        private RadLabel dailyWorkLabel1;
        private RadLabel radLabel17;
        private RadLabel vacationNoMoneyDescLabel3;
        private Panel panel5;
        private RadLabel overWorkAmountLabel1;
        private RadLabel noVacarionAmountLabel1;
        private RadLabel taxAmountLabel1;
        private RadLabel insurenceAmountLabel1;
        private RadLabel monthSalaryNumberLabel4;
        private RadLabel absentAmountNumberLabel4;
        private Panel panel6;
        private RadLabel overWorkAmountNumberLabel4;
        private Panel panel7;
        private RadLabel noVacarionAmountNumberLabel4;
        private Panel panel8;
        private RadLabel insurenceAmountNumberLabel4;
        private Panel panel9;
        private RadLabel radLabel31;
        private RadLabel radLabel32;
        private RadLabel radLabel33;
        private RadLabel radLabel34;
        private RadLabel radLabel35;
        private RadLabel radLabel36;
        private RadLabel overWorkDescLabel3;
        private Panel panel1;
        private RadLabel absentDescLabel3;
        private Panel panel4;
        private RadLabel insurancePercentDescLabel3;
        private RadLabel excemptTaxDescLabel3;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox4;
        private PictureBox pictureBox5;
        private PictureBox pictureBox6;
        private PictureBox pictureBox7;
        private PictureBox pictureBox8;
        private PictureBox pictureBox10;
        private PictureBox pictureBox11;
        private PictureBox pictureBox12;
        private PictureBox pictureBox13;
        private PictureBox pictureBox14;
        private PictureBox pictureBox15;
        private RadLabel radLabel61;
        private RadLabel radLabel62;
        private RadLabel radLabel63;
        private RadLabel radLabel64;
        private RadLabel radLabel65;
        private RadLabel radLabel66;
        private RadLabel radLabel2;
        private RadLabel radLabel5;
        private Panel panel11;
        private Panel panel2;
        private RadLabel radLabel8;
        private Panel panel3;
        private RadLabel employeeWorkLabel5;
        private RadLabel radLabel15;
        private RadLabel radLabel14;
        private RadLabel addSubAmountLabel1;
        private RadLabel radLabel18;
        private PictureBox pictureBox9;
        private RadLabel radLabel16;
        private PictureBox pictureBox24;
        private PictureBox pictureBox25;
        private PictureBox pictureBox26;
        private PictureBox pictureBox27;
        private RadLabel employeeAbsentLabel5;
        private RadLabel employeeVacatioNoPayLabel5;
        private RadLabel employeeOverWorkLabel5;
        private RadLabel radLabel22;
        private RadLabel radLabel25;
        private RadLabel radLabel26;
        private RadLabel taxAmountNumberLabel4;
        private RadLabel radLabel12;
        private RadLabel radLabel23;
        private RadLabel radLabel38;
        private RadLabel radLabel24;
        private RadLabel radLabel39;
        private RadLabel radLabel40;
        private RadLabel radLabel41;
        private RadLabel taxPercentLabel2;
        private RadLabel overWorkLabel2;
        private RadLabel vacationNoMoneyLabel2;
        private RadLabel dayWorkLabel2;
        private RadLabel baseDailyWageLabel2;
        private RadLabel insurancePercentLabel2;
        private RadLabel radLabel55;
        private RadLabel overWorkTypeLabel2;
        private RadLabel vacationNoMoneyTypeLabel2;
        private RadLabel radLabel51;
        private RadLabel radLabel50;
        private RadLabel absentTypeLabel2;
        private RadLabel radLabel49;
        private RadLabel absentLabel2;
        private RadLabel radLabel37;
        private RadLabel excemptTaxLabel2;
        private RadLabel radLabel59;
        private PictureBox pictureBox16;
        private PictureBox pictureBox17;
        private PictureBox pictureBox18;
        private PictureBox pictureBox21;
        private PictureBox pictureBox20;
        private PictureBox pictureBox19;
        private PictureBox pictureBox22;
        private PictureBox pictureBox23;
        private Panel panel10;
        private Panel panel12;
        private RadLabel radLabel19;
        private RadLabel radLabel20;
        private RadLabel AllAmountInInsurenceLabel;
        private RadLabel AllAmountInTaxLabel;
        private PictureBox pictureBox28;
        private PictureBox pictureBox29;
        private RadLabel radLabel21;
        private RadLabel radLabel27;
        private RadLabel radLabel13;
        private RadLabel radLabel28;
        private RadLabel radLabel29;
        private RadLabel radLabel30;
        private RadLabel radLabel3;
        private RadLabel FinalAmountLabel;
        private RadLabel radLabel43;
        private Panel panel13;
        private RadButton ExitButton;
        /// <summary>
        /// Designer component container; released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent runs outside the try because the catch uses dailyWorkLabel1 to show
        /// an error balloon. Any exception while filling labels leaves the form partly filled. The
        /// Close is then attached to Load, so the form shuts as soon as it is shown instead of
        /// being closed inside its own constructor.
        /// </summary>
        public CalculateSalaryInfoForm(SalaryPaymentInfo salaryPaymentInfo,SpLoadLegalAgentListById_Result agentInfo)
        {
            InitializeComponent();
            try
            {
                // Lets the shared cancel shortcut press the exit button, which runs
                // ExitButton_Click.
                ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
                SetInfos(salaryPaymentInfo,agentInfo);
            }
            catch (Exception)
            {
                dailyWorkLabel1.ShowBallon("خطا در بارگزاری اطلاعات رخ داده است.", ToolTipIcon.Error);
                Load += (s, e) => Close();
            }
        }

        /// <summary>
        /// Fills the labels group by group, following the numeric suffixes on their names: 1 holds
        /// the computed amounts, 2 the agent settings, 3 the descriptions, 5 the employee times and
        /// 4 the formula texts. Group 4 reads the Text of labels from groups 1, 2 and 5, so those
        /// must be set first. Moving the formula lines earlier would put empty values into the
        /// formulas.
        /// </summary>
        private void SetInfos(SalaryPaymentInfo paymentInfo,SpLoadLegalAgentListById_Result agentInfo)
        {
            calculateTypeLabel.Text = paymentInfo.calculateType;
            dailyWorkLabel1.Text = paymentInfo.DailyWork;
            // Amounts come in as strings and are only formatted with AttachCamma for display; no
            // arithmetic is done on them here.
            monthSalaryLabel1.Text = paymentInfo.BaseMonthAmount.AttachCamma();
            absentAmountLabel1.Text = paymentInfo.AbsentAmount.AttachCamma();
            overWorkAmountLabel1.Text = paymentInfo.OverWorkAmount.AttachCamma();
            noVacarionAmountLabel1.Text = paymentInfo.VacationNoMoney.AttachCamma();
            insurenceAmountLabel1.Text = paymentInfo.InsurenceAmount.AttachCamma();
            taxAmountLabel1.Text = paymentInfo.TaxAmount.AttachCamma();
            addSubAmountLabel1.Text = paymentInfo.AddSubAmount.AttachCamma();

            dayWorkLabel2.Text = agentInfo.WorkDayInWeek.ToString();
            baseDailyWageLabel2.Text =  (agentInfo.CalcWageLkpType == 1001 ?agentInfo.BaseDailyWage.ToString().AttachCamma() : agentInfo.BaseHourWage.ToString().AttachCamma());
            radLabel39.Text = (agentInfo.CalcWageLkpType == 1001 ?"پایه حقوق روزانه:" : "پایه حقوق ساعتی:");
            // A type of 0 shows the value rounded to one decimal with the percent unit word; any
            // other type shows it with separators and the rial unit word. Example: 12.34 with type
            // 0 gives "12.3". Overwork and unpaid-vacation lines follow the same pattern.
            absentLabel2.Text = (agentInfo.AbsenceTimeWokType == 0 ? Math.Round(Convert.ToDouble(agentInfo.AbsenceTimeWok.Value),1).ToString() : agentInfo.AbsenceTimeWok.ToString().AttachCamma());
            absentTypeLabel2.Text = (agentInfo.AbsenceTimeWokType == 0 ? ("درصد") : "ریال");
            overWorkLabel2.Text = (agentInfo.OverTimeWorkType == 0 ? Math.Round(Convert.ToDouble(agentInfo.OverTimeWork.Value),1).ToString() : agentInfo.OverTimeWork.ToString().AttachCamma());
            overWorkTypeLabel2.Text = (agentInfo.OverTimeWorkType == 0 ? "درصد" : "ریال");
            // These yes/no texts come from paymentInfo. The tax formula below branches on
            // agentInfo's own fields instead.
            overWorkHasInsurenceLabel2.Text = paymentInfo.OverWorkHasInsurence;
            vacationNoMoneyLabel2.Text = (agentInfo.VacationWithoutPayType == 0 ? Math.Round(Convert.ToDouble(agentInfo.VacationWithoutPay.Value),1).ToString() : agentInfo.VacationWithoutPay.ToString().AttachCamma());
            vacationNoMoneyTypeLabel2.Text = (agentInfo.VacationWithoutPayType == 0 ? "درصد" : "ریال");
            // Rounded to whole numbers using Math.Round's default to-even rule: 7.5 shows as 8,
            // 6.5 as 6. These texts go straight into the insurance and tax formulas.
            insurancePercentLabel2.Text = Math.Round(Convert.ToDouble(agentInfo.InsurencePercentage.Value)).ToString();
            insurenceHasTaxLabel2.Text = paymentInfo.InsurenceHasTax;
            taxPercentLabel2.Text = Math.Round(Convert.ToDouble(agentInfo.TaxPercentage.Value)).ToString();
            excemptTaxLabel2.Text = agentInfo.TaxExempt.ToString().AttachCamma();

            vacationNoMoneyDescLabel3.Text = paymentInfo.VacationNoMoneyDesc;
            absentDescLabel3.Text = paymentInfo.AbsentAmountDesc;
            overWorkDescLabel3.Text = paymentInfo.OverWorkAmountDesc;
            insurancePercentDescLabel3.Text = paymentInfo.InsurenceAmountDesc;
            excemptTaxDescLabel3.Text = paymentInfo.TaxAmountDesc;

            // Times are parsed with MyStrToDecimal and rounded to two decimals, e.g. "3.456"
            // becomes 3.46. The rounded texts, not the raw values, are what appear in the
            // formulas.
            employeeWorkLabel5.Text = Math.Round(paymentInfo.EmployeeWorkTime.MyStrToDecimal(), 2).ToString();
            employeeAbsentLabel5.Text = Math.Round(paymentInfo.EmployeeAbsentTime.MyStrToDecimal(), 2).ToString();
            employeeOverWorkLabel5.Text = Math.Round(paymentInfo.EmployeeOverWorkTime.MyStrToDecimal(), 2).ToString();
            employeeVacatioNoPayLabel5.Text = Math.Round(paymentInfo.EmployeeVacatioNoPayTime.MyStrToDecimal(), 2).ToString();

            // Example: MonthDayCount 30 with a base wage text of "1,000,000" shows "30 *
            // 1,000,000".
            monthSalaryNumberLabel4.Text = paymentInfo.MonthDayCount +  " * " + baseDailyWageLabel2.Text;
            absentAmountNumberLabel4.Text = ( agentInfo.AbsenceTimeWokType == 0 ?  " (" + monthSalaryLabel1.Text + (paymentInfo.ExAmounts.BaseAmount > 0 ? " + " + paymentInfo.ExAmounts.BaseAmount : "")  + ") / 220" + "   * " + employeeAbsentLabel5.Text + " * " + absentLabel2.Text : employeeAbsentLabel5.Text + " * " + absentLabel2.Text);
            overWorkAmountNumberLabel4.Text = (agentInfo.OverTimeWorkType == 0 ? " (" + monthSalaryLabel1.Text + (paymentInfo.ExAmounts.BaseAmount > 0 ? " + " + paymentInfo.ExAmounts.BaseAmount : "")  + ") / 220" + "  * " + employeeOverWorkLabel5.Text + " * " + overWorkLabel2.Text : employeeOverWorkLabel5.Text + " * " + overWorkLabel2.Text);
            noVacarionAmountNumberLabel4.Text = (agentInfo.VacationWithoutPayType == 0 ? " (" + monthSalaryLabel1.Text + (paymentInfo.ExAmounts.BaseAmount > 0 ? " + " + paymentInfo.ExAmounts.BaseAmount : "")  + ") / 220" + "  * " + employeeVacatioNoPayLabel5.Text + " * " + vacationNoMoneyLabel2.Text : employeeVacatioNoPayLabel5.Text + " * " + vacationNoMoneyLabel2.Text);
            // These totals are already strings and are shown unchanged. They must be set before
            // the insurance and tax formulas, which read the label texts.
            AllAmountInTaxLabel.Text = paymentInfo.AllAmountIncludeTax;
            AllAmountInInsurenceLabel.Text = paymentInfo.AllAmountIncludeInsurence;
            FinalAmountLabel.Text = paymentInfo.FinalAmount;
            // Example: a total "5,000,000" and percent "7" give " (5,000,000) * 7 / 100".
            insurenceAmountNumberLabel4.Text = " (" + AllAmountInInsurenceLabel.Text + ") * " + insurancePercentLabel2.Text + " / 100";
            // When tax is not above 0, the tax formula label keeps its designer text and
            // clickTaxLabel stays false.
            if (paymentInfo.TaxAmount.MyStrToDecimal() > 0)
            {
                // The && stops at IsTaxStepped, so the step list's Count is read only when tax is
                // stepped. An empty list falls through to the flat formula.
                if (paymentInfo.IsTaxStepped && paymentInfo.ListTaxStepped.Count > 0)
                {
                    clickTaxLabel = true;
                    taxList = paymentInfo.ListTaxStepped;
                    insurenceExcemptAmount = paymentInfo.InsurenceExcemptAmount;
                    taxAmountNumberLabel4.Text = "محاسبه مالیات به صورت پلکانی بوده است، لطفا برای مشاهده ی جزئیات کلیک نمایید";
                }
                else
                {
                    // Flat tax text has three cases. If InsurenceHasTax parses to 0, it is
                    // (taxable total) - (exemption) * percent / 100. Otherwise the insurance
                    // amount times the fraction ininsurenceCondition is also subtracted. When
                    // OverTimeHasInsurence is not 0, the overwork amount is also added to the
                    // taxable total.
                    clickTaxLabel = false;
                    // The fraction is built as text from two CommonBll numbers, e.g. 2 and 7 give
                    // "2/7".
                    var ininsurenceCondition = CommonBll.ExcemptInsurenceUpNumber + "/" + CommonBll.ExcemptInsurenceDownNumber;
                    taxAmountNumberLabel4.Text = (agentInfo.InsurenceHasTax.MyStrToInt() == 0 ? ( " (" + AllAmountInTaxLabel.Text + ") - ( " + excemptTaxLabel2.Text + " ) * " + taxPercentLabel2.Text + " / 100") :(agentInfo.OverTimeHasInsurence.MyStrToInt() == 0 ? " (" + AllAmountInTaxLabel.Text + ") - ( " + excemptTaxLabel2.Text + " + " + insurenceAmountLabel1.Text + " * " + ininsurenceCondition + " ) * " + taxPercentLabel2.Text + " / 100" : " (" + AllAmountInTaxLabel.Text + " + " + overWorkAmountLabel1.Text + ") - ( " + excemptTaxLabel2.Text + " + " + insurenceAmountLabel1.Text + " * " + ininsurenceCondition + " ) * " + taxPercentLabel2.Text + " / 100"));

                }
            }
        }

        /// <summary>
        /// Also triggered by the cancel shortcut registered in the constructor.
        /// </summary>
        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CalculateSalaryInfoForm_Load(object sender, EventArgs e)
        {
            // Uses the icon tied to the running executable, so the form shows the application's
            // icon without a separate icon resource.
            Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        /// <summary>
        /// Does nothing unless SetInfos found stepped tax. Otherwise it builds a two-line header
        /// from the trimmed taxable total and the stored insurance exemption, then opens
        /// TaxMoreInfoForm modally with the stored step list.
        /// </summary>
        private void taxAmountNumberLabel4_Click(object sender, EventArgs e)
        {
            if (clickTaxLabel)
            {
                string taxMoreLabel = "جمع حقوق و مزایای مشمول مالیات : " + AllAmountInTaxLabel.Text.Trim() + Environment.NewLine + "مبلغ معافیت بیمه : " + insurenceExcemptAmount;
                new TaxMoreInfoForm(taxList,taxMoreLabel).ShowDialog();
            }
        }

        /// <summary>
        /// Releases the designer components only on explicit disposal, then lets the base form
        /// release its own handles.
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
