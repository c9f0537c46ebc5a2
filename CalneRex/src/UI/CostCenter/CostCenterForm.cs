/*
 * The form lists cost centers in a grid and edits one of them through a code field and a title
 * field. selectedCostCenterId links the two. Zero means the fields hold a new entry. Any other
 * value is the id of the row last double-clicked. Save and Delete each check permission and
 * validate the input. They then call CostCenterDal and write an Audit entry. Finally they reload
 * the grid and clear the fields, which puts the form back into insert mode.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using Telerik.WinControls.UI;

namespace CalneRex.UI.CostCenter
{
    /// <summary>
    /// Lists the cost centers and defines, edits and deletes them. A double-clicked row is loaded
    /// into the fields for editing; New clears them and proposes the next code.
    /// </summary>
    public partial class CostCenterForm : RadForm
    {
        /// <summary>
        /// Decides whether Save inserts or updates. It is set only by a double-click on a grid row
        /// and reset to zero by ClearFields.
        /// </summary>
        private int selectedCostCenterId;

        public CostCenterForm()
        {
            InitializeComponent();
            Initialize();
            FillGrid();
            // Runs last so the form opens in insert mode, with the proposed code filled in and the
            // title field focused.
            ClearFields();
        }

        private void Initialize()
        {
            CommonUtile.MakeTelerikFormsRightToLeftText(this);
            NewButton.ButtonElement.Shortcuts.Add(CommonBll.InsertShortcut);
            SaveButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            DeleteButton.ButtonElement.Shortcuts.Add(CommonBll.DelShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            // The screen carries the name the settings give to cost centers.
            if (!string.IsNullOrWhiteSpace(CommonBll.CostCenterTitle))
            {
                // Colons are removed and the text trimmed, so a setting such as "Cost center:"
                // becomes the caption "Cost center". The grid's name column header uses the same
                // text.
                Text = CommonBll.CostCenterTitle.Replace(":", "").Trim();
                CostCenterGridView.Columns["CostCenterNameColumn"].HeaderText = Text;
            }
        }

        private void FillGrid()
        {
            // LoadCostCenter puts a "please choose" row with id 0 first; the list leaves it out.
            CostCenterGridView.TableElement.BeginUpdate();
            CostCenterGridView.DataSource = new CostCenterDal().LoadCostCenter().Where(c => c.CostCenterId > 0).ToList();
            CostCenterGridView.TableElement.EndUpdate();
        }

        private void ClearFields()
        {
            selectedCostCenterId = 0;
            // The proposed code is whatever GetMaxCode returns, written as text; the user may
            // change it before saving.
            CodeTextBox.Text = new CostCenterDal().GetMaxCode().ToString();
            TitleTextBox.Text = "";
            ActiveControl = TitleTextBox;
        }

        private void CostCenterForm_Load(object sender, EventArgs e)
        {
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void NewButton_Click(object sender, EventArgs e)
        {
            ClearFields();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Permission code 2 is checked for an insert and 3 for an update; Delete checks 4.
            if (!CommonUtile.HavePermission(Name, selectedCostCenterId == 0 ? 2 : 3, SaveButton)) return;
            // A code that converts to zero or less, such as "0", is refused before anything is
            // written.
            if (CommonUtile.MyStrToInt(CodeTextBox.Text) <= 0)
            {
                ActiveControl = CodeTextBox;
                CommonUtile.ShowBallon(CodeTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return;
            }
            if (string.IsNullOrWhiteSpace(TitleTextBox.Text))
            {
                ActiveControl = TitleTextBox;
                CommonUtile.ShowBallon(TitleTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return;
            }
            // The code is saved as trimmed text, not as the parsed integer.
            var code = CodeTextBox.Text.Trim();
            var title = StringHelper.PersianNormalize(TitleTextBox.Text.Trim());
            // The position is taken once, so both the failure and the success balloon appear at
            // the Save button.
            var point = SaveButton.PointToScreen(Point.Empty);
            var costCenterDal = new CostCenterDal();
            bool saved = selectedCostCenterId == 0
                ? costCenterDal.SaveCostCenter(code, title)
                : costCenterDal.UpdateCostCenter(code, title, selectedCostCenterId);
            if (!saved)
            {
                CommonUtile.ShowBallon(point, CommonBll.UnSuccessfulMessage, ToolTipIcon.Error);
                return;
            }
            // This runs before ClearFields, so an update logs the edited id. A new entry logs 0
            // because the new id is not read back.
            Audit.Log(selectedCostCenterId == 0 ? "ذخیره" : "ویرایش", "CostCenter", selectedCostCenterId, code + "|" + title, DateTime.Now, "CostCenterForm");
            CommonUtile.ShowBallon(point, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
            FillGrid();
            // Resets to insert mode; without it, a second Save would update the same entry again.
            ClearFields();
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // The grid check comes before the permission check, so with no usable row no
            // permission message is shown.
            if (!CommonUtile.CanDeleteRowFromGrid(CostCenterGridView)) return;
            if (!CommonUtile.HavePermission(Name, 4, DeleteButton)) return;
            // The id comes from the grid's current row, not from selectedCostCenterId. Delete
            // therefore acts on the highlighted row even when the fields hold a different entry.
            int costCenterId = CommonUtile.MyStrToInt(CostCenterGridView.CurrentRow.Cells["CostCenterIdColumn"].Value);
            var point = DeleteButton.PointToScreen(Point.Empty);
            var costCenterDal = new CostCenterDal();
            // A cost center used by a guild, licence, enroll, fee or voucher row stays.
            if (costCenterDal.CanDeleteCostCenter(costCenterId) > 0)
            {
                CommonUtile.ShowBallon(point, CommonBll.CantDeleteInUse, ToolTipIcon.Error);
                return;
            }
            // A reply of 2 from the confirmation box abandons the delete.
            if (CommonUtile.ShowMessageBox(4, 2, CommonBll.DeleteConfirmation, CommonBll.Warning, false) == 2) return;
            if (!costCenterDal.DeleteCostCenter(costCenterId))
            {
                CommonUtile.ShowBallon(point, CommonBll.UnSuccessfulMessage, ToolTipIcon.Error);
                return;
            }
            Audit.Log("حذف", "CostCenter", costCenterId, costCenterId.ToString(), DateTime.Now, "CostCenterForm");
            CommonUtile.ShowBallon(point, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
            FillGrid();
            // The fields are cleared even when they held an entry other than the deleted one.
            ClearFields();
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CostCenterGridView_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // Double-clicks on rows that are not data rows leave the fields unchanged.
            if (!(e.Row is GridViewDataRowInfo)) return;
            selectedCostCenterId = CommonUtile.MyStrToInt(e.Row.Cells["CostCenterIdColumn"].Value);
            CodeTextBox.Text = CommonUtile.MyStrToInt(e.Row.Cells["CostCenterCodeColumn"].Value).ToString();
            TitleTextBox.Text = CommonUtile.GetValidStringValue(e.Row.Cells["CostCenterNameColumn"].Value);
            ActiveControl = TitleTextBox;
        }

        private void CostCenterGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            CommonUtile.SetRowNumber(e);
        }

        private void PersianTextBox_Enter(object sender, EventArgs e)
        {
            CommonUtile.SetPersianLanguage();
        }

        /// <summary>Digits and Backspace (8) only.</summary>
        private void NumberTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }
    }
}
