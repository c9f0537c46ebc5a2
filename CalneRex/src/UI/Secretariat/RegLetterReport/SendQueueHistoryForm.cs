/*
 * Lists letters in the sending queue, filtered by sending status, letter number and guild name,
 * and lets the user pause a letter or put it back in the queue, either one row at a time through a
 * grid command cell or in bulk for checked rows. Search loads rows from the DAL into the grid and
 * clears the record of checked rows. Checkbox edits and the select-all toggle append row indexes
 * to a comma-separated string, which the bulk button later splits and walks. Status changes ask
 * for the opposite of the row's paused flag and then re-run the search so the grid shows the new
 * state.
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal.SecretariatDal;
using CalneRex.Excell;
using DNTPersianUtils.Core;
using System;
using System.Windows.Forms;

namespace CalneRex.UI.Secretariat.RegLetterReport
{
    public partial class SendQueueHistoryForm : Telerik.WinControls.UI.RadForm
    {
        private System.Windows.Forms.Panel TopPanel;
        private System.Windows.Forms.Panel panel3;
        private Telerik.WinControls.UI.RadButton SearchButton;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadButton ExcellExportButton;
        private Telerik.WinControls.UI.RadButton ExitButton;
        public Telerik.WinControls.UI.RadProgressBar ExcellprogressBar;
        private Telerik.WinControls.UI.RadGridView LetterListGridView;
        private Telerik.WinControls.UI.RadButton changeStatusButton;
        private Telerik.WinControls.UI.RadButton ClearConfirmationStatusDropDownListButton;
        private Telerik.WinControls.UI.RadLabel StatusLabel;
        private System.Windows.Forms.ComboBox sendigStatusCmb;
        private Telerik.WinControls.UI.RadCheckBox SelectAllCheckBox;
        private Telerik.WinControls.UI.RadTextBox letterNumberTextBox;
        private Telerik.WinControls.UI.RadLabel SearchByLicenseIdentifierLabel;
        private Telerik.WinControls.UI.RadButton ClearAllButton;
        private Telerik.WinControls.UI.RadTextBox guildNameTextBox;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadButton HelpBtn;
        /// <summary>
        /// Comma-separated grid row indexes of checked rows, for example "0,3,5"; unchecking puts
        /// the placeholder "-1" in play, which the bulk loop skips. Indexes refer to the current
        /// data source, so search resets it.
        /// </summary>
        private string rowSelectedColumns= "";






        /// <summary>
        /// Disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public SendQueueHistoryForm()
        {
            InitializeComponent();
            // Registers the shared help shortcut on the help button so the key opens help without
            // a mouse click.
            HelpBtn.ButtonElement.Shortcuts.Add(CommonBll.HelpShortcut);
        }
        private void ExitButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void SearchButton_Click(object sender, EventArgs e)
        {
            rowSelectedColumns = "";
            // -1 means no status filter; index 1 maps to 1 and any later index maps to 0, so index
            // 2 gives 0 while index 0 or a cleared box (-1) keeps -1.
            int isConfirm = -1;
            if (sendigStatusCmb.SelectedIndex > 0)
            {
                isConfirm = sendigStatusCmb.SelectedIndex == 1 ? 1 : 0;
            }
            // The letter number and guild name texts are passed as typed, including empty strings.
            SeReturnValue res = new SeRegisterLetterInfoDal().LoadSedingQueueLetterList(isConfirm, letterNumberTextBox.Text, guildNameTextBox.Text);

            // A positive Code is success; on failure the grid keeps its previous rows and a
            // balloon shows the connection error plus the DAL message.
            if (res.Code > 0)
            {
                LetterListGridView.DataSource = res.Dt;

            }
            else
                CommonUtile.ShowBallon(LetterListGridView, CommonBll.ErrConnectDb + System.Environment.NewLine + res.Message, ToolTipIcon.Error);
        }
        private void ExcellExportButton_Click(object sender, EventArgs e)
        {
            // Stops the export when the user lacks the export permission for this form.
            if (!CommonUtile.HavePermission(this.Name, (int)EnPermistion.ExportExcel, ExcellExportButton)) return;
            ExcellMethods.ExportGridToExcell(LetterListGridView, this.Name, this.Text, ExcellprogressBar, 1);
        }
        private void LetterListGridView_CommandCellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            // Negative row indexes are not data rows, so their clicks are ignored.
            if (e.RowIndex < 0) return;
            if (LetterListGridView.Rows.Count > 0 && LetterListGridView.CurrentRow != null)
            {
                if (e.Column.Name == "ChangeSendingStatusColumn")
                {
                    var letterId = CommonUtile.MyStrToInt(LetterListGridView.CurrentRow.Cells["LetterIdColumn"].Value);
                    // An id of zero or less means no usable letter, so nothing is changed.
                    if (letterId > 0)
                    {
                        var isPaused= CommonUtile.MyStrToInt(LetterListGridView.CurrentRow.Cells["ispausedColumn"].Value);//1==>paused
                        var operationTYpe= CommonUtile.MyStrToInt(LetterListGridView.CurrentRow.Cells["OperationTypeColumn"].Value);
                        var guildId = CommonUtile.MyStrToInt(LetterListGridView.CurrentRow.Cells["GuildIDColumn"].Value);


                        var message = isPaused == 0 ? "آیا از توقف ارسال نامه اطمینان دارید؟" : "آیا از قرار دادن نامه در صف ارسال اطمینان دارید؟";
                        // The requested state is the opposite of the paused flag: isPaused 0 gives
                        // confirm 1, and 1 or any other value gives 0; the prompt text above is
                        // chosen by the same test.
                        var confirm = (isPaused == 0) ? 1 : 0;
                        if (CommonUtile.ShowMessageBox(System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, message, CommonBll.Warning) == System.Windows.Forms.DialogResult.No)
                            return;
                        var res = new SeRegisterLetterInfoDal().ChangeLetterSendingStatusById(letterId, confirm, operationTYpe , guildId);
                        if (res.Code > 0)
                        {
                            CommonUtile.ShowBallon(LetterListGridView, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                            // Reloads the grid so the changed flag shows, which also resets
                            // rowSelectedColumns.
                            SearchButton.PerformClick();
                        }
                        else
                            CommonUtile.ShowBallon(LetterListGridView, CommonBll.ErrConnectDb + System.Environment.NewLine + res.Message, ToolTipIcon.Error);
                    }
                }
            }
        }
        private void LetterListGridView_CellEndEdit(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            // Only edits to the selection checkbox column change the tracked list.
            if (e.Column.Name == "SelectedCol")
            {
                if (Convert.ToBoolean(LetterListGridView.Rows[e.RowIndex].Cells["SelectedCol"].Value))
                {
                    // Appends the checked row's index; starting from "" checking row 2 and then
                    // row 5 yields "2,5".
                    rowSelectedColumns = string.IsNullOrWhiteSpace(rowSelectedColumns) ? e.RowIndex.ToString() : rowSelectedColumns + "," + e.RowIndex;
                }
                else if (!Convert.ToBoolean(LetterListGridView.Rows[e.RowIndex].Cells["SelectedCol"].Value))
                {
                    // Hands the list, the row index text and the placeholder "-1" to SafeReplace
                    // for an unchecked row.
                    rowSelectedColumns = CommonUtile.SafeReplace(rowSelectedColumns, e.RowIndex.ToString(), "-1");
                }
                // Collapses doubled commas left behind by earlier edits.
                rowSelectedColumns = rowSelectedColumns.Replace(",,", ",");

            }
        }
        private void radButton1_Click(object sender, EventArgs e)
        {
            // One confirmation covers the whole batch.
            if (CommonUtile.ShowMessageBox(System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, CommonBll.DoConfirmation, CommonBll.Warning) == System.Windows.Forms.DialogResult.No)
                return;

            ExcellprogressBar.Text = "";
            ExcellprogressBar.Value1 = 0;
            ExcellprogressBar.Visible = true;
            string[] ids = rowSelectedColumns.Split(',');
            // The maximum counts every list entry, placeholders included, because the bar advances
            // once per entry before any skip.
            ExcellprogressBar.Maximum = ids.Length;
            int i;
            for (int j = 0; j < ids.Length ; j++)
            {
                ExcellprogressBar.Value1++;
                // Lets the progress bar repaint while the loop runs on the UI thread.
                Application.DoEvents();
                i = CommonUtile.MyStrToInt(ids[j]);
                if (i < 0) continue;
                // The checkbox is read again, so a listed row that is no longer checked is not
                // changed.
                if (Convert.ToBoolean(LetterListGridView.Rows[i].Cells["SelectedCol"].Value))
                {
                    var letterId = CommonUtile.MyStrToInt(LetterListGridView.Rows[i].Cells["LetterIdColumn"].Value);
                    var isPaused = CommonUtile.MyStrToInt(LetterListGridView.Rows[i].Cells["ispausedColumn"].Value);//1==>paused
                    var operationTYpe = CommonUtile.MyStrToInt(LetterListGridView.Rows[i].Cells["OperationTypeColumn"].Value);
                    var guildId = CommonUtile.MyStrToInt(LetterListGridView.Rows[i].Cells["GuildIDColumn"].Value);

                    var confirm = (isPaused == 0) ? 1 : 0;

                    // The result is not checked; the success balloon below appears after the loop
                    // either way.
                    new SeRegisterLetterInfoDal().ChangeLetterSendingStatusById(letterId, confirm,operationTYpe, guildId);
                }



            }
            ExcellprogressBar.Visible = false;
            CommonUtile.ShowBallon(LetterListGridView, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
            SearchButton.PerformClick();

        }
        private void ClearConfirmationStatusDropDownListButton_Click(object sender, EventArgs e)
        {
            // Index 0 is the choice the search treats as no status filter.
            sendigStatusCmb.SelectedIndex = 0;
        }
        private void SelectAllCheckBox_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // Forwards the new checkbox state to mark or unmark every row.
            CheckedAllRows(SelectAllCheckBox.Checked);
        }
        /// <summary>
        /// Checking appends each row index to whatever the list already holds, so three rows and an
        /// empty list give "0,1,2"; unchecking sets the list to "-1", which leaves the bulk loop
        /// nothing to act on.
        /// </summary>
        private void CheckedAllRows(bool vs)
        {
            for (int i = 0; i < LetterListGridView.RowCount; i++)
            {
                LetterListGridView.Rows[i].Cells["SelectedCol"].Value = vs;
                if (vs)
                {
                    rowSelectedColumns = string.IsNullOrWhiteSpace(rowSelectedColumns) ? i.ToString() : rowSelectedColumns + "," + i;
                }
                else
                    rowSelectedColumns = "-1";
            }
        }
        /// <summary>
        /// Escape closes the form; F2 checks select-all, whose toggle handler then marks every row.
        /// </summary>
        private void SendQueueHistoryForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.F2)
            {
                SelectAllCheckBox.Checked = true;
            }
        }
        private void ClearAllButton_Click(object sender, EventArgs e)
        {
            // -1 clears the box; search treats it like index 0.
            sendigStatusCmb.SelectedIndex = -1;
            letterNumberTextBox.Clear();
            guildNameTextBox.Clear();
            // If select-all was checked, its toggle handler unchecks all rows and sets the list to
            // "-1".
            SelectAllCheckBox.Checked = false;
        }
        private void LetterListGridView_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            if (e.Column.Name == "SendDateColumn")
            {
                // Null dates are left with their default text.
                if (e.CellElement.Value != null)
                {
                    // Shows the send date as a short Persian calendar date through
                    // DNTPersianUtils.
                    e.CellElement.Text = ((DateTime)e.CellElement.Value).ToShortPersianDateString();
                }
            }
            // These numeric columns get the number font.
            if (e.Column.Name == "countEColumn" || e.Column.Name == "RowNumberColumn" || e.Column.Name == "LetterNumberColumn")
            {
                e.CellElement.Font = Common.Constant.NumberFontName;
            }
            else
                e.CellElement.ResetValue(Telerik.WinControls.VisualElement.FontProperty, Telerik.WinControls.ValueResetFlags.Local);
            CommonUtile.SetRowNumber(e);
        }
        private void HelpBtn_Click(object sender, EventArgs e)
        {
            // Opens the help entry for this form, identified by its LetterFormPageHelp value.
            CommonUtile.OpenHelpFile(HelpBtn, this, (int)LetterFormPageHelp.SendQueueHistoryForm);
        }
        protected override void Dispose(bool disposing)
        {
            // Container components are released only on explicit disposal, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
