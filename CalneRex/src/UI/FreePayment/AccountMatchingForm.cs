/*
 * Maintains matchings between an entry in the accounting lookup list (the base list) and an
 * account heading, each with a share-plan flag. Construction fills both drop-downs and the grid.
 * The submit handler validates the two selections, checks the base account for a duplicate, saves
 * or updates through FreePaymentDal and then reloads the grid. The hidden savedIdLabel holds the
 * id being edited, with "0" meaning a new record. Each add button opens another dialog and refills
 * its own list when that dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Telerik.WinControls.UI;
using Telerik.WinControls.Enumerations;

using Telerik.WinControls;
using CalneRex.Bll;
using CalneRex.Dal;
using CalneRex.Common;

namespace CalneRex.UI.FreePayment
{
    public partial class AccountMatchingForm : Telerik.WinControls.UI.RadForm
    {
        public AccountMatchingForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it wires events on, and fills, controls that
            // the designer code creates.
            Initial();
        }

        private void Initial()
        {
            // Both drop-downs share one handler so their auto-complete suggestion items get the
            // same font.
            BaseAccountDropDownList.DropDownListElement.AutoCompleteSuggest.
                DropDownList.VisualItemFormatting +=
                   new VisualListItemFormattingEventHandler(DropDownList_VisualListItemFormatting);

            DetailsAccountHeadingDropDownList.DropDownListElement.AutoCompleteSuggest.
                 DropDownList.VisualItemFormatting +=
                    new VisualListItemFormattingEventHandler(DropDownList_VisualListItemFormatting);

            // Contains mode lets typed text match anywhere inside an account heading name, not
            // only at its start.
            DetailsAccountHeadingDropDownList.DropDownListElement.AutoCompleteSuggest.SuggestMode =
                Telerik.WinControls.UI.SuggestMode.Contains;

            // With the lock flag set, the share-plan option is both hidden and unchecked, so
            // SubmitButton_Click stores 0 for it; the grid's icon column is hidden as well.
            if (CommonBll.IsLockUnion)
            {
                SharingPlanCheckBox.Checked = false;
                SharingPlanCheckBox.Visible = false;
                MatchingGridView.Columns["SharePlanImageColumn"].IsVisible = false;
            }

            SetKeyShortCuts();
            LookUpBll.LoadFromLookUp(BaseAccountDropDownList, CommonBll.LKP_ACCOUNTING);
            FillDetailsAccountHeading();

            // Runs last, after the drop-downs are bound, to show the matchings already stored.
            LoadData();
        }
        //============================================================
        private void DropDownList_VisualListItemFormatting(object sender,
                                                VisualItemFormattingEventArgs args)
        {
            // Called for each suggestion item as it is formatted, so the font is reapplied on
            // every redraw of the list.
            args.VisualItem.Font = new Font("vazir fd", 9);
        }
        //============================================================
        private void FillDetailsAccountHeading()
        {
            DetailsAccountHeadingDropDownList.DisplayMember = "Name";
            DetailsAccountHeadingDropDownList.ValueMember = "AccountHeaddingsID";
            // DisplayMember and ValueMember are set before DataSource so the binding picks them
            // up; SelectedValue then yields AccountHeaddingsID.
            DetailsAccountHeadingDropDownList.DataSource = new AccountHeaddingBll().GetAccountingDetails();
        }
        //============================================================
        private void OpenLookUp()
        {
            LookupDetailsForm myLookupDetailsForm = new LookupDetailsForm(CommonBll.GuildId,
                CommonBll.LKP_ACCOUNTING, 0, "", "", "", 1);
            myLookupDetailsForm.ShowDialog();
            // Reloads the base list after the dialog closes so entries added there can be picked
            // at once.
            LookUpBll.LoadFromLookUp(BaseAccountDropDownList, CommonBll.LKP_ACCOUNTING);
        }
        //============================================================
        private void AddBaseButton_Click(object sender, EventArgs e)
        {
            OpenLookUp();
        }
        //============================================================
        private void AccountHeadingAddButton_Click(object sender, EventArgs e)
        {
            NewAccountHeaddingForm myAccountingDetailsForm = new NewAccountHeaddingForm();
            myAccountingDetailsForm.ShowDialog();
            // Rebinding after the dialog closes brings in any heading created in it.
            FillDetailsAccountHeading();
        }
        //============================================================
        private void SubmitButton_Click(object sender, EventArgs e)
        {
            // The guards below treat an id of zero or less as no selection.
            int pAccHeadingId = CommonUtile.MyStrToInt(DetailsAccountHeadingDropDownList.SelectedValue);

            int pBaseAccId = CommonUtile.MyStrToInt(BaseAccountDropDownList.SelectedValue);

            int pId = CommonUtile.MyStrToInt(savedIdLabel.Text);
            int sharePlanVal = SharingPlanCheckBox.Checked ? 1 : 0;

            if (pAccHeadingId <= 0)
            {
                CommonUtile.ShowBallon(DetailsAccountHeadingDropDownList, CommonBll.ErrNeedValue,
                        ToolTipIcon.Error);
                return;
            }
            if (pBaseAccId <= 0)
            {
                CommonUtile.ShowBallon(BaseAccountDropDownList, CommonBll.ErrNeedValue,
                        ToolTipIcon.Error);
                return;
            }

            FreePaymentDal myFreePaymentDal = new FreePaymentDal();

            // A result of 1 means the base account is already matched; the current record id is
            // passed along with it.
            if (myFreePaymentDal.CheckIfExistsAccInMatching(pBaseAccId, pId) == 1)
            {
                CommonUtile.ShowBallon(BaseAccountDropDownList,
                                     CommonBll.ErrRepeatValue,
                                     ToolTipIcon.Error);
                return;
            }

            // A savedIdLabel value of "0" selects insert; any other id selects an update of that
            // record.
            bool result = (pId == 0) ?
                // ثبت جدید
                myFreePaymentDal.SaveMatchingAccounts(pAccHeadingId, pBaseAccId, sharePlanVal) :
                // ویرایش
                myFreePaymentDal.UpdateMatchingAccounts(pAccHeadingId, pBaseAccId, pId, sharePlanVal);

            CommonUtile.ShowBallon(SubmitButton, result ? CommonBll.SuccessfulMessage :
                                                CommonBll.UnSuccessfulMessage,
                                result ? ToolTipIcon.Info : ToolTipIcon.Error);
            // On success the form returns to insert mode, so the next submit adds a new record.
            if (result)
                savedIdLabel.Text = "0";

            LoadData();
        }
        //============================================================
        private void LoadData()
        {
            // Rebinding replaces all grid rows, so the icon cells must be filled again in the loop
            // below.
            List<MatchingAccountList> myMatchingAccList = new FreePaymentDal().LoadMatchingAccIds();
            MatchingGridView.DataSource = myMatchingAccList;

            for (int inx = 0; inx < MatchingGridView.RowCount; inx++)
            {

                // The comparison on the bound SharePlan text ignores case: "True" gets image 0 of
                // imageList2, "False" gets image 1, and any other text leaves the icon cell empty.
                if (MatchingGridView.Rows[inx].Cells["SharePlanValueColumn"].Value.ToString().
                    ToUpper().Equals("True".ToUpper()))
                    MatchingGridView.Rows[inx].Cells["SharePlanImageColumn"].Value = imageList2.Images[0];

                if (MatchingGridView.Rows[inx].Cells["SharePlanValueColumn"].Value.ToString().
                        ToUpper().Equals("False".ToUpper()))
                    MatchingGridView.Rows[inx].Cells["SharePlanImageColumn"].Value = imageList2.Images[1];
            }
        }
        //============================================================
        private void MasterTemplate_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Fires for each formatted cell; the numbering itself is left to
            // CommonUtile.SetRowNumber.
            CommonUtile.SetRowNumber(e);
        }
        //============================================================
        private void ExitButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //============================================================
        private void SetKeyShortCuts()
        {
            SubmitButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
        }
        //============================================================
        private void AccountMatchingForm_Load(object sender, EventArgs e)
        {
            this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }
        //============================================================
        private void AccountMatchingForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape closes the form even while a child control has focus.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
