/*
 * Lists cheque groups in a grid filled from ChequeGroupDal, and lets the user add, edit, delete
 * and manage them. Add and edit open ChequeGroupDetailForm as a modal dialog: add passes zeros and
 * false, while edit passes the current row's values. Manage opens ChequeGroupManagement for the
 * row's ID. Each of these dialogs is followed by FillGrid, so the grid is reloaded once the dialog
 * closes. Delete passes through year, row, permission and confirmation checks before calling the
 * data layer, then turns its integer result into a balloon message beside the Delete button.
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using CalneRex.Dal;
using Telerik.WinControls.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CalneRex.UI.Cheque
{
    public partial class ChequeGroupForm : RadForm
    {

        public ChequeGroupForm()
        {
            // InitializeComponent must run first because the shortcut setup and FillGrid both use
            // the buttons and the grid that it creates.
            InitializeComponent();
            SetKeyShortCuts();
            FillGrid();
        }

        void SetKeyShortCuts()
        {
            AddButton.ButtonElement.Shortcuts.Add(CommonBll.InsertShortcut);
            EditButton.ButtonElement.Shortcuts.Add(CommonBll.EditShortcut);
            DeleteButton.ButtonElement.Shortcuts.Add(CommonBll.DelShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            HelpBtn.ButtonElement.Shortcuts.Add(CommonBll.HelpShortcut);
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(this.Name, (int)Constant.Permissions.Add, AddButton)) return;
            // Every ID and number is zero and the default flag is false here, unlike the edit
            // path, which passes the selected row's stored values.
            ChequeGroupDetailForm chequeGroupDetail = new ChequeGroupDetailForm(0, 0, 0, 0, false);
            chequeGroupDetail.ShowDialog();
            // The grid is reloaded after the dialog closes, whether or not anything was saved.
            FillGrid();
        }

        void FillGrid()
        {
            // A new data-access object is created on each call, and the whole data source is
            // replaced with the freshly loaded list.
            var chequeGroupDal = new ChequeGroupDal();
            var dt = chequeGroupDal.LoadListChequeGroup();
            ChequeGroupGridView.DataSource = dt;
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(this.Name, (int)Constant.Permissions.Edit, EditButton)) return;
            // These guards return quietly unless the current row is a GridViewDataRowInfo. This
            // keeps the cell reads below away from an empty grid, a missing selection, or a system
            // row.
            if (ChequeGroupGridView.Rows.Count <= 0) return;
            if (ChequeGroupGridView.CurrentRow == null) return;
            if (ChequeGroupGridView.CurrentRow as GridViewDataRowInfo == null) return;

            // The two IDs are unboxed with a direct int cast, so those cells must hold boxed ints.
            // The range bounds and the default flag go through Convert, which turns a null cell
            // into 0 or false.
            var chequeGroupId = (int)ChequeGroupGridView.CurrentRow.Cells["ChequeGroupIDColumn"].Value;
            var bankAccountId = (int)ChequeGroupGridView.CurrentRow.Cells["BankAccountIDColumn"].Value;
            var fromNumber = Convert.ToInt32(ChequeGroupGridView.CurrentRow.Cells["FromNumberColumn"].Value);
            var toNumber = Convert.ToInt32(ChequeGroupGridView.CurrentRow.Cells["ToNumberColumn"].Value);
            var isDefault = Convert.ToBoolean(ChequeGroupGridView.CurrentRow.Cells["ChequeGroupDefaultColumn"].Value);

            var chequeGroupDetail = new ChequeGroupDetailForm(chequeGroupId, bankAccountId, fromNumber, toNumber, isDefault);
            chequeGroupDetail.ShowDialog();
            FillGrid();
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // All of the year, selection and permission checks run before the confirmation prompt,
            // so the user is asked only when the delete can go ahead. The ID below is read from
            // CurrentRow once these checks have passed.
            if (!CommonUtile.CanEditCozOfYearNotActive()) return;
            if (!CommonUtile.CanDeleteRowFromGrid(ChequeGroupGridView)) return;
            if (!CommonUtile.HavePermission(this.Name, (int)Constant.Permissions.Delete, DeleteButton)) return;
            if (CommonUtile.ShowMessageBox((int)Constant.MessageBoxTypeIcon.Question, (int)Constant.MessageBoxType.YesNo, CommonBll.DeleteConfirmation, CommonBll.Warning, false) == (int)Constant.MessageBoxResult.No) return;
            var chequeGroupId = (int)ChequeGroupGridView.CurrentRow.Cells["ChequeGroupIDColumn"].Value;
            var chequeGroupDal = new ChequeGroupDal();
            var result = chequeGroupDal.DeleteChequeGroupData(chequeGroupId);
            // The balloon is anchored at the Delete button's top-left corner, converted to screen
            // coordinates.
            var location = DeleteButton.PointToScreen(Point.Empty);
            // Any result that no case matches shows no message and does not reload the grid. The
            // -2 result is handled separately from the SaveResult values.
            switch (result)
            {
                //References
                case -2:
                    CommonUtile.ShowBallon(location, "به دلیل استفاده از یکی از برگ های دسته چک، امکان حذف وجود ندارد", ToolTipIcon.Error);
                    break;
                //unsuccessful
                case (int)Constant.SaveResult.UnSuccessful:
                    CommonUtile.ShowBallon(location, CommonBll.UnSuccessfulMessage, ToolTipIcon.Error);
                    break;
                //Err Connect
                case (int)Constant.SaveResult.ErrConnectDb:
                    CommonUtile.ShowBallon(location, CommonBll.ErrConnectDb, ToolTipIcon.Error);
                    break;
                //Successfully
                case (int)Constant.SaveResult.Successfully:
                    // Only a successful delete is written to the audit log and followed by a grid
                    // reload. The group ID is logged both as a number and as text.
                    Audit.Log("حذف", "ChequeGroup", chequeGroupId, chequeGroupId.ToString(), DateTime.Now, "ChequeGroupForm");
                    CommonUtile.ShowBallon(location, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                    FillGrid();
                    break;
            }
        }

        private void MasterTemplate_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // This is the same row-number call that ChequeGroupGridView_CellFormatting makes.
            CommonUtile.SetRowNumber(e);
        }

        private void MasterTemplate_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            CommonUtile.GridViewSortChanged(ChequeGroupGridView, e);
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ChequeGroupForm_Load(object sender, EventArgs e)
        {
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void ChequeGroupGridView_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // The double-click is handed to CommonBll together with EditButton and the event
            // arguments.
            CommonBll.GridDoDoubleClick(ChequeGroupGridView, EditButton, e);
        }

        private void MasterTemplate_CommandCellClick(object sender, GridViewCellEventArgs e)
        {
            // Only the ManageChequeColumn command reacts. The ID comes from the grid's current
            // row, not from e.Row.
            if (e.Column.Name == "ManageChequeColumn")
            {
                var chequeGroupId = (int)ChequeGroupGridView.CurrentRow.Cells["ChequeGroupIDColumn"].Value;
                var chequeGroupManagement = new ChequeGroupManagement(chequeGroupId);
                chequeGroupManagement.ShowDialog();
                FillGrid();
            }
        }

        private void ChequeGroupGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            CommonUtile.SetRowNumber(e);
            // The row number is set for every formatted cell, but the header font is applied only
            // to header cells.
            var headerCell = e.CellElement as GridHeaderCellElement;
            if (headerCell != null)
            {
                e.CellElement.Font = CalneRex.Common.Constant.HeaderFontName;
            }
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            CommonUtile.OpenHelpFile(HelpBtn, this, (int) Constant.HelpSubject.ChequeGroup);
        }
        #region Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only when disposing is true, which is the call
            // from Dispose() rather than from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private Telerik.WinControls.UI.RadPanel GuildButtonsPanel;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private Telerik.WinControls.UI.RadButton AddButton;
        private Telerik.WinControls.UI.RadButton DeleteButton;
        private Telerik.WinControls.UI.RadButton EditButton;
        private Telerik.WinControls.UI.RadGridView ChequeGroupGridView;
        private Telerik.WinControls.UI.RadButton HelpBtn;
    }
}
