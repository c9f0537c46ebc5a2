using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using Telerik.WinControls.UI;
using ReturnValue = CalneRex.Dal.SecretariatDal.ReturnValue;

namespace CalneRex.UI.Salary
{
    public partial class SalaryPaymentForm : RadForm
    {
        private void CalculateSalaryInfo()
        {
            bool isMonthly = listAgents[0].CalcWageLkpType == 1001;

            SalaryPaymentInfo info = new SalaryPaymentInfo();
            info.calculateType = isMonthly ? "محاسبه حقوق ماهیانه" : workingRatioLabel.Text;
            info.MonthDayCount = isMonthly ? monthDayCount.ToString() : employeeWork.ToString();
            info.DailyWork = dayHour.ToString();
            info.EmployeeWorkTime = employeeWork.ToString();
            info.DailyWage = CommonUtile.AttachCamma(listAgents[0].DailyWage.ToString());
            info.BaseMonthAmount = CommonUtile.AttachCamma(monthBaseSalaryInLaw.ToString());
            info.VacationNoMoney = CommonUtile.AttachCamma(noVacationAmountTextBox.Text);
            info.VacationNoMoneyDesc = CommonUtile.MyStrToInt(listAgents[0].VacationWithoutPayType) == 1
                ? "روش محاسبه مرخصی بدون حقوق »» ساعت مرخصی بدون حقوق * مبلغ ریالی"
                : "روش محاسبه »» (حقوق پایه + اضافات/کسورات موثر در حقوق پایه)/" + CommonBll.HourMonthWork + " * ساعت مرخصی بدون حقوق * درصد(ضریب)";
            info.AbsentAmount = CommonUtile.MyStrToDecimal(absenceAmountTextBox.Text).ToString();
            info.AbsentAmountDesc = CommonUtile.MyStrToInt(listAgents[0].AbsenceTimeWokType) == 1
                ? "روش محاسبه غیبت»» ساعت غیبت * مبلغ ریالی"
                : "روش محاسبه غیبت»» (حقوق پایه + اضافات/کسورات موثر در حقوق پایه)/" + CommonBll.HourMonthWork + " * ساعت غیبت * درصد(ضریب)";
            info.OverWorkAmount = overWorkAmountTextBox.Text;
            info.OverWorkAmountDesc = CommonUtile.MyStrToInt(listAgents[0].OverTimeWorkType) == 1
                ? "روش محاسبه اضافه کاری»» ساعت اضافه کاری * مبلغ ریالی"
                : "روش محاسبه اضافه کاری»» (حقوق پایه + اضافات/کسورات موثر در حقوق پایه)/" + CommonBll.HourMonthWork + " * ساعت اضافه کاری * درصد(ضریب)";
            info.OverWorkHasInsurence = CommonUtile.MyStrToInt(listAgents[0].OverTimeHasInsurence) == 0
                ? "اضافه کاری شامل بیمه نمی شود."
                : "اضافه کاری شامل بیمه می شود.";
            info.InsurenceAmount = insuranceAmountTextBox.Text;
            info.InsurenceAmountDesc = "محاسبه حق بیمه »»  (حقوق پایه + اضافات/کسورات ی که شامل بیمه می شود) * درصد بیمه";
            info.InsurenceHasTax = CommonUtile.MyStrToInt(listAgents[0].InsurenceHasTax) == 0
                ? "بیمه شامل معافیت مالیاتی نمی شود."
                : "بیمه شامل معافیت مالیاتی می شود (" + CommonBll.ExcemptInsurenceUpNumber + "/" + CommonBll.ExcemptInsurenceDownNumber + ").";
            info.TaxAmount = taxAmountTextBox.Text;
            info.TaxAmountDesc = "محاسبه مالیات »»  (حقوق پایه + اضافات/کسورات ی که شامل مالیات می شود) - (مبلغ معافیت مالیاتی + مبلغ معافیت بیمه) * درصد مالیات";
            info.TaxAmountExcempt = "مبلغ معافیت مالیاتی «" + CommonUtile.AttachCamma(listAgents[0].TaxExempt.ToString()) + "» ریال ."
                + (CommonUtile.MyStrToInt(listAgents[0].InsurenceHasTax) == 1 ? "به اضافه سهم معافیت مالیاتی بیمه می شود." : "می باشد.");
            info.IsTaxStepped = isTaxStepped;
            info.ListTaxStepped = listTaxStepped;
            info.InsurenceExcemptAmount = insurenceExcemptAmount;
            info.AddSubAmount = extraLabel.Text;
            info.EmployeeAbsentTime = (CommonUtile.MyStrToDecimal(absentHourTextBox.Text)
                + CommonUtile.MyStrToDecimal(absentMinuteTextBox.Text) / 60m).ToString();
            info.EmployeeOverWorkTime = (CommonUtile.MyStrToDecimal(overWorkHourTextBox.Text)
                + CommonUtile.MyStrToDecimal(overWorkMinuteTextBox.Text) / 60m).ToString();
            info.EmployeeVacatioNoPayTime = (CommonUtile.MyStrToDecimal(noVacationDayTextBox.Text) * dayHour
                + CommonUtile.MyStrToDecimal(noVacationHourTextBox.Text)
                + CommonUtile.MyStrToDecimal(noVacationMinuteTextBox.Text) / 60m).ToString();
            info.AllAmountIncludeTax = AllAmountInTaxLabel.Text;
            info.AllAmountIncludeInsurence = AllAmountInInsurenceLabel.Text;
            info.FinalAmount = FinalAmountLabel.Text;
            info.ExAmounts = extraAmount;

            new CalculateSalaryInfoForm(info, listAgents[0]).ShowDialog();
        }

        private void SalaryInfoButton_Click(object sender, EventArgs e)
        {
            try
            {
                CalculateSalaryInfo();
            }
            catch (Exception ex)
            {
                CommonUtile.ShowBallon(SalaryInfoButton, "نمایش جزئیات حقوق با خطا مواجه شده است." + Environment.NewLine + ex.Message, ToolTipIcon.Error);
            }
        }

        private void SubmitButton_Click(object sender, EventArgs e)
        {
            if (!CheckValidity())
                return;
            SaveData();
        }

        private void SaveData()
        {
            var transaction = CommonDbUtilities.Db.Database.BeginTransaction();

            if (savedSalaryPaymentHedearId > 0)
            {
                ReturnValue voucherResult = salaryCalculateDal.UpdateSalaryHeaderVoucherId(savedSalaryPaymentHedearId);
                if (voucherResult.Code <= 0)
                {
                    CommonUtile.ShowBallon(SubmitButton, voucherResult.Message, ToolTipIcon.Error);
                    transaction.Rollback();
                    return;
                }
            }

            ReturnValue headerResult = savedSalaryPaymentHedearId == 0 ? SaveHeader() : UpdateHeader();
            if (headerResult.Code <= 0)
            {
                CommonUtile.ShowBallon(SubmitButton, headerResult.Message, ToolTipIcon.Error);
                transaction.Rollback();
                return;
            }

            ReturnValue detailResult = SaveDetail(headerResult.Code);
            if (detailResult.Code <= 0)
            {
                CommonUtile.ShowBallon(SubmitButton, detailResult.Message, ToolTipIcon.Error);
                transaction.Rollback();
                return;
            }

            transaction.Commit();
            CommonUtile.ShowBallon(SubmitButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
            Close();
        }

        private bool CheckValidity()
        {
            insurenceThirtyPercent = CommonUtile.MyStrToDecimal(ThityPLabel.Text);
            insurenceTwntyThreePercent = CommonUtile.MyStrToDecimal(TwentyPTextBoxt.Text);

            if (insuranceCheckBox.Checked && (insurenceThirtyPercent < 0 || insurenceTwntyThreePercent < 0))
            {
                CommonUtile.ShowBallon(insuranceAmountTextBox, "مبلغ بیمه صحیح نمی باشد", ToolTipIcon.Error);
                return false;
            }

            if (hasVoucher > 0)
            {
                string message = "با انجام عملیات ویرایش سند شماره « " + hasVoucher + " » برای تمامی حقوق های مربوطه حذف می شود."
                    + Environment.NewLine + CommonBll.Confirmation;
                if (CommonUtile.ShowMessageBox(4, 2, message, CommonBll.Warning, false) == 2)
                    return false;
            }

            return true;
        }

        private ReturnValue SaveHeader()
        {
            SalaryHeader header = GetHeaderData();
            return salaryCalculateDal.SavespSalaryPaymentHedearInsert(header);
        }

        private ReturnValue UpdateHeader()
        {
            SalaryHeader header = GetHeaderData();
            return salaryCalculateDal.UpdatespSalaryPaymentHedearUpdate(header);
        }

        private ReturnValue SaveDetail(int id)
        {
            return salaryCalculateDal.SavespSalaryPaymentDetailInsert(id, AgentListGridView, rowDeletedIds);
        }

        private SalaryHeader GetHeaderData()
        {
            var selectedMonth = (KeyValuePair<int, string>)MonthsDropDownList.SelectedItem;
            int wageMonth = selectedMonth.Key;

            return new SalaryHeader
            {
                PersonID = (long)CommonUtile.MyStrToDecimal(personIdLabel.Text),
                LegalAgentHeaderId = listAgents[0].LegalAgentHeaderId,
                DayWorkInMonth = CommonUtile.MyStrToInt(dayWorkInMonthTextBox.Text),
                PersonWorkHour = CommonUtile.MyStrToInt(employeeWorkHourTextBox.Text),
                PersonWorkMinute = CommonUtile.MyStrToInt(employeeWorkMinuteTextBox.Text),
                ChildCount = CommonUtile.MyStrToInt(childCountTextBox.Text),
                VacationDay = CommonUtile.MyStrToInt(vacationDayTextBox.Text),
                VacationHour = CommonUtile.MyStrToInt(vacationHourTextBox.Text),
                VacationMinute = CommonUtile.MyStrToInt(vacationMinuteTextBox.Text),
                VacationNoPayDay = CommonUtile.MyStrToInt(noVacationDayTextBox.Text),
                VacationNoPayHour = CommonUtile.MyStrToInt(noVacationHourTextBox.Text),
                VacationNoPayMinute = CommonUtile.MyStrToInt(noVacationMinuteTextBox.Text),
                VacationNoPayAmount = CommonUtile.MyStrToDecimal(noVacationAmountTextBox.Text),
                AbsentIsAutomatic = absentCheckBox.IsChecked ? 1 : 0,
                AbsentHour = CommonUtile.MyStrToInt(absentHourTextBox.Text),
                AbsentMinute = CommonUtile.MyStrToInt(absentMinuteTextBox.Text),
                AbsentAmount = CommonUtile.MyStrToDecimal(absenceAmountTextBox.Text),
                OverWorkIsAutomatic = overWorkCheckBox.IsChecked ? 1 : 0,
                OverWorkHour = CommonUtile.MyStrToInt(overWorkHourTextBox.Text),
                OverWorkMinute = CommonUtile.MyStrToInt(overWorkMinuteTextBox.Text),
                OverWorkAmount = CommonUtile.MyStrToDecimal(overWorkAmountTextBox.Text),
                OverWorkHaxInsurence = CommonUtile.MyStrToInt(listAgents[0].OverTimeHasInsurence),
                DailyBaseWage = CommonUtile.MyStrToInt(listAgents[0].DailyWage),
                BaseMonthWage = monthBaseSalaryInLaw,
                MonthWage = CommonUtile.MyStrToDecimal(baseSalaryLabel.Text),
                AmountIncludeTax = CommonUtile.MyStrToDecimal(AllAmountInTaxLabel.Text),
                AmountIncludeInsurence = CommonUtile.MyStrToDecimal(AllAmountInInsurenceLabel.Text),
                ExtraAmount = CommonUtile.MyStrToDecimal(extraLabel.Text),
                WageYear = CommonUtile.MyStrToInt(YearTextBox.Text),
                WageMonth = wageMonth,
                ObligationIsAutomatic = obligationCheckBox.IsChecked ? 1 : 0,
                ObligationHour = CommonUtile.MyStrToInt(obligationHourTextBox.Text),
                ObligationMinute = CommonUtile.MyStrToInt(obligationMinuteTextBox.Text),
                InsurencePercent = insuranceCheckBox.IsChecked ? 0 : CommonUtile.MyStrToInt(insurancePercentTextBox.Text),
                InsurenceAmount = CommonUtile.MyStrToDecimal(insuranceAmountTextBox.Text),
                InsurenceHasTax = CommonUtile.MyStrToInt(listAgents[0].InsurenceHasTax),
                InsurenceTaxExcempt = insurenctTaxParam,
                InsurenceIsAutomatic = insuranceCheckBox.IsChecked ? 1 : 0,
                TaxPercent = 0,
                TaxAmount = CommonUtile.MyStrToDecimal(taxAmountTextBox.Text),
                TaxIsAutomatic = taxCheckBox.IsChecked ? 1 : 0,
                TaxExcempt = CommonUtile.MyStrToDecimal(listAgents[0].TaxExempt),
                FinalWageAmount = CommonUtile.MyStrToDecimal(FinalAmountLabel.Text),
                IdentificationVoucherId = 0,
                PaymentVoucherId = 0,
                SalaryPaymentDate = SalaryPaymentDateTimePicker.Value,
                InsurenceThirtyPercent = insurenceThirtyPercent,
                InsurenceTwentyThreePercent = insurenceTwntyThreePercent,
                SalaryPaymentHedearId = savedSalaryPaymentHedearId
            };
        }

        private void SalaryPaymentForm_Load(object sender, EventArgs e)
        {
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            new TelerikDateTimePickerCustomization().CustomizeTelerikDatePicker(SalaryPaymentDateTimePicker);
        }

        private void dayWorkInMonthTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '.')
                e.Handled = true;
        }

        private void personAccBtn_Click(object sender, EventArgs e)
        {
            if (personAccountId == 0)
                return;

            AccountInfo accountInfo = new AccountInfo
            {
                IsLearnReport = 0,
                AccountId = accPerson.AccountHeaddingsID.ToString(),
                FullCode = accPerson.FullCode,
                AccountName = accPerson.Name
            };
            new AccountingBookForm(4, accountInfo).ShowDialog();
        }

        private void SalaryPaymentForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Add && e.KeyCode != Keys.Subtract)
                return;

            if (AgentListGridView.CurrentColumn.Name == "AmountColumn")
            {
                AgentListGridView.EndEdit();
                AgentListGridView.BeginEdit();
                CommonUtile.GetValuebyAddSubKeys(e, AgentListGridView.CurrentColumn.Name, AgentListGridView);
            }
        }

        private void AgentListGridView_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
                e.Handled = true;
        }

        private void AgentListGridView_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
        }

        private void infoPictureBox_Click(object sender, EventArgs e)
        {
            CommonUtile.ShowBallon(taxAmountTextBox, "مالیات بر اساس جدول معافیت مالیاتی، محاسبه می شود.", ToolTipIcon.Info);
        }

        private void AddPaymentButton_Click(object sender, EventArgs e)
        {
            if (CommonUtile.MyStrToDecimal(personIdLabel.Text) == 0)
                return;

            string agentIds = GetAgentsId();
            using (MoreSalaryAddtionalForm additionalForm = new MoreSalaryAddtionalForm(agentIds, listAgents[0].CalcWageLkpType))
            {
                DialogResult result = additionalForm.ShowDialog();
                if (result == DialogResult.Cancel)
                    return;

                if (result == DialogResult.OK)
                {
                    LegalAgentRetval agentRetval = additionalForm.AgentRetval;
                    AddToGrid(agentRetval);
                    SetImage();
                    CalculateSalary();
                }
            }
        }

        private string GetAgentsId()
        {
            string ids = "";
            for (int i = 0; i < AgentListGridView.RowCount; i++)
            {
                object agentId = AgentListGridView.Rows[i].Cells["LegalAgentLkpIdColumn"].Value;
                ids = string.IsNullOrWhiteSpace(ids) ? agentId.ToString() : ids + "," + agentId;
            }
            return ids;
        }

        private void AddToGrid(LegalAgentRetval legalAgentRetval)
        {
            AgentListGridView.Rows.Add(
                "", "", "",
                legalAgentRetval.AgentName,
                legalAgentRetval.Amount.ToString(),
                "ریال",
                legalAgentRetval.Insurence == 1,
                legalAgentRetval.Tax == 1,
                " ",
                false,
                1,
                "-555",
                legalAgentRetval.AgentId,
                legalAgentRetval.LegalAgentType,
                0,
                legalAgentRetval.Description,
                legalAgentRetval.Amount.ToString(),
                legalAgentRetval.Ratio.ToString(),
                legalAgentRetval.IsLoan.ToString());
        }

        private void warningTaxLabel_Click(object sender, EventArgs e)
        {
            new SalaryTaxSettingForm().ShowDialog();
        }

        private void taxCheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            taxAmountTextBox.ReadOnly = !taxCheckBox.IsChecked;
            if (!taxCheckBox.Checked)
                CalculateSalary();
        }

        private void taxAmountTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (taxCheckBox.Checked)
                ChangeValueByAddSubKeys(sender as RadTextBox, e);
        }

        private void taxAmountTextBox_TextChanged(object sender, EventArgs e)
        {
            if (CommonUtile.MyStrToDecimal(personIdLabel.Text) == 0)
                return;

            if (taxCheckBox.Checked)
            {
                CommonUtile.AttachCamma(sender as RadTextBox);
                FInalAmount();
            }
        }

        private void insuranceCheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            insuranceAmountTextBox.ReadOnly = !insuranceCheckBox.IsChecked;
            TwentyPTextBoxt.ReadOnly = !insuranceCheckBox.IsChecked;
            insurancePercentTextBox.Text = insuranceCheckBox.IsChecked
                ? "0"
                : CommonUtile.AttachCamma(listAgents[0].InsurencePercentage.ToString());
            if (!insuranceCheckBox.Checked)
                CalculateSalary();
        }

        private void insuranceAmountTextBox_TextChanged(object sender, EventArgs e)
        {
            CommonUtile.AttachCamma(insuranceAmountTextBox);
            if (insuranceCheckBox.Checked)
                CalculateSalary();
        }

        private void insuranceAmountTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (insuranceCheckBox.Checked)
                ChangeValueByAddSubKeys(sender as RadTextBox, e);
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            CommonUtile.OpenHelpFile(HelpBtn, this, 1078);
        }

        private void TwentyPTextBoxt_TextChanged(object sender, EventArgs e)
        {
            if (!insuranceCheckBox.Checked)
                return;

            CommonUtile.AttachCamma(TwentyPTextBoxt);
            ThityPLabel.Text = (CommonUtile.MyStrToDecimal(TwentyPTextBoxt.Text) + CommonUtile.MyStrToDecimal(insuranceAmountTextBox.Text)).ToString();
            insurenceThirtyPercent = CommonUtile.MyStrToDecimal(ThityPLabel.Text);
            insurenceTwntyThreePercent = CommonUtile.MyStrToDecimal(TwentyPTextBoxt.Text);
        }

        private void TwentyPTextBoxt_KeyUp(object sender, KeyEventArgs e)
        {
            if (insuranceCheckBox.Checked)
                ChangeValueByAddSubKeys(sender as RadTextBox, e);
        }

        private static void ChangeValueByAddSubKeys(RadTextBox textBox, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Add)
            {
                if (textBox.MaxLength >= textBox.TextLength + 3)
                    textBox.Text = CommonUtile.GetIncreaseValue(textBox.Text);
            }
            else if (e.KeyCode == Keys.Subtract)
            {
                textBox.Text = CommonUtile.GetDecreaseValue(textBox.Text);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
