/*
 * Shows guilds in a grid loaded through GuildBll, optionally filtered by the search box text. Add,
 * edit, delete and SMS actions each pass CommonUtile permission checks before they act. After an
 * add or edit dialog closes, or after a successful delete, PopulateGrid reloads the whole list, so
 * the grid shows the data layer's current state rather than patched rows. The "SelectedColumn"
 * checkboxes pick the SMS recipients, and double-clicking a row opens BranchGuildForm for that
 * guild's id.
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CalneRex.UI
{
    public partial class GuildForm : Telerik.WinControls.UI.RadForm
    {
        public GuildForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because Initialize touches the buttons and text box
            // that it creates.
            Initialize();
        }

        private void Initialize()
        {
            SetKeyShortCuts();
            SetVisibility();
            this.ActiveControl = SearchByGuildNameTextBox;
        }

        private void SetVisibility()
        {
            // When IsLockUnion is false, add, delete and SMS are hidden while edit and search
            // stay. The add and delete handlers test Visible themselves, so their keyboard
            // shortcuts do nothing while the buttons are hidden.
            if (!CommonBll.IsLockUnion)
            {
                GuildAddButton.Visible = false;
                GuildDeleteButton.Visible = false;
                SendSMSButton.Visible = false;
            }
        }

        private void SetKeyShortCuts()
        {
            // These CommonBll shortcuts are added to each button's ButtonElement, on top of the
            // RootElement shortcuts set in the designer.
            SearchButton.ButtonElement.Shortcuts.Add(CommonBll.SearchShortcut);
            GuildAddButton.ButtonElement.Shortcuts.Add(CommonBll.InsertShortcut);
            GuildEditButton.ButtonElement.Shortcuts.Add(CommonBll.EditShortcut);
            GuildDeleteButton.ButtonElement.Shortcuts.Add(CommonBll.DelShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            HelpBtn.ButtonElement.Shortcuts.Add(CommonBll.HelpShortcut);
        }

        private void PopulateGrid()
        {
            string searchNameText = null;
            // Blank or whitespace-only input is passed to GetGuilds as null rather than as the raw
            // spaces.
            if (!string.IsNullOrWhiteSpace(this.SearchByGuildNameTextBox.Text))
                searchNameText = this.SearchByGuildNameTextBox.Text;

            // Wrapping the data source swap in BeginUpdate/EndUpdate lets the grid redraw once
            // instead of while rows bind.
            this.GuildGridView.TableElement.BeginUpdate();
            GuildBll bll = new GuildBll();
            List<spLoadGuilds_Result> result = bll.GetGuilds(searchNameText);
            this.GuildGridView.DataSource = result;
            this.GuildGridView.TableElement.EndUpdate();
        }

        private void GuildAddButton_Click(object sender, EventArgs e)
        {
            if (!GuildAddButton.Visible)
                return;
            if (!CommonUtile.HavePermission(this.Name, (int)eOperations.Add, GuildAddButton))
                return;
            // Id 0 opens the details form for a new guild; edit passes the row's positive GuildID
            // instead.
            GuildDetailsForm form = new GuildDetailsForm(0);
            form.ShowDialog();

            PopulateGrid();
        }
        private void GuildEditButton_Click(object sender, EventArgs e)
        {
            // The same grid check that delete uses runs before CurrentRow is read.
            if (!CommonUtile.CanDeleteRowFromGrid(GuildGridView))
                return;
            if (!CommonUtile.HavePermission(this.Name, (int)eOperations.Edit, GuildEditButton))
                return;
            int guildId = (int)GuildGridView.CurrentRow.Cells["GuildIdColumn"].Value;
            if (guildId <= 0)
                return;
            // The row position, not the guild id, is restored after the reload. If the list
            // shrank, for example to 5 rows when the index was 5, nothing is reselected.
            int currentRowIndex = this.GuildGridView.CurrentRow.Index;
            GuildDetailsForm form = new GuildDetailsForm(guildId);
            form.ShowDialog();
            PopulateGrid();
            if (currentRowIndex < GuildGridView.Rows.Count)
            {
                GuildGridView.Rows[currentRowIndex].IsCurrent = true;
                GuildGridView.Rows[currentRowIndex].IsSelected = true;
            }
        }
        private void GuildDeleteButton_Click(object sender, EventArgs e)
        {
            // The checks run in this order: active year, usable grid row, visibility, permission,
            // and then the confirmation box.
            if (!CommonUtile.CanEditCozOfYearNotActive())
                return;
            if (!CommonUtile.CanDeleteRowFromGrid(GuildGridView))
                return;
            if (!GuildDeleteButton.Visible)
                return;
            if (!CommonUtile.HavePermission(this.Name, (int)eOperations.Delete, GuildDeleteButton))
                return;
            int result = CommonUtile.ShowMessageBox((int)eConfirmMessageButtons.YesNo, 2, CommonBll.DoConfirmation, CommonBll.Warning, false);
            // A result of 2 ends the handler with nothing deleted; any other result goes on to
            // removal.
            if (result == 2)
                return;

            int guildId = (int)GuildGridView.CurrentRow.Cells["GuildIdColumn"].Value;
            GuildBll bll = new GuildBll();
            int deleteResult = bll.RemoveGuild(guildId);
            // A negative RemoveGuild result is reported as the in-use balloon. Zero or more is
            // audited and triggers a reload.
            if (deleteResult < 0)
            {
                CommonUtile.ShowBallon(this.GuildDeleteButton, CommonBll.CantDeleteInUse, ToolTipIcon.Error);
            }
            else
            {
                Audit.Log("حذف", "guild", guildId, guildId.ToString(), DateTime.Now, "GuildForm");
                PopulateGrid();
            }
        }

        private void GuildForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifiers, so only plain Escape closes the form here; Shift+Escape
            // does not match.
            if (e.KeyData == Keys.Escape)
                this.Close();
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void GuildForm_Load(object sender, EventArgs e)
        {
            this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void MasterTemplate_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            // Runs for every formatted cell so the "Line" column shows row numbers.
            CommonUtile.SetRowNumber(e);
        }

        private void MasterTemplate_SortChanged(object sender, Telerik.WinControls.UI.GridViewCollectionChangedEventArgs e)
        {
            CommonUtile.GridViewSortChanged(GuildGridView, e);
        }


        private void GuildGridView_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            // Only data rows open the branch form, so header or other non-data rows are ignored.
            if (e.Row is Telerik.WinControls.UI.GridViewDataRowInfo)
            {
                int index = this.GuildGridView.CurrentRow.Index;
                int guildId = (int)e.Row.Cells["GuildIdColumn"].Value;

                BranchGuildForm form = new BranchGuildForm(guildId);
                form.ShowDialog();
                // The grid is not reloaded after this dialog; the row found by the saved index is
                // reselected.
                GuildGridView.Rows[index].IsSelected = true;
                GuildGridView.Rows[index].IsCurrent = true;
            }
        }

        private void SearchByGuildNameTextBox_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void GuildGridView_ContextMenuOpening(object sender, Telerik.WinControls.UI.ContextMenuOpeningEventArgs e)
        {
            CommonUtile.CustomizeGridContextMenu(e);
        }

        private void SearchByGuildNameTextBox_Enter(object sender, EventArgs e)
        {
            CommonUtile.SetPersianLanguage();
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            PopulateGrid();
        }

        private void SendSMSButton_Click(object sender, EventArgs e)
        {
            // Unlike add and delete, this handler checks permission but not Visible.
            if (!CommonUtile.HavePermission(this.Name, (int)eOperations.AddSms, SendSMSButton))
                return;

            SendSmsToGuildsForm form = new SendSmsToGuildsForm();
            DialogResult result = form.ShowDialog();
            // Only an OK result sends messages; any other dialog result does nothing.
            if(result == DialogResult.OK)
            {
                string message = form.MessageText;
                SendSms(message);
            }
        }
        private void SendSms(string message)
        {
            // This one-element array is reused as the receiver list for every row.
            string[] receiver = new string[1];
            string bodyMessage;

            for (int i = 0; i < GuildGridView.RowCount; i++)
            {
                // Convert.ToBoolean(null) returns false, so checkbox cells that were never touched
                // count as unchecked.
                if (Convert.ToBoolean(GuildGridView.Rows[i].Cells["SelectedColumn"].Value))
                {
                    bodyMessage = "";
                    receiver[0] = Convert.ToString(GuildGridView.Rows[i].Cells["BossMobileColumn"].Value);
                    // Selected rows with no mobile number are skipped without any message.
                    if (!string.IsNullOrEmpty(receiver[0]))
                    {
                        // Each body starts with the title and boss name, then a newline, then the
                        // shared text.
                        bodyMessage = "آقا/خانم " + GuildGridView.Rows[i].Cells["BossNameColumn"].Value.ToString() + Environment.NewLine + message;
                        bool isSuccess = SMSBll.InsertSms(receiver, bodyMessage, GuildGridView.Rows[i].Cells["BossMobileColumn"].Value.ToString());
                        if (!isSuccess)
                        {
                            // The loop stops at the first failed insert, and rows already inserted
                            // stay sent. The success balloon also appears when no row was selected
                            // at all.
                            CommonUtile.ShowBallon(this.SendSMSButton, CommonBll.UnSuccessfulMessage, ToolTipIcon.Error);
                            return;
                        }
                    }
                }
            }
            CommonUtile.ShowBallon(this.SendSMSButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            CommonUtile.OpenHelpFile(this.HelpBtn, this, 1006);
        }
    }
}
