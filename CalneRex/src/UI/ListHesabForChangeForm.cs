/*
 * Lists detailed accounts under the given certain account and saves the one the user picks as the
 * new account of a single LinkBusinessToAccount row. The constructor fills the grid once, and the
 * submit handler does the work: it runs guards, reads the chosen row's hidden id, updates the row
 * with parameterized SQL, writes an audit entry and closes with OK. Double-clicking a row goes
 * through the same submit path.
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace CalneRex.UI
{
    /// <summary>
    /// Moves one business licence's link (LinkBusinessToAccount) from its current account to
    /// another detailed account under the same certain account. Only accounts that no licence uses
    /// are offered.
    /// </summary>
    public partial class ListHesabForChangeForm : RadForm
    {
        /// <summary>
        /// Key of the link row that the update targets.
        /// </summary>
        private readonly int linkBusinessToAccountId;
        /// <summary>
        /// The account the link points to now: it is left out of the grid and logged as the old
        /// value.
        /// </summary>
        private readonly int accountHeaddingId;

        public ListHesabForChangeForm(string selectedBaseInformation, string certainAccount, string firstName, int linkBusinessToAccountId, int accountHeaddingId)
        {
            InitializeComponent();
            this.linkBusinessToAccountId = linkBusinessToAccountId;
            this.accountHeaddingId = accountHeaddingId;
            SubmitButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);

            BaseInformationValueLabel.Text = selectedBaseInformation;
            PersonValueLabel.Text = firstName;
            // The current account is also filtered out, so saving the same account again is never
            // possible.
            AccountGridView.DataSource = new AccountHeaddingBll().GetAccountingsDetailed(certainAccount, 1)
                .Where(a => a.BusinessLicenseID == null && a.AccountHeaddingsID != accountHeaddingId).ToList();
        }

        private void SubmitButton_Click(object sender, EventArgs e)
        {
            // Both guards run before CurrentRow is read, and either one stops the save.
            if (!CommonUtile.CanEditCozOfYearNotActive())
                return;
            if (!CommonUtile.CanDeleteRowFromGrid(AccountGridView))
                return;
            int newAccountHeaddingId = CommonUtile.MyStrToInt(AccountGridView.CurrentRow.Cells["AccountHeaddingsIDColumn"].Value);
            // A non-positive id ends the save without touching the database.
            if (newAccountHeaddingId <= 0)
                return;

            try
            {
                CommonDbUtilities.Db.Database.ExecuteSqlCommand(
                    "update dbo.LinkBusinessToAccount set AccountHeaddingsID = @AccountHeaddingsID where LinkBusinessToAccountID = @LinkBusinessToAccountID",
                    new SqlParameter("@AccountHeaddingsID", newAccountHeaddingId),
                    new SqlParameter("@LinkBusinessToAccountID", linkBusinessToAccountId));
                // Detail is "old|new"; moving from account 12 to 37 logs "12|37".
                Audit.Log("ویرایش", "LinkBusinessToAccount", linkBusinessToAccountId, accountHeaddingId + "|" + newAccountHeaddingId, DateTime.Now, "AccountHeaddingsToBusinessLicenseForm");
                CommonUtile.ShowBallon(SubmitButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                // Set before Close so that a ShowDialog caller gets OK; a failure leaves the form
                // open.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                CommonUtile.ShowBallon(SubmitButton, CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message, ToolTipIcon.Error);
            }
        }

        private void AccountGridView_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // Negative row indexes, such as header cells, are ignored; valid rows reuse the submit
            // path.
            if (e.RowIndex >= 0)
                SubmitButton.PerformClick();
        }

        private void AccountGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            CommonUtile.SetRowNumber(e);
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
