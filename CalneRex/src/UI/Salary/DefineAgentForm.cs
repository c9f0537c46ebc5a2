/*
 * Lets the user create or edit one salary scheme: its wage, overtime, absence, leave, insurance
 * and tax settings, a list of additions and deductions, and the employees it covers. The
 * constructor fills the controls and the two in-memory lists (agentRows and employeeRows), and the
 * grids show them. Adding and removing agents only changes agentRows until Save is pressed.
 * SaveButton_Click then writes the header, every agent row and newly ticked employees through
 * stored procedures inside one transaction. On success it closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using Telerik.WinControls.UI;

namespace CalneRex.UI.Salary
{
    /// <summary>
    /// Defines a salary scheme (عامل حقوقی, LegalAgentHeader) when legalAgentHeaderId is 0 and edits
    /// it otherwise: how the wage is calculated, overtime, absence, unpaid leave, insurance and
    /// tax, its additions and deductions (LegalAgentDetail), and the employees it applies to
    /// (LegalAgentEmployee). SalaryPaymentForm lists a person's schemes from the last part.
    /// </summary>
    public partial class DefineAgentForm : RadForm
    {
        /// <summary>
        /// Zero means a new scheme is being defined and a positive value means an existing header
        /// is being edited. LoadLegalAgent may set it back to zero, and SaveButton_Click uses it to
        /// choose between insert and update.
        /// </summary>
        private int legalAgentHeaderId;
        /// <summary>
        /// Holds the scheme's additions and deductions for the whole life of the form. The grid
        /// only ever receives copies of it (see BindAgents), so all changes go through this list.
        /// </summary>
        private readonly List<AgentRow> agentRows = new List<AgentRow>();
        /// <summary>
        /// Replaced by LoadEmployees, and bound to the employees grid as that same instance, so
        /// ticking a checkbox writes Selected straight into these objects.
        /// </summary>
        private List<EmployeeRow> employeeRows = new List<EmployeeRow>();

        /// <summary>
        /// The order of these calls matters. Initialize fills the drop-down lists before
        /// LoadLegalAgent sets their SelectedValue. LoadEmployees reads legalAgentHeaderId before
        /// LoadLegalAgent can reset it. BindAgents runs last, so it shows any rows that were
        /// loaded.
        /// </summary>
        public DefineAgentForm(int legalAgentHeaderId)
        {
            InitializeComponent();
            this.legalAgentHeaderId = legalAgentHeaderId;
            Initialize();
            LoadEmployees();
            if (legalAgentHeaderId > 0)
                LoadLegalAgent();
            else
            {
                // A new scheme starts with no wage calculation type selected, so ValidateFields
                // makes the user choose one.
                CalcWageTypeDropDownList.SelectedIndex = -1;
                // The monthly working hours default to the shared setting, but only when that
                // setting is positive. Otherwise the box stays empty.
                if (CommonBll.HourMonthWork > 0)
                    MontHourWorkTextBox.Text = CommonBll.HourMonthWork.ToString();
            }
            BindAgents();
        }

        private void Initialize()
        {
            CommonUtile.MakeTelerikFormsRightToLeftText(this);
            SaveButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            CancelButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            // The title reads "define" for id 0 and "edit" for any other id.
            Text = legalAgentHeaderId == 0 ? "تعریف عامل حقوقی" : "ویرایش عامل حقوقی";

            LookUpBll.LoadFromLookUp(CalcWageTypeDropDownList, CommonBll.LKP_CalculateSalaryType);
            // The two lookup types are joined with a comma, so this one list offers both additions
            // and deductions.
            LookUpBll.LoadLookUpByMoreType(AgentDropDownList, CommonBll.LKP_ADDITIONS + "," + CommonBll.LKP_DEDUNCTIONS);
            AgentDropDownList.SelectedIndex = -1;
            // Overtime, absence, unpaid leave and the agents count either as a percent or in rials
            // (SalaryBll.EffectiveType).
            foreach (var typeList in new[] { OverTimeWorkTypeDropDownList, AbsenceTimeWokTypeDropDownList, VacationWithoutPayTypeDropDownList, AmountTypeDropDownList })
            {
                typeList.DisplayMember = "Text";
                typeList.ValueMember = "Id";
                // Each drop-down gets its own new list, so choosing a value in one does not move
                // the others. The first item, selected by default, is the percent type. The second
                // item has Id 1 and is shown as rials.
                typeList.DataSource = new List<SalaryCalculteTypeItem>
                {
                    new SalaryCalculteTypeItem { Id = (int)SalaryBll.EffectiveType.Percent, Text = "درصد" },
                    new SalaryCalculteTypeItem { Id = 1, Text = "ریال" }
                };
                typeList.SelectedIndex = 0;
            }
            ActiveControl = LegalAgentNameTextBox;
        }

        /// <summary>
        /// Every employee, ticked when the scheme already applies to them; those stay ticked.
        /// </summary>
        private void LoadEmployees()
        {
            // Only people whose IsEmployee is 1 are listed, whether or not they already belong to
            // this scheme.
            employeeRows = new PersonBll().GetPersons(null, null, null)
                .Where(p => p.IsEmployee == 1)
                .Select(p => new EmployeeRow { PersonId = p.PersonID, FirstName = p.Firstname, LastName = p.Lastname })
                .ToList();
            // When editing, each employee is looked up separately: Assigned is true when that
            // person's list of scheme headers contains this header id. Selected starts equal to
            // Assigned, so those boxes begin ticked.
            if (legalAgentHeaderId > 0)
            {
                foreach (var employee in employeeRows)
                {
                    employee.Assigned = CommonDbUtilities.Db.SpLoadLegalAgentHeaderListByPersonId(employee.PersonId)
                        .Any(h => h.LegalAgentHeaderId == legalAgentHeaderId);
                    employee.Selected = employee.Assigned;
                }
            }
            EmployeesGridView.DataSource = employeeRows;
        }

        /// <summary>
        /// Copies the stored header into the controls and the stored details into agentRows. Null
        /// flags become unchecked boxes, and null type ids select the percent item (0).
        /// </summary>
        private void LoadLegalAgent()
        {
            var header = CommonDbUtilities.Db.SpLoadLegalAgentHeader(legalAgentHeaderId).FirstOrDefault();
            // If the header no longer exists, the form switches to define mode: id 0 and the
            // "define" title. Saving will then insert a new header.
            if (header == null)
            {
                legalAgentHeaderId = 0;
                Text = "تعریف عامل حقوقی";
                return;
            }
            LegalAgentNameTextBox.Text = header.LegalAgentName;
            CalcWageTypeDropDownList.SelectedValue = header.CalcWageLkpType;
            BaseDailyWageTextBox.Text = NumberText(header.BaseDailyWage);
            DailyWageTextBox.Text = NumberText(header.DailyWage);
            BaseHourWageTextBox.Text = NumberText(header.BaseHourWage);
            WorkDayInWeekTextBox.Text = header.WorkDayInWeek?.ToString();
            MontHourWorkTextBox.Text = header.MontHourWork?.ToString();
            DayHourWorkTextBox.Text = NumberText(header.DayHourWork);
            ObligationHourTextBox.Text = header.ObligationHour?.ToString();
            IsObligationHourCheckBox.Checked = header.IsObligationHour == 1;
            IsBaseHourWageCheckBox.Checked = header.IsBaseHourWage == 1;
            // Overtime and absence values are read through MyStrToDecimal before formatting,
            // unlike the other decimal fields, which NumberText formats directly.
            OverTimeWorkTextBox.Text = NumberText(CommonUtile.MyStrToDecimal(header.OverTimeWork));
            OverTimeWorkTypeDropDownList.SelectedValue = header.OverTimeWorkType ?? 0;
            OverTimeHasInsurenceCheckBox.Checked = header.OverTimeHasInsurence == 1;
            AbsenceTimeWokTextBox.Text = NumberText(CommonUtile.MyStrToDecimal(header.AbsenceTimeWok));
            AbsenceTimeWokTypeDropDownList.SelectedValue = header.AbsenceTimeWokType ?? 0;
            VacationWithoutPayTextBox.Text = NumberText(header.VacationWithoutPay);
            VacationWithoutPayTypeDropDownList.SelectedValue = header.VacationWithoutPayType ?? 0;
            InsurencePercentageTextBox.Text = NumberText(header.InsurencePercentage);
            InsurenceHasTaxCheckBox.Checked = header.InsurenceHasTax == 1;
            TaxPercentageTextBox.Text = NumberText(header.TaxPercentage);
            TaxExemptTextBox.Text = NumberText(header.TaxExempt);

            // Stored rows keep their LegalAgentDetailId. This id is what later makes
            // SaveButton_Click update them instead of inserting them, and it stops
            // RemoveAgentButton_Click from removing them.
            foreach (var detail in CommonDbUtilities.Db.SpLoadLegalAgentDetail(legalAgentHeaderId))
            {
                agentRows.Add(new AgentRow
                {
                    LegalAgentDetailId = detail.LegalAgentDetailId,
                    LegalAgentLkpId = detail.LegalAgentLkpId ?? 0,
                    AgentName = detail.AgentName,
                    Amount = detail.Amount ?? 0,
                    AmountType = detail.AmountType ?? 0,
                    AmountTypeName = detail.AmountTypeName,
                    HasInsurence = detail.HasInsurence == 1,
                    HasTax = detail.HasTax == 1,
                    EffectiveBaseWage = detail.EffectiveBaseWage == 1,
                    Description = detail.Description
                });
            }
        }

        /// <summary>
        /// Both null and zero give an empty box. Any other value is written with G29, so trailing
        /// zeros are dropped: 12.500 becomes "12.5" and 40 stays "40".
        /// </summary>
        private static string NumberText(decimal? value)
        {
            return value.HasValue && value.Value != 0 ? value.Value.ToString("G29") : "";
        }

        private void BindAgents()
        {
            // The grid is first cleared and then given a new copy of the list. This makes it
            // rebuild its rows after the list changes, while agentRows itself is never bound.
            AgentsGridView.DataSource = null;
            AgentsGridView.DataSource = agentRows.ToList();
        }

        private void DefineAgentForm_Load(object sender, EventArgs e)
        {
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void AddAgentButton_Click(object sender, EventArgs e)
        {
            // Three checks run in this order: an agent must be chosen, the amount must be above
            // zero, and the agent must not already be in the list. Each failure focuses the
            // control, shows a balloon and adds nothing.
            if (AgentDropDownList.SelectedValue == null)
            {
                ActiveControl = AgentDropDownList;
                CommonUtile.ShowBallon(AgentDropDownList, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return;
            }
            if (CommonUtile.MyStrToDecimal(AmountTextBox.Text) <= 0)
            {
                ActiveControl = AmountTextBox;
                CommonUtile.ShowBallon(AmountTextBox, CommonBll.ErrIncorrectPrice, ToolTipIcon.Error);
                return;
            }
            int lookupId = CommonUtile.MyStrToInt(AgentDropDownList.SelectedValue);
            // Rows are matched by lookup id, so each addition or deduction appears at most once.
            // RemoveAgentButton_Click relies on this when it finds a row by that id.
            if (agentRows.Any(a => a.LegalAgentLkpId == lookupId))
            {
                ActiveControl = AgentDropDownList;
                CommonUtile.ShowBallon(AgentDropDownList, CommonBll.ErrRepeatValue, ToolTipIcon.Error);
                return;
            }
            // The new row has LegalAgentDetailId 0, which marks it as not yet stored. The amount
            // type name is taken from the drop-down's text so the grid can show it without a
            // lookup.
            agentRows.Add(new AgentRow
            {
                LegalAgentLkpId = lookupId,
                AgentName = AgentDropDownList.Text,
                Amount = CommonUtile.MyStrToDecimal(AmountTextBox.Text),
                AmountType = CommonUtile.MyStrToInt(AmountTypeDropDownList.SelectedValue),
                AmountTypeName = AmountTypeDropDownList.Text,
                HasInsurence = HasInsurenceCheckBox.Checked,
                HasTax = HasTaxCheckBox.Checked,
                EffectiveBaseWage = EffectiveBaseWageCheckBox.Checked,
                Description = StringHelper.PersianNormalize(AgentDescriptionTextBox.Text.Trim())
            });
            BindAgents();
            // After adding, the entry controls are cleared for the next agent. The amount type
            // drop-down is left as it was.
            AgentDropDownList.SelectedIndex = -1;
            AmountTextBox.Text = "";
            AgentDescriptionTextBox.Text = "";
            HasInsurenceCheckBox.Checked = false;
            HasTaxCheckBox.Checked = false;
            EffectiveBaseWageCheckBox.Checked = false;
            ActiveControl = AgentDropDownList;
        }

        /// <summary>Only rows not yet saved can be taken out; a saved agent stays with the scheme.</summary>
        private void RemoveAgentButton_Click(object sender, EventArgs e)
        {
            // A header or other non-data row counts as "nothing selected".
            if (!(AgentsGridView.CurrentRow is GridViewDataRowInfo))
            {
                CommonUtile.ShowBallon(RemoveAgentButton, CommonBll.ErrNoSelectedDel, ToolTipIcon.Error);
                return;
            }
            // The row is found again in agentRows by the lookup id in the hidden column, because
            // the grid holds only a copy of the list.
            int lookupId = CommonUtile.MyStrToInt(AgentsGridView.CurrentRow.Cells["LegalAgentLkpIdColumn"].Value);
            var agent = agentRows.FirstOrDefault(a => a.LegalAgentLkpId == lookupId);
            if (agent == null) return;
            if (agent.LegalAgentDetailId > 0)
            {
                CommonUtile.ShowBallon(RemoveAgentButton, CommonBll.CantDeleteInUse, ToolTipIcon.Error);
                return;
            }
            agentRows.Remove(agent);
            BindAgents();
        }

        /// <summary>
        /// The checks run in order: a name is required, a wage calculation type is required, and
        /// the insurance and tax percentages must be at most 100. For example, 100 passes and 100.5
        /// fails. Only the first failure is reported.
        /// </summary>
        private bool ValidateFields()
        {
            if (string.IsNullOrWhiteSpace(LegalAgentNameTextBox.Text))
            {
                ActiveControl = LegalAgentNameTextBox;
                CommonUtile.ShowBallon(LegalAgentNameTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return false;
            }
            if (CalcWageTypeDropDownList.SelectedValue == null)
            {
                ActiveControl = CalcWageTypeDropDownList;
                CommonUtile.ShowBallon(CalcWageTypeDropDownList, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return false;
            }
            foreach (var percentBox in new[] { InsurencePercentageTextBox, TaxPercentageTextBox })
            {
                if (CommonUtile.MyStrToDecimal(percentBox.Text) > 100)
                {
                    ActiveControl = percentBox;
                    CommonUtile.ShowBallon(percentBox, CommonBll.ErrIncorrectPercent, ToolTipIcon.Error);
                    return false;
                }
            }
            return true;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Saving is refused before any validation when CanEditCozOfYearNotActive returns
            // false.
            if (!CommonUtile.CanEditCozOfYearNotActive()) return;
            if (!ValidateFields()) return;
            // Commits any checkbox edit still open in the employees grid. Without this, the last
            // tick might not reach Selected before employeeRows is read below.
            EmployeesGridView.EndEdit();
            // The screen position is captured now because the balloon after a successful save is
            // shown after Close.
            var point = SaveButton.PointToScreen(Point.Empty);
            var name = StringHelper.PersianNormalize(LegalAgentNameTextBox.Text.Trim());
            int calcWageType = CommonUtile.MyStrToInt(CalcWageTypeDropDownList.SelectedValue);
            decimal baseDailyWage = CommonUtile.MyStrToDecimal(BaseDailyWageTextBox.Text);
            int workDayInWeek = CommonUtile.MyStrToInt(WorkDayInWeekTextBox.Text);
            decimal dailyWage = CommonUtile.MyStrToDecimal(DailyWageTextBox.Text);
            decimal overTimeWork = CommonUtile.MyStrToDecimal(OverTimeWorkTextBox.Text);
            int overTimeWorkType = CommonUtile.MyStrToInt(OverTimeWorkTypeDropDownList.SelectedValue);
            int overTimeHasInsurence = OverTimeHasInsurenceCheckBox.Checked ? 1 : 0;
            decimal absenceTimeWok = CommonUtile.MyStrToDecimal(AbsenceTimeWokTextBox.Text);
            int absenceTimeWokType = CommonUtile.MyStrToInt(AbsenceTimeWokTypeDropDownList.SelectedValue);
            decimal vacationWithoutPay = CommonUtile.MyStrToDecimal(VacationWithoutPayTextBox.Text);
            int vacationWithoutPayType = CommonUtile.MyStrToInt(VacationWithoutPayTypeDropDownList.SelectedValue);
            decimal insurencePercentage = CommonUtile.MyStrToDecimal(InsurencePercentageTextBox.Text);
            int insurenceHasTax = InsurenceHasTaxCheckBox.Checked ? 1 : 0;
            decimal taxPercentage = CommonUtile.MyStrToDecimal(TaxPercentageTextBox.Text);
            decimal taxExempt = CommonUtile.MyStrToDecimal(TaxExemptTextBox.Text);
            int montHourWork = CommonUtile.MyStrToInt(MontHourWorkTextBox.Text);
            decimal dayHourWork = CommonUtile.MyStrToDecimal(DayHourWorkTextBox.Text);
            decimal baseHourWage = CommonUtile.MyStrToDecimal(BaseHourWageTextBox.Text);
            int isBaseHourWage = IsBaseHourWageCheckBox.Checked ? 1 : 0;
            int obligationHour = CommonUtile.MyStrToInt(ObligationHourTextBox.Text);
            int isObligationHour = IsObligationHourCheckBox.Checked ? 1 : 0;

            // The scheme, its agents and its employees are stored together or not at all.
            var transaction = CommonDbUtilities.Db.Database.BeginTransaction();
            try
            {
                var db = CommonDbUtilities.Db;
                int headerId;
                if (legalAgentHeaderId == 0)
                {
                    var headerIdParameter = new ObjectParameter("LegalAgentHeaderId", typeof(int));
                    // The new header id comes back through the output parameter. The update below
                    // reads its own "Id" output in the same way. A result of zero or less is
                    // treated as failure.
                    db.SpInsertLegalAgentHeader(name, calcWageType, baseDailyWage, workDayInWeek, dailyWage, overTimeWork, overTimeWorkType,
                        overTimeHasInsurence, absenceTimeWok, absenceTimeWokType, vacationWithoutPay, vacationWithoutPayType, insurencePercentage,
                        insurenceHasTax, taxPercentage, taxExempt, montHourWork, dayHourWork, baseHourWage, isBaseHourWage, obligationHour,
                        isObligationHour, headerIdParameter);
                    headerId = CommonUtile.MyStrToInt(headerIdParameter.Value);
                }
                else
                {
                    var idParameter = new ObjectParameter("Id", typeof(int));
                    db.SpUpdateLegalAgentHeader(legalAgentHeaderId, name, calcWageType, baseDailyWage, workDayInWeek, dailyWage, overTimeWork,
                        overTimeWorkType, overTimeHasInsurence, absenceTimeWok, absenceTimeWokType, vacationWithoutPay, vacationWithoutPayType,
                        insurencePercentage, insurenceHasTax, taxPercentage, taxExempt, montHourWork, dayHourWork, baseHourWage, isBaseHourWage,
                        obligationHour, isObligationHour, idParameter);
                    headerId = CommonUtile.MyStrToInt(idParameter.Value);
                }
                // A failed header write rolls back and leaves the form open with the user's input
                // intact.
                if (headerId <= 0)
                {
                    transaction.Rollback();
                    CommonUtile.ShowBallon(point, CommonBll.UnSuccessfulMessage, ToolTipIcon.Error);
                    return;
                }

                // Every agent is written on each save. Rows with detail id 0 are inserted, and
                // stored rows are updated by their detail id even if they did not change. New
                // detail ids are not read back, because the form closes on success.
                foreach (var agent in agentRows)
                {
                    if (agent.LegalAgentDetailId == 0)
                        db.SpInsertLegalAgentDetail(headerId, agent.LegalAgentLkpId, agent.Amount, agent.AmountType, agent.HasInsurence ? 1 : 0,
                            agent.HasTax ? 1 : 0, agent.EffectiveBaseWage ? 1 : 0, agent.Description, new ObjectParameter("LegalAgentDetailId", typeof(int)));
                    else
                        db.SpUpdateLegalAgentDetail(headerId, agent.LegalAgentLkpId, agent.Amount, agent.AmountType, agent.HasInsurence ? 1 : 0,
                            agent.HasTax ? 1 : 0, agent.EffectiveBaseWage ? 1 : 0, agent.Description, agent.LegalAgentDetailId);
                }
                // Only newly ticked employees are inserted. Already assigned employees are
                // skipped, and those ticks cannot be cleared in the grid, so stored links are
                // neither duplicated nor removed.
                foreach (var employee in employeeRows.Where(r => r.Selected && !r.Assigned))
                    db.SpInsertLegalAgentEmployee(headerId, employee.PersonId, new ObjectParameter("LegalAgentEmployeeId", typeof(int)));

                db.SaveChanges();
                transaction.Commit();
                // The log entry uses the mode the form was opened or fell back to. Its summary is
                // name, type id and agent count joined by "|", for example "Name|2|3" for type 2
                // with three agents.
                Audit.Log(legalAgentHeaderId == 0 ? "ذخیره" : "ویرایش", "LegalAgentHeader", headerId, name + "|" + calcWageType + "|" + agentRows.Count,
                    DateTime.Now, "DefineAgentForm");
                CommonUtile.ShowBallon(point, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Any exception undoes the header, detail and employee writes together. The
                // message shows the exception text and, when there is one, the inner exception
                // text.
                transaction.Rollback();
                CommonUtile.ShowMessageBox(2, 1, CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message + Environment.NewLine + ex.InnerException?.Message, CommonBll.Error, false);
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void AgentsGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Amounts are shown without trailing zeros and with thousands separators: 1500000.00
            // is shown with separators as 1,500,000.
            if (e.Column.Name == "AmountColumn" && e.CellElement.Value != null)
                e.CellElement.Text = CommonUtile.AttachCamma(CommonUtile.MyStrToDecimal(e.CellElement.Value).ToString("G29"));
            // Runs for every cell, not only the amount column, so that row numbering is applied
            // throughout the grid.
            CommonUtile.SetRowNumber(e);
        }

        /// <summary>An employee the scheme already applies to cannot be unticked here.</summary>
        private void EmployeesGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // The person is matched through the grid's PersonIdColumn value against employeeRows.
            if (e.Column.Name == "SelectedColumn" && e.Row is GridViewDataRowInfo)
            {
                long personId = Convert.ToInt64(e.Row.Cells["PersonIdColumn"].Value);
                // The checkbox is disabled exactly for employees already linked to this scheme.
                e.CellElement.Enabled = !employeeRows.Any(r => r.PersonId == personId && r.Assigned);
            }
            else
                e.CellElement.Enabled = true;
        }

        /// <summary>
        /// Switches the keyboard input language when a Persian text box gets focus.
        /// </summary>
        private void PersianTextBox_Enter(object sender, EventArgs e)
        {
            CommonUtile.SetPersianLanguage();
        }

        /// <summary>Digits, one decimal point and Backspace (8).</summary>
        private void DecimalTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar) || e.KeyChar == 8) return;
            // A '.' is accepted only when the sender is a RadTextBox that has no point yet, so
            // "12.5" can be typed but a second point is blocked.
            if (e.KeyChar == '.' && sender is RadTextBox box && !box.Text.Contains(".")) return;
            // Any other key, including letters and a minus sign, is swallowed.
            e.Handled = true;
        }

        /// <summary>One addition or deduction of the scheme, as the grid shows it.</summary>
        private class AgentRow
        {
            /// <summary>
            /// Zero until the row has been stored; a positive value means it exists in the
            /// database.
            /// </summary>
            public int LegalAgentDetailId { get; set; }
            /// <summary>
            /// The lookup id of the addition or deduction. Within agentRows it identifies a row
            /// uniquely.
            /// </summary>
            public int LegalAgentLkpId { get; set; }
            public string AgentName { get; set; }
            public decimal Amount { get; set; }
            /// <summary>
            /// Holds the Id from the amount type drop-down (percent or the item with Id 1).
            /// </summary>
            public int AmountType { get; set; }
            public string AmountTypeName { get; set; }
            public bool HasInsurence { get; set; }
            public bool HasTax { get; set; }
            /// <summary>
            /// Stores the state of the effective base wage checkbox, saved as 1 or 0.
            /// </summary>
            public bool EffectiveBaseWage { get; set; }
            public string Description { get; set; }
        }

        /// <summary>An employee and whether the scheme applies to them (Assigned: already stored).</summary>
        private class EmployeeRow
        {
            /// <summary>
            /// Bound to the grid's tick box and read by SaveButton_Click.
            /// </summary>
            public bool Selected { get; set; }
            public long PersonId { get; set; }
            public string FirstName { get; set; }
            public string LastName { get; set; }
            /// <summary>
            /// Set only by LoadEmployees, so it describes the stored state when the form opened and
            /// does not change while the user edits.
            /// </summary>
            public bool Assigned { get; set; }
        }
    }
}
