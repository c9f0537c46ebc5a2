/*
 * Loads one letter operation into a dialog, lets the user pick its kind, opens only the field that
 * kind needs, and writes the operation back through LetterOperationDal. Load fills the controls
 * from the passed operation and from the section and status lookups. It then runs the type handler
 * so the open field matches the starting type. The type and the drop-down index are tied by type =
 * index + 1 in both directions. Save checks the one required field, copies the control values onto
 * the passed operation object, and inserts or updates it depending on its id.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal.SecretariatDal;
using Telerik.WinControls.UI;

namespace CalneRex.UI.Secretariat.Operation
{
    /// <summary>
    /// Records an operation on a letter when the operation's id is 0 and changes it otherwise:
    /// a referral to a section, initialling by a person or a change of the letter's status
    /// (SectriantConstant.RefferType, ResultType, ChangeStatusType). The type of a recorded
    /// operation stays (LetterOperationDal.UpdateLetters does not send it). Closes with OK after a
    /// save.
    /// </summary>
    public partial class LetterOperationDetailsForm : RadForm
    {
        private readonly int letterId;
        private readonly LetterOperations operation;

        public LetterOperationDetailsForm(int letterId, string letterNumber, LetterOperations operation)
        {
            InitializeComponent();
            this.letterId = letterId;
            this.operation = operation;
            CommonUtile.MakeTelerikFormsRightToLeftText(this);
            SaveButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            CancelButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            // An id of 0 gives the new-operation title, and any other id gives the edit title; the
            // letter number is appended to either.
            Text = (operation.id == 0 ? "عملیات جدید نامه " : "ویرایش عملیات نامه ") + letterNumber;
        }

        private void LetterOperationDetailsForm_Load(object sender, EventArgs e)
        {
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            // A new operation with OperationType 0 is raised by Max to RefferType, so the form
            // starts on a referral; subtracting one turns the type into its list index.
            OperationTypeDropDownList.SelectedIndex = Math.Max(operation.OperationType, SectriantConstant.RefferType) - 1;
            // Once an operation is recorded, its type is fixed in this form.
            OperationTypeDropDownList.Enabled = operation.id == 0;
            OperationDateTimePicker.Value = operation.OperationDate ?? DateTime.Now;
            OrdrPersonNameTextBox.Text = operation.OrdrPersonName;
            OperationDescriptionTextBox.Text = operation.OperationDescription;
            try
            {
                // The lookups are read once and then split by type for both lists; if this fails,
                // only a balloon is shown and the form stays open.
                List<SeLookupList> lookups = new SeLookUpDal().LoadLookupList();
                FillLookup(SectionDropDownList, lookups, SectriantConstant.Section, operation.SectionLkpId);
                FillLookup(LetterStatusDropDownList, lookups, SectriantConstant.StatusType, operation.LetterStatus);
            }
            catch (Exception ex)
            {
                CommonUtile.ShowBallon(OperationDescriptionTextBox, CommonBll.ErrLoadData + Environment.NewLine + ex.Message, ToolTipIcon.Error);
            }
            // The handler ignores its arguments, so calling it directly with nulls applies the
            // enabling rule for the starting type.
            OperationTypeDropDownList_SelectedIndexChanged(null, null);
        }

        /// <summary>The lookups of one type after a blank first item, the given one chosen.</summary>
        internal static void FillLookup(RadDropDownList list, List<SeLookupList> lookups, int type, int selected)
        {
            // The blank item with id 0 is what SaveButton_Click reads as no choice, and it is also
            // what an unset id of 0 selects.
            var items = new List<SeLookupList> { new SeLookupList { LookupID = 0, LookupValue = "" } };
            items.AddRange(lookups.Where(l => l.LookupType == type));
            list.DisplayMember = "LookupValue";
            list.ValueMember = "LookupID";
            list.DataSource = items;
            // This is set after DataSource, so the value can be matched against the bound items.
            list.SelectedValue = selected;
        }

        /// <summary>Only the field of the chosen kind of operation is open.</summary>
        private void OperationTypeDropDownList_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            int type = OperationTypeDropDownList.SelectedIndex + 1;
            SectionDropDownList.Enabled = type == SectriantConstant.RefferType;
            OrdrPersonNameTextBox.Enabled = type == SectriantConstant.ResultType;
            LetterStatusDropDownList.Enabled = type == SectriantConstant.ChangeStatusType;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            int type = OperationTypeDropDownList.SelectedIndex + 1;
            // Any type other than referral or initialling falls to the status list.
            Control needed = type == SectriantConstant.RefferType ? SectionDropDownList
                           : type == SectriantConstant.ResultType ? OrdrPersonNameTextBox : (Control)LetterStatusDropDownList;
            // Drop-down lists fail on the value 0, the blank item; the text box fails on empty or
            // whitespace text.
            if (needed is RadDropDownList ? CommonUtile.MyStrToInt(((RadDropDownList)needed).SelectedValue) == 0 : string.IsNullOrWhiteSpace(needed.Text))
            {
                ActiveControl = needed;
                CommonUtile.ShowBallon(needed, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return;
            }
            operation.OperationType = type;
            // A cleared picker gives a null NullableValue, and the current time is stored instead.
            operation.OperationDate = OperationDateTimePicker.NullableValue ?? DateTime.Now;
            // The fields of the other two kinds are reset to 0 or "", so the stored operation
            // carries only the value for its own type.
            operation.SectionLkpId = type == SectriantConstant.RefferType ? CommonUtile.MyStrToInt(SectionDropDownList.SelectedValue) : 0;
            operation.OrdrPersonName = type == SectriantConstant.ResultType ? StringHelper.PersianNormalize(OrdrPersonNameTextBox.Text.Trim()) : "";
            operation.LetterStatus = type == SectriantConstant.ChangeStatusType ? CommonUtile.MyStrToInt(LetterStatusDropDownList.SelectedValue) : 0;
            operation.OperationDescription = StringHelper.PersianNormalize(OperationDescriptionTextBox.Text.Trim());
            operation.LetterIds = letterId.ToString();
            var dal = new LetterOperationDal();
            // The same id test as in the title chooses between insert and update.
            SeReturnValue res = operation.id == 0 ? dal.InsertLetters(operation) : dal.UpdateLetters(operation);
            // A negative Code keeps the dialog open with the entered values, so the user can
            // retry.
            if (res.Code < 0)
            {
                CommonUtile.ShowBallon(SaveButton, res.Message, ToolTipIcon.Error);
                return;
            }
            CommonUtile.ShowBallon(SaveButton.PointToScreen(Point.Empty), res.Message, ToolTipIcon.Info);
            // OK tells the opener that the save went through; Cancel is the only other result.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void PersianTextBox_Enter(object sender, EventArgs e)
        {
            CommonUtile.SetPersianLanguage();
        }
    }
}
