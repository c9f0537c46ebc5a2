/*
 * Lists, adds, edits and deletes the branches of one guild, whose id is fixed when the form is
 * built and passed to every GuildBll call. The field selectedBranchGuildId is the form's mode: 0
 * means Save adds a new branch, and any other value means Save edits that branch. A double-click
 * loads a row and sets it, and ClearFields resets it to 0. After each successful save or delete
 * the grid is reloaded and the fields are cleared, so the form goes back to adding.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using Telerik.WinControls.UI;

namespace CalneRex.UI
{
    /// <summary>
    /// The branches (رسته) of a guild, the current one unless GuildForm gives the chosen one:
    /// lists them and defines, edits and deletes them. A double-clicked row is loaded into the
    /// fields for editing; New clears them. With cost centers on, each branch belongs to one.
    /// </summary>
    public partial class BranchGuildForm : RadForm
    {
        /// <summary>
        /// 0 while the fields hold a new branch; otherwise the id read from the GuildIdColumn of
        /// the row last double-clicked.
        /// </summary>
        private int selectedBranchGuildId;
        /// <summary>
        /// Set once in the constructor; the grid, add and edit all use it, so one form instance
        /// only ever shows one guild.
        /// </summary>
        private readonly int guildId;

        /// <summary>
        /// With no argument the form takes the guild that CommonBll.GuildId holds when it is
        /// opened.
        /// </summary>
        public BranchGuildForm() : this(CommonBll.GuildId)
        {
        }

        /// <summary>The branches of the guild given, as GuildForm opens it for a chosen guild.</summary>
        public BranchGuildForm(int guildId)
        {
            // Stored before FillGrid, which reads it. ClearFields runs last so the form opens
            // ready to add a branch.
            this.guildId = guildId;
            InitializeComponent();
            Initialize();
            FillGrid();
            ClearFields();
        }

        private void Initialize()
        {
            CommonUtile.MakeTelerikFormsRightToLeftText(this);
            NewButton.ButtonElement.Shortcuts.Add(CommonBll.InsertShortcut);
            SaveButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            DeleteButton.ButtonElement.Shortcuts.Add(CommonBll.DelShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            // Shows the cost center list and grid column only when cost centers are on.
            new CostCenterDal().SetCostCenterInForms(CostCenterPanel, CostCenterDropDownListLabel, CostCenterDropDownList, BranchGuildGridView);
        }

        private void FillGrid()
        {
            // BeginUpdate and EndUpdate wrap the data source swap so the grid redraws once, not
            // once for each row.
            BranchGuildGridView.TableElement.BeginUpdate();
            BranchGuildGridView.DataSource = new GuildBll().GetBranchGuilds(guildId, null);
            BranchGuildGridView.TableElement.EndUpdate();
        }

        private void ClearFields()
        {
            selectedBranchGuildId = 0;
            NameTextBox.Text = "";
            DescriptionTextBox.Text = "";
            IsActiveCheckBox.Checked = true;
            // The count check keeps SelectedIndex = 0 from being set on an empty list.
            if (CommonBll.HasCostCenter && CostCenterDropDownList.Items.Count > 0)
                CostCenterDropDownList.SelectedIndex = 0;
            ActiveControl = NameTextBox;
        }

        private void BranchGuildForm_Load(object sender, EventArgs e)
        {
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void NewButton_Click(object sender, EventArgs e)
        {
            ClearFields();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.CanEditCozOfYearNotActive()) return;
            // Checks permission level 2 when adding (selectedBranchGuildId is 0) and level 3 when
            // editing.
            if (!CommonUtile.HavePermission(Name, selectedBranchGuildId == 0 ? 2 : 3, SaveButton)) return;
            if (string.IsNullOrWhiteSpace(NameTextBox.Text))
            {
                ActiveControl = NameTextBox;
                CommonUtile.ShowBallon(NameTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return;
            }
            // 0 when cost centers are off, so both add and edit get a cost center id in every
            // case.
            int costCenterId = CommonBll.HasCostCenter ? CommonUtile.MyStrToInt(CostCenterDropDownList.SelectedValue) : 0;
            var name = StringHelper.PersianNormalize(NameTextBox.Text.Trim());
            var description = StringHelper.PersianNormalize(DescriptionTextBox.Text.Trim());
            bool isActive = IsActiveCheckBox.Checked;
            // Taken before the try block so the catch block can also show its message at the
            // button.
            var point = SaveButton.PointToScreen(Point.Empty);
            try
            {
                var guildBll = new GuildBll();
                // -2: another branch of the guild already has this name.
                int result = selectedBranchGuildId == 0
                    ? guildBll.AddBranchGuild(name, guildId, "", "", "", "", description, isActive, "", "", costCenterId)
                    : guildBll.EditBranchGuild(name, selectedBranchGuildId, guildId, guildId, "", "", "", "", description, isActive, "", "", costCenterId);
                if (result == -2)
                {
                    ActiveControl = NameTextBox;
                    CommonUtile.ShowBallon(NameTextBox, CommonBll.ErrRepeatValue, ToolTipIcon.Error);
                    return;
                }
                // Any other result of 0 or less is a general failure. A positive result goes to
                // Audit.Log as the record id.
                if (result <= 0)
                {
                    CommonUtile.ShowBallon(point, CommonBll.UnSuccessfulMessage, ToolTipIcon.Error);
                    return;
                }
                // The audit detail is pipe-separated, for example "5|name|desc|True|0" for guild 5
                // with no cost center.
                Audit.Log(selectedBranchGuildId == 0 ? "ذخیره" : "ویرایش", "guild", result,
                    guildId + "|" + name + "|" + description + "|" + isActive + "|" + costCenterId, DateTime.Now, "BranchGuildForm");
                CommonUtile.ShowBallon(point, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                // The grid is reloaded before ClearFields, so the saved branch shows and the next
                // Save adds a new one.
                FillGrid();
                ClearFields();
            }
            catch (Exception ex)
            {
                // Any exception from the save is shown as a balloon at the button, and the fields
                // keep what was typed.
                CommonUtile.ShowBallon(point, ex.Message, ToolTipIcon.Error);
            }
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.CanEditCozOfYearNotActive()) return;
            if (!CommonUtile.CanDeleteRowFromGrid(BranchGuildGridView)) return;
            if (!CommonUtile.HavePermission(Name, 4, DeleteButton)) return;
            // A reply of 2 means the user declined, and nothing is deleted.
            if (CommonUtile.ShowMessageBox(4, 2, CommonBll.DeleteConfirmation, CommonBll.Warning, false) == 2) return;
            // The id comes from the highlighted row, not from selectedBranchGuildId, so this
            // deletes the current row even if another row was loaded for editing.
            int branchGuildId = CommonUtile.MyStrToInt(BranchGuildGridView.CurrentRow.Cells["GuildIdColumn"].Value);
            // A negative result: the branch is in use and stays.
            if (new GuildBll().RemoveGuild(branchGuildId) < 0)
            {
                CommonUtile.ShowBallon(DeleteButton, CommonBll.CantDeleteInUse, ToolTipIcon.Error);
                return;
            }
            Audit.Log("حذف", "guild", branchGuildId, branchGuildId.ToString(), DateTime.Now, "BranchGuildForm");
            CommonUtile.ShowBallon(DeleteButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
            FillGrid();
            ClearFields();
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BranchGuildGridView_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // Header, filter and other non-data rows are ignored.
            if (!(e.Row is GridViewDataRowInfo)) return;
            selectedBranchGuildId = CommonUtile.MyStrToInt(e.Row.Cells["GuildIdColumn"].Value);
            NameTextBox.Text = CommonUtile.GetValidStringValue(e.Row.Cells["NameColumn"].Value);
            DescriptionTextBox.Text = CommonUtile.GetValidStringValue(e.Row.Cells["DescriptionColumn"].Value);
            // A cell that is not a bool, such as DBNull, leaves the box unchecked.
            IsActiveCheckBox.Checked = e.Row.Cells["IsActiveColumn"].Value is bool active && active;
            if (CommonBll.HasCostCenter)
                CostCenterDropDownList.SelectedValue = CommonUtile.MyStrToInt(e.Row.Cells["CostCenterIdColumn"].Value);
            ActiveControl = NameTextBox;
        }

        private void BranchGuildGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Called for each cell being formatted, so the row numbers stay right after sorting or
            // filtering.
            CommonUtile.SetRowNumber(e);
        }

        private void BranchGuildGridView_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            CommonUtile.GridViewSortChanged(BranchGuildGridView, e);
        }

        private void PersianTextBox_Enter(object sender, EventArgs e)
        {
            // Switches the keyboard to Persian when a text box that uses this handler gets focus.
            CommonUtile.SetPersianLanguage();
        }
    }
}
