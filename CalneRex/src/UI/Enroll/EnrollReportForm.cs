/*
 * Shows enroll records in a read-only grid, paints a status icon on each row, and formats date and
 * amount cells as they are drawn. New, edit and detail actions open EnrollForm as a modal dialog
 * and reload the grid when it closes; edit and detail then try to reselect the row at the
 * previously selected index. Delete passes through permission, selection, editability and
 * last-record checks and a confirmation prompt before it removes the record, writes an audit entry
 * and reloads. Every reload goes through FillGrid, which rebinds the grid and then calls
 * SetImageRows. The image column has no FieldName, so its values come only from that loop.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.DataModel;
using CalneRex.Dal;
using CalneRex.Common;
using DNTPersianUtils.Core;
using Telerik.WinControls.UI;

namespace CalneRex.UI.Enroll
{
    public partial class EnrollReportForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// InitializeComponent must run first, because SetKeyShortCuts and FillGrid use controls it
        /// creates. The grid is filled here in the constructor, before the Load event fires.
        /// </summary>
        public EnrollReportForm()
        {
            InitializeComponent();
            SetKeyShortCuts();
            FillGrid();
        }

        private void SetKeyShortCuts()
        {
            NewButton.ButtonElement.Shortcuts.Add(CommonBll.NewShortcut);
            EditButton.ButtonElement.Shortcuts.Add(CommonBll.EditShortcut);
            DeleteButton.ButtonElement.Shortcuts.Add(CommonBll.DelShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            EnrollDetailButton.ButtonElement.Shortcuts.Add(CommonBll.SendConfirmationShortcut);
            HelpBtn.ButtonElement.Shortcuts.Add(CommonBll.HelpShortcut);
        }

        /// <summary>
        /// Maps each row's hidden status id to an imageList1 index: temp document to 3, expect to
        /// 2, ok to 0, reject to 1. A row whose status matches none of these keeps an empty image
        /// cell.
        /// </summary>
        private void SetImageRows()
        {
            for (int i = 0; i < EnrollListGridView.RowCount; i++)
            {
                if (CommonUtile.MyStrToInt(EnrollListGridView.Rows[i].Cells["VerificationStatusLIDColumn"].Value) == CommonBll.LookUpConfirmationTempDocumentInt)
                    EnrollListGridView.Rows[i].Cells["ImageColumn"].Value = imageList1.Images[3];
                else if (CommonUtile.MyStrToInt(EnrollListGridView.Rows[i].Cells["VerificationStatusLIDColumn"].Value) == CommonBll.LookUpConfirmationExpectInt)
                    EnrollListGridView.Rows[i].Cells["ImageColumn"].Value = imageList1.Images[2];
                else if (CommonUtile.MyStrToInt(EnrollListGridView.Rows[i].Cells["VerificationStatusLIDColumn"].Value) == CommonBll.LookUpConfirmationOkInt)
                    EnrollListGridView.Rows[i].Cells["ImageColumn"].Value = imageList1.Images[0];
                else if (CommonUtile.MyStrToInt(EnrollListGridView.Rows[i].Cells["VerificationStatusLIDColumn"].Value) == CommonBll.LookUpConfirmationRejectInt)
                    EnrollListGridView.Rows[i].Cells["ImageColumn"].Value = imageList1.Images[1];
                else if (CommonUtile.MyStrToInt(EnrollListGridView.Rows[i].Cells["VerificationStatusLIDColumn"].Value) == CommonBll.LookUpConfirmationTempDocumentInt)
                    EnrollListGridView.Rows[i].Cells["ImageColumn"].Value = imageList1.Images[3];
                
            }
        }

        /// <summary>
        /// The first argument is 0 here, where edit passes the selected row's id. The grid is
        /// reloaded after the dialog closes, whatever result the dialog returned.
        /// </summary>
        private void NewButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(this.Name, (int)CommonBll.eSubSystem.ثبت_تنخواه__جدید, NewButton))
                return;

            var EnrollForm = new EnrollForm(0, 1, 0, 0,"",0);
            EnrollForm.ShowDialog();
            FillGrid();
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            FillGrid();
        }

        /// <summary>
        /// LoadEnrollList is called with 0 on every refresh, and its result replaces the whole
        /// DataSource. SetImageRows must follow, because the status images are not part of the
        /// bound data.
        /// </summary>
        private void FillGrid()
        {

            EnrollDal dal = new EnrollDal();
            var enrollList = dal.LoadEnrollList(0);

            EnrollListGridView.DataSource = enrollList;
            SetImageRows();
            
        }

        /// <summary>
        /// Returns early when CanDeleteRowFromGrid rejects the grid, before reading CurrentRow
        /// below.
        /// </summary>
        private void EditButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.CanDeleteRowFromGrid(EnrollListGridView))
                return;

            if (!CommonUtile.HavePermission(this.Name, (int)CommonBll.eSubSystem.ثبت_تنخواه_ویرایش, EditButton))
                return;
            //getting selected row
            int rowEnrollId = (int)EnrollListGridView.CurrentRow.Cells["IDColumn"].Value;
            // The index is captured before the dialog opens, because FillGrid rebinds the grid and
            // replaces its rows.
            int selectedIndex = EnrollListGridView.CurrentRow.Index;

            var EnrollForm = new EnrollForm(rowEnrollId, 1, 0, 0, "", 0);
            EnrollForm.ShowDialog();
            //setting current row and focus on grid

            FillGrid();
            // If the list shrank, for example from 5 rows to 3 while the saved index was 4,
            // Rows[selectedIndex] throws. The empty catch then leaves the default current row in
            // place.
            try
            {

                this.EnrollListGridView.CurrentRow = EnrollListGridView.Rows[selectedIndex];
            }
            catch (Exception) { }
            
        }


        /// <summary>
        /// Runs for every visible cell, so each check is by column name. The date branch casts the
        /// cell value to DateTime.
        /// </summary>
        private void MasterTemplate_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.Column.Name == "EnrolChequeDateColumn" ||
                 e.Column.Name == "FromDateColumn")
            {
                e.CellElement.Text = ((DateTime)e.CellElement.Value).ToShortPersianDateString();
            }

            if (e.Column.Name == "AmountColumn" ||
                e.Column.Name == "DetailAmountcolumn")
            {
                // The "G29" format drops trailing decimal zeros before AttachCamma runs, so
                // 1500.00m becomes "1500".
                e.CellElement.Text = Convert.ToDecimal(e.CellElement.Value).ToString("G29").AttachCamma();
            }

            // Row numbering is applied on every formatting pass, whichever column the cell belongs
            // to.
            CommonUtile.SetRowNumber(e);
        }

        private void MasterTemplate_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            CommonUtile.GridViewSortChanged(EnrollListGridView, e);
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(this.Name, (int)CommonBll.eSubSystem.ثبت_تنخواه_حذف, DeleteButton))
                return;

            if (!CommonUtile.CanDeleteRowFromGrid(EnrollListGridView))
                return;
            // The status id is read from the hidden column and passed with true to CanEditEnroll.
            // A false result stops the delete before any data access.
            if (!CommonUtile.CanEditEnroll(CommonUtile.MyStrToInt(EnrollListGridView.CurrentRow.Cells["VerificationStatusLIDColumn"].Value), true)) return;
            int rowEnrollId =(int)EnrollListGridView.CurrentRow.Cells["IDColumn"].Value;
            EnrollDal dal = new EnrollDal();
            // A nonzero result from IsEnrollTheLastOne blocks the delete and shows a warning.
            if (dal.IsEnrollTheLastOne(rowEnrollId) != 0)
            {
                CommonUtile.ShowMessageBox((int)CommonBll.eShowMessageBoxKind.Warning, 
                                    (int)CommonBll.eButtonType.mbOk,
                                   "شما مجاز به حذف تنخواه آخر می باشید.",
                         CommonBll.Warning, false);
                return;
            }

            if (!CommonUtile.HavePermission(this.Name, (int)CommonBll.eSubSystem.ثبت_تنخواه_حذف, DeleteButton))
                return;

            // Only an explicit Cancel in the OK/Cancel prompt aborts the delete.
            if (CommonUtile.ShowMessageBox((int)CommonBll.eShowMessageBoxKind.Question,
                                 (int)CommonBll.eButtonType.mbOkCancel, 
                                 CommonBll.DeleteConfirmation,
                                 CommonBll.Warning,false) ==
                                 (int)CommonBll.eButtonType.mbCancle)
                    return;


            dal.DeleteEnrollbyId(rowEnrollId);
            // The audit entry is written after the delete, with the id as both the record key and
            // its text.
            Audit.Log(AuditLogeStatus.AuditActionType.حذف.ToString(),
                                          AuditLogeStatus.AuditTableType.enroll.ToString(), rowEnrollId,
                                          rowEnrollId.ToString(), System.DateTime.Now, "EnrollReportForm");

            CommonUtile.ShowBallon(DeleteButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
            FillGrid();
        }

        private void EnrollListGridView_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // A double-click reuses the edit path, so the same selection and permission checks
            // apply.
            EditButton.PerformClick();
        }

        private void EnrollReportForm_Load(object sender, EventArgs e)
        {
            this.Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void EnrollDetailButton_Click(object sender, EventArgs e)
        {
            // Permission is checked under the name "DetailEnrollForm" rather than this.Name, as
            // the other buttons use.
            if (!CommonUtile.HavePermission("DetailEnrollForm", (int)CommonBll.eSubSystem.ثبت_تنخواه_جز_به_جز_مشاهده, EnrollDetailButton))
                return;

            if (!CommonUtile.CanDeleteRowFromGrid(EnrollListGridView))
                return;

            
            //getting selected row
            int rowEnrollId = (int)EnrollListGridView.CurrentRow.Cells["IDColumn"].Value;
            int selectedIndex = EnrollListGridView.CurrentRow.Index;

            // Matches the edit call except that the second argument is 2 instead of 1. The grid is
            // then reloaded and the same index is reselected.
            var EnrollForm = new EnrollForm(rowEnrollId, 2, 0, 0, "",0);
            EnrollForm.ShowDialog();
            //setting current row and focus on grid

            FillGrid();
            try
            {
                this.EnrollListGridView.CurrentRow = EnrollListGridView.Rows[selectedIndex];
            }
            catch (Exception) { }
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            CommonUtile.OpenHelpFile(HelpBtn, this, 1053);
        }


    }
}
