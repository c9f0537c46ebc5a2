/*
 * Writes database backups into a folder path taken from settings, typed in, or picked by browsing.
 * A click checks permission, the server path setting on a system client, a non-empty path and a
 * confirmation before calling GetBackupHere. GetBackupHere saves the path and name settings,
 * creates the folder, and can back up the common database first. It then runs exactly one of three
 * modes: every database in the current institute, every database through the list, check, shrink
 * and back up pipeline in GetAllBackups, or one named backup. The results of all steps are
 * combined into one success or failure message.
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace CalneRex.UI
{
    public partial class BackupForm : RadForm
    {
        private RadButton GetBackUpButton;
        private RadButton CancelButton;
        private Label label1;
        private CheckBox SavePathCheckBox;
        private RadButton BrowseButton;
        private Panel panel1;
        private TextBox BackupPathTextBox;
        private Label MessageLabel;
        private Label label2;
        private PictureBox pictureBox1;
        private PictureBox WarningPictureBox;
        private BackgroundWorker GetBackUpbackgroundWorker;
        private RadSeparator radSeparator1;
        private Label label4;
        private TextBox BackUpNameTextBox;
        private RadButton HelpBtn;
        private CheckBox CommonBackUpCheckBox;
        private CheckBox BackUpAllCheckBox;
        private Label label3;
        private RadButton OpenPathButton;
        public RadProgressBar BackupProgressBar;
        private System.Windows.Forms.Label dbNamelabel;
        private CheckBox allUnionsCheckBox;
        private System.ComponentModel.IContainer components = null;

        public BackupForm()
        {
            InitializeComponent();
            // The path and name boxes start from CommonUtile's stored values.
            BackupPathTextBox.Text = CommonUtile.GetBackUpPath();
            BackUpNameTextBox.Text = CommonUtile.GetBackUpName();
            CancelButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            HelpBtn.ButtonElement.Shortcuts.Add(CommonBll.HelpShortcut);
        }

        private void GetBackUpButton_Click(object sender, EventArgs e)
        {
            // Without the BackUp sub-item permission the click ends here.
            if (!CommonUtile.HavePermission(Name, (int)SubItems.BackUp, GetBackUpButton))
                return;

            // تعیین مسیر پشتیبان افزونه 
            if (CommonBll.IsSystemClient)
            {
                // Only a present BackupPath setting with an empty value stops the click; if no
                // such setting exists, path is null and the flow goes on.
                var path = new SystemSettingBll().GetSystemSettingByTitle("BackupPath").FirstOrDefault();
                if (path != null)
                {
                    if (String.IsNullOrEmpty(path.SystemSettingValue))
                    {
                        CommonUtile.ShowMessageBox(2, 1, "مسیر تهیه ی پشتیبان روی سرور تعیین نشده است.", CommonBll.Error);
                        return;
                    }
                }
            }

            if (String.IsNullOrEmpty(BackupPathTextBox.Text))
            {
                CommonUtile.ShowBallon(BackupPathTextBox, CommonBll.ErrNeedValue,
                    ToolTipIcon.Error);
                return;
            }

            // A return value of 2 ends the click without backing up; any other value goes ahead.
            if (CommonUtile.ShowMessageBox(4, 2, CommonBll.DoConfirmation,
                CommonBll.Warning) == 2)
                return;

            GetBackupHere();
        }

        private bool GetAllBackups()
        {
            // Four steps run in order, each returning a tuple whose negative Item1 means failure.
            // On failure the step's message shows at GetBackUpButton and false is returned, so
            // later steps never run. The first step carries the database list in Item2 and its
            // message in Item3, while the later steps carry their message in Item2. The progress
            // bar is made visible here, and GetBackupHere hides it again only on failure.
            BackupProgressBar.Visible = true;

            var lstdbs = BackUpUltilities.GetAllDbs();
            if (lstdbs.Item1 < 0)
            {
                CommonUtile.ShowBallon(GetBackUpButton, lstdbs.Item3,
                 ToolTipIcon.Error);
                return false;
            }

            BackUpUltilities.ManageProgressBarNew(BackupProgressBar);
            // The same list from GetAllDbs is checked, shrunk and backed up, so every step works
            // on one set of databases.
            var existsdbs = BackUpUltilities.CheckExistsAllDbs(lstdbs.Item2);
            if (existsdbs.Item1 < 0)
            {
                CommonUtile.ShowBallon(GetBackUpButton, existsdbs.Item2,
                 ToolTipIcon.Error);
                return false;
            }

            BackUpUltilities.ManageProgressBarNew(BackupProgressBar);
            var shrinkdbs = BackUpUltilities.ShrinkDbs(lstdbs.Item2);
            if (shrinkdbs.Item1 < 0)
            {
                CommonUtile.ShowBallon(GetBackUpButton, shrinkdbs.Item2,
                 ToolTipIcon.Error);
                return false;
            }

            BackUpUltilities.ManageProgressBarNew(BackupProgressBar);

            // Receives the progress bar and dbNamelabel so it can update them while each database
            // is written.
            var GetAllBackUp = BackUpUltilities.GetAllDbBackup(lstdbs.Item2, BackupProgressBar, BackupPathTextBox.Text, dbNamelabel);
            if (GetAllBackUp.Item1 < 0)
            {
                CommonUtile.ShowBallon(GetBackUpButton, GetAllBackUp.Item2,
                 ToolTipIcon.Error);
                return false;
            }

            return true;
        }

        private void GetBackupHere()
        {
            // Both buttons stay disabled for the whole run and are enabled again at the end,
            // whatever the result, because no return lies between.
            GetBackUpButton.Enabled = false;
            CancelButton.Enabled = false;
            // The path is stored only when its checkbox is ticked; the name is always stored.
            if (SavePathCheckBox.Checked)
                new SystemSettingDal().SaveSystemSettings("BackupPath", BackupPathTextBox.Text);
            new SystemSettingDal().SaveSystemSettings("BackUpName", BackUpNameTextBox.Text);
            if (!Directory.Exists(BackupPathTextBox.Text))
                Directory.CreateDirectory(BackupPathTextBox.Text);
            string fileName;
            // Path and common file name are joined as they are, and no separator is added here.
            string folderPath = BackupPathTextBox.Text + BackUpUltilities.ReturnBackupCommonFileName();

            // All flags start true so that parts which never run don't count as failures in the
            // final check.
            bool successfulBackupCommon = true;
            bool successfulBackupMain = true;
            bool successfulBackupAll = true;

            // The common backup is independent of the mode below and runs before it.
            if (CommonBackUpCheckBox.Checked)
            {
                successfulBackupCommon = BackUpUltilities.GetBackup(folderPath, "CommonDBAccounting");
            }

            // The modes exclude each other by priority: BackUpAll beats allUnions, which beats the
            // single named backup.
            if (BackUpAllCheckBox.Checked)
            {
                var dblist = BackUpUltilities.GetAllDbNamesInCurrentInstitute();

                //create backup in each files

                for (int i = 0; i < dblist.Count; i++)
                {
                    fileName = BackupPathTextBox.Text + BackUpUltilities.ReturnBackupFileNameByDbName(dblist[i].DbName, dblist[i].FinancialName, "");
                    successfulBackupMain = BackUpUltilities.GetBackup(fileName, dblist[i].DbName);
                    if (!successfulBackupMain)
                    {
                        break;
                    }
                }
            }

            else if (allUnionsCheckBox.Checked)
            {
                dbNamelabel.Visible = true;
                successfulBackupAll = GetAllBackups();
            }

            else
            {
                fileName = BackupPathTextBox.Text + BackUpUltilities.ReturnBackupFileName(BackUpNameTextBox.Text);
                // The single backup uses the typed name for the file and an empty string as the
                // database name.
                successfulBackupMain = BackUpUltilities.GetBackup(fileName, "");
            }

            if (successfulBackupCommon && successfulBackupMain && successfulBackupAll)
            {
                CommonUtile.ShowMessageBox(3, 1, CommonBll.SuccessfulMessage,
           CommonBll.Attention);
            }
            else
            {
                dbNamelabel.Visible = false;
                BackupProgressBar.Visible = false;

                // Each failed part adds its label and each successful part adds an empty string,
                // so the message can hold blank lines. For example, if only the common backup
                // fails, the message is the failure text, the common label, then two empty lines.
                var CommonResult = successfulBackupCommon ? "" : "«دیتابیس مشترک»";
                var MainResult = successfulBackupMain ? "" : "«دیتابیس اصلی»";
                var AllDBResult = successfulBackupAll ? "" : "«دیتابیس تمام اتحادیه ها»";

                CommonUtile.ShowMessageBox(2, 1, CommonBll.UnSuccessfulMessage+ Environment.NewLine 
                    + CommonResult + Environment.NewLine + MainResult + Environment.NewLine + AllDBResult,CommonBll.Error );
            }

            GetBackUpButton.Enabled = true;
            CancelButton.Enabled = true;
        }


        private void BrowseButton_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                DialogResult result = fbd.ShowDialog();

                if (result == DialogResult.OK && !string.IsNullOrWhiteSpace(fbd.SelectedPath))
                {
                    string path = fbd.SelectedPath;
                    if (path.EndsWith("\\") && @"\BackupS".StartsWith("\\"))
                        path = path.Replace("\\", "");
                    // Backups go into a BackupS subfolder of the chosen folder.
                    BackupPathTextBox.Text = path + "\\BackupS";
                }
            }
        }

        private void BackupForm_Load(object sender, EventArgs e)
        {
            Icon = System.Drawing.Icon.ExtractAssociatedIcon(System.Windows.Forms.Application.ExecutablePath);
            // On a system client the folder can't be browsed and must be typed in.
            BrowseButton.Enabled = !CommonBll.IsSystemClient;
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            CommonUtile.OpenHelpFile(HelpBtn, this, 1061);
        }

        private void OpenPathButton_Click(object sender, EventArgs e)
        {
            // Opens the folder through the shell; a blank path does nothing.
            if (!string.IsNullOrWhiteSpace(BackupPathTextBox.Text))
                System.Diagnostics.Process.Start(BackupPathTextBox.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
