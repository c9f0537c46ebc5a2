/*
 * Shows the chosen SMS text live as the radio buttons and the list change, then stores the choice
 * in static CommonBll fields on OK. Initialize fills the list, checks one radio button and shows
 * the first text. Every later change of radio or list goes through ShowSelectedText, which takes
 * the main text from CommonBll or loads the selected list entry by id. The caller reads the stored
 * fields only after DialogResult.OK.
 */
using CalneRex.Bll;
using CalneRex.Common;
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace CalneRex.UI.SendSms
{
    /// <summary>
    /// Chooses the SMS text before the calling list sends to its selected rows. The choice is left
    /// in CommonBll.SmsSelectedType (0 the default debtors text, 1 a text of the SMS list) and
    /// CommonBll.SmsSelectedText; Cancel leaves both unchanged. formType 1 (DebtorsForm) also offers
    /// the default debtors text.
    /// </summary>
    public partial class SelectSmsForm : RadForm
    {
        private readonly int formType;

        /// <summary>
        /// With formType 0 the main-text radio is hidden, so only list texts can be chosen.
        /// </summary>
        public SelectSmsForm() : this(0)
        {
        }

        public SelectSmsForm(int formType)
        {
            InitializeComponent();
            this.formType = formType;
            // Initialize works on the designer controls, so it must run after InitializeComponent.
            Initialize();
        }

        private void Initialize()
        {
            OkButton.ButtonElement.Shortcuts.Add(CommonBll.OkShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);

            // The list is filled before a radio button is checked, because the toggle handler
            // reads the list's selected value.
            new SMSBll().LoadList(SmsDropDownList);
            MainTextRadioButton.Visible = formType == 1;
            if (formType == 1)
                MainTextRadioButton.IsChecked = true;
            else
                ListTextRadioButton.IsChecked = true;
            ShowSelectedText();
        }

        private bool IsMainText
        {
            // With any formType other than 1 this is false, whatever the radio state.
            get { return formType == 1 && MainTextRadioButton.IsChecked; }
        }

        private void ShowSelectedText()
        {
            // In list mode the text box stays editable, so a loaded text can be changed before OK.
            SmsDropDownList.Enabled = !IsMainText;
            SmsTextBox.ReadOnly = IsMainText;
            if (IsMainText)
            {
                SmsTextBox.Text = CommonBll.SmsMainText;
                return;
            }
            // An id of 0 or less loads nothing and clears the text box. An id with no matching row
            // clears it too.
            int id = CommonUtile.MyStrToInt(SmsDropDownList.SelectedValue);
            SmsMessageList sms = id > 0 ? new SMSBll().LoadDataById(id) : null;
            SmsTextBox.Text = sms == null ? "" : sms.MessageText;
        }

        private void TextTypeRadioButton_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            ShowSelectedText();
        }

        private void SmsDropDownList_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            ShowSelectedText();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            if (IsMainText)
            {
                CommonBll.SmsSelectedType = 0;
            }
            else
            {
                // The blank check applies only in list mode. Main mode sets only the type and
                // leaves SmsSelectedText as it was.
                if (string.IsNullOrWhiteSpace(SmsTextBox.Text))
                {
                    CommonUtile.ShowBallon(SmsTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                    return;
                }
                CommonBll.SmsSelectedType = 1;
                // The stored text is the trimmed text box content, which may have been edited, not
                // the list entry as loaded.
                CommonBll.SmsSelectedText = SmsTextBox.Text.Trim();
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void SmsTextBox_Enter(object sender, EventArgs e)
        {
            CommonUtile.SetPersianLanguage();
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
