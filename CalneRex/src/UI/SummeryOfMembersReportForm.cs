/*
 * Shows a four-level drill-down report of member debts in one grid. The current level lives in
 * StepReport: Search asks SummeryOfMembersDal for that level's rows and sets which columns and
 * buttons are visible. Double-clicking a row moves one level deeper, using the period, degree and
 * license ids read from the current row. The Return button moves one level back, and the Search
 * button starts again at level 1. Excel export, warning letters and SMS all act on the rows in the
 * grid, and the letter and SMS buttons appear only at level 3.
 */
using System;
using System.Windows.Forms;
using CalneRex.Common;
using CalneRex.Excell;
using CalneRex.Dal;
using CalneRex.Bll;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace CalneRex.UI
{
    public partial class SummeryOfMembersReportForm : RadForm
    {
        public SummeryOfMembersReportForm()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because the buttons it reads are created there.
            SetKeyShortCuts();
        }

        /// <summary>
        /// Current drill level, from 1 to 4; every column, button and query choice in the form
        /// depends on it.
        /// </summary>
        private int StepReport = 1;
        private int currentdegreeId = 0;
        private int currentPeriodId = 0;
        private string currentDereeTitle = "";
        private string currentPeriodTitle = "";

        private Telerik.WinControls.UI.RadPanel DegreeButtonsPanel;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private Telerik.WinControls.UI.RadGroupBox GuildsGroupBox;
        private Telerik.WinControls.UI.RadButton SearchButton;
        private Telerik.WinControls.UI.RadGridView ReportGridView;
        private System.Windows.Forms.Label DescLabel;
        private Telerik.WinControls.UI.RadButton ReturnButton;
        private Telerik.WinControls.UI.RadButton ExcellExportButton;
        private Telerik.WinControls.UI.RadButton SendSMSButton;
        private Telerik.WinControls.UI.RadButton WarningLetterButton;
        private Telerik.WinControls.UI.RadProgressBar ExcellprogressBar;
        private Telerik.WinControls.UI.RadButton HelpBtn;
        private System.ComponentModel.IContainer components = null;

        private void SearchButton_Click(object sender, EventArgs e)
        {
            // Grouping left over from a deeper level is dropped, and the report restarts at the
            // top level.
            ReportGridView.MasterTemplate.GroupDescriptors.Clear();
            StepReport = 1;
            Search();

        }

        private void Search()
        {
            int periodId = 0;
            int degreeId = 0;
            int id = 0;

            // At level 1 all three filters stay 0; at deeper levels they come from the row
            // selected in the grid that is showing now, before it is replaced.
            if (StepReport > 1 && ReportGridView.CurrentRow != null)
            {
                periodId = CommonUtile.MyStrToInt(ReportGridView.CurrentRow.Cells["PeriodIdColumn"].Value);
                degreeId = CommonUtile.MyStrToInt(ReportGridView.CurrentRow.Cells["DegreeIDColumn"].Value); ;
                id = CommonUtile.MyStrToInt(ReportGridView.CurrentRow.Cells["BusinessLicenseIDColumn"].Value); ;

            }

            // Column visibility is set before the new data arrives, so at level 4 the description
            // label reads the row chosen on the previous level's grid.
            ShowColumnVisibilty();
            try
            {
                ExcellprogressBar.Visible = true;
                ExcellprogressBar.Minimum = 0;
                ExcellprogressBar.Maximum = 100;
                ExcellprogressBar.Value1 = 0;
                // The bar jumps to a value from 10 to 94, since the upper bound of Random.Next is
                // exclusive; DoEvents repaints it before the query blocks the UI thread.
                ExcellprogressBar.Value1 = RandomNumber(10, 95);
                Application.DoEvents();

                SummeryOfMembersDal dal = new SummeryOfMembersDal();
                ReportGridView.DataSource = dal.GetReport(id, degreeId, periodId, StepReport);
                // An audit entry is written only after the data loads without error.
                Common.Audit.Log("مشاهده", string.Empty, 0, "مشاهده ی گزارش", System.DateTime.Now, "SummeryOfMembersReportForm");

                ExcellprogressBar.Value1 = 100;
                ExcellprogressBar.Visible = false;
            }
            catch (Exception ex)
            {
                // The inner exception's message is shown when there is one, since it usually holds
                // the underlying cause.
                if (ex.InnerException != null)
                    CommonUtile.ShowMessageBox(2, 1, ex.InnerException.Message, Bll.CommonBll.Attention, false);
                else
                    CommonUtile.ShowMessageBox(2, 1, ex.Message, Bll.CommonBll.Attention, false);
            }

        }

        public int RandomNumber(int min, int max)
        {
            // A new Random is created on each call and seeded from the clock.
            Random random = new Random();
            return random.Next(min, max);
        }

        private void ReportGridView_GroupSummaryEvaluate(object sender, GroupSummaryEvaluationEventArgs e)
        {
            // Group headers are reformatted only at level 4, and only for the summary item named
            // NameColumn.
            if (StepReport != 4)
                return;
            if (e.SummaryItem.Name == "NameColumn")
            {
                // All header fields come from the group's first row, so the rows in a group are
                // expected to share these values.
                string Name = ((Group<GridViewRowInfo>)e.Group).GetItems()[0].Cells["NameColumn"].Value.ToString();
                string licenseIdentifier = ((Group<GridViewRowInfo>)e.Group).GetItems()[0].Cells["LicenseIdentifierColumn"].Value.ToString();
                string postalCode = ((Group<GridViewRowInfo>)e.Group).GetItems()[0].Cells["BusinessPostalCodeColumn"].Value.ToString();
                string address = ((Group<GridViewRowInfo>)e.Group).GetItems()[0].Cells["BusinessAddressColumn"].Value.ToString();
                string degreeTitle = ((Group<GridViewRowInfo>)e.Group).GetItems()[0].Cells["DegreeTitleColumn"].Value.ToString();
                // A postal code such as "12345" becomes "-12345" and follows the address; a blank
                // code adds nothing.
                postalCode = string.IsNullOrWhiteSpace(postalCode) == true ? "" : "-" + postalCode;
                e.FormatString = string.Format("{0} »» شناسه صنفی {1} [ {2} ][ آدرس: {3}{4} ] ", Name, licenseIdentifier, degreeTitle, address, postalCode);

            }
        }

        /// <summary>
        /// Applies the layout for the current level. The selection column and the SMS and letter
        /// buttons exist only at level 3. The name column shows at levels 3 and 4 in place of the
        /// license id, but level 4 hides it again because the name moves into the group header.
        /// </summary>
        private void ShowColumnVisibilty()
        {
            ReportGridView.Columns["YearColumn"].AllowResize = false;
            ReportGridView.Columns["YearColumn"].Width = 80;
            DescLabel.Text = "لیست بدهی اعضای اتحادیه به تفیک دوره مالی";
            if (StepReport == 1)
            {
                ReportGridView.Columns["YearColumn"].AllowResize = true;
                ReportGridView.Columns["desc1Column"].IsVisible = false;
            }
            else
            {
                ReportGridView.Columns["desc1Column"].IsVisible = true;
                ReportGridView.Columns["desc1Column"].Width = 130;
            }

            if (StepReport == 3 && StepReport != 4 && StepReport > 1)
            {
                ReportGridView.Columns["SelectedColumn"].IsVisible = true;
                ReportGridView.Columns["SelectedColumn"].Width = 30;
                WarningLetterButton.Visible = true;
                SendSMSButton.Visible = true;
            }
            else
            {
                ReportGridView.Columns["SelectedColumn"].IsVisible = false;
                ReportGridView.Columns["SelectedColumn"].Width = 0;
                SendSMSButton.Visible = false;
                WarningLetterButton.Visible = false;
            }

            if (StepReport == 3 || StepReport == 4)
            {
                ReportGridView.Columns["NameColumn"].IsVisible = true;
                ReportGridView.Columns["NameColumn"].Width = ReportGridView.Width / 4 + 10;
                ReportGridView.Columns["BusinessLicenseIDColumn"].IsVisible = false;
            }
            else
            {
                ReportGridView.Columns["NameColumn"].IsVisible = false;
                ReportGridView.Columns["BusinessLicenseIDColumn"].IsVisible = true;
            }

            if (StepReport == 4)
            {
                ReportGridView.Columns["NameColumn"].IsVisible = false;
                // Level 4 replaces the default description with the selected row's MoreInfo text.
                DescLabel.Text = ReportGridView.CurrentRow.Cells["MoreInfoColumn"].Value.ToString();
            }
        }

        private void ReportGridView_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {



            // Both money columns must hold decimals or the cast throws. "G29" drops trailing
            // zeros, so 1500.00 becomes "1500" before AttachCamma runs.
            if (e.Column.Name == "MembershipFeeColumn" || e.Column.Name == "RemainingDebtColumn")
                e.CellElement.Text = CommonUtile.AttachCamma(((decimal)e.CellElement.Value).ToString("G29"));

            // Runs for every cell, not only the money columns.
            CommonUtile.SetRowNumber(e);

        }

        private void MasterTemplate_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // Rows with no step value cannot be drilled into.
            if (ReportGridView.CurrentRow.Cells["StepColumn"].Value == null)
                return;

            if (string.IsNullOrEmpty(ReportGridView.CurrentRow.Cells["StepColumn"].Value.ToString()))
                return;

            // Level 4 is the deepest, so double-clicking there does nothing.
            if (CommonUtile.MyStrToInt(ReportGridView.CurrentRow.Cells["StepColumn"].Value) == 4)
                return;
            // The next level is one past the row's own step; for example, a row with StepColumn 2
            // loads level 3.
            StepReport = CommonUtile.MyStrToInt(ReportGridView.CurrentRow.Cells["StepColumn"].Value) + 1;

            ReturnButton.Visible = StepReport > 1 ? true : false;
            if (StepReport > 4)
                return;
            Search();

        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SummeryOfMembersReportForm_Load(object sender, EventArgs e)
        {
            this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void SetKeyShortCuts()
        {
            SearchButton.ButtonElement.Shortcuts.Add(CommonBll.SearchShortcut);
            ReturnButton.ButtonElement.Shortcuts.Add(CommonBll.BackWardShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            ExcellExportButton.ButtonElement.Shortcuts.Add(CommonBll.ExcellShortcut);
            HelpBtn.ButtonElement.Shortcuts.Add(CommonBll.HelpShortcut);
        }

        /// <summary>
        /// Grouping is cleared first so that the shallower level is not shown grouped.
        /// </summary>
        private void ReturnButton_Click(object sender, EventArgs e)
        {
            ReportGridView.MasterTemplate.GroupDescriptors.Clear();
            // At level 1 nothing happens. Search then reads its filters from the current row of
            // the deeper grid before reloading.
            if (StepReport > 1)
            {
                StepReport -= 1;
                // The Return button is hidden again once the top level is reached.
                if (StepReport == 1)
                    ReturnButton.Visible = false;
                Search();


            }

        }

        private void ExcellExportButton_Click(object sender, EventArgs e)
        {
            // Permission code 7 guards export; without it, the handler stops.
            if (!CommonUtile.HavePermission(this.Name, 7, ExcellExportButton))
                return;
            // The whole grid is exported as it is shown now, using the form's name and caption.
            ExcellMethods.ExportGridToExcell(ReportGridView, this.Name, this.Text, ExcellprogressBar, 1);
        }

        private void SendSMSButton_Click(object sender, EventArgs e)
        {
            // The order of checks is permission code 8, SMS settings, then at least one row ticked
            // in SelectedColumn; each failure shows a balloon and stops.
            if (!CommonUtile.HavePermission(this.Name, 8, SendSMSButton))
                return;
            if (!CommonUtile.CheckSmsValidity())
            {
                CommonUtile.ShowBallon(SendSMSButton, CommonBll.ErrorSmsSetting, ToolTipIcon.Error);
                return;
            }

            if (!CommonUtile.IfSelectRows(ReportGridView, "SelectedColumn"))
            {
                CommonUtile.ShowBallon(ReportGridView, CommonBll.ErrorNotSelectRows, ToolTipIcon.Error);
                return;
            }

            for (int i = 0; i < ReportGridView.RowCount; i++)
            {
                if (Convert.ToBoolean(ReportGridView.Rows[i].Cells["SelectedColumn"].Value))
                {
                }

            }

        }

        private void WarningLetterButton_Click(object sender, EventArgs e)
        {
            // Permission code 6 guards warning letters, and at least one row must be ticked.
            if (!CommonUtile.HavePermission(this.Name, 6, WarningLetterButton))
                return;
            if (!CommonUtile.IfSelectRows(ReportGridView, "SelectedColumn"))
            {
                CommonUtile.ShowBallon(ReportGridView, CommonBll.ErrorNotSelectRows, ToolTipIcon.Error);
                return;
            }
            // Gives the helper the column names that hold the tick, the license id and the
            // remaining debt for each letter.
            CommonUtile.PrintDeptorWarningLetter(ReportGridView, "SelectedColumn", "BusinessLicenseIDColumn", "RemainingDebtColumn");
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            // Opens help anchored to the help button for this form.
            CommonUtile.OpenHelpFile(HelpBtn, this, 1024);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container only when called from Dispose, not from
            // a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
