/*
 * Lets the user add a new financial year. On construction, the form pre-fills the year box with a
 * number from LookUpBll and binds the save and cancel shortcuts. Saving first runs the active-year
 * and New-permission checks. LookUpInsertUPdate then stores the normalized text as a
 * financial-year lookup, reports a duplicate, audits and closes on success, and audits the
 * exception message on failure.
 */
using CalneRex.Bll;
using CalneRex.Common;
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace CalneRex.UI.Budget
{
    public partial class BudgetNewYearForm : Form
    {
        private RadPanel radPanel1;
        private Label label1;
        private Telerik.WinControls.RoundRectShape roundRectShape1;
        private RadTextBox FinancialTextBox;
        private Label label2;
        private Panel panel1;
        private RadButton SaveYearButton;
        private RadButton CloseButton;
        private System.ComponentModel.IContainer components = null;

        public BudgetNewYearForm()
        {
            InitializeComponent();
            // Focus starts in the year box, so the user can accept or edit the suggested number
            // straight away.
            ActiveControl = FinancialTextBox;
            SetKeyShortCuts();
            GetBudgetYear();
        }

        void GetBudgetYear()
        {
            FinancialTextBox.Text = new LookUpBll().GetNewBudgetFinancialYearNum();
        }

        private void SetKeyShortCuts()
        {
            SaveYearButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            CloseButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
        }

        private void FinancialYeraTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (character code 8) pass. Setting Handled drops every other
            // keystroke.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void SaveYearButton_Click(object sender, EventArgs e)
        {
            // Both checks run in this order before anything is written, and if either returns
            // false the click ends without saving.
            if (!CommonUtile.CanEditCozOfYearNotActive()) return;
            if (!CommonUtile.HavePermission(Name, EnumCommonBll.PermisionType.New, SaveYearButton)) return;
            LookUpInsertUPdate();
        }

        private void LookUpInsertUPdate()
        {
            // Empty text stops the save before any database or audit call.
            if (string.IsNullOrEmpty(FinancialTextBox.Text))
            {
                FinancialTextBox.ShowBallon(CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl = FinancialTextBox;
                return;
            }
            var movement = "";
            string auditMessage;
            // This stays 0 if AddLookup throws, so the failure audit then records id 0.
            var lookUpId = 0;
            try
            {
                movement = "ذخیره";
                auditMessage = CommonBll.GuildId + "|" + CommonBll.LookUpTypeFinancialYear + "|" +
                               FinancialTextBox.Text.PersianNormalize();

                lookUpId = new LookUpBll().AddLookup(CommonBll.GuildId, CommonBll.LookUpTypeFinancialYear, "", FinancialTextBox.Text.PersianNormalize(), "");
                // A result of -2 is treated as a repeated value: the error balloon is shown,
                // nothing is audited, and the form stays open for another entry.
                if (lookUpId == -2)
                {
                    FinancialTextBox.ShowBallon(CommonBll.ErrRepeatValue, ToolTipIcon.Error);
                    ActiveControl = FinancialTextBox;
                    return;
                }

                SaveYearButton.ShowBallon(CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                Audit.Log(movement, "LookUp", lookUpId, auditMessage, DateTime.Now, "LookupForm");
                Close();
            }
            catch (Exception ex)
            {
                SaveYearButton.ShowBallon(ex.Message, ToolTipIcon.Error);
                // The failure audit carries the exception message in place of the lookup details
                // built above.
                auditMessage = ex.Message;
                Audit.Log(movement, "LookUp", lookUpId, auditMessage, DateTime.Now, "LookupForm");
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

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
