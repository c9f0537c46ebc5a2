/*
 * Shows the banks in a read-only grid and lets the user add, edit or delete one, with each action
 * first passing a permission check. Add and edit open BankDetailsForm as a modal dialog and reload
 * the whole grid from BankBll only when it returns OK. Delete calls BankBll.RemoveBank directly,
 * turns its negative results into error balloons and otherwise writes an audit entry and reloads.
 * FillBankGrid is the single reload path, so every successful change ends by rebinding the full
 * list.
 */
using System;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace CalneRex.UI
{
    public partial class BankForm : RadForm
    {
        public BankForm()
        {
            // InitializeComponent must run first, because the shortcuts and the grid fill below
            // use controls it creates.
            InitializeComponent();
            SetShortkeys();
            Initialize();
        }

        private void Initialize()
        {
            CommonUtile.MakeTelerikFormsRightToLeftText(this);
            FillBankGrid();
        }

        /// <summary>
        /// تنظیم شورتکاتها
        /// </summary>
        private void SetShortkeys()
        {
            AddButton.ButtonElement.Shortcuts.Add(CommonBll.InsertShortcut);
            EditButton.ButtonElement.Shortcuts.Add(CommonBll.EditShortcut);
            DeleteButton.ButtonElement.Shortcuts.Add(CommonBll.DelShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            HelpBtn.ButtonElement.Shortcuts.Add(CommonBll.HelpShortcut);
        }

        /// <summary>
        /// Fills the bank grid.
        /// </summary>
        private void FillBankGrid()
        {
            BankBll bankBll = new BankBll();
            // Suspends redrawing while the data source is swapped, so the grid repaints once after
            // EndUpdate.
            BankGridView.TableElement.BeginUpdate();
            BankGridView.DataSource = bankBll.GetBanks();
            BankGridView.TableElement.EndUpdate();
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(Name, 2, AddButton)) return;
            // A new bank is passed as id 0 with an empty title and description and with active set
            // to true.
            BankDetailsForm bankDetailsForm = new BankDetailsForm(CommonBll.GuildId, CommonBll.CurrentUserId, 0, "", "", true);
            if (bankDetailsForm.ShowDialog() == DialogResult.OK)
            {
                FillBankGrid();
            }
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(Name, 3, EditButton)) return;
            // CurrentRow can be null or a non-data row, so editing runs only on a real data row.
            if (BankGridView.Rows.Count > 0 && BankGridView.CurrentRow != null && BankGridView.CurrentRow is GridViewDataRowInfo)
            {
                // The cell values are unboxed by direct cast, so the bound fields must hold an int
                // and a bool.
                int bankId = (int)BankGridView.CurrentRow.Cells["BankIdColumn"].Value;
                string title = StringHelper.PersianNormalize(CommonUtile.GetValidStringValue(BankGridView.CurrentRow.Cells["TitleColumn"].Value));
                string description = StringHelper.PersianNormalize(CommonUtile.GetValidStringValue(BankGridView.CurrentRow.Cells["DescriptionColumn"].Value));
                bool isActive = (bool)BankGridView.CurrentRow.Cells["IsActiveColumn"].Value;
                // The row index is saved before the reload, because rebinding the data source
                // resets the current row; the same position is then made current and selected
                // again.
                int row = BankGridView.CurrentRow.Index;
                BankDetailsForm bankDetailsForm = new BankDetailsForm(CommonBll.GuildId, CommonBll.CurrentUserId, bankId, title, description, isActive);
                if (bankDetailsForm.ShowDialog() == DialogResult.OK)
                {
                    FillBankGrid();
                    BankGridView.Rows[row].IsCurrent = true;
                    BankGridView.Rows[row].IsSelected = true;
                }
            }
        }

        private void BankGridView_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // Double-clicks on header or other non-data rows are ignored.
            if (e.Row is GridViewDataRowInfo)
            {
                CommonBll.GridDoDoubleClick(BankGridView, EditButton, e);
            }
        }

        private void BankGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            CommonUtile.SetRowNumber(e);
        }

        private void BankGridView_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            CommonUtile.GridViewSortChanged(BankGridView, e);
        }

        private void BankForm_Load(object sender, EventArgs e)
        {
            Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // The checks run in order, and any failure stops the delete before the confirmation
            // prompt appears.
            if (!CommonUtile.CanEditCozOfYearNotActive()) return;
            if (!CommonUtile.CanDeleteRowFromGrid(BankGridView)) return;
            if (!CommonUtile.HavePermission(Name, 4, DeleteButton)) return;
            // A prompt result of 2 cancels the delete.
            if (CommonUtile.ShowMessageBox(4, 2, CommonBll.DeleteConfirmation, CommonBll.Warning, false) == 2) return;
            int bankId = (int)BankGridView.CurrentRow.Cells["bankIdColumn"].Value;
            BankBll bankBll = new BankBll();

            int result = bankBll.RemoveBank(bankId);
            System.Drawing.Point point = DeleteButton.PointToScreen(new System.Drawing.Point(0, 0));
            // Results -2 and -1 show an error balloon at the button's screen position and leave
            // the grid unchanged; any other value counts as success.
            switch (result)
            {
                case -2:
                    CommonUtile.ShowBallon(point, CommonBll.CantDeleteInUse, ToolTipIcon.Error);
                    return;
                case -1:
                    CommonUtile.ShowBallon(point, CommonBll.CantDeleteDefaultValue, ToolTipIcon.Error);
                    return;
            }
            // Only a successful removal is logged, with the bank id as both the record key and the
            // text.
            Common.Audit.Log("حذف", "bank", bankId, bankId.ToString(), DateTime.Now, "BankForm");
            CommonUtile.ShowBallon(point, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
            FillBankGrid();
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            CommonUtile.OpenHelpFile(HelpBtn, this, 1000);
        }
    }
}
