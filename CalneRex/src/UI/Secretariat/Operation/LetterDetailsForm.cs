/*
 * Registers a new letter or edits a stored one, depending on whether the id given to the
 * constructor is 0. On load, the date pickers and the lookup drop-downs are prepared first. For an
 * existing letter, the stored row is then copied into the controls. Saving checks the subject and
 * gathers every control into a LettersInfo. It then calls InsertLetters or UpdateLetters and
 * closes the form with OK only when the returned code is not negative. The letterId field is the
 * only state the handlers share: it picks the title, whether a row is read, insert versus update,
 * and whether Save starts enabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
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
    /// Registers a letter when letterId is 0 and changes it otherwise (its fields read through
    /// SeRegisterLetterInfoDal.LoadInfo). The lists hold the secretariat's lookups of each type
    /// (SectriantConstant). Closes with OK after a save, so the caller reloads its list.
    /// </summary>
    public partial class LetterDetailsForm : RadForm
    {
        /// <summary>
        /// 0 means a new letter. A positive id is read in on load. A negative id is never read, and
        /// Save stays disabled for it.
        /// </summary>
        private readonly int letterId;

        /// <summary>The guild a letter of this program belongs to: 0 when the union is locked.</summary>
        internal static int OwnGuildId => CommonBll.IsLockUnion ? 0 : CommonBll.GuildIdInUnion;

        /// <summary>
        /// Fixes the mode for the form's whole lifetime: the title, the Save and Cancel shortcuts,
        /// right-to-left text, and initial focus on the subject box.
        /// </summary>
        public LetterDetailsForm(int letterId)
        {
            InitializeComponent();
            this.letterId = letterId;
            CommonUtile.MakeTelerikFormsRightToLeftText(this);
            SaveButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            CancelButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            Text = letterId == 0 ? "ثبت نامه" : "ویرایش نامه";
            ActiveControl = LetterSubjectTextBox;
        }

        private void LetterDetailsForm_Load(object sender, EventArgs e)
        {
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            // Index 0 stands for an entered letter and index 1 for an exported one; ShowLetter and
            // SaveButton_Click both use this mapping.
            LetterTypeDropDownList.SelectedIndex = 0;
            RegDateTimePicker.Value = DateTime.Now;
            LetterDateTimePicker.Value = DateTime.Now;
            // The box and receive dates start empty and are saved as null when left empty, unlike
            // the registration and letter dates, which default to now.
            BoxDateTimePicker.SetToNullValue();
            RecieveDateTimePicker.SetToNullValue();
            // A letter is saved again only once its fields were read.
            SaveButton.Enabled = letterId == 0;
            // A failure while loading lookups or reading the letter shows an error balloon instead
            // of closing the form.
            try
            {
                // Lookups must be filled before ShowLetter, because ShowLetter selects entries by
                // value and those entries must already be in each list.
                FillLookups(new SeLookUpDal().LoadLookupList());
                if (letterId > 0)
                    ShowLetter();
            }
            catch (Exception ex)
            {
                CommonUtile.ShowBallon(LetterSubjectTextBox, CommonBll.ErrLoadData + Environment.NewLine + ex.Message, ToolTipIcon.Error);
            }
        }

        private void FillLookups(List<SeLookupList> lookups)
        {
            // Pairs each drop-down with the lookup type whose entries it lists, so one loop can
            // fill all ten of them.
            var lists = new Dictionary<RadDropDownList, int>
            {
                { SectionDropDownList, SectriantConstant.Section }, { SecretariatDropDownList, SectriantConstant.Secretariat },
                { PostCompanyDropDownList, SectriantConstant.PostCompany }, { ForeignRecieverDropDownList, SectriantConstant.ForeignReciever },
                { RecieverDropDownList, SectriantConstant.Reciever }, { ArrangementDropDownList, SectriantConstant.Arrangement },
                { PostKindDropDownList, SectriantConstant.PostKind }, { LetterPriorityDropDownList, SectriantConstant.LetterPriority },
                { LetterRecieveKindDropDownList, SectriantConstant.LetterRecieveKind }, { AttachmentTypeDropDownList, SectriantConstant.AttachmentType }
            };
            foreach (var list in lists)
            {
                // The first entry of the type flagged IsDefault == 1 becomes the preselected
                // value. If several are flagged, the earliest in the list wins; if none is
                // flagged, 0 is passed.
                SeLookupList byDefault = lookups.FirstOrDefault(l => l.LookupType == list.Value && l.IsDefault == 1);
                LetterOperationDetailsForm.FillLookup(list.Key, lookups, list.Value, byDefault != null ? byDefault.LookupID : 0);
            }
        }

        /// <summary>
        /// Fills the fields from the letter's row; an electronic letter received and not yet seen
        /// is marked seen, which the site is told of.
        /// </summary>
        private void ShowLetter()
        {
            // A code of 0 or below, or an empty table, counts as failure. The method returns
            // before Save is enabled, so the letter cannot be saved over.
            SeReturnValue res = new SeRegisterLetterInfoDal().LoadInfo(letterId);
            if (res.Code <= 0 || res.Dt.Rows.Count == 0)
            {
                CommonUtile.ShowBallon(LetterSubjectTextBox, CommonBll.ErrLoadData + Environment.NewLine + res.Message, ToolTipIcon.Error);
                return;
            }
            DataRow row = res.Dt.Rows[0];
            SaveButton.Enabled = true;
            // Any stored type other than ExportLetter shows as index 0 (entered).
            LetterTypeDropDownList.SelectedIndex = CommonUtile.MyStrToInt(row["LetterType"]) == SectriantConstant.ExportLetter ? 1 : 0;
            // The as-cast turns a DBNull column into null, which clears the picker instead of
            // throwing.
            RegDateTimePicker.NullableValue = row["RegDate"] as DateTime?;
            LetterDateTimePicker.NullableValue = row["LetterDate"] as DateTime?;
            BoxDateTimePicker.NullableValue = row["BoxDateTimePicker"] as DateTime?;
            RecieveDateTimePicker.NullableValue = row["RecieveDateTimePicker"] as DateTime?;
            SectionDropDownList.SelectedValue = CommonUtile.MyStrToInt(row["SectionLkpId"]);
            SecretariatDropDownList.SelectedValue = CommonUtile.MyStrToInt(row["SecretariatLkpId"]);
            ArrangementDropDownList.SelectedValue = CommonUtile.MyStrToInt(row["ArrangementLkpId"]);
            LetterPriorityDropDownList.SelectedValue = CommonUtile.MyStrToInt(row["LetterPriorityLkpId"]);
            ForeignRecieverDropDownList.SelectedValue = CommonUtile.MyStrToInt(row["ForeignRecieverLkpId"]);
            RecieverDropDownList.SelectedValue = CommonUtile.MyStrToInt(row["RecieverLkpId"]);
            LetterRecieveKindDropDownList.SelectedValue = CommonUtile.MyStrToInt(row["LetterRecieveKindLkpId"]);
            PostCompanyDropDownList.SelectedValue = CommonUtile.MyStrToInt(row["PostCompanyLkpId"]);
            PostKindDropDownList.SelectedValue = CommonUtile.MyStrToInt(row["PostKindLkpId"]);
            // The attachment type is stored as text but read back as a single integer id.
            AttachmentTypeDropDownList.SelectedValue = CommonUtile.MyStrToInt(row["AttachmentTypeLkpIds"]);
            LetterNumberTextBox.Text = row["LetterNumber"].ToString();
            AndikatorNumberTextBox.Text = row["AndikatorNumber"].ToString();
            ReturnToNumberTextBox.Text = row["ReturnToNumber"].ToString();
            AttachmentCountTextBox.Text = row["AttachmentCount"].ToString();
            SenderTextBox.Text = row["Sender"].ToString();
            SecondRecieverTextBox.Text = row["SecondReciever"].ToString();
            PostBarcodeTextBox.Text = row["PostBarcode"].ToString();
            LetterCopyTextBox.Text = row["LetterCopy"].ToString();
            LetterSubjectTextBox.Text = row["LetterSubject"].ToString();
            MainTextTextBox.Text = row["MainText"].ToString();
            LetterDescriptionTextBox.Text = row["LetterDescription"].ToString();
            // Only a row with IsElectronicLetter 1, type EnterLetter and IsSeen 0 is updated. This
            // happens after all fields are shown, so a failure here leaves the fields filled.
            if (CommonUtile.MyStrToInt(row["IsElectronicLetter"]) == 1 && CommonUtile.MyStrToInt(row["LetterType"]) == SectriantConstant.EnterLetter
                && CommonUtile.MyStrToInt(row["IsSeen"]) == 0)
                new SeRegisterLetterInfoDal().UpdateLetterStatusToSeen(letterId);
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // A subject that is empty or only whitespace blocks the save; focus returns to the
            // subject box.
            if (string.IsNullOrWhiteSpace(LetterSubjectTextBox.Text))
            {
                ActiveControl = LetterSubjectTextBox;
                CommonUtile.ShowBallon(LetterSubjectTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return;
            }
            // The free-text fields are trimmed and Persian-normalized, while numbers and the
            // barcode are only trimmed. The attachment type becomes the selected id as text, or an
            // empty string when that id is not positive. Empty registration and letter dates fall
            // back to now.
            var letter = new LettersInfo
            {
                id = letterId,
                LetterType = LetterTypeDropDownList.SelectedIndex == 1 ? SectriantConstant.ExportLetter : SectriantConstant.EnterLetter,
                RegDate = RegDateTimePicker.NullableValue ?? DateTime.Now,
                LetterDate = LetterDateTimePicker.NullableValue ?? DateTime.Now,
                BoxDateTimePicker = BoxDateTimePicker.NullableValue,
                RecieveDateTimePicker = RecieveDateTimePicker.NullableValue,
                SectionLkpId = CommonUtile.MyStrToInt(SectionDropDownList.SelectedValue),
                SecretariatLkpId = CommonUtile.MyStrToInt(SecretariatDropDownList.SelectedValue),
                ArrangementLkpId = CommonUtile.MyStrToInt(ArrangementDropDownList.SelectedValue),
                LetterPriorityLkpId = CommonUtile.MyStrToInt(LetterPriorityDropDownList.SelectedValue),
                ForeignRecieverLkpId = CommonUtile.MyStrToInt(ForeignRecieverDropDownList.SelectedValue),
                RecieverLkpId = CommonUtile.MyStrToInt(RecieverDropDownList.SelectedValue),
                LetterRecieveKindLkpId = CommonUtile.MyStrToInt(LetterRecieveKindDropDownList.SelectedValue),
                PostCompanyLkpId = CommonUtile.MyStrToInt(PostCompanyDropDownList.SelectedValue),
                PostKindLkpId = CommonUtile.MyStrToInt(PostKindDropDownList.SelectedValue),
                AttachmentTypeLkpIds = CommonUtile.MyStrToInt(AttachmentTypeDropDownList.SelectedValue) > 0 ? AttachmentTypeDropDownList.SelectedValue.ToString() : "",
                LetterNumber = LetterNumberTextBox.Text.Trim(),
                AndikatorNumber = AndikatorNumberTextBox.Text.Trim(),
                ReturnToNumber = ReturnToNumberTextBox.Text.Trim(),
                AttachmentCount = CommonUtile.MyStrToInt(AttachmentCountTextBox.Text),
                Sender = StringHelper.PersianNormalize(SenderTextBox.Text.Trim()),
                SecondReciever = StringHelper.PersianNormalize(SecondRecieverTextBox.Text.Trim()),
                PostBarcode = PostBarcodeTextBox.Text.Trim(),
                LetterCopy = StringHelper.PersianNormalize(LetterCopyTextBox.Text.Trim()),
                LetterSubject = StringHelper.PersianNormalize(LetterSubjectTextBox.Text.Trim()),
                MainText = StringHelper.PersianNormalize(MainTextTextBox.Text.Trim()),
                LetterDescription = StringHelper.PersianNormalize(LetterDescriptionTextBox.Text.Trim()),
                GuildId = OwnGuildId
            };
            var dal = new SeRegisterLetterInfoDal();
            // letterId decides the call: 0 inserts a new row, and any other value updates that id.
            SeReturnValue res = letterId == 0 ? dal.InsertLetters(letter) : dal.UpdateLetters(letter);
            // Only a negative code is treated as failure here. A code of 0 goes on to close the
            // form, whereas loading treats 0 as failure.
            if (res.Code < 0)
            {
                CommonUtile.ShowBallon(SaveButton, res.Message, ToolTipIcon.Error);
                return;
            }
            // The success message is placed at the button's screen position, because the form
            // closes right after.
            CommonUtile.ShowBallon(SaveButton.PointToScreen(Point.Empty), res.Message, ToolTipIcon.Info);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // The caller sees Cancel and so knows nothing was saved.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Shared Enter handler for the Persian text boxes; it switches the input language each
        /// time one of them gains focus.
        /// </summary>
        private void PersianTextBox_Enter(object sender, EventArgs e)
        {
            CommonUtile.SetPersianLanguage();
        }
    }
}
