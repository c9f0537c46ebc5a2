/*
 * Lets the user pick a period and a degree, load that pair's fee rows into a grid, and save the
 * edited grid back through MemberShipFeeBll. Load and save both pass CheckSelection first. Save
 * also needs an editable year and at least one grid row. On success it writes an audit entry and
 * reloads the grid, so the shown values come from storage rather than the edits.
 */
using CalneRex.Bll;
using CalneRex.Common;
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace CalneRex.UI.MemberShipFee
{
    /// <summary>
    /// Membership fees entered as a list (CalculatePaymentType 2): for one period and degree, one
    /// row per branch guild with its fee. Saving writes every row with a positive amount; a zero
    /// leaves that branch's fee as it is.
    /// </summary>
    public partial class MemberShipFeeDetailsByListForm : RadForm
    {
        public MemberShipFeeDetailsByListForm()
        {
            InitializeComponent();
            SubmitButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            LoadButton.ButtonElement.Shortcuts.Add(CommonBll.SearchShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);

            // Binding inside BeginUpdate/EndUpdate lets the list refresh once after DataSource,
            // DisplayMember and ValueMember are all set.
            PeriodsDropDownList.BeginUpdate();
            PeriodsDropDownList.DataSource = new PeriodBll().GetPeriods(CommonBll.GuildId, null);
            PeriodsDropDownList.DisplayMember = "PeriodTitle";
            PeriodsDropDownList.ValueMember = "PeriodID";
            PeriodsDropDownList.EndUpdate();
            CommonUtile.AssignedDegrees(DegreesDropDownList);
        }

        /// <summary>
        /// Returns false when either selected id converts to zero or less. Periods are checked
        /// before degrees, so only the first missing choice gets the balloon and focus.
        /// </summary>
        private bool CheckSelection()
        {
            if (CommonUtile.MyStrToInt(PeriodsDropDownList.SelectedValue) <= 0)
            {
                CommonUtile.ShowBallon(PeriodsDropDownList, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl = PeriodsDropDownList;
                return false;
            }
            if (CommonUtile.MyStrToInt(DegreesDropDownList.SelectedValue) <= 0)
            {
                CommonUtile.ShowBallon(DegreesDropDownList, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl = DegreesDropDownList;
                return false;
            }
            return true;
        }

        private void LoadButton_Click(object sender, EventArgs e)
        {
            if (!CheckSelection())
                return;
            MembershipFeeGridView.TableElement.BeginUpdate();
            // The business call takes the degree id before the period id.
            MembershipFeeGridView.DataSource = new MemberShipFeeBll().GetMembershipFeeList(
                CommonUtile.MyStrToInt(DegreesDropDownList.SelectedValue), CommonUtile.MyStrToInt(PeriodsDropDownList.SelectedValue));
            MembershipFeeGridView.TableElement.EndUpdate();
        }

        private void SubmitButton_Click(object sender, EventArgs e)
        {
            // The year check runs before the selection check, so a locked year stops the save
            // without flagging the lists.
            if (!CommonUtile.CanEditCozOfYearNotActive())
                return;
            if (!CheckSelection())
                return;
            if (MembershipFeeGridView.RowCount == 0)
            {
                CommonUtile.ShowBallon(MembershipFeeGridView, CommonBll.ErrNoRowValue, ToolTipIcon.Error);
                return;
            }

            int degreeId = CommonUtile.MyStrToInt(DegreesDropDownList.SelectedValue);
            int periodId = CommonUtile.MyStrToInt(PeriodsDropDownList.SelectedValue);
            // Rows are read straight from the grid control. A positive result code means success;
            // otherwise the returned message is shown.
            var result = new MemberShipFeeBll().SaveMembershipFeeAmountByList(MembershipFeeGridView, degreeId, periodId);
            if (result.Code > 0)
            {
                // The audit key joins degree and period, so degree 3 and period 7 give "3|7".
                Audit.Log("ذخیره", "MembershipFee", periodId, degreeId + "|" + periodId, DateTime.Now, "MemberShipFeeForm");
                CommonUtile.ShowBallon(SubmitButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                LoadButton.PerformClick();
            }
            else
                CommonUtile.ShowBallon(SubmitButton, result.Message, ToolTipIcon.Error);
        }

        private void MembershipFeeGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Row numbers are set for every cell, not only for the fee column.
            CommonUtile.SetRowNumber(e);
            if (e.Column.Name == "MembershipFeeColumn" && e.CellElement.Value != null)
                e.CellElement.Text = CommonUtile.AttachCamma(CommonUtile.MyStrToDecimal(e.CellElement.Value).ToString("G29"));
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
