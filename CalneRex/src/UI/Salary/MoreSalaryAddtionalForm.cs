/*
 * Lets the user pick one more addition or deduction to add to a salary and returns it as a
 * LegalAgentRetval. The constructor parses the ids already in use, selects additions and loads the
 * drop-down. Switching the radio buttons reloads the list through SetAgentType, which also resets
 * the ratio and loan check boxes. OK checks that an item is selected and the amount is above zero,
 * then fills AgentRetval and closes with DialogResult.OK. AgentRetval stays null on cancel, so
 * callers should read it only after OK.
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace CalneRex.UI.Salary
{
    /// <summary>
    /// Picks one more addition or deduction (lookups LKP_ADDITIONS / LKP_DEDUNCTIONS) for the
    /// salary being calculated. Items already in the salary grid (agentIds, comma-separated) are
    /// not offered again. OK returns the item through AgentRetval; SalaryPaymentForm adds it to its
    /// grid.
    /// </summary>
    public partial class MoreSalaryAddtionalForm : RadForm
    {
        private readonly List<int> usedAgentIds;
        private readonly int? calcWageLkpType;

        public LegalAgentRetval AgentRetval { get; private set; }

        public MoreSalaryAddtionalForm(string agentIds, int? calcWageLkpType)
        {
            InitializeComponent();
            // A null string gives an empty list, and empty pieces are dropped, so "3,,7" yields
            // two entries.
            usedAgentIds = (agentIds ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(id => CommonUtile.MyStrToInt(id)).ToList();
            this.calcWageLkpType = calcWageLkpType;
            OkButton.ButtonElement.Shortcuts.Add(CommonBll.OkShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            AdditionsRadioButton.IsChecked = true;
            // Called directly so the list is filled once the form is built, whether or not
            // checking the radio button above raised an event.
            SetAgentType();
        }

        private int AgentType
        {
            // Only two states exist, so anything other than additions means deductions.
            get { return AdditionsRadioButton.IsChecked ? CommonBll.LKP_ADDITIONS : CommonBll.LKP_DEDUNCTIONS; }
        }

        /// <summary>
        /// Loads the items of the chosen kind. Scaling by worked time applies to additions of a
        /// scheme that is not paid by the hour (the same rows SalaryPaymentForm scales); a loan
        /// instalment is a deduction.
        /// </summary>
        private void SetAgentType()
        {
            List<spLookupLoadByType_Result> agents = new LookUpBll().GetLookUpByType(AgentType)
                .Where(a => !usedAgentIds.Contains(a.LookupID)).ToList();
            AgentDropDownList.BeginUpdate();
            AgentDropDownList.DataSource = agents;
            AgentDropDownList.DisplayMember = "LookupValue";
            AgentDropDownList.ValueMember = "LookupID";
            AgentDropDownList.EndUpdate();
            // With no items left the index is -1, which OkButton_Click rejects.
            AgentDropDownList.SelectedIndex = agents.Count > 0 ? 0 : -1;

            bool isAddition = AgentType == CommonBll.LKP_ADDITIONS;
            // A null wage type does not equal hourlyWage, so an addition still shows the ratio box
            // in that case.
            RatioCheckBox.Visible = isAddition && calcWageLkpType != (int)CalcType.hourlyWage;
            // The ratio box starts checked when shown and unchecked when hidden.
            RatioCheckBox.Checked = RatioCheckBox.Visible;
            IsLoanCheckBox.Visible = !isAddition;
            // Cleared on every reload so a loan flag never carries over from an earlier choice.
            IsLoanCheckBox.Checked = false;
        }

        private void AgentTypeRadioButton_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Both radio buttons raise this event on a switch, and this guard makes only the newly
            // checked one reload the list.
            if (((RadRadioButton)sender).IsChecked)
                SetAgentType();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            if (AgentDropDownList.SelectedIndex < 0 || AgentDropDownList.SelectedValue == null)
            {
                CommonUtile.ShowBallon(AgentDropDownList, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl = AgentDropDownList;
                return;
            }
            decimal amount = CommonUtile.MyStrToDecimal(AmountTextBox.Text);
            // Zero, or text that gives zero or less, is rejected and the dialog stays open.
            if (amount <= 0)
            {
                CommonUtile.ShowBallon(AmountTextBox, CommonBll.ErrIncorrectPrice, ToolTipIcon.Error);
                ActiveControl = AmountTextBox;
                return;
            }

            // Ratio and IsLoan count only while their box is visible, so a hidden box never sets a
            // flag; each flag is stored as 1 or 0.
            AgentRetval = new LegalAgentRetval
            {
                AgentId = CommonUtile.MyStrToInt(AgentDropDownList.SelectedValue),
                AgentName = AgentDropDownList.SelectedItem.Text,
                LegalAgentType = AgentType,
                Amount = amount,
                Insurence = InsurenceCheckBox.Checked ? 1 : 0,
                Tax = TaxCheckBox.Checked ? 1 : 0,
                Ratio = RatioCheckBox.Visible && RatioCheckBox.Checked ? 1 : 0,
                IsLoan = IsLoanCheckBox.Visible && IsLoanCheckBox.Checked ? 1 : 0,
                Description = DescriptionTextBox.Text.Trim()
            };
            DialogResult = DialogResult.OK;
            Close();
        }

        private void AmountTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace are accepted, so typed amounts are whole numbers.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b')
                e.Handled = true;
        }

        private void AmountTextBox_TextChanged(object sender, EventArgs e)
        {
            CommonUtile.AttachCamma(AmountTextBox);
        }

        private void DescriptionTextBox_Enter(object sender, EventArgs e)
        {
            CommonUtile.SetPersianLanguage();
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            // AgentRetval is left unset on this path.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
