/*
 * Lists the guild's financial periods in a read-only grid and lets the user add, edit or delete
 * one by button or keyboard shortcut. The constructor reads the guild id from CommonBll and fills
 * the grid once. Adding and editing open PeriodDetailsForm modally, and deleting calls PeriodBll
 * directly. After each of these the grid is reloaded from the database, so it reflects what was
 * saved. Each action first passes a permission check keyed by the form's Name and an operation
 * code: 2 for add, 3 for edit and 4 for delete.
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using DNTPersianUtils.Core;

namespace CalneRex.UI
{
    public partial class PeriodForm : RadForm
    {
        /// <summary>
        /// Guild whose periods are shown; read once at construction and passed to every PeriodBll
        /// call and every detail form.
        /// </summary>
        private int guildId;
        #region Methods
        public PeriodForm()
        {
            InitializeComponent();
            guildId = CommonBll.GuildId;
            Initialize();
            // Loading here fills the grid before the Load event fires, so the form opens already
            // populated.
            LoadPeriods();
        }

        private void Initialize()
        {
            SetKeyShortCuts();
        }

        private void SetKeyShortCuts()
        {
            // Each shortcut is bound to the button element, so pressing it runs the same Click
            // handler and therefore the same permission checks.
            AddPeriodButton.ButtonElement.Shortcuts.Add(CommonBll.InsertShortcut);
            EditPeriodButton.ButtonElement.Shortcuts.Add(CommonBll.EditShortcut);
            DeletePeriodButton.ButtonElement.Shortcuts.Add(CommonBll.DelShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            HelpBtn.ButtonElement.Shortcuts.Add(CommonBll.HelpShortcut);
        }

        private void LoadPeriods()
        {
            // BeginUpdate/EndUpdate wrap the data-source swap so the grid redraws once instead of
            // per row.
            PeriodGridView.TableElement.BeginUpdate();            
            // Base periods are left out by the BLL query; the second argument is passed as null.
            List<spPeriodLoad_Result> Periods = new PeriodBll().GetPeriodsWithOutBasePeriods(guildId, null);
            PeriodGridView.DataSource = Periods;           
            PeriodGridView.TableElement.EndUpdate();
        }
        #endregion
        #region Button events

        private void AddPeriodButton_Click(object sender, EventArgs e)
        {
            //کنترل دسترسی
            if (!CommonUtile.HavePermission(Name, 2, AddPeriodButton))
                return;

            // Id 0 with empty title and description and null dates and year opens the detail form
            // for a new period.
            PeriodDetailsForm detailsForm = new PeriodDetailsForm(guildId, 0, "","", null,null, null);
            detailsForm.ShowDialog();
            // The dialog result is not checked, so the grid reloads whether the user saved or
            // cancelled.
            LoadPeriods();
        }

        private void EditPeriodButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.CanDeleteRowFromGrid(PeriodGridView))
                return;
            //کنترل دسترسی
            if (!CommonUtile.HavePermission(Name, 3, EditPeriodButton))
                return;
            // The position is captured before the reload so the same row index can be made current
            // again afterwards.
            int rowIndex = PeriodGridView.CurrentRow.Index;            
            int PeriodId = (int)PeriodGridView.CurrentRow.Cells["PeriodIdColumn"].Value;
            string PeriodTitle = PeriodGridView.CurrentRow.Cells["PeriodTitleColumn"].Value.ToString();
            // A null description becomes an empty string; the title is converted directly.
            string Description = PeriodGridView.CurrentRow.Cells["PeriodDescriptionColumn"].Value==null?"": PeriodGridView.CurrentRow.Cells["PeriodDescriptionColumn"].Value.ToString();
            // .Date keeps only the calendar day, dropping any time of day stored with the value.
            DateTime startDate = ((DateTime)PeriodGridView.CurrentRow.Cells["PeriodStartDateColumn"].Value).Date;
            DateTime endDate = ((DateTime)PeriodGridView.CurrentRow.Cells["PeriodendDateColumn"].Value).Date;
            short? year = (short?)PeriodGridView.CurrentRow.Cells["YearColumn"].Value;
            PeriodDetailsForm detailsForm = new PeriodDetailsForm(guildId, PeriodId, PeriodTitle, Description, startDate, endDate, year);
            detailsForm.ShowDialog();
            LoadPeriods();            
            // Reselection is by position, so it lands on the edited period only if the reloaded
            // list keeps the same order.
            PeriodGridView.Rows[rowIndex].IsCurrent = true;
            PeriodGridView.Rows[rowIndex].IsSelected = true;
        }

        private void DeletePeriodButton_Click(object sender, EventArgs e)
        {
            // Checks run in this order: active-year state, a row being present, permission, then
            // user confirmation.
            if (!CommonUtile.CanEditCozOfYearNotActive())
                return;
            if (!CommonUtile.CanDeleteRowFromGrid(PeriodGridView))
                return;
            //کنترل دسترسی
            if (!CommonUtile.HavePermission(Name, 4, DeletePeriodButton))
                return;
            if (CommonUtile.ShowMessageBox(MessageBoxType.Question, (int)Buttons.YesNo, CommonBll.DeleteConfirmation, CommonBll.Warning) == (int)DialogResult.Cancel)
                return;
            int id = (int)PeriodGridView.CurrentRow.Cells["PeriodIdColumn"].Value;
            // A negative result from RemovePeriod is shown as "in use". The balloon is anchored at
            // the delete button's screen position.
            int error = new PeriodBll().RemovePeriod(id);
            Point location = DeletePeriodButton.PointToScreen(Point.Empty);
            if (error < 0)
            {
                CommonUtile.ShowBallon(location, CommonBll.CantDeleteInUse, ToolTipIcon.Error);
                return;
            }
            // The audit entry is written only after a successful delete, with the period id as
            // both record id and value.
            Audit.Log("حذف", "Period", id, id.ToString(), DateTime.Now, "PeriodForm");
            CommonUtile.ShowBallon(location, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
            LoadPeriods();
            return;
        }

        #endregion

        private void PeriodForm_Load(object sender, EventArgs e)
        {
            Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void PeriodGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Only the two date columns get Persian short-date text; the SetRowNumber call below
            // sits outside the if and runs for every formatted cell.
            if (e.Column.Name == "PeriodStartDateColumn" || e.Column.Name == "PeriodEndDateColumn")
            e.CellElement.Text = ((DateTime)e.CellElement.Value).ToShortPersianDateString();
                CommonUtile.SetRowNumber(e);

        }

        private void PeriodForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void PeriodGridView_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            CommonUtile.GridViewSortChanged(PeriodGridView, e);
        }

        private void PeriodGridView_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // Double-click is routed through CommonBll with EditPeriodButton, reusing the edit
            // path and its checks.
            CommonBll.GridDoDoubleClick(PeriodGridView, EditPeriodButton, e);
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            LoadPeriods();
            // Reloads the grid and records a view entry in the audit log.
            Audit.Log("مشاهده", "", 0, "مشاهده ی گزارش", DateTime.Now, "PeriodForm");
        }

        private void PeriodGridView_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            CommonUtile.CustomizeGridContextMenu(e);
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            CommonUtile.OpenHelpFile(HelpBtn, this, (int)CommonUtile.HelpIndexes.PeriodForm1);
        }
    }
}
