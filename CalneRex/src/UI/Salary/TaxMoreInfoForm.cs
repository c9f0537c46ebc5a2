using CalneRex.Bll;
using System;
using System.Collections.Generic;
using Telerik.WinControls.UI;

namespace CalneRex.UI.Salary
{
    /// <summary>
    /// Shows the stepped salary-tax breakdown of CalculateSalaryInfoForm: the header text it builds
    /// (taxable total and insurance exemption) and one line per tax step.
    /// </summary>
    public partial class TaxMoreInfoForm : RadForm
    {
        public TaxMoreInfoForm(List<string> taxList, string taxMoreLabel)
        {
            InitializeComponent();
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            TaxMoreLabel.Text = taxMoreLabel;
            TaxStepsTextBox.Text = taxList == null ? "" : string.Join(Environment.NewLine, taxList);
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
