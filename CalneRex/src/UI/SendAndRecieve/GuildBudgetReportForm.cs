/*
 * Lists the budget master rows for one guild in a grid and opens the cost lines of the current row
 * in a modal dialog. The constructor stores the guild id, sets the title from the guild name and
 * loads the grid once. The grid is not reloaded after the detail dialog closes. Both the Detail
 * button and a double-click on a data row go through OpenDetail, which reads the ids from the
 * current row. Cell formatting rewrites the amount columns and numbers every row.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using Telerik.WinControls.UI;

namespace CalneRex.UI.SendAndRecieve
{
    /// <summary>
    /// The budget a guild sent ("package 4"): one row per account with its amounts. A row's cost
    /// lines open in CostDetailBudgetGuildForm.
    /// </summary>
    public partial class GuildBudgetReportForm : RadForm
    {
        private readonly int guildId;

        public GuildBudgetReportForm(int guildId)
        {
            InitializeComponent();
            // The id must be set before FillGrid at the end of the constructor, which loads rows
            // for this guild.
            this.guildId = guildId;
            CommonUtile.MakeTelerikFormsRightToLeftText(this);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            var guildName = new GuildBll().GetGuildName(guildId);
            // If the lookup gives null or an empty name, the title set in the designer stays.
            if (!string.IsNullOrEmpty(guildName))
                Text = "بودجه " + guildName;
            FillGrid();
        }

        private void FillGrid()
        {
            // The bind is wrapped in BeginUpdate and EndUpdate so the grid lays out once, and
            // ToList runs the query before binding.
            BudgetGridView.TableElement.BeginUpdate();
            BudgetGridView.DataSource = new GuildBudgetReportsDal().GetGuildBudgetMasterList(guildId).ToList();
            BudgetGridView.TableElement.EndUpdate();
        }

        private void GuildBudgetReportForm_Load(object sender, EventArgs e)
        {
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void OpenDetail()
        {
            // This rejects an empty grid and a current row that is not a data row, because only
            // data rows carry the id cells read below.
            if (BudgetGridView.Rows.Count <= 0 || !(BudgetGridView.CurrentRow is GridViewDataRowInfo))
            {
                CommonUtile.ShowBallon(DetailButton, CommonBll.ErrNotSelectRow, ToolTipIcon.Error);
                return;
            }
            var row = BudgetGridView.CurrentRow;
            // The detail rows of a guild point at the master row by the guild's own master id.
            int masterId = CommonUtile.MyStrToInt(row.Cells["BudgetMasterIdColumn"].Value);
            int accountId = CommonUtile.MyStrToInt(row.Cells["AccountHeaddingsIdColumn"].Value);
            new CostDetailBudgetGuildForm(guildId, masterId, accountId).ShowDialog();
        }

        private void DetailButton_Click(object sender, EventArgs e)
        {
            OpenDetail();
        }

        private void BudgetGridView_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (e.Row is GridViewDataRowInfo)
                OpenDetail();
        }

        private void BudgetGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // G29 drops trailing zeros, so 1500.00 becomes "1500" before AttachCamma. A null cell
            // keeps its default text.
            if ((e.Column.Name == "AmountColumn" || e.Column.Name == "SumAmountColumn") && e.CellElement.Value != null)
                e.CellElement.Text = CommonUtile.AttachCamma(CommonUtile.MyStrToDecimal(e.CellElement.Value).ToString("G29"));
            // This runs for every cell, whatever the column, so row numbering does not depend on
            // the amount check above.
            CommonUtile.SetRowNumber(e);
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
