/*
 * Exports and imports the account headings and handles the hidden switch that turns that mode on,
 * along with keys pressed on the form. An import must first pass several checks in order: the
 * financial year must be active, the financial-year state must allow it, a backup must succeed or
 * the user must agree to go on without one, and no vouchers may exist. Only then does the user
 * pick an XML file. The file path is handed to a BackgroundWorker whose DoWork calls the BLL,
 * which reports progress, and whose completion handler shows the result and reloads the tree.
 */
#region

using System;
using System.IO;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using Newtonsoft.Json.Linq;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using CalneRex.Dal;
using MethodInvoker = System.Windows.Forms.MethodInvoker;

#endregion

namespace CalneRex.UI
{
    public partial class NewAccountHeaddingForm
    {
        private void ExportButton_Click(object sender, EventArgs e)
        {
            // Writes the current headings to a file through the BLL; the balloon showing the
            // outcome is anchored on the import button.
            bool resValue = new AccountHeaddingBll().SaveAccountintValuesToFile();
            CommonUtile.ShowBallon(ImportButton,
                resValue ? CommonBll.SuccessfulMessage : CommonBll.UnSuccessfulMessage,
                resValue ? ToolTipIcon.Info : ToolTipIcon.Error);
        }

        private void ImportButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.CanEditCozOfYearNotActive())
                return;

            TwoDataBaseExists two = CommonUtile.CheckExistsOpenFinancialYear();
            // Import is refused when data is saved in two databases and this is not the last year.
            if (two.SaveInTwoDb == 1 && two.InLastYear == 0)
            {
                CommonUtile.ShowMessageBox(2, 1, CommonBll.OpenCloseFinancialYearError, CommonBll.Error);
                return;
            }
            
            // The backup and the voucher check both come before the file dialog, so no file is
            // chosen or read unless both pass.
            if (!GetBackUp())
                return;

            if (!CheckValidity())
                return;

            ofdXmlFile.InitialDirectory =CommonUtile.GetAccountListPath();
            DialogResult dlgResult = ofdXmlFile.ShowDialog();
            if (dlgResult == DialogResult.OK)
            {
                filePath = ofdXmlFile.FileName;
                if (File.Exists(filePath))
                {
                    SetBgWorker();
                }
                else
                    CommonUtile.ShowBallon(ImportButton, CommonBll.ErrNeedFile, ToolTipIcon.Error);

            }

        }

        private bool GetBackUp()
        {
              // If the backup fails, the user may still continue; only a reply of 2 stops the
              // import.
              if (!BackUpUltilities.GetBackupInExit("BefoeActionsOnAccountings_"+CommonBll.EnglishUnionDbName))
                {
                    if (CommonUtile.ShowMessageBox(2, 2,
                        "سیستم قادر به تهیه ی پشتیبان قبل از این عملیات نمی باشد،" + Environment.NewLine+ CommonBll.DoConfirmation, CommonBll.Error) == 2)
                        return false;
                }

            return true;
        }

        private bool CheckValidity()
        {
            // Any non-zero result means vouchers exist, and the import is blocked.
            int res = new AccountHeaddingBll().CheckIfVoucherExists();
            if (res != 0)
            {
                CommonUtile.ShowMessageBox(2, 1, "انجام این عملیات به دلیل درج اسناد حسابداری میسر نمی باشد.",
                    CommonBll.Error);
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Shows the progress bar and starts the import on the worker. Each handler is removed
        /// before it is added, so repeated imports leave it attached once rather than having it
        /// fire several times.
        /// </summary>
        private void SetBgWorker()
        {
            wProgressBar.Visible = true;
            pBackgroundWorker.WorkerReportsProgress = true;
            pBackgroundWorker.ProgressChanged -= this.PeriodToMemberShipBackgroundWorker_ProgressChanged;
            pBackgroundWorker.RunWorkerCompleted -= this.PeriodToMemberShipBackgroundWorker_RunWorkerCompleted;
            pBackgroundWorker.DoWork -= PeriodToMemberShipBackgroundWorker_DoWork;
            pBackgroundWorker.ProgressChanged += this.PeriodToMemberShipBackgroundWorker_ProgressChanged;
            pBackgroundWorker.RunWorkerCompleted += this.PeriodToMemberShipBackgroundWorker_RunWorkerCompleted;
            pBackgroundWorker.DoWork += PeriodToMemberShipBackgroundWorker_DoWork;
            // A maximum of 100 matches the percentage passed to ReportProgress, so reported values
            // map straight onto the bar.
            wProgressBar.Maximum = 100;
            pBackgroundWorker.RunWorkerAsync();
        }

        private void PeriodToMemberShipBackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
             // Runs off the UI thread. The worker is passed in so the BLL can report progress, and
             // any exception thrown here reaches RunWorkerCompleted as e.Error.
             seReturnValue =new AccountHeaddingBll().SaveXmlAccountingFileIntoDb(filePath, pBackgroundWorker);
        }

        private void PeriodToMemberShipBackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            wProgressBar.Visible = false;
            CancelButton.Enabled = true;

            // Success requires both no exception and a positive code; otherwise the exception
            // message, or the returned message when DoWork did not throw, is shown.
            if (e.Error == null && seReturnValue.Code > 0)
            {
                CommonUtile.ShowBallon(ImportButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                LoadAcountHeading(-1, null);
                CommonUtile.ShowMessageBox(3, 1, CommonBll.SuccessfulMessage, CommonBll.Attention);
            }
            else
            {
                CommonUtile.ShowBallon(ImportButton, e.Error != null ? e.Error.Message : seReturnValue.Message,
                    ToolTipIcon.Error);
            }

        }

        private void PeriodToMemberShipBackgroundWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Raised on the UI thread, so the bar can be updated directly.
            wProgressBar.Value1 = e.ProgressPercentage;
        }

        private void InsertButton_Click(object sender, EventArgs e)
        {
            // Opens a separate heading dialog; the tree is not reloaded afterwards.
            new UI.AccountHeadding.NewAccountHeadingForm().ShowDialog();
        }

        private void useOldWayCheckBox_Leave(object sender, EventArgs e)
        {
            // When focus leaves the check box, the setting is saved, the in-memory flag is
            // updated, and the context menu and the import and export buttons are shown or hidden
            // to match.
            new SystemSettingDal().SaveSystemSettings("UseOldWayInAccountHeading",
                useOldWayCheckBox.Checked ? "1" : "0");

            CommonBll.UseOldWayInAccountHeading = useOldWayCheckBox.Checked ? 1 : 0;
            AccountHeadingtreeView.ContextMenuStrip = CommonBll.UseOldWayInAccountHeading == 1
                ? contextMenuStrip1
                : null;
            ExportButton.Visible = CommonBll.UseOldWayInAccountHeading == 1;
            ImportButton.Visible = CommonBll.UseOldWayInAccountHeading == 1;
        }

        private void NewAccountHeaddingForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys first: F8 reveals the hidden check box and Escape
            // closes the form.
            if (e.KeyCode == Keys.F8)
                useOldWayCheckBox.Visible = true;
            else if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
