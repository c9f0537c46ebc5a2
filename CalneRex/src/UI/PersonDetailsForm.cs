/*
 * Shows a dialog that creates a new person or edits an existing one. The constructor builds the
 * controls, stores the ID, and runs Initialize, which hooks up the account-heading autocomplete,
 * binds its list, adds keyboard shortcuts and sets the title. It then pre-checks Chk_Keeper from
 * formType and, for a positive ID, fills the controls from PersonBll. On submit, the form checks
 * the financial year and validates the fields. It then turns the gender selection into a code,
 * calls AddPerson or EditPerson, writes an Audit entry and closes; any exception is shown in a
 * balloon and audited instead.
 */
using CalneRex.Bll;
using CalneRex.Common;
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace CalneRex.UI
{
    public partial class PersonDetailsForm : RadForm
    {
        /// <summary>
        /// Zero puts the form in add mode; Initialize and SubmitButton_Click both branch on this
        /// value.
        /// </summary>
        private long personId;
        /// <summary>
        /// Filled only by LoadPersonInfo; after loading, gender holds the dropdown's display text
        /// or an empty string, not the stored code.
        /// </summary>
        private string nationalCode, gender, firstName, lastName, mobilePhoneNumber, description;
        /// <summary>
        /// Stored flags read from the record; a value above zero means the matching checkbox is
        /// checked.
        /// </summary>
        private int isKepper, isemployee;
        /// <summary>
        /// formType 2 pre-checks the keeper box and any other value leaves it clear; for an edit,
        /// LoadPersonInfo later overwrites it with the stored flag.
        /// </summary>
        public PersonDetailsForm(int formType = 1, long personId = 0)
        {
            InitializeComponent();
            this.personId = personId;
            Initialize();
            Chk_Keeper.Checked = formType == 2;
            // Clears the account-heading selection so the employee check in ValidateEmptyFields
            // sees null until the user picks an entry.
            DetailsAccountHeadingDropDownList.SelectedValue = null;
            if (personId > 0) LoadPersonInfo();
        }
        private void LoadPersonInfo()
        {
            // When no record comes back, every control keeps the value set by the constructor.
            var information = new PersonBll().LoadPersonInfo(personId);
            if (information != null)
            {
                nationalCode = information.nationalCode;
                // Maps the stored code to the dropdown text, e.g. "m" gives the first item's text;
                // any other code gives an empty string and no selection below.
                gender = information.gender == "m"
                    ? "مرد"
                    : (information.gender == "f")
                        ? "زن"
                        : "";
                firstName = information.firstName;
                lastName = information.lastName;
                mobilePhoneNumber = information.mobilePhoneNumber;
                description = information.description;
                isKepper = information.IsKeeper;
                isemployee = information.IsEmployee;
                // Matched against the AccountHeaddingsID value member; this works only because
                // Initialize has already bound the list.
                DetailsAccountHeadingDropDownList.SelectedValue = information.AccountHeaddingsID;

                PersonNameTextBox.Text = firstName;
                PersonFamilyTextBox.Text = lastName;
                PersonNationalCodeTextBox.Text = nationalCode;
                PersonMobilePhoneNumbersTextBox.Text = mobilePhoneNumber;
                if (string.IsNullOrEmpty(gender))
                    PersonGenderDropDownList.SelectedIndex = -1;
                else
                    PersonGenderDropDownList.SelectedIndex = PersonGenderDropDownList.FindString(gender);
                Chk_Keeper.Checked = isKepper > 0;
                Chk_Employee.Checked = isemployee > 0;
                PersonDescriptionTextBox.Text = description;
                personBankAccountTextBox.Text = information.PersonBankAccount;
            }
        }
        private void FillDetailsAccountHeading()
        {
            // Display and value members are set before DataSource so the new binding uses them;
            // rebinding replaces the whole item list.
            DetailsAccountHeadingDropDownList.DisplayMember = "Name";
            DetailsAccountHeadingDropDownList.ValueMember = "AccountHeaddingsID";
            DetailsAccountHeadingDropDownList.DataSource = new AccountHeaddingBll().GetAccountingDetails();
        }
        /// <summary>
        /// Gives every row of the autocomplete suggestion popup the same font.
        /// </summary>
        private void DropDownList_VisualListItemFormatting
        (object sender, VisualItemFormattingEventArgs args)
        {
            args.VisualItem.Font = new Font("vazir fd", 9);
        }
        private void Initialize()
        {
            DetailsAccountHeadingDropDownList.DropDownListElement.AutoCompleteSuggest.DropDownList.VisualItemFormatting
                += DropDownList_VisualListItemFormatting;
            // Contains mode lets typed text match anywhere in a heading name, not just at its
            // start.
            DetailsAccountHeadingDropDownList.DropDownListElement.AutoCompleteSuggest.SuggestMode
                = Telerik.WinControls.UI.SuggestMode.Contains;
            FillDetailsAccountHeading();

            // add control s for save button
            SubmitButton.ButtonElement.Shortcuts.Add(new Telerik.WinControls.RadShortcut(Keys.Control, Keys.S));
            // Escape triggers the cancel button; PersonDetailsForm_KeyDown also closes on Escape.
            CancelButton.ButtonElement.Shortcuts.Add(new Telerik.WinControls.RadShortcut(Keys.None, Keys.Escape));


            if (personId == 0)
            {
                Text = "شخص جدید";
                // A new person starts with the first gender item selected.
                PersonGenderDropDownList.SelectedIndex = 0;
            }
            else
            {
                Text = "ویرایش شخص";
                PersonNameTextBox.Text = firstName;
                PersonFamilyTextBox.Text = lastName;
                PersonNationalCodeTextBox.Text = nationalCode;
                switch (gender)
                {
                    case "m":
                        PersonGenderDropDownList.SelectedIndex = PersonGenderDropDownList.FindString("مرد");
                        break;
                    case "f":
                        PersonGenderDropDownList.SelectedIndex = PersonGenderDropDownList.FindString("زن");
                        break;
                    default:
                        PersonGenderDropDownList.SelectedIndex = -1;
                        break;
                }

                PersonMobilePhoneNumbersTextBox.Text = mobilePhoneNumber;
                PersonDescriptionTextBox.Text = description;
            }
        }
        /// <summary>
        /// Return is turned into Tab, so Enter moves focus instead of firing the AcceptButton;
        /// saving then needs a click or Ctrl+S.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void PersonDetailsForm_Load(object sender, EventArgs e)
        {
            // Uses the running executable's icon as the window icon.
            this.Icon = Icon.ExtractAssociatedIcon(System.Windows.Forms.Application.ExecutablePath);
        }

        private void AccountHeadingAddButton_Click(object sender, EventArgs e)
        {
            // The dialog is modal; the list is rebound once it closes so a newly added heading is
            // offered.
            new NewAccountHeaddingForm().ShowDialog();
            FillDetailsAccountHeading();
        }

        private void PersonNameTextBox_Enter(object sender, EventArgs e)
        {
            // Switches the input language whenever the name box gains focus.
            CommonUtile.SetPersianLanguage();
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which gets a balloon and
        /// focus. For example, with name and family both empty, only the name box is flagged. The
        /// account heading is required only when the employee box is checked.
        /// </summary>
        private bool ValidateEmptyFields()
        {
            var result = true;
            if (string.IsNullOrWhiteSpace(PersonNameTextBox.Text))
            {
                CommonUtile.ShowBallon(PersonNameTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl = PersonNameTextBox;
                result = false;
            }
            else if (string.IsNullOrWhiteSpace(PersonFamilyTextBox.Text))
            {
                CommonUtile.ShowBallon(PersonFamilyTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl = PersonFamilyTextBox;
                result = false;
            }
            else if (string.IsNullOrWhiteSpace(PersonNationalCodeTextBox.Text))
            {
                CommonUtile.ShowBallon(PersonNationalCodeTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl = PersonNationalCodeTextBox;
                result = false;
            }
            else if (Chk_Employee.Checked)
            {
                if (DetailsAccountHeadingDropDownList.SelectedValue == null)
                {
                    CommonUtile.ShowBallon(DetailsAccountHeadingDropDownList, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                    ActiveControl = DetailsAccountHeadingDropDownList;
                    result = false;
                }
            }

            return result;
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SubmitButton_Click(object sender, EventArgs e)
        {
            // Save is refused when the year is not editable, or when SaveInTwoDb is 1 while
            // InLastYear is 0.
            if (!CommonUtile.CanEditCozOfYearNotActive()) return;
            var GetDb = CommonUtile.CheckExistsOpenFinancialYear();
            if (GetDb.SaveInTwoDb == 1 && GetDb.InLastYear == 0)
            {
                CommonUtile.ShowMessageBox(2, 1, 
                    CommonBll.OpenCloseFinancialYearError, 
                    CommonBll.Error, false);
                return;
            }

            if (!ValidateEmptyFields()) return;
            // A 10-character entry is passed to CommonUtile.AddZero with target length 11; entries
            // of any other length are saved as typed.
            if (PersonMobilePhoneNumbersTextBox.Text.Length == 10)
            {
                PersonMobilePhoneNumbersTextBox.Text = CommonUtile.AddZero(11, PersonMobilePhoneNumbersTextBox.Text);
            }
            string saveOperation = "",
                operationDetails = "";

            int isKeepper_ = Chk_Keeper.Checked ? 1 : 0;
            int isEmployee_ = Chk_Employee.Checked ? 1 : 0;
            // Only employees carry an account heading; everyone else is saved with 0.
            int accountheadingsId_ = Chk_Employee.Checked ? CommonUtile.MyStrToInt(DetailsAccountHeadingDropDownList.SelectedValue) : 0;
            var personBll = new PersonBll();
            try
            {
                string gender = null;
                // Index 0 gives "m", index 1 gives "f", and no selection (-1) leaves gender null.
                if (PersonGenderDropDownList.SelectedIndex == 0)
                    gender = "m";
                else if (PersonGenderDropDownList.SelectedIndex == 1)
                { gender = "f"; }
                if (personId == 0)
                {


                    saveOperation = "ذخیره";
                    // Pipe-separated record of the submitted values for the audit log; the
                    // national code appears twice, matching the two arguments passed to AddPerson.
                    operationDetails = PersonNationalCodeTextBox.Text + "|"
                                   + PersonNationalCodeTextBox.Text + "|"
                                   + gender + "|"
                                   + PersonNameTextBox.Text + "|"
                                   + PersonFamilyTextBox.Text + "|"
                                   + PersonMobilePhoneNumbersTextBox.Text + "|"
                                   + PersonDescriptionTextBox.Text + "|"
                                   + accountheadingsId_ + "|"
                                   + personBankAccountTextBox.Text;
                    // The national code is parsed as the first argument; text long.Parse rejects
                    // throws, and the catch below reports it.
                    personBll.AddPerson(long.Parse(PersonNationalCodeTextBox.Text),
                                     PersonNationalCodeTextBox.Text,
                                     gender,
                                     PersonNameTextBox.Text,
                                     PersonFamilyTextBox.Text,
                                     PersonMobilePhoneNumbersTextBox.Text,
                                     PersonDescriptionTextBox.Text,
                                     isKeepper_,
                                     isEmployee_,
                                     accountheadingsId_,
                                     personBankAccountTextBox.Text);

                }
                else
                {

                    saveOperation = "ویرایش";
                    operationDetails = personId + "|"
                                    + PersonNationalCodeTextBox.Text + "|"
                                    + PersonNationalCodeTextBox.Text + "|"
                                    + gender + "|"
                                    + PersonNameTextBox.Text + "|"
                                    + PersonFamilyTextBox.Text + "|"
                                    + PersonMobilePhoneNumbersTextBox.Text + "|"
                                    + PersonDescriptionTextBox.Text + "|"
                                    + accountheadingsId_ + "|"
                                    + personBankAccountTextBox.Text;
                    var result = personBll.EditPerson(personId,
                        PersonNationalCodeTextBox.Text,
                        gender,
                        PersonNameTextBox.Text,
                        PersonFamilyTextBox.Text,
                        PersonMobilePhoneNumbersTextBox.Text,
                        PersonDescriptionTextBox.Text,
                        isKeepper_,
                        isEmployee_,
                        accountheadingsId_,
                        personBankAccountTextBox.Text);
                    // A result of -2 is shown as a duplicate national code; the form stays open
                    // and nothing is audited.
                    if (result == -2)
                    {
                        ActiveControl = PersonNationalCodeTextBox;
                        CommonUtile.ShowBallon(PersonNationalCodeTextBox, "کد ملی وارد شده موجود است", ToolTipIcon.Error);
                        return;
                    }
                }

                // The audit entry is keyed by the national code as a number, and the form closes
                // only after it is written.
                Audit.Log(saveOperation, " Person", long.Parse(PersonNationalCodeTextBox.Text), operationDetails, System.DateTime.Now, "PersonForm");
                Close();
            }
            catch (Exception ex)
            {
                // The balloon shows the collected details plus the exception message.
                CommonUtile.ShowBallon(SubmitButton,
                    operationDetails + Environment.NewLine + ex.Message,
                    ToolTipIcon.Error);
                long auditCode;
                // TryParse keeps the error log itself from throwing; unparseable text is logged
                // under code 0.
                long.TryParse(PersonNationalCodeTextBox.Text, out auditCode);
                Audit.Log(saveOperation, "Person", auditCode, ex.Message, System.DateTime.Now, "PersonForm");
            }
        }



        private void PersonDetailsForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Escape before the focused control does.
            if (e.KeyData == Keys.Escape) Close();
        }

        private void PersonNationalCodeTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through characters char.IsNumber accepts, including non-ASCII digits, plus
            // backspace (8); both the national code box and the mobile box use this handler.
            if (!(char.IsNumber(e.KeyChar)) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }
    }
}
