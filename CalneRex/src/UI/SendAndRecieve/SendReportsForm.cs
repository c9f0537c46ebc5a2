/*
 * Lets the user choose a budget's financial year and either send that budget or fetch its review
 * status, both through SendToSyrovelSiteApi, with prog2 showing progress. FillFinancialYear binds
 * the budgets from BudgetDal.BudgetListForSend with nothing selected. Each action first calls
 * GetFinancialId, which also sets BudgetConfirmId, and then checks the locally stored status. It
 * disables the three buttons around the call and writes the outcome back through
 * BudgetDal.UpdateBudgetFromSiteStatus.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using CalneRex.Dal;
using CalneRex.UI.WelnotixApi;
using Telerik.WinControls.UI;

namespace CalneRex.UI.SendAndRecieve
{
    public partial class SendReportsForm : RadForm
    {
        /// <summary>
        /// Set from the selected item when it carries a positive id; a row without one
        /// resets it to 0.
        /// </summary>
        int BudgetConfirmId = 0;
        int finacialId = 0;
        public SendReportsForm()
        {
            InitializeComponent();
            SetKeyShortCuts();
            Initilize();
        }

        private void SetKeyShortCuts()
        {
            SendDataButton.ButtonElement.Shortcuts.Add(CommonBll.SendConfirmationShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
        }
        private void Initilize()
        {
            FillFinancialYear();
        }

        private void FillFinancialYear()
        {
            CmbFinancialYear.BeginUpdate();
            var list = new BudgetDal().BudgetListForSend();
            CmbFinancialYear.DataSource = list;
            CmbFinancialYear.DisplayMember = "LookupName";
            CmbFinancialYear.ValueMember = "LookupID";
            CmbFinancialYear.EndUpdate();
            // SelectedIndex is set to -1 after binding so no budget is preselected; until the user
            // picks one, both actions stop with a balloon.
            CmbFinancialYear.SelectedIndex = -1;
        }

        /// <summary>
        /// Must run before any status update, because besides returning the id from
        /// GetFinancialIdInBudget it refreshes BudgetConfirmId, the key that later updates write
        /// to.
        /// </summary>
        private int GetFinancialId()
        {
            var finId =  CommonUtile.GetFinancialIdInBudget(CmbFinancialYear);
            var row = CmbFinancialYear.SelectedItem as BudgetForSendList;
            BudgetConfirmId = (row!=null && row.BudgetConfirmId>0) ? row.BudgetConfirmId : 0;
            return finId;
        }
        
        

        #region Events

        private void SendDataButton_Click(object sender, EventArgs e)
        {
            int _financalId = GetFinancialId();
            if (!(_financalId > 0))
            {

                CommonUtile.ShowBallon(SendDataButton, "بودجه انتخاب نشده است", ToolTipIcon.Error);
                return;
            }
            // Local status 2 blocks sending with a balloon and 1 blocks it with a message box; any
            // other value allows a send, including 0 and the negative codes that
            // CheckBudgetButton_Click writes.
            var staus=  new BudgetDal().GetBudgetstatus(_financalId);

            if (staus == 2)
            {
                CommonUtile.ShowBallon(SendDataButton, "بودجه تایید شده است", ToolTipIcon.Error);
                return;
            }
            if (staus == 1)
            {
                CommonUtile.ShowMessageBox(3, 1,"بودجه در حال بررسی توسط اتاق است، لطفا تا تعیین نتیجه منتظر بمانید." , CommonBll.Attention, false);
                return;
            }
            // The Exit button is disabled along with the other two until the call returns, so it
            // cannot start a second request or close the form while one is running.
            prog2.Value1 = 0;
            prog2.Visible = true;
            CommonBll.SuccessfulSendDataToSyrovelSite = false;
            SendDataButton.Enabled = false;
            CheckBudgetButton.Enabled = false;
            ExitButton.Enabled = false;


            var sendResult = SendToSyrovelSiteApi.SendUnionMainBudget(prog2, _financalId);

            // Code 0 is success, and the row is then marked 1, so later sends are blocked until a
            // status check writes a different code.
            if (sendResult.Code == 0)
            {
                new BudgetDal().UpdateBudgetFromSiteStatus(BudgetConfirmId, 1);
                CommonUtile.ShowMessageBox(3, 1, CommonBll.SuccessfulMessage, CommonBll.Attention, false);
            }
            else
            {
                CommonUtile.ShowMessageBox(2, 1, sendResult.Message, CommonBll.Error, false);
            }

        
            CommonBll.SuccessfulSendDataToSyrovelSite = false;
            prog2.Visible = false;
            SendDataButton.Enabled = true;
            CheckBudgetButton.Enabled = true;
            ExitButton.Enabled = true;

        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SendReportsForm_Load(object sender, EventArgs e)
        {
            Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closing is cancelled while SuccessfulSendDataToSyrovelSite is true. The handlers here
        /// clear it before and after each call, so only a change made during a call can hold the
        /// form open.
        /// </summary>
        private void SendReportsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (CommonBll.SuccessfulSendDataToSyrovelSite)
                e.Cancel = true;
        }

        private void CheckBudgetButton_Click(object sender, EventArgs e)
        {
            int _financalId = GetFinancialId();
            if (!(_financalId > 0))
            {

                CommonUtile.ShowBallon(SendDataButton, "بودجه انتخاب نشده است", ToolTipIcon.Error);
                return;
            }
            // Only status 2 stops the check; status 1 is let through so that a pending budget can
            // be queried.
            var staus = new BudgetDal().GetBudgetstatus(_financalId);

            if (staus == 2)
            {
                CommonUtile.ShowBallon(SendDataButton, "بودجه تایید شده است", ToolTipIcon.Error);
                return;
            }
            prog2.Value1 = 0;
            prog2.Visible = true;
            CommonBll.SuccessfulSendDataToSyrovelSite = false;
            SendDataButton.Enabled = false;
            CheckBudgetButton.Enabled = false;
            ExitButton.Enabled = false;

            var budgetStatuses = SendToSyrovelSiteApi.CheckUnionMainBudgetStatus(prog2, _financalId);
            if (CommonUtile.MyStrToInt(budgetStatuses.error_code) == 0)
            {
                int staus2=0;
                string budgetConfirmDate = "";
                string budgetConfirmDateConverted = "";
                // Maps the site's budget_status to a local code: 1 becomes 2 with a confirm stamp,
                // 0 becomes 1, -1 becomes -3 and -2 becomes -4, and any other value writes 0. A
                // site status of -1 is therefore stored as -3, which does not block a new send.
                if (CommonUtile.MyStrToInt(budgetStatuses.budget_status) == 1)
                {
                    // The stamp is the current short date with '/' removed followed by the short
                    // time with ':' removed, so its layout follows the current culture's formats.
                    staus2 = 2; budgetConfirmDate= DateTime.Now.ToShortDateString().Replace ("/","")+DateTime.Now.ToShortTimeString().Replace(":","" );
                    budgetConfirmDateConverted = DateTime.Now.ToShortDateString();
                }
                else if (CommonUtile.MyStrToInt(budgetStatuses.budget_status) == 0)
                    staus2 = 1;
                else if (CommonUtile.MyStrToInt(budgetStatuses.budget_status) == -1)
                    staus2 = -3;
                else if (CommonUtile.MyStrToInt(budgetStatuses.budget_status) == -2)
                    staus2 = -4;


                // Written under the BudgetConfirmId set by GetFinancialId. On a failed check
                // nothing is written and the reply's error message is shown instead.
                new BudgetDal().UpdateBudgetFromSiteStatus(BudgetConfirmId, staus2, budgetConfirmDate);
                CommonUtile.ShowMessageBox(3, 1, CommonBll.SuccessfulMessage + Environment.NewLine + "وضعیت بودجه « "
                 + budgetStatuses.budget_status_message + " »"  , CommonBll.Attention, false);
            }
            else
            {
            
                CommonUtile.ShowMessageBox(2, 1, budgetStatuses.error_mesage, CommonBll.Error, false);
            }
            CommonBll.SuccessfulSendDataToSyrovelSite = false;
            prog2.Visible = false;
            SendDataButton.Enabled = true;
            CheckBudgetButton.Enabled = true;
            ExitButton.Enabled = true;


        }




        #endregion
    }
}
