/*
 * Assigns a chosen period's membership fee to the business licenses the user ticks. Searching
 * fills the grid with each member's last degree for the selected period. It then matches every row
 * against that period's fee list and writes the fee amount and fee id into unbound cells. Submit
 * is enabled only by a search and disabled again when the period changes, which keeps the stored
 * fee ids tied to the displayed period. Submitting checks the financial-year state, permission and
 * that at least one row is ticked. A BackgroundWorker then walks the grid, calls
 * AddMemberShipInRange for ticked rows that have a fee, logs each call, and on success re-runs the
 * search.
 */
using CalneRex.Bll;

using CalneRex.Excell;
using CalneRex.Common;
using CalneRex.DataModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;

namespace CalneRex.UI
{
    public partial class PeriodToMemberShipForm : RadForm
    {
        int guildId;
        int userId;

        #region Methods

        public PeriodToMemberShipForm()
        {
            InitializeComponent();
            guildId = CommonBll.GuildId;
            // Current user, passed to AddMemberShipInRange and included in the audit value.
            userId = CommonBll.CurrentUserId;
            Initialize();
        }

        private void Initialize()
        {
            SearchButton.ButtonElement.Shortcuts.Add(CommonBll.SearchShortcut);
            SubmitButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            CancelButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            ExcellExportButton.ButtonElement.Shortcuts.Add(CommonBll.ExcellShortcut);
            HelpBtn.ButtonElement.Shortcuts.Add(CommonBll.HelpShortcut);
            // Submit starts disabled; CheckButton_Click enables it once the grid has been filled.
            SubmitButton.Enabled = false;
            // The guild column is hidden under DependOnMemberShip, the same mode in which the fee
            // lookup ignores the guild branch.
            PeriodToMemberShipGridView.Columns["GuildNameColumn"].IsVisible = (CommonBll.CalculatePaymentType != Enums.PaymentType.DependOnMemberShip);
            PeriodToMemberShipGridView.Columns["CostCenterNameColumn"].IsVisible = CommonBll.HasCostCenter;
            // The cost-center header reuses the configured title with its colons stripped, e.g. "X
            // :" becomes "X ".
            PeriodToMemberShipGridView.Columns["CostCenterNameColumn"].HeaderText = CommonBll.CostCenterTitle.Replace(":", "");
            PeriodBll.LoadperiodsInCombo(PeriodsDropDownList, guildId);
        }

        private bool CheckPeriodValidity()
        {
            if (PeriodsDropDownList.SelectedValue == null)
            {
                CommonUtile.ShowBallon(PeriodsDropDownList, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return false;
            }
            // Rejects a selection that MyStrToInt turns into zero or less, with the same balloon
            // as no selection.
            if (CommonUtile.MyStrToInt(PeriodsDropDownList.SelectedValue) <= 0)
            {
                CommonUtile.ShowBallon(PeriodsDropDownList, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return false;
            }
            return true;
        }

        private void MemberShipDegrees()
        {
            // The cast relies on CheckPeriodValidity having passed and on SelectedValue holding a
            // boxed int.
            int PeriodID = (int)PeriodsDropDownList.SelectedValue;
            List<spLoadLastMemberShipDegree_Result> MemberShipDegrees =
                new PeriodBll().LoadLasMemberShipDegrees(guildId, PeriodID);
            // The fee and fee-id columns have no FieldName, so they stay empty until
            // FetchMemberShipFeeOfPeriod writes them.
            PeriodToMemberShipGridView.DataSource = MemberShipDegrees;
        }

        public void FetchMemberShipFeeOfPeriod()
        {
            int PeriodID = (int)PeriodsDropDownList.SelectedValue;
            // One query returns all fees for the period; each grid row is then matched in memory.
            List<spMemberShipFeeLoadMembershipOfPeriod_Result> results = new MemberShipFeeBll().GetMemberShipOfPeriod(guildId, PeriodID);
            for (int i = 0; i < PeriodToMemberShipGridView.RowCount; i++)
            {
                // Convert.ToInt32 turns a null cell into 0, so a missing id only matches a fee
                // whose id is also 0.
                int businessDegreeId = Convert.ToInt32(PeriodToMemberShipGridView.Rows[i].Cells["BusinessDegreeIDColumn"].Value);
                int guildBranchId = Convert.ToInt32(PeriodToMemberShipGridView.Rows[i].Cells["GuildBranchIdColumn"].Value);
                int CostCenterId = Convert.ToInt32(PeriodToMemberShipGridView.Rows[i].Cells["CostCenterIdColumn"].Value);

                spMemberShipFeeLoadMembershipOfPeriod_Result membershipfee;
                // Under DependOnMemberShip a fee matches on degree and cost center only; otherwise
                // the guild branch must match too. If several fees match, the first one is used.
                if (CommonBll.CalculatePaymentType == Enums.PaymentType.DependOnMemberShip)
                    membershipfee = results.FirstOrDefault(ms => ms.BusinessDegreeID == businessDegreeId && ms.CostCenterId == CostCenterId);
                else
                    membershipfee = results.FirstOrDefault(ms => ms.BusinessDegreeID == businessDegreeId && ms.GuildBranchID == guildBranchId && ms.CostCenterId == CostCenterId);

                // "G29" drops trailing zeros, so 1500.00 becomes "1500" before AttachCamma. With
                // no match, both the amount and the id are "0", and DoWork skips that row.
                string MyDegreeFee = membershipfee != null ? membershipfee.MembershipFee.ToString("G29") : "0";
                string MemberShipFeeId = membershipfee != null ? membershipfee.MembershipFeeID.ToString() : "0";
                PeriodToMemberShipGridView.Rows[i].Cells["DegreeFeeColumn"].Value = CommonUtile.AttachCamma(MyDegreeFee);
                PeriodToMemberShipGridView.Rows[i].Cells["memberShipFeeIdColumn"].Value = MemberShipFeeId;
            }
        }

        #endregion

        #region Events

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CheckButton_Click(object sender, EventArgs e)
        {
            if (!CheckPeriodValidity())
                return;
            MemberShipDegrees();
            // Must run after MemberShipDegrees, because it writes into the rows that binding
            // created.
            FetchMemberShipFeeOfPeriod();
            Audit.Log("مشاهده", "", 0, "مشاهده ی گزارش", DateTime.Now, "PeriodToMemberShipForm");
            SubmitButton.Enabled = true;
        }

        private bool CeckSelectedRow()
        {
            bool selected = false;
            // Stops at the first ticked row; the balloon appears only when none is ticked.
            for (int i = 0; i < PeriodToMemberShipGridView.RowCount; i++)
                if (Convert.ToBoolean(PeriodToMemberShipGridView.Rows[i].Cells["Col_Selected"].Value))
                {
                    selected = true;
                    break;
                }
            if (!selected)
                CommonUtile.ShowBallon(PeriodToMemberShipGridView, CommonBll.ErrNotSelectRow, ToolTipIcon.Error);
            return selected;
        }

        private void SubmitButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.CanEditCozOfYearNotActive())
                return;
            TwoDataBaseExists CheckExists = CommonUtile.CheckExistsOpenFinancialYear();
            // Saving is refused when SaveInTwoDb is 1 while InLastYear is 0.
            if (CheckExists.SaveInTwoDb == 1 && CheckExists.InLastYear == 0)
            {
                CommonUtile.ShowMessageBox(MessageBoxType.Error, (int)Buttons.OK, CommonBll.OpenCloseFinancialYearError,
                    CommonBll.Error);
                return;
            }
            //کنترل دسترسی
            if (!CommonUtile.HavePermission(Name, 5, SubmitButton))
                return;
            if (!CeckSelectedRow())
                return;
            PeriodToMemberShipProgressBar.Visible = true;
            PeriodToMemberShipBackgroundWorker.WorkerReportsProgress = true;
            // Maximum is the total row count, and DoWork reports the row index. With 10 rows,
            // finishing row 7 shows 7 of 10 even if only some rows are ticked.
            PeriodToMemberShipProgressBar.Maximum = (PeriodToMemberShipGridView.RowCount);

            // The buttons are disabled once the worker starts, so no second run or new search can
            // begin; RunWorkerCompleted turns Cancel and Search back on.
            PeriodToMemberShipBackgroundWorker.RunWorkerAsync();
            SubmitButton.Enabled = false;
            CancelButton.Enabled = false;
            SearchButton.Enabled = false;
        }

        private void PeriodToMemberShipBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            MemberShipBll newMemberShipBll = new MemberShipBll();
            int businessLicenseId;
            int MemberShipFeeId;
            for (int i = 0; i < PeriodToMemberShipGridView.RowCount; i++)
            {
                if (!Convert.ToBoolean(PeriodToMemberShipGridView.Rows[i].Cells["Col_Selected"].Value))
                    continue;
                businessLicenseId = (int)PeriodToMemberShipGridView.Rows[i].Cells["BusinessLicenseIdColumn"].Value;
                //با فرض اینکه برای همه حق عضویت های بالا تعیین شده است
                MemberShipFeeId =
                    Convert.ToInt32(PeriodToMemberShipGridView.Rows[i].Cells["MemberShipFeeIdColumn"].Value);
                // Rows without a matched fee (id 0) are skipped with no message and no progress
                // report.
                if (MemberShipFeeId > 0)
                {
                    int error = newMemberShipBll.AddMemberShipInRange(guildId, businessLicenseId, MemberShipFeeId, "", userId);
                    // Fields are joined by "|", with an empty field in place of the "" argument.
                    // Guild 3, license 41, fee 9 and user 2 give "3|41|9||2". The value returned
                    // by the call is logged as the record id.
                    string newValue = guildId + "|" + businessLicenseId + "|" + MemberShipFeeId + "|" +
                                      "|" + userId;
                    Audit.Log("انتساب حق عضویت دوره ای", "MembershipDebt", error, newValue, DateTime.Now, "PeriodToMemberShipForm");
                    PeriodToMemberShipBackgroundWorker.ReportProgress(i);
                }
            }
        }

        private void PeriodToMemberShipBackgroundWorker_RunWorkerCompleted(object sender,
            RunWorkerCompletedEventArgs e)
        {
            // UI controls are restored only on the no-error path. PerformClick re-runs the search,
            // which reloads the grid and re-enables Submit.
            if (e.Error == null)
            {
                PeriodToMemberShipProgressBar.Visible = false;
                CancelButton.Enabled = true;
                CommonUtile.ShowBallon(SubmitButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                SearchButton.Enabled = true;
                SearchButton.PerformClick();
            }
        }

        private void PeriodToMemberShipBackgroundWorker_ProgressChanged(object sender,
            ProgressChangedEventArgs e)
        {
            // ProgressPercentage carries the row index from DoWork, not a percentage.
            PeriodToMemberShipProgressBar.Value1 = e.ProgressPercentage;
        }

        private void PeriodToMemberShip_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Blocks a user-initiated close while the worker is still running.
            if ((e.CloseReason == CloseReason.UserClosing) && (PeriodToMemberShipBackgroundWorker.IsBusy == true))
                e.Cancel = true;
        }

        private void MasterTemplate_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            CommonUtile.SetRowNumber(e);
            // Grid cell elements are reused across columns while scrolling, so other cells get
            // their local font reset; without this the number font would show up in unrelated
            // columns.
            if (e.Column.Name == "DegreeFeeColumn" || e.Column.Name == "NationalCodeColumn")
                e.CellElement.Font = Constant.NumberFontName;
            else e.CellElement.ResetValue(VisualElement.FontProperty, ValueResetFlags.Local);
        }

        private void MasterTemplate_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            CommonUtile.GridViewSortChanged(PeriodToMemberShipGridView, e);
        }

        private void PeriodsDropDownList_VisualListItemFormatting(object sender, VisualItemFormattingEventArgs args)
        {
            // A new Font object is created for each item every time it is formatted.
            args.VisualItem.Font = new Font("b yekan", 10);
        }

        private void PeriodsDropDownList_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            // Changing the period invalidates the grid's fee ids until the next search.
            SubmitButton.Enabled = false;
        }

        private void PeriodToMemberShip_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void PeriodToMemberShipGridView_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            CommonUtile.CustomizeGridContextMenu(e);
        }

        private void PeriodToMemberShipForm_Load(object sender, EventArgs e)
        {
            Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }



        private void ExcellExportButton_Click(object sender, EventArgs e)
        {

            if (!CommonUtile.HavePermission(Name, 7, SubmitButton))
                return;
            // Exports the current grid contents, showing progress on the same bar the assignment
            // uses.
            ExcellMethods.ExportGridToExcell(PeriodToMemberShipGridView, Name, Text, PeriodToMemberShipProgressBar , 1);
        }


        private void HelpBtn_Click(object sender, EventArgs e)
        {
            CommonUtile.OpenHelpFile(HelpBtn, this, (int)CommonUtile.HelpIndexes.PeriodToMemberShipForm1);
        }

        private void PeriodToMemberShipGridView_Click(object sender, EventArgs e)
        {

        }

        #endregion
    }

}
