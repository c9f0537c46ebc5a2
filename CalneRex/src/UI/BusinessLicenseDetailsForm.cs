/*
 * Creates or edits one business licence, together with the person who holds it, in a Telerik
 * WinForms dialog. The constructor loads a stored licence into private fields. Initialize then
 * fills the lookup lists and copies those fields into the controls, or takes the create path when
 * no licence was found. Typing a ten-digit national code looks up an existing person and sets
 * isPersonSubmited, which SubmitButton_Click reads later. On submit the form checks the financial
 * year state and validates the input. It then saves the person and the licence inside one database
 * transaction and writes an audit entry built from the control values.
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using CalneRex.DataModel;
using DNTPersianUtils.Core;
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace CalneRex.UI
{
    /// <summary>
    /// The dialog keeps loaded and saved values in private fields. InitializeComponent creates the
    /// controls, and the save methods read those controls directly rather than going through a
    /// separate model.
    /// </summary>
    public class BusinessLicenseDetailsForm : RadForm
    {
        /// <summary>
        /// branchGuildId is loaded for edit mode and used to preselect the branch.
        /// SaveBusinessLicense overwrites it from the branch list before passing it to the business
        /// layer.
        /// </summary>
        private int businessLicenseId, branchGuildId;
        /// <summary>
        /// personId is zero until a licence is loaded or SavePerson resolves the person by national
        /// code. SaveBusinessLicense passes whatever value it holds at that point.
        /// </summary>
        private long personId;
        /// <summary>
        /// Nullable because a stored licence may lack either date. Initialize keeps the picker's
        /// current value when there is no issue date, and uses issue plus five years when there is
        /// no expiry.
        /// </summary>
        private DateTime? issueDate, expireDate;
        private string personName;
        private string personFamily;
        private string nationalCode;
        private string gender;
        private string businessSignTitle;
        private string businessAddress;
        private string businessPostalCode;
        private string businessPhoneNumbers;
        private string faxNumber;
        private string description = "";
        /// <summary>
        /// Null when no degree is chosen. SaveBusinessLicense recomputes it from the degree list
        /// just before saving.
        /// </summary>
        private int? businessDegreeId;
        /// <summary>
        /// Starts at 0, but it is shown only in edit mode, where LoadBusinessLicenseById replaces
        /// it with the stored value, which may be null.
        /// </summary>
        private short? initialSettledYear = 0;
        /// <summary>
        /// Province and city of the stored licence. Initialize applies them in that order.
        /// </summary>
        private int? savedProvinceId, savedCityId;

        private string fileNumber;
        /// <summary>
        /// Shown through ToString, so a null identifier leaves the identifier box empty.
        /// </summary>
        private long? licenseIdentifier;
        private bool isActive;
        /// <summary>
        /// Despite its name, true here means the degree list is enabled. It stays true for new
        /// licences, and in edit mode it becomes false once a fee has been paid.
        /// </summary>
        private bool disableDegree = true;
        /// <summary>
        /// Starts as null, so saving does nothing until the national code text changes. In edit
        /// mode, Initialize assigns the stored code, which raises TextChanged and sets this flag
        /// before the user does anything.
        /// </summary>
        private bool? isPersonSubmited = null;
        /// <summary>
        /// Set by the national code lookup when a live person matches. SetSomeFileds reads it to
        /// decide whether warningLabel is shown.
        /// </summary>
        private bool nationalCodeExistsBefor = false;
        /// <summary>
        /// countEnterOnFromDate counts Enter presses in the issue date picker. changeDegree becomes
        /// 1 once the user agrees to apply the degree to all periods. Nothing sets it back to 0, so
        /// it keeps that value for later submits from the same form.
        /// </summary>
        private int countEnterOnFromDate = 0, changeDegree = 0;
        /// <summary>
        /// Opened on the shared CommonDbUtilities.Db context for one submit. SubmitButton_Click
        /// commits it or rolls it back.
        /// </summary>
        private DbContextTransaction trans;
        /// <summary>
        /// Text labels for the licence action and the person action. SaveBusinessLicense and
        /// SavePerson set them, and SaveLog joins them with "|".
        /// </summary>
        private string operation, operationPerson;
        /// <summary>
        /// Holds the audit text: the field dump from SetDescription, or the exception message after
        /// a failed save.
        /// </summary>
        private string Log_description;
        private System.ComponentModel.IContainer components = null;

        #region Constractors
        /// <summary>
        /// A businessLicenseId of 0 or less opens an empty form for a new licence. An openFrom of 1
        /// prefills person fields from info after the normal setup, and any other value ignores
        /// info.
        /// </summary>
        public BusinessLicenseDetailsForm(int businessLicenseId, int openFrom, PersonSomeInfo info = null)
        {
            // Field loading must run before Initialize, which copies these fields into the
            // controls when businessLicenseId is non-zero.
            InitializeComponent();
            // Applies the shared date format to both pickers before Initialize assigns their
            // values.
            this.SetDateFormat();
            this.LoadBusinessLicenseById(businessLicenseId);

            // SetSomeFileds runs last so its values overwrite what Initialize put in the controls.
            this.Initialize();
            // When openFrom is 1, info must not be null, because SetSomeFileds reads it without
            // checking.
            if (openFrom == 1)
                this.SetSomeFileds(info);

        }
        #endregion

        /// <summary>
        /// Prefills the person part of the form from data supplied by the caller. Initialize has
        /// already run by the time this is called.
        /// </summary>
        private void SetSomeFileds(PersonSomeInfo info)
        {
            // Hidden first, so the label reflects only the lookup triggered by the code assigned
            // below.
            this.warningLabel.Visible = false;
            // Setting this text raises TextChanged, which looks the person up and sets
            // nationalCodeExistsBefor. The warning check below depends on that having run first.
            this.PersonNationalCodeTextBox.Text = info.NationalCode;
            // Places the user on the name box, which is the first field the caller's data may need
            // corrected.
            this.ActiveControl = this.PersonNameTextBox;

            if (this.nationalCodeExistsBefor)
                this.warningLabel.Visible = true;
            // These values replace the name and family that the national code lookup may have just
            // filled in.
            this.PersonNameTextBox.Text = info.Name;
            this.PersonFamilyTextBox.Text = info.LastName;
            this.LicenseIdentifierTextBox.Text = info.Identifier;

            // Clears any branch selected while the list was populated. The user must choose one,
            // because ValidateEmptyFields rejects an empty branch.
            this.BranchGuildDropDownList.SelectedValue = null;
        }

        #region Load
        /// <summary>
        /// An id of zero or less means a new licence, so the fields keep their defaults and
        /// Initialize takes the create branch.
        /// </summary>
        private void LoadBusinessLicenseById(int id)
        {
            if (id <= 0)
                return;
            // Loads the licence and its person data through BusinessLicenseBll in one result
            // object.
            BussinessLicenseInfoByID result = new BusinessLicenseBll().LoadPersonBussineceLicenseById(id);

            // When no record is found, every field keeps its default, including businessLicenseId
            // = 0. Initialize then takes the create branch, even though a positive id was
            // requested.
            if (result != null)
            {
                // The field is set from the loaded record, not from the id parameter. Edit mode
                // therefore depends on the record being found.
                this.businessLicenseId = result.BusinessLicenseID;
                this.branchGuildId = result.GuildBranchID;
                this.personId = result.PersonID;
                this.personName = result.Firstname;
                this.personFamily = result.Lastname;
                this.nationalCode = result.NationalCode;
                this.gender = result.Gender;
                this.issueDate = result.IssueDate;
                this.expireDate = result.ExpireIssueDate;
                this.fileNumber = result.FileNumber;
                this.licenseIdentifier = result.LicenseIdentifier;
                this.businessDegreeId = result.BusinessDegreeID;
                this.businessSignTitle = result.BusinessSignTitle;
                this.businessAddress = result.BusinessAddress;
                this.businessPostalCode = result.BusinessPostalCode;
                this.businessPhoneNumbers = result.BusinessPhoneNumbers;
                this.faxNumber = result.FaxNumber;
                this.description = result.Description;
                this.initialSettledYear = result.InitialSettledYear;
                this.isActive = result.isActive;
                this.savedProvinceId = result.ProvinceId;
                this.savedCityId = result.CityId;
            }
        }

        /// <summary>
        /// Registers the shared save, cancel and new shortcuts from CommonBll on the three footer
        /// buttons. Initialize calls this once for each form.
        /// </summary>
        private void SetKeyShortCuts()
        {
            SubmitButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            CancelButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            MemberShipFeeButton.ButtonElement.Shortcuts.Add(CommonBll.NewShortcut);
        }


        /// <summary>
        /// Groups both pickers so CommonUtile applies one date format to them.
        /// </summary>
        private void SetDateFormat()
        {
            RadDateTimePicker[] datesPickers =
            {
                IssueDateDateTimePicker, ExpireDateTimePicker
            };

            CommonUtile.SetDateTimePickerFormat(datesPickers);
        }

        private void IssueDateDateTimePicker_SelectedDateTimeChanged(object sender, EventArgs e)
        {
            if (!this.IssueDateDateTimePicker.NullableValue.HasValue)
            {
                this.InitialSettledYearTextBox.Text = PersianDateTimeUtils.ToPersianYearMonthDay(this.IssueDateDateTimePicker.Value).Item1.ToString();
            }
        }

        /// <summary>
        /// Contains mode lets the user match an item by any part of its text, not only by its
        /// start.
        /// </summary>
        private void SetDdlFormat(RadDropDownList myddl)
        {
            myddl.DropDownListElement.AutoCompleteSuggest.SuggestMode = SuggestMode.Contains;
            // Hooks the suggestion popup's item formatting to
            // DropDownList_VisualListItemFormatting, which sets the suggestion font.
            myddl.DropDownListElement.AutoCompleteSuggest.DropDownList.VisualItemFormatting += DropDownList_VisualListItemFormatting;
            myddl.DropDownListElement.EditableElement.TextBox.UseGenericBorderPaint = true;
        }
        /// <summary>
        /// Shared setup for both modes. A businessLicenseId of 0 means create. Any other value
        /// means edit, using the fields loaded from the database.
        /// </summary>
        private void Initialize()
        {
            // Only the three lists the user can type into get contains-mode suggestions. The
            // degree and gender lists use DropDownList style and are not set up here.
            this.SetDdlFormat(this.BranchGuildDropDownList);
            this.SetDdlFormat(this.provinceDdl);
            this.SetDdlFormat(this.cityDdl);

            this.SetKeyShortCuts();
            // The branch and degree lists are filled before the edit branch assigns SelectedValue,
            // because a value can only be selected once its item exists.
            CommonUtile.PopulateBranchGuildDropDown(this.BranchGuildDropDownList);
            CommonUtile.AssignedDegrees(DegreeDropDownList);
            // LoadProvince ends with no province selected. In edit mode the stored province is
            // restored further down.
            LoadProvince();
            // CostCenterDal decides how the cost center panel and its title are shown. The panel
            // starts hidden.
            SetCostCenter();
            /* Create new business license */
            if (this.businessLicenseId == 0)
            {
                this.Text = "پروانه کسب جدید";
                // -1 leaves no degree selected, so ValidateEmptyFields makes the user pick one.
                DegreeDropDownList.SelectedIndex = -1;
                // Assigning Value in code does not pass through the picker's Leave handler, so the
                // expiry is set explicitly on the next line.
                IssueDateDateTimePicker.Value = DateTime.Now;
                // A new licence defaults to expiring five years after the issue date.
                ExpireDateTimePicker.Value = IssueDateDateTimePicker.Value.AddYears(5);
            }

            /* Edit the business license */
            else
            {
                this.Text = "ویرایش پروانه کسب ";
                BusinessSignTitleTextBox.Text = businessSignTitle;
                // Without a stored issue date, the picker keeps the value it was given in
                // InitializeComponent.
                if (issueDate.HasValue) IssueDateDateTimePicker.Value = issueDate.Value;
                // With no stored expiry, the default is five years after the issue date.
                ExpireDateTimePicker.Value = this.expireDate.HasValue ? expireDate.Value : IssueDateDateTimePicker.Value.AddYears(5);
                this.BusinesLicenseStatusCheckBox.Checked = this.isActive;
                IssueDateDateTimePicker.ValueChanged += IssueDateDateTimePicker_SelectedDateTimeChanged;

                /***** Person informations *****/
                PersonNameTextBox.Text = this.personName;
                PersonFamilyTextBox.Text = this.personFamily;
                // This assignment raises TextChanged. A ten-character code starts the person
                // lookup, which may overwrite the name and family set just above, sets the mobile
                // and gender, and sets isPersonSubmited.
                PersonNationalCodeTextBox.Text = this.nationalCode;
                // The codes "m" and "f" match the first and second gender items added in
                // InitializeComponent. Any other code leaves the gender unselected.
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

                /* Person detailes */
                FileNumberTextBox.Text = this.fileNumber;
                // A null identifier gives an empty string, which ValidateEmptyFields later
                // rejects.
                LicenseIdentifierTextBox.Text = this.licenseIdentifier.ToString();
                BranchGuildDropDownList.SelectedValue = this.branchGuildId;
                DegreeDropDownList.SelectedValue = this.businessDegreeId;
                AddressTextBox.Text = this.businessAddress;
                PostalCodeTextBox.Text = this.businessPostalCode;
                PhoneNumbersTextBox.Text = this.businessPhoneNumbers;
                DescriptionTextBox.Text = this.description;
                // Setting the province raises SelectedIndexChanged, which loads that province's
                // cities. The city can only be selected after that, so these two lines must stay
                // in this order.
                provinceDdl.SelectedValue = this.savedProvinceId;
                cityDdl.SelectedValue = this.savedCityId;
                // A null settled year leaves the text box empty, so SaveBusinessLicense saves no
                // settled year or date.
                if (initialSettledYear.HasValue) InitialSettledYearTextBox.Text = this.initialSettledYear.Value.ToString();
                GetRevocationReasons();

                BusinessLicenseDal bd = new BusinessLicenseDal();
                // The degree can be edited only when no membership fee has been paid for this
                // licence in any financial year. Otherwise the list is disabled and
                // DegreeInfoLabel explains why.
                this.disableDegree = bd.CheckIfPayedInFinancialYears(this.businessLicenseId) == 0;
                DegreeDropDownList.Enabled = this.disableDegree;
                DegreeInfoLabel.Visible = !DegreeDropDownList.Enabled;
            }
        }


        /// <summary>
        /// Lets CostCenterDal configure the cost center panel and its title label for this form.
        /// </summary>
        private void SetCostCenter()
        {
            CostCenterDal dal = new CostCenterDal();
            dal.SetCostCenterInForms(this.costCenterPanel, this.costCenterTitleLabel, null, null);
        }

        private void PersonNameTextBox_Enter(object sender, EventArgs e)
        {
            // Switches the keyboard input language to Persian for typing names.
            CommonUtile.SetPersianLanguage();
        }

        /// <summary>
        /// Binds every province, with ProvinceId as the value and ProvinceName as the display text.
        /// </summary>
        private void LoadProvince()
        {
            // BeginUpdate and EndUpdate wrap the binding so the list redraws once rather than once
            // per property change.
            provinceDdl.BeginUpdate();
            provinceDdl.DataSource = new BusinessLicenseDal().GetProvinceList();
            provinceDdl.DisplayMember = "ProvinceName";
            provinceDdl.ValueMember = "ProvinceId";
            provinceDdl.EndUpdate();
            // Clears the selection after binding, so a new licence starts with no province.
            provinceDdl.SelectedValue = null;
        }
        /// <summary>
        /// Binds the cities of the selected province. With no province selected it returns early
        /// and the city list keeps its current items.
        /// </summary>
        private void LoadCity()
        {
            // Province values that MyStrToInt turns into 0 or less stop here, and the previous
            // city items remain.
            if (CommonUtile.MyStrToInt(provinceDdl.SelectedValue) <= 0)
                return;
            int provinceId = CommonUtile.MyStrToInt(provinceDdl.SelectedValue);

            cityDdl.BeginUpdate();
            cityDdl.DataSource = new BusinessLicenseDal().GetCityList(provinceId);
            cityDdl.DisplayMember = "CityName";
            cityDdl.ValueMember = "CityId";
            cityDdl.EndUpdate();
            // After a rebind no city is selected, so the user must choose again after any province
            // change.
            cityDdl.SelectedValue = null;
        }
        /// <summary>
        /// Runs when the form is first shown, after all of the constructor's setup.
        /// </summary>
        private void BusinessLicenseDetailsForm_Load(object sender, EventArgs e)
        {
            // Uses the running executable's own icon as the window icon.
            this.Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            // Only the issue date picker gets this customization. The expiry picker does not.
            new TelerikDateTimePickerCustomization().CustomizeTelerikDatePicker(IssueDateDateTimePicker);
        }

        /// <summary>
        /// Sets isPersonSubmited to one of three states. null means the code is missing or invalid,
        /// and saving is blocked. true means an existing person was found and filled in. false
        /// means a new person will be added.
        /// </summary>
        private void PersonNationalCodeTextBox_TextChanged(object sender, EventArgs e)
        {
            this.nationalCodeExistsBefor = false;
            // The lookup runs only at exactly 10 characters. Any other length clears the person
            // fields.
            if (this.PersonNationalCodeTextBox.Text.Length == 10)
            {

                // A ten-digit code that fails the library's national code check shows a balloon.
                // It leaves the person fields as they were and only resets the flag.
                if (!this.PersonNationalCodeTextBox.Text.IsValidIranianNationalCode())
                {
                    CommonUtile.ShowBallon(this.PersonNationalCodeTextBox, "کد ملی نا معتبر است", ToolTipIcon.Error);
                    isPersonSubmited = null;
                }

                else
                {
                    // Only the first person returned for the code is used.
                    var person = new PersonBll().GetPersonByNationalCode(this.PersonNationalCodeTextBox.Text).FirstOrDefault();
                    // A person whose IsDeleted is null or true is treated as not found, so a new
                    // person record will be created.
                    if (person != null && person.IsDeleted != null && person.IsDeleted.Value == false)
                    {
                        this.nationalCodeExistsBefor = true;
                        this.PersonNameTextBox.Text = person.Firstname;
                        this.PersonFamilyTextBox.Text = person.Lastname;
                        this.PersonMobilePhoneNumbersTextBox.Text = person.MobilePhoneNumber;
                        switch (person.Gender)
                        {
                            case "m":
                                this.PersonGenderDropDownList.SelectedIndex = this.PersonGenderDropDownList.FindString("مرد");
                                break;
                            case "f":
                                this.PersonGenderDropDownList.SelectedIndex = this.PersonGenderDropDownList.FindString("زن");
                                break;
                            default:
                                this.PersonGenderDropDownList.SelectedIndex = -1;
                                break;
                        }

                        isPersonSubmited = true;
                    }
                    else
                    {
                        // An unknown or deleted person starts with blank fields, so the user types
                        // the details for the new record.
                        this.PersonNameTextBox.Text = string.Empty;
                        this.PersonFamilyTextBox.Text = string.Empty;
                        this.PersonMobilePhoneNumbersTextBox.Text = string.Empty;
                        this.PersonGenderDropDownList.SelectedIndex = -1;
                        isPersonSubmited = false;
                    }
                }
            }
            else
            {
                this.PersonNameTextBox.Text = string.Empty;
                this.PersonFamilyTextBox.Text = string.Empty;
                this.PersonMobilePhoneNumbersTextBox.Text = string.Empty;
                this.PersonGenderDropDownList.SelectedIndex = -1;
                isPersonSubmited = null;
            }

        }

        #region Business
        /// <summary>
        /// With payment type 1, a fee must be defined for the guild and degree. With any other
        /// type, it must also be defined for the selected branch.
        /// </summary>
        private bool CheckMemberShipFee()
        {
            // This is called only after the degree and branch checks in ValidateEmptyFields have
            // passed, so both lists have a selection here.
            int degreeId = CommonUtile.MyStrToInt(this.DegreeDropDownList.SelectedValue);
            // CalculatePaymentType and GuildId are shared settings on CommonBll, not values taken
            // from this form.
            if (CommonBll.CalculatePaymentType == 1)
                return new MemberShipFeeDal().CheckMemberShipFeeExists(CommonBll.GuildId, degreeId) > 0;
            else
            {
                // The direct cast needs a branch to be selected. ValidateEmptyFields checks this
                // before calling here.
                int branchId = (int)this.BranchGuildDropDownList.SelectedValue;
                return new MemberShipFeeDal().CheckMemberShipFeeExistsBuGuildBranch(CommonBll.GuildId, degreeId, branchId) > 0;
            }
        }
        #endregion

        /// <summary>
        /// Opens the branch definition form through CommonUtile, passing the branch list, this
        /// form's name and the clicked button.
        /// </summary>
        private void DefineBranchGuildButton_Click(object sender, EventArgs e)
        {

            CommonUtile.OpenBranchGuildForm(this.BranchGuildDropDownList, this.Name, this.DefineBranchGuildButton);
        }

        /// <summary>
        /// Shared by the national code, name, family and mobile boxes. Enter in any of them moves
        /// focus forward as Tab would.
        /// </summary>
        private void PersonNationalCodeTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{Tab}");
        }

        /// <summary>
        /// Each Enter sends a Left key inside the picker. On the third Enter, focus moves to the
        /// next control and the counter resets.
        /// </summary>
        private void IssueDateDateTimePicker_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                countEnterOnFromDate++;
                SendKeys.Send("{Left}");
            }
            if (countEnterOnFromDate > 2)
            {
                SendKeys.Send("{Tab}");
                countEnterOnFromDate = 0;
            }
        }

        private void DescriptionTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the description box submits the form.
            if (e.KeyCode == Keys.Return)
                SubmitButton.PerformClick();
        }

        /// <summary>
        /// Checks the MemberShipFeeForm permission with argument 2. Without that permission,
        /// nothing opens.
        /// </summary>
        private void MemberShipFeeButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission("MemberShipFeeForm", 2, MemberShipFeeButton))
                return;
            // Payment type 2 opens the list-based fee form. Every other type opens the single-fee
            // form for a new entry.
            if (CommonBll.CalculatePaymentType == 2)
                new MemberShipFee.MemberShipFeeDetailsByListForm().ShowDialog();
            else
            {
                MemberShipFeeDetailsForm memberShipForm = new MemberShipFeeDetailsForm(0);
                memberShipForm.ShowDialog();
            }
        }

        private void GetRevocationReasons()
        {

        }

        /// <summary>
        /// Validating required fields
        /// </summary>
        private bool ValidateEmptyFields()
        {
            // The checks form two chains. The first stops at the first failure among national
            // code, name, family, degree, branch and mobile. The second chain, for issue date,
            // identifier and fee, always runs, so two balloons can appear and focus ends on the
            // later failing control.
            bool result = true;

            if (string.IsNullOrWhiteSpace(this.PersonNationalCodeTextBox.Text))
            {
                CommonUtile.ShowBallon(this.PersonNationalCodeTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                this.ActiveControl = this.PersonNationalCodeTextBox;
                result = false;
            }
            else if (string.IsNullOrWhiteSpace(this.PersonNameTextBox.Text))
            {
                CommonUtile.ShowBallon(this.PersonNameTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                this.ActiveControl = this.PersonNameTextBox;
                result = false;
            }
            else if (string.IsNullOrWhiteSpace(this.PersonFamilyTextBox.Text))
            {
                CommonUtile.ShowBallon(this.PersonFamilyTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                this.ActiveControl = this.PersonFamilyTextBox;
                result = false;
            }
            else if (this.DegreeDropDownList.SelectedItem == null)
            {
                CommonUtile.ShowBallon(this.DegreeDropDownList, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                this.ActiveControl = this.DegreeDropDownList;
                result = false;
            }
            else if (this.BranchGuildDropDownList.SelectedItem == null)
            {
                CommonUtile.ShowBallon(this.BranchGuildDropDownList, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                this.ActiveControl = this.BranchGuildDropDownList;
                result = false;
            }
            else if (!string.IsNullOrWhiteSpace(this.PersonMobilePhoneNumbersTextBox.Text))
            {
                // Mobile is optional. When given, it must be 10 digits starting with "9" or 11
                // digits starting with "09". Lengths under 10 are rejected.
                if (this.PersonMobilePhoneNumbersTextBox.Text.Length < 10)
                {
                    CommonUtile.ShowBallon(this.PersonMobilePhoneNumbersTextBox, "موبایل وارد شده صحیح نمی باشد", ToolTipIcon.Error);
                    this.ActiveControl = this.PersonMobilePhoneNumbersTextBox;
                    result = false;
                }
                else if (this.PersonMobilePhoneNumbersTextBox.Text.Length == 11 &&
                    this.PersonMobilePhoneNumbersTextBox.Text.Substring(0, 2) != "09")
                {
                    CommonUtile.ShowBallon(this.PersonMobilePhoneNumbersTextBox, "موبایل وارد شده صحیح نمی باشد", ToolTipIcon.Error);
                    this.ActiveControl = this.PersonMobilePhoneNumbersTextBox;
                    result = false;
                }
                else if (this.PersonMobilePhoneNumbersTextBox.Text.Length == 10 &&
                    this.PersonMobilePhoneNumbersTextBox.Text.Substring(0, 1) != "9")
                {
                    CommonUtile.ShowBallon(this.PersonMobilePhoneNumbersTextBox, "موبایل وارد شده صحیح نمی باشد", ToolTipIcon.Error);
                    this.ActiveControl = this.PersonMobilePhoneNumbersTextBox;
                    result = false;
                }
            }
            // This chain starts regardless of the first chain's outcome. Only its fee step is
            // skipped after an earlier failure, because that step requires result to be true.
            if (!this.IssueDateDateTimePicker.NullableValue.HasValue)
            {
                CommonUtile.ShowBallon(this.IssueDateDateTimePicker, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                this.ActiveControl = this.IssueDateDateTimePicker;
                result = false;
            }
            else if (string.IsNullOrWhiteSpace(this.LicenseIdentifierTextBox.Text))
            {
                CommonUtile.ShowBallon(this.LicenseIdentifierTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                this.ActiveControl = this.LicenseIdentifierTextBox;
                result = false;
            }
            else if (result && !CheckMemberShipFee())
            {
                // The message matches the lookup CheckMemberShipFee used: guild and degree for
                // payment type 1, and guild, degree and branch otherwise.
                CommonUtile.ShowBallon(this.DegreeDropDownList, CommonBll.CalculatePaymentType == 1 ? CommonBll.PaymentNotDefine : CommonBll.PaymentNotDefineWithGuild, ToolTipIcon.Error);
                this.ActiveControl = this.DegreeDropDownList;
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Returns true for a new licence. For an existing licence, it returns true when the lookup
        /// count is 1 or less. Any higher count makes SubmitButton_Click ask before saving.
        /// </summary>
        private bool IsPersonHasDifferentDegree()
        {

            if (businessLicenseId == 0) return true;
            else
            {
                // The count comes from BusinessLicenseDal for this licence. A result of 0 or 1
                // means there is nothing to confirm.
                int personHasDifferent = new BusinessLicenseDal().PersonHasDifferentDegree(businessLicenseId);

                return (personHasDifferent <= 1);
            }



        }
        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only the expiry can be cleared this way. The issue date stays as it is.
        /// </summary>
        private void ClearButton_Click(object sender, EventArgs e)
        {
            this.ExpireDateTimePicker.SetToNullValue();
        }

        private void PersonMobilePhoneNumbersTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Allows only numeric characters and backspace. Several other text boxes also use this
        /// handler through InitializeComponent. char.IsNumber accepts Unicode numeric characters,
        /// not only ASCII digits.
        /// </summary>
        private void LicenseIdentifierTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) /* digit*/
                                   && !(e.KeyChar == (char)Keys.Back) /* backspace */)
            {
                e.Handled = true;
            }
        }

        private void BranchGuildDropDownList_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // Fires on every branch change, including Initialize selecting the stored branch, so
            // an edited licence shows its branch's cost center from the start.
            int branchId = CommonUtile.MyStrToInt(this.BranchGuildDropDownList.SelectedValue);
            if (branchId <= 0)
                return;
            // The cost center id is stored as text in costCenterIdLabel and read back in
            // SaveBusinessLicense. If the branch has no cost center, the label keeps its previous
            // text.
            var costCenter = new CostCenterDal().LoadCostCenterIdByBranchGuildId(branchId);
            if (costCenter != null)
            {
                this.costCenterNameLabel.Text = costCenter.CostCenterName;
                this.costCenterIdLabel.Text = costCenter.CostCenterId.ToString();
            }
        }

        private void IssueDateDateTimePicker_Leave(object sender, EventArgs e)
        {
            // Leaving the issue date always sets expiry to five years after it. This replaces any
            // expiry the user entered before.
            if (this.IssueDateDateTimePicker.NullableValue.HasValue)
            {
                this.ExpireDateTimePicker.Value = this.IssueDateDateTimePicker.Value.AddYears(5);
            }
        }

        /// <summary>
        /// Each province change rebinds the cities through LoadCity, which also clears the city
        /// selection.
        /// </summary>
        private void provinceDdl_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            LoadCity();
        }

        /// <summary>
        /// Steps run in this order: year state, financial year database state, field validation,
        /// mobile normalisation, degree confirmation, then the transactional save. Any early return
        /// leaves the database untouched.
        /// </summary>
        private void SubmitButton_Click(object sender, EventArgs e)
        {
            // Saving stops if the year is not active, or if two databases exist but the open year
            // is not the last one.
            if (!CommonUtile.CanEditCozOfYearNotActive())
                return;
            TwoDataBaseExists dbExists = CommonUtile.CheckExistsOpenFinancialYear();
            if (dbExists.SaveInTwoDb == 1 && dbExists.InLastYear == 0)
            {
                CommonUtile.ShowMessageBox(2, 1, CommonBll.OpenCloseFinancialYearError, CommonBll.Error, false);
                return;
            }
            if (!ValidateEmptyFields())
                return;
            // A valid 10-digit mobile is passed to AddZero with length 11 before saving, so it is
            // stored in the same form as an 11-digit entry.
            if (this.PersonMobilePhoneNumbersTextBox.Text.Length == 10)
            {
                this.PersonMobilePhoneNumbersTextBox.Text = CommonUtile.AddZero(11, this.PersonMobilePhoneNumbersTextBox.Text);
            }
            // For a new licence this step is always skipped, because IsPersonHasDifferentDegree
            // returns true when businessLicenseId is 0.
            if (!IsPersonHasDifferentDegree())
            {
                // SelectedItem is not null here, because validation already required a degree.
                string message = "با توجه به وجود درجه های مختلف عضو در دوره های مختلف، آیا مایل به اعمال «" + DegreeDropDownList.SelectedItem.Text + "» برای تمامی دوره ها برای ایشان هستید؟";
                int result = CommonUtile.ShowMessageBox(4, 2, message, CommonBll.Warning, false);
                // A result of 2 means the user agreed. changeDegree is then passed to
                // EditBusinessLicense to apply the chosen degree to all periods.
                if (result == 2)
                    changeDegree = 1;
            }
            // When isPersonSubmited is null, the national code is missing or invalid, so nothing
            // is saved and no log is written.
            if (isPersonSubmited != null)
            {
                try
                {
                    // The log text is built from the control values before saving. If an exception
                    // occurs, it is replaced by the exception message.
                    this.SetDescription();
                    // Person and licence are written in one transaction. If saving the licence
                    // fails, the person insert or edit is rolled back as well.
                    trans = CommonDbUtilities.Db.Database.BeginTransaction();
                    // SavePerson runs first, so personId is resolved before SaveBusinessLicense
                    // passes it on.
                    SavePerson();
                    bool isSavedBusinessLicense = SaveBusinessLicense();
                    // Flushes pending changes on the shared context inside the transaction. The
                    // commit or rollback below decides whether they persist.
                    CommonDbUtilities.Db.SaveChanges();
                    if (isSavedBusinessLicense)
                    {
                        trans.Commit();
                    }

                    else
                        trans.Rollback();
                }
                catch (Exception x)
                {
                    trans.Rollback();
                    CommonUtile.ShowBallon(SubmitButton, x.Message, ToolTipIcon.Error);
                    this.Log_description = x.Message;
                }
                // The log is written after both success and failure.
                this.SaveLog();
            }
        }

        /// <summary>
        /// Method for save business license
        /// </summary>
        /// <returns>
        /// true ===> save is successful
        /// false ====> falied to save
        /// </returns>
        private bool SaveBusinessLicense()
        {

            /***** Convert data type ******/
            DateTime? issueDate = DNTPersianUtils.Core.PersianDateTimeUtils.ToGregorianDateTime(DNTPersianUtils.Core.PersianDateTimeUtils.ToShortPersianDateString(this.IssueDateDateTimePicker.NullableValue));

            string fileNumber = this.FileNumberTextBox.Text;


            // This parse relies on the KeyPress filter and MaxLength 10 to keep the text numeric
            // and within the range of long.
            long? licenseIdentifier = !String.IsNullOrWhiteSpace(this.LicenseIdentifierTextBox.Text) ? (long?)long.Parse(this.LicenseIdentifierTextBox.Text) : null;

            // Both values stay null when the settled year box is empty.
            short? initialSettledYear = null;
            DateTime? initialSettledYearDate = null;
            if (!string.IsNullOrWhiteSpace(InitialSettledYearTextBox.Text))
            {
                // The box takes at most four characters (MaxLength 4), so a digit-only value is at
                // most 9999 and fits a short.
                initialSettledYear = short.Parse(InitialSettledYearTextBox.Text);
                var days= CommonUtile.GetLastDayOfShamsiYear(initialSettledYear.ToString());
                // Builds the last day of month 12 of the settled Shamsi year. For year 1400 the
                // string is "1400/12/" followed by the day count returned by
                // GetLastDayOfShamsiYear.
                initialSettledYearDate = DNTPersianUtils.Core.PersianDateTimeUtils.ToGregorianDateTime(String.Format("{0}/12/{1}", initialSettledYear, days));
            }

            // The expiry makes the same round trip as the issue date, from the picker to a short
            // Persian date string and back to Gregorian. Only the date part reaches the save call.
            DateTime? expireIssueDate = DNTPersianUtils.Core.PersianDateTimeUtils.ToGregorianDateTime(DNTPersianUtils.Core.PersianDateTimeUtils.ToShortPersianDateString(this.ExpireDateTimePicker.NullableValue));

            // A SelectedIndex of -1 means no degree. Otherwise the boxed value is unboxed as int.
            this.businessDegreeId = this.DegreeDropDownList.SelectedIndex != -1 ? (int?)this.DegreeDropDownList.SelectedValue : null;
            // Negative or unparsable province and city values are stored as 0.
            int provinceIdTemp = CommonUtile.MyStrToInt(this.provinceDdl.SelectedValue) <= 0 ? 0 : CommonUtile.MyStrToInt(this.provinceDdl.SelectedValue);
            int cityIdTemp = CommonUtile.MyStrToInt(this.cityDdl.SelectedValue) <= 0 ? 0 : CommonUtile.MyStrToInt(this.cityDdl.SelectedValue);
            // Reads the id that BranchGuildDropDownList_SelectedIndexChanged wrote into the hidden
            // label. It stays "0", giving 0, when no cost center was found.
            int costCenterId = CommonUtile.MyStrToInt(this.costCenterIdLabel.Text);
            branchGuildId = (int)this.BranchGuildDropDownList.SelectedValue;

            // A businessLicenseId of 0 means create. After a successful create it holds the new
            // id.
            if (this.businessLicenseId == 0)
            {

                this.operation = "ذخیره";
                // For a new licence, disableDegree is sent as 0 when the degree is editable and as
                // 1 otherwise.
                int result = new BusinessLicenseBll().AddBusinessLicense(CommonBll.GuildId, branchGuildId, this.personId,
                        issueDate.Value, fileNumber, licenseIdentifier, this.businessDegreeId, this.BusinessSignTitleTextBox.Text, this.AddressTextBox.Text,
                        this.PostalCodeTextBox.Text, this.PhoneNumbersTextBox.Text, "", this.DescriptionTextBox.Text,
                        CommonBll.CurrentUserId, initialSettledYear, initialSettledYearDate, this.BusinesLicenseStatusCheckBox.Checked, disableDegree? 0 : 1, expireIssueDate.Value, provinceIdTemp, cityIdTemp, costCenterId);

                // -2 and -3 point the user to the sign title or identifier box with the
                // repeated-value error and return false, so SubmitButton_Click rolls back. Any
                // other result is taken as the new licence id.
                switch (result)
                {
                    case -2:
                        this.ActiveControl = this.BusinessSignTitleTextBox;
                        CommonUtile.ShowBallon(this.BusinessSignTitleTextBox, CommonBll.ErrRepeatValue,
                            ToolTipIcon.Error);
                        return false;
                    case -3:
                        this.ActiveControl = this.LicenseIdentifierTextBox;
                        CommonUtile.ShowBallon(this.LicenseIdentifierTextBox, CommonBll.ErrRepeatValue,
                            ToolTipIcon.Error);
                        return false;
                    default:
                        // The new id is kept so that SaveLog records it.
                        this.businessLicenseId = result;

                        CommonUtile.ShowBallon(this.SubmitButton, CommonBll.SuccessfulMessage,
                               ToolTipIcon.Info);
                        this.Close();
                        break;
                }


            }

            else
            {

                this.operation = "ویرایش";
                // For an edit, changeDegree from the confirmation dialog is sent where a create
                // sends the 0 or 1 derived from disableDegree.
                int result = new BusinessLicenseBll().EditBusinessLicense(this.businessLicenseId, CommonBll.GuildId, branchGuildId, this.personId,
                      issueDate.Value, fileNumber, licenseIdentifier, this.businessDegreeId, this.BusinessSignTitleTextBox.Text, this.AddressTextBox.Text,
                      this.PostalCodeTextBox.Text, this.PhoneNumbersTextBox.Text, "", this.DescriptionTextBox.Text, CommonBll.CurrentUserId, initialSettledYear, initialSettledYearDate
                      , this.BusinesLicenseStatusCheckBox.Checked, changeDegree, expireIssueDate.Value, provinceIdTemp, cityIdTemp, costCenterId);

                // Uses the same result codes as create, but these balloons are placed at the
                // screen points of the controls.
                switch (result)
                {
                    case -2:
                        this.ActiveControl = this.BusinessSignTitleTextBox;
                        Point p1 = this.BusinessSignTitleTextBox.PointToScreen(Point.Empty);
                        CommonUtile.ShowBallon(p1, CommonBll.ErrRepeatValue,
                            ToolTipIcon.Error);
                        return false;
                    case -3:
                        this.ActiveControl = this.LicenseIdentifierTextBox;
                        p1 = this.LicenseIdentifierTextBox.PointToScreen(Point.Empty);
                        CommonUtile.ShowBallon(p1, CommonBll.ErrRepeatValue,
                            ToolTipIcon.Error);
                        return false;
                    default:
                        Point p = this.SubmitButton.PointToScreen(Point.Empty);
                        CommonUtile.ShowBallon(p, CommonBll.SuccessfulMessage,
                               ToolTipIcon.Info);

                        this.Close();
                        break;
                }
            }

            // Reached only after a successful add or edit, because both error cases return false
            // earlier.
            return true;
        }

        /// <summary>
        /// Joins the field values with "|" in a fixed order for the audit log. Changing this order
        /// changes the layout of the log records.
        /// </summary>
        private void SetDescription()
        {
            this.Log_description = this.PersonNationalCodeTextBox.Text + "|" + this.PersonNameTextBox.Text + "|" + this.PersonFamilyTextBox.Text + "|" + this.PersonMobilePhoneNumbersTextBox.Text + "|" + this.PersonGenderDropDownList.Text
                + "|" + this.BranchGuildDropDownList.Text + "|" + this.DegreeDropDownList.Text + "|" + this.BusinessSignTitleTextBox.Text + "|" + this.IssueDateDateTimePicker.Text + "|" + this.InitialSettledYearTextBox.Text + "|" + this.FileNumberTextBox.Text + "|" + this.LicenseIdentifierTextBox.Text + "|" + this.PhoneNumbersTextBox.Text + "|" + this.ExpireDateTimePicker.Text
                + "|" + this.PostalCodeTextBox.Text + "|" + this.AddressTextBox.Text + "|" + this.DescriptionTextBox.Text;
        }

        /// <summary>
        /// The operation text combines the licence action and the person action. operationPerson
        /// stays unset when an existing person is only looked up.
        /// </summary>
        private void SaveLog()
        {
            // After a failed create the logged licence id is still 0, because the new id is
            // assigned only on success.
            Audit.Log(operation + "|" + operationPerson, " Person | BusinessLicense", this.businessLicenseId, Log_description, DateTime.Now, "BusinessLicenseForm");
        }

        /// <summary>
        /// Method for save person
        /// </summary>
        private void SavePerson()
        {
            string gender = null;

            // Index 0 and 1 follow the item order in InitializeComponent. No selection saves a
            // null gender.
            if (this.PersonGenderDropDownList.SelectedIndex == 0)
                gender = "m";
            else if (this.PersonGenderDropDownList.SelectedIndex == 1)
            {
                gender = "f";
            }


            var bll = new PersonBll();

            // false means the code was valid but no live person matched, so a new person record is
            // added.
            if (this.isPersonSubmited == false)
            {
                this.operationPerson = "ذخیره";
                // The first argument is the national code parsed as long. This relies on it being
                // exactly 10 numeric characters.
                bll.AddPerson(long.Parse(this.PersonNationalCodeTextBox.Text), this.PersonNationalCodeTextBox.Text, gender, this.PersonNameTextBox.Text
                , this.PersonFamilyTextBox.Text, this.PersonMobilePhoneNumbersTextBox.Text, "", 0, 0, -1, "");
                // Reset before the lookup below, so a lookup that finds nothing leaves 0 rather
                // than an older id.
                this.personId = 0;
                // The new PersonID is read back by national code. The shown call does not use any
                // return value from AddPerson.
                var person = new PersonBll().GetPersonByNationalCode(this.PersonNationalCodeTextBox.Text).FirstOrDefault();
                if (person != null)
                    this.personId = person.PersonID;
            }
            else
            {
                // true with personId 0 means a new licence for an existing person. The id is only
                // looked up, the person is not edited, and operationPerson stays unset.
                if (this.personId == 0)
                {
                    var person = new PersonBll().GetPersonByNationalCode(this.PersonNationalCodeTextBox.Text).FirstOrDefault();
                    if (person != null)
                        this.personId = person.PersonID;
                }
                else
                {
                    // A loaded licence edits its person by the personId read at load time, using
                    // the current control values.
                    this.operationPerson = "ویرایش";
                    bll.EditPerson(this.personId, this.PersonNationalCodeTextBox.Text, gender, this.PersonNameTextBox.Text
                    , this.PersonFamilyTextBox.Text, this.PersonMobilePhoneNumbersTextBox.Text, "", 0, 0, -1, "");
                    var person = new PersonBll().GetPersonByNationalCode(this.PersonNationalCodeTextBox.Text).FirstOrDefault();
                    if (person != null)
                        this.personId = person.PersonID;
                }
            }

        }

        private void BusinessLicenseDetailsForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Handled at form level because KeyPreview is true in InitializeComponent.
            if (e.KeyData == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Applies the same digit-and-backspace filter as LicenseIdentifierTextBox_KeyPress, but
        /// only to the national code box.
        /// </summary>
        private void PersonNationalCodeTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) /* digit*/
                                     && !(e.KeyChar == (char)Keys.Back) /* backspace */)
            {
                e.Handled = true;
            }
            
        }

        private void DropDownList_VisualListItemFormatting(object sender, VisualItemFormattingEventArgs args)
        {
            // Applies this font to every suggestion item in the drop-down lists set up by
            // SetDdlFormat.
            args.VisualItem.Font = new Font("vazir fd", 9);

        }

        /// <summary>
        /// Disposes the components container when disposing is true, then lets RadForm dispose the
        /// form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Clean code
        /// <summary>
        /// Creates, lays out and themes every control and wires all event handlers. It runs first
        /// in the constructor, so the later setup methods find the controls. Some handlers are
        /// shared: LicenseIdentifierTextBox_KeyPress filters the identifier, settled year, phone
        /// and mobile boxes, and PersonNationalCodeTextBox_KeyUp serves the four person text boxes.
        /// KeyPreview is enabled so the form's KeyDown sees Escape.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            this.ExpireDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.DefineBranchGuildButton = new Telerik.WinControls.UI.RadButton();
            this.BusinesLicenseStatusCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.InitialSettledYearTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.IssueDateDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.FileNumberTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.FileNumberLabel = new Telerik.WinControls.UI.RadLabel();
            this.PhoneNumbersTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PersonFamilyTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.DegreeDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.DegreeLabel = new Telerik.WinControls.UI.RadLabel();
            this.BranchGuildDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.BusinessSignTitleTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.BusinessSignTitleLabel = new Telerik.WinControls.UI.RadLabel();
            this.DescriptionTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.AddressTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.DescriptionLabel = new Telerik.WinControls.UI.RadLabel();
            this.PostalCodeTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.LicenseIdentifierTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PhoneNumbersLabel = new Telerik.WinControls.UI.RadLabel();
            this.PersonGenderDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.PersonNameTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PersonNameLabel = new Telerik.WinControls.UI.RadLabel();
            this.PersonGenderLabel = new Telerik.WinControls.UI.RadLabel();
            this.PersonNationalCodeTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PersonMobilePhoneNumbersTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PersonFamilyLabel = new Telerik.WinControls.UI.RadLabel();
            this.AddressLabel = new Telerik.WinControls.UI.RadLabel();
            this.PostalCodeLabel = new Telerik.WinControls.UI.RadLabel();
            this.PersonMobilePhoneNumbersLabel = new Telerik.WinControls.UI.RadLabel();
            this.PersonNationalCodeLabel = new Telerik.WinControls.UI.RadLabel();
            this.DegreeInfoLabel = new Telerik.WinControls.UI.RadLabel();
            this.InitialSettledYearLabel = new Telerik.WinControls.UI.RadLabel();
            this.IssueDateLabel = new Telerik.WinControls.UI.RadLabel();
            this.LicenseIdentifierLabel = new Telerik.WinControls.UI.RadLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SubmitButton = new Telerik.WinControls.UI.RadButton();
            this.MemberShipFeeButton = new Telerik.WinControls.UI.RadButton();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.ClearButton = new Telerik.WinControls.UI.RadButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.provinceDdl = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.cityDdl = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.warningLabel = new Telerik.WinControls.UI.RadLabel();
            this.costCenterPanel = new System.Windows.Forms.Panel();
            this.costCenterIdLabel = new Telerik.WinControls.UI.RadLabel();
            this.costCenterNameLabel = new Telerik.WinControls.UI.RadLabel();
            this.costCenterTitleLabel = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ExpireDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefineBranchGuildButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BusinesLicenseStatusCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InitialSettledYearTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IssueDateDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileNumberTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileNumberLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneNumbersTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonFamilyTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegreeDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegreeLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchGuildDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BusinessSignTitleTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BusinessSignTitleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PostalCodeTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LicenseIdentifierTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneNumbersLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonGenderDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonNameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonNameLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonGenderLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonNationalCodeTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonMobilePhoneNumbersTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonFamilyLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PostalCodeLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonMobilePhoneNumbersLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonNationalCodeLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegreeInfoLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InitialSettledYearLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IssueDateLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LicenseIdentifierLabel)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemberShipFeeButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.provinceDdl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cityDdl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningLabel)).BeginInit();
            this.costCenterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterIdLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterNameLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // ExpireDateTimePicker
            this.ExpireDateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ExpireDateTimePicker.AutoSize = false;
            this.ExpireDateTimePicker.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.ExpireDateTimePicker.Location = new System.Drawing.Point(48, 257);
            this.ExpireDateTimePicker.Name = "ExpireDateTimePicker";
            this.ExpireDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExpireDateTimePicker.Size = new System.Drawing.Size(116, 32);
            this.ExpireDateTimePicker.TabIndex = 9;
            this.ExpireDateTimePicker.TabStop = false;
            this.ExpireDateTimePicker.Text = "2018/04/01";
            this.ExpireDateTimePicker.ThemeName = "Office2010Silver";
            this.ExpireDateTimePicker.Value = new System.DateTime(2018, 4, 1, 14, 45, 19, 288);
            ((Telerik.WinControls.UI.RadDateTimePickerElement)(this.ExpireDateTimePicker.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.ExpireDateTimePicker.GetChildAt(0).GetChildAt(1))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // radLabel2
            this.radLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel2.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.radLabel2.Location = new System.Drawing.Point(162, 262);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel2.Size = new System.Drawing.Size(73, 23);
            this.radLabel2.TabIndex = 339;
            this.radLabel2.Text = "تاریخ انقضاء:";
            this.radLabel2.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // panel3
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BackgroundImage = global::CalneRex.Properties.Resources.HorizLine;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Location = new System.Drawing.Point(34, 142);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(450, 2);
            this.panel3.TabIndex = 337;
            // panel4
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.BackgroundImage = global::CalneRex.Properties.Resources.HorizLine;
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.Location = new System.Drawing.Point(15, 17);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(450, 2);
            this.panel4.TabIndex = 336;
            // radLabel1
            this.radLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel1.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.radLabel1.ForeColor = System.Drawing.Color.Black;
            this.radLabel1.Location = new System.Drawing.Point(479, 6);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel1.Size = new System.Drawing.Size(92, 24);
            this.radLabel1.TabIndex = 335;
            this.radLabel1.Text = "مشخصات فردی";
            this.radLabel1.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // DefineBranchGuildButton
            this.DefineBranchGuildButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DefineBranchGuildButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.DefineBranchGuildButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.DefineBranchGuildButton.Image = global::CalneRex.Properties.Resources.add;
            this.DefineBranchGuildButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.DefineBranchGuildButton.Location = new System.Drawing.Point(15, 154);
            this.DefineBranchGuildButton.Name = "DefineBranchGuildButton";
            this.DefineBranchGuildButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DefineBranchGuildButton.Size = new System.Drawing.Size(32, 32);
            this.DefineBranchGuildButton.TabIndex = 332;
            this.DefineBranchGuildButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.DefineBranchGuildButton.Click += new System.EventHandler(this.DefineBranchGuildButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.DefineBranchGuildButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.add;
            ((Telerik.WinControls.UI.RadButtonElement)(this.DefineBranchGuildButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.DefineBranchGuildButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.DefineBranchGuildButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.DefineBranchGuildButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.SizeToFit;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.DefineBranchGuildButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(16, 16);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.DefineBranchGuildButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(16, 16);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.DefineBranchGuildButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // BusinesLicenseStatusCheckBox
            this.BusinesLicenseStatusCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BusinesLicenseStatusCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.BusinesLicenseStatusCheckBox.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.BusinesLicenseStatusCheckBox.Location = new System.Drawing.Point(118, 329);
            this.BusinesLicenseStatusCheckBox.Name = "BusinesLicenseStatusCheckBox";
            this.BusinesLicenseStatusCheckBox.Size = new System.Drawing.Size(46, 23);
            this.BusinesLicenseStatusCheckBox.TabIndex = 318;
            this.BusinesLicenseStatusCheckBox.Text = "فعال";
            this.BusinesLicenseStatusCheckBox.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // pictureBox12
            this.pictureBox12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox12.Image = global::CalneRex.Properties.Resources.star;
            this.pictureBox12.Location = new System.Drawing.Point(240, 293);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(20, 13);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox12.TabIndex = 331;
            this.pictureBox12.TabStop = false;
            // pictureBox11
            this.pictureBox11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox11.Image = global::CalneRex.Properties.Resources.star;
            this.pictureBox11.Location = new System.Drawing.Point(544, 251);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(20, 13);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox11.TabIndex = 330;
            this.pictureBox11.TabStop = false;
            // pictureBox9
            this.pictureBox9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox9.Image = global::CalneRex.Properties.Resources.star;
            this.pictureBox9.Location = new System.Drawing.Point(544, 288);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(20, 13);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox9.TabIndex = 329;
            this.pictureBox9.TabStop = false;
            this.pictureBox9.Visible = false;
            // pictureBox8
            this.pictureBox8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox8.Image = global::CalneRex.Properties.Resources.star;
            this.pictureBox8.Location = new System.Drawing.Point(530, 226);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(20, 13);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox8.TabIndex = 327;
            this.pictureBox8.TabStop = false;
            // pictureBox7
            this.pictureBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox7.Image = global::CalneRex.Properties.Resources.star;
            this.pictureBox7.Location = new System.Drawing.Point(530, 158);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(20, 13);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox7.TabIndex = 326;
            this.pictureBox7.TabStop = false;
            // pictureBox6
            this.pictureBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox6.Image = global::CalneRex.Properties.Resources.star;
            this.pictureBox6.Location = new System.Drawing.Point(333, 72);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(20, 13);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox6.TabIndex = 325;
            this.pictureBox6.TabStop = false;
            // pictureBox5
            this.pictureBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox5.Image = global::CalneRex.Properties.Resources.star;
            this.pictureBox5.Location = new System.Drawing.Point(530, 74);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(20, 13);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 324;
            this.pictureBox5.TabStop = false;
            // InitialSettledYearTextBox
            this.InitialSettledYearTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.InitialSettledYearTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.InitialSettledYearTextBox.Location = new System.Drawing.Point(341, 292);
            this.InitialSettledYearTextBox.MaxLength = 4;
            this.InitialSettledYearTextBox.Name = "InitialSettledYearTextBox";
            this.InitialSettledYearTextBox.Size = new System.Drawing.Size(147, 30);
            this.InitialSettledYearTextBox.TabIndex = 10;
            this.InitialSettledYearTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.InitialSettledYearTextBox.UseGenericBorderPaint = true;
            this.InitialSettledYearTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LicenseIdentifierTextBox_KeyPress);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.InitialSettledYearTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // pictureBox4
            this.pictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox4.Image = global::CalneRex.Properties.Resources.star;
            this.pictureBox4.Location = new System.Drawing.Point(533, 36);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(20, 13);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 323;
            this.pictureBox4.TabStop = false;
            // IssueDateDateTimePicker
            this.IssueDateDateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.IssueDateDateTimePicker.AutoSize = false;
            this.IssueDateDateTimePicker.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.IssueDateDateTimePicker.Location = new System.Drawing.Point(341, 257);
            this.IssueDateDateTimePicker.Name = "IssueDateDateTimePicker";
            this.IssueDateDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.IssueDateDateTimePicker.Size = new System.Drawing.Size(147, 32);
            this.IssueDateDateTimePicker.TabIndex = 8;
            this.IssueDateDateTimePicker.TabStop = false;
            this.IssueDateDateTimePicker.Text = "2018/04/01";
            this.IssueDateDateTimePicker.ThemeName = "Office2010Silver";
            this.IssueDateDateTimePicker.Value = new System.DateTime(2018, 4, 1, 14, 45, 19, 288);
            this.IssueDateDateTimePicker.ValueChanged += new System.EventHandler(this.IssueDateDateTimePicker_SelectedDateTimeChanged);
            this.IssueDateDateTimePicker.KeyUp += new System.Windows.Forms.KeyEventHandler(this.IssueDateDateTimePicker_KeyUp);
            this.IssueDateDateTimePicker.Leave += new System.EventHandler(this.IssueDateDateTimePicker_Leave);
            ((Telerik.WinControls.UI.RadDateTimePickerElement)(this.IssueDateDateTimePicker.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.IssueDateDateTimePicker.GetChildAt(0).GetChildAt(1))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // FileNumberTextBox
            this.FileNumberTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FileNumberTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.FileNumberTextBox.Location = new System.Drawing.Point(341, 325);
            this.FileNumberTextBox.MaxLength = 20;
            this.FileNumberTextBox.Name = "FileNumberTextBox";
            this.FileNumberTextBox.Size = new System.Drawing.Size(147, 30);
            this.FileNumberTextBox.TabIndex = 12;
            this.FileNumberTextBox.UseGenericBorderPaint = true;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.FileNumberTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // FileNumberLabel
            this.FileNumberLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FileNumberLabel.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.FileNumberLabel.Location = new System.Drawing.Point(486, 327);
            this.FileNumberLabel.Name = "FileNumberLabel";
            this.FileNumberLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FileNumberLabel.Size = new System.Drawing.Size(76, 23);
            this.FileNumberLabel.TabIndex = 314;
            this.FileNumberLabel.Text = "شماره پرونده:";
            this.FileNumberLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // PhoneNumbersTextBox
            this.PhoneNumbersTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PhoneNumbersTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.PhoneNumbersTextBox.Location = new System.Drawing.Point(341, 417);
            this.PhoneNumbersTextBox.MaxLength = 11;
            this.PhoneNumbersTextBox.Name = "PhoneNumbersTextBox";
            this.PhoneNumbersTextBox.Size = new System.Drawing.Size(147, 30);
            this.PhoneNumbersTextBox.TabIndex = 15;
            this.PhoneNumbersTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PhoneNumbersTextBox.UseGenericBorderPaint = true;
            this.PhoneNumbersTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LicenseIdentifierTextBox_KeyPress);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.PhoneNumbersTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // PersonFamilyTextBox
            this.PersonFamilyTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PersonFamilyTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.PersonFamilyTextBox.Location = new System.Drawing.Point(15, 71);
            this.PersonFamilyTextBox.MaxLength = 45;
            this.PersonFamilyTextBox.Name = "PersonFamilyTextBox";
            this.PersonFamilyTextBox.Size = new System.Drawing.Size(250, 30);
            this.PersonFamilyTextBox.TabIndex = 2;
            this.PersonFamilyTextBox.UseGenericBorderPaint = true;
            this.PersonFamilyTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PersonNationalCodeTextBox_KeyUp);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.PersonFamilyTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // DegreeDropDownList
            this.DegreeDropDownList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DegreeDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.DegreeDropDownList.AutoSize = false;
            this.DegreeDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.DegreeDropDownList.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.DegreeDropDownList.Location = new System.Drawing.Point(341, 222);
            this.DegreeDropDownList.Name = "DegreeDropDownList";
            this.DegreeDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DegreeDropDownList.Size = new System.Drawing.Size(147, 32);
            this.DegreeDropDownList.TabIndex = 7;
            this.DegreeDropDownList.ThemeName = "Office2010Silver";
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.DegreeDropDownList.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.DegreeDropDownList.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.DegreeDropDownList.GetChildAt(0).GetChildAt(0))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(137)))), ((int)(((byte)(142)))));
            // DegreeLabel
            this.DegreeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DegreeLabel.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.DegreeLabel.Location = new System.Drawing.Point(486, 227);
            this.DegreeLabel.Name = "DegreeLabel";
            this.DegreeLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DegreeLabel.Size = new System.Drawing.Size(36, 23);
            this.DegreeLabel.TabIndex = 303;
            this.DegreeLabel.Text = "درجه:";
            this.DegreeLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // BranchGuildDropDownList
            this.BranchGuildDropDownList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BranchGuildDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.BranchGuildDropDownList.AutoSize = false;
            this.BranchGuildDropDownList.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.BranchGuildDropDownList.Location = new System.Drawing.Point(48, 154);
            this.BranchGuildDropDownList.Name = "BranchGuildDropDownList";
            this.BranchGuildDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BranchGuildDropDownList.Size = new System.Drawing.Size(440, 32);
            this.BranchGuildDropDownList.TabIndex = 5;
            this.BranchGuildDropDownList.ThemeName = "Office2010Silver";
            this.BranchGuildDropDownList.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.BranchGuildDropDownList_SelectedIndexChanged);
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.BranchGuildDropDownList.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.BranchGuildDropDownList.GetChildAt(0).GetChildAt(0))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // radLabel3
            this.radLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel3.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.radLabel3.Location = new System.Drawing.Point(486, 158);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel3.Size = new System.Drawing.Size(42, 23);
            this.radLabel3.TabIndex = 300;
            this.radLabel3.Text = "رستـــه:";
            this.radLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // BusinessSignTitleTextBox
            this.BusinessSignTitleTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BusinessSignTitleTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.BusinessSignTitleTextBox.Location = new System.Drawing.Point(15, 189);
            this.BusinessSignTitleTextBox.MaxLength = 48;
            this.BusinessSignTitleTextBox.Name = "BusinessSignTitleTextBox";
            this.BusinessSignTitleTextBox.Size = new System.Drawing.Size(473, 30);
            this.BusinessSignTitleTextBox.TabIndex = 6;
            this.BusinessSignTitleTextBox.UseGenericBorderPaint = true;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.BusinessSignTitleTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // BusinessSignTitleLabel
            this.BusinessSignTitleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BusinessSignTitleLabel.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.BusinessSignTitleLabel.Location = new System.Drawing.Point(486, 192);
            this.BusinessSignTitleLabel.Name = "BusinessSignTitleLabel";
            this.BusinessSignTitleLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BusinessSignTitleLabel.Size = new System.Drawing.Size(65, 23);
            this.BusinessSignTitleLabel.TabIndex = 305;
            this.BusinessSignTitleLabel.Text = "عنوان تابلو:";
            this.BusinessSignTitleLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // DescriptionTextBox
            this.DescriptionTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DescriptionTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.DescriptionTextBox.Location = new System.Drawing.Point(15, 481);
            this.DescriptionTextBox.MaxLength = 2000;
            this.DescriptionTextBox.Name = "DescriptionTextBox";
            this.DescriptionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.DescriptionTextBox.Size = new System.Drawing.Size(473, 30);
            this.DescriptionTextBox.TabIndex = 18;
            this.DescriptionTextBox.UseGenericBorderPaint = true;
            this.DescriptionTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DescriptionTextBox_KeyUp);
            ((Telerik.WinControls.UI.RadTextBoxElement)(this.DescriptionTextBox.GetChildAt(0))).StretchVertically = false;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.DescriptionTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // AddressTextBox
            this.AddressTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddressTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.AddressTextBox.Location = new System.Drawing.Point(15, 449);
            this.AddressTextBox.MaxLength = 2000;
            this.AddressTextBox.Name = "AddressTextBox";
            this.AddressTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.AddressTextBox.Size = new System.Drawing.Size(473, 30);
            this.AddressTextBox.TabIndex = 17;
            this.AddressTextBox.UseGenericBorderPaint = true;
            ((Telerik.WinControls.UI.RadTextBoxElement)(this.AddressTextBox.GetChildAt(0))).StretchVertically = false;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.AddressTextBox.GetChildAt(0).GetChildAt(2))).InnerColor = System.Drawing.Color.Transparent;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.AddressTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // DescriptionLabel
            this.DescriptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DescriptionLabel.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.DescriptionLabel.Location = new System.Drawing.Point(486, 485);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DescriptionLabel.Size = new System.Drawing.Size(59, 23);
            this.DescriptionLabel.TabIndex = 322;
            this.DescriptionLabel.Text = "توضیحات:";
            this.DescriptionLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // PostalCodeTextBox
            this.PostalCodeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PostalCodeTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.PostalCodeTextBox.Location = new System.Drawing.Point(15, 417);
            this.PostalCodeTextBox.MaxLength = 20;
            this.PostalCodeTextBox.Name = "PostalCodeTextBox";
            this.PostalCodeTextBox.Size = new System.Drawing.Size(149, 30);
            this.PostalCodeTextBox.TabIndex = 16;
            this.PostalCodeTextBox.UseGenericBorderPaint = true;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.PostalCodeTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // LicenseIdentifierTextBox
            this.LicenseIdentifierTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LicenseIdentifierTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.LicenseIdentifierTextBox.Location = new System.Drawing.Point(15, 292);
            this.LicenseIdentifierTextBox.MaxLength = 10;
            this.LicenseIdentifierTextBox.Name = "LicenseIdentifierTextBox";
            this.LicenseIdentifierTextBox.Size = new System.Drawing.Size(149, 30);
            this.LicenseIdentifierTextBox.TabIndex = 11;
            this.LicenseIdentifierTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.LicenseIdentifierTextBox.UseGenericBorderPaint = true;
            this.LicenseIdentifierTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LicenseIdentifierTextBox_KeyPress);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.LicenseIdentifierTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // PhoneNumbersLabel
            this.PhoneNumbersLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PhoneNumbersLabel.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.PhoneNumbersLabel.Location = new System.Drawing.Point(486, 421);
            this.PhoneNumbersLabel.Name = "PhoneNumbersLabel";
            this.PhoneNumbersLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PhoneNumbersLabel.Size = new System.Drawing.Size(35, 23);
            this.PhoneNumbersLabel.TabIndex = 319;
            this.PhoneNumbersLabel.Text = "تلفن:";
            this.PhoneNumbersLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // PersonGenderDropDownList
            this.PersonGenderDropDownList.AllowShowFocusCues = true;
            this.PersonGenderDropDownList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PersonGenderDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.PersonGenderDropDownList.AutoSize = false;
            this.PersonGenderDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.PersonGenderDropDownList.Font = new System.Drawing.Font("Vazir FD", 10F);
            radListDataItem1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radListDataItem1.Text = "مرد";
            radListDataItem2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radListDataItem2.Text = "زن";
            this.PersonGenderDropDownList.Items.Add(radListDataItem1);
            this.PersonGenderDropDownList.Items.Add(radListDataItem2);
            this.PersonGenderDropDownList.Location = new System.Drawing.Point(180, 104);
            this.PersonGenderDropDownList.Name = "PersonGenderDropDownList";
            this.PersonGenderDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PersonGenderDropDownList.Size = new System.Drawing.Size(84, 27);
            this.PersonGenderDropDownList.TabIndex = 4;
            this.PersonGenderDropDownList.ThemeName = "Office2010Silver";
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.PersonGenderDropDownList.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.PersonGenderDropDownList.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.PersonGenderDropDownList.GetChildAt(0).GetChildAt(0))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(137)))), ((int)(((byte)(142)))));
            // PersonNameTextBox
            this.PersonNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PersonNameTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.PersonNameTextBox.Location = new System.Drawing.Point(354, 71);
            this.PersonNameTextBox.MaxLength = 45;
            this.PersonNameTextBox.Name = "PersonNameTextBox";
            this.PersonNameTextBox.Size = new System.Drawing.Size(134, 30);
            this.PersonNameTextBox.TabIndex = 1;
            this.PersonNameTextBox.UseGenericBorderPaint = true;
            this.PersonNameTextBox.Enter += new System.EventHandler(this.PersonNameTextBox_Enter);
            this.PersonNameTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PersonNationalCodeTextBox_KeyUp);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.PersonNameTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // PersonNameLabel
            this.PersonNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PersonNameLabel.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.PersonNameLabel.Location = new System.Drawing.Point(486, 74);
            this.PersonNameLabel.Name = "PersonNameLabel";
            this.PersonNameLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PersonNameLabel.Size = new System.Drawing.Size(29, 23);
            this.PersonNameLabel.TabIndex = 292;
            this.PersonNameLabel.Text = "نــام:";
            this.PersonNameLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // PersonGenderLabel
            this.PersonGenderLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PersonGenderLabel.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.PersonGenderLabel.Location = new System.Drawing.Point(262, 105);
            this.PersonGenderLabel.Name = "PersonGenderLabel";
            this.PersonGenderLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PersonGenderLabel.Size = new System.Drawing.Size(51, 23);
            this.PersonGenderLabel.TabIndex = 298;
            this.PersonGenderLabel.Text = "جنسیت:";
            this.PersonGenderLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // PersonNationalCodeTextBox
            this.PersonNationalCodeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PersonNationalCodeTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.PersonNationalCodeTextBox.Location = new System.Drawing.Point(354, 34);
            this.PersonNationalCodeTextBox.MaxLength = 10;
            this.PersonNationalCodeTextBox.Name = "PersonNationalCodeTextBox";
            this.PersonNationalCodeTextBox.Size = new System.Drawing.Size(134, 30);
            this.PersonNationalCodeTextBox.TabIndex = 0;
            this.PersonNationalCodeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PersonNationalCodeTextBox.UseGenericBorderPaint = true;
            this.PersonNationalCodeTextBox.TextChanged += new System.EventHandler(this.PersonNationalCodeTextBox_TextChanged);
            this.PersonNationalCodeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PersonNationalCodeTextBox_KeyPress);
            this.PersonNationalCodeTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PersonNationalCodeTextBox_KeyUp);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.PersonNationalCodeTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // PersonMobilePhoneNumbersTextBox
            this.PersonMobilePhoneNumbersTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PersonMobilePhoneNumbersTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.PersonMobilePhoneNumbersTextBox.Location = new System.Drawing.Point(354, 103);
            this.PersonMobilePhoneNumbersTextBox.MaxLength = 11;
            this.PersonMobilePhoneNumbersTextBox.Name = "PersonMobilePhoneNumbersTextBox";
            this.PersonMobilePhoneNumbersTextBox.Size = new System.Drawing.Size(134, 30);
            this.PersonMobilePhoneNumbersTextBox.TabIndex = 3;
            this.PersonMobilePhoneNumbersTextBox.UseGenericBorderPaint = true;
            this.PersonMobilePhoneNumbersTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LicenseIdentifierTextBox_KeyPress);
            this.PersonMobilePhoneNumbersTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PersonNationalCodeTextBox_KeyUp);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.PersonMobilePhoneNumbersTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // PersonFamilyLabel
            this.PersonFamilyLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PersonFamilyLabel.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.PersonFamilyLabel.Location = new System.Drawing.Point(262, 74);
            this.PersonFamilyLabel.Name = "PersonFamilyLabel";
            this.PersonFamilyLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PersonFamilyLabel.Size = new System.Drawing.Size(75, 23);
            this.PersonFamilyLabel.TabIndex = 294;
            this.PersonFamilyLabel.Text = "نام خانوادگی:";
            this.PersonFamilyLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // AddressLabel
            this.AddressLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddressLabel.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.AddressLabel.Location = new System.Drawing.Point(486, 453);
            this.AddressLabel.Name = "AddressLabel";
            this.AddressLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AddressLabel.Size = new System.Drawing.Size(39, 23);
            this.AddressLabel.TabIndex = 321;
            this.AddressLabel.Text = "آدرس:";
            this.AddressLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // PostalCodeLabel
            this.PostalCodeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PostalCodeLabel.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.PostalCodeLabel.Location = new System.Drawing.Point(162, 421);
            this.PostalCodeLabel.Name = "PostalCodeLabel";
            this.PostalCodeLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PostalCodeLabel.Size = new System.Drawing.Size(56, 23);
            this.PostalCodeLabel.TabIndex = 320;
            this.PostalCodeLabel.Text = "کد پستی:";
            this.PostalCodeLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // PersonMobilePhoneNumbersLabel
            this.PersonMobilePhoneNumbersLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PersonMobilePhoneNumbersLabel.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.PersonMobilePhoneNumbersLabel.Location = new System.Drawing.Point(486, 105);
            this.PersonMobilePhoneNumbersLabel.Name = "PersonMobilePhoneNumbersLabel";
            this.PersonMobilePhoneNumbersLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PersonMobilePhoneNumbersLabel.Size = new System.Drawing.Size(44, 23);
            this.PersonMobilePhoneNumbersLabel.TabIndex = 296;
            this.PersonMobilePhoneNumbersLabel.Text = "موبایل:";
            this.PersonMobilePhoneNumbersLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // PersonNationalCodeLabel
            this.PersonNationalCodeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PersonNationalCodeLabel.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.PersonNationalCodeLabel.Location = new System.Drawing.Point(486, 36);
            this.PersonNationalCodeLabel.Name = "PersonNationalCodeLabel";
            this.PersonNationalCodeLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PersonNationalCodeLabel.Size = new System.Drawing.Size(47, 23);
            this.PersonNationalCodeLabel.TabIndex = 290;
            this.PersonNationalCodeLabel.Text = "کد ملی:";
            this.PersonNationalCodeLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // DegreeInfoLabel
            this.DegreeInfoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DegreeInfoLabel.AutoSize = false;
            this.DegreeInfoLabel.Font = new System.Drawing.Font("Vazir FD", 8F);
            this.DegreeInfoLabel.ForeColor = System.Drawing.Color.Maroon;
            this.DegreeInfoLabel.Location = new System.Drawing.Point(58, 229);
            this.DegreeInfoLabel.Name = "DegreeInfoLabel";
            this.DegreeInfoLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DegreeInfoLabel.Size = new System.Drawing.Size(278, 20);
            this.DegreeInfoLabel.TabIndex = 334;
            this.DegreeInfoLabel.Text = "به دلیل پرداخت حق عضویت، درجه قابل ویرایش نمی باشد.";
            this.DegreeInfoLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.DegreeInfoLabel.Visible = false;
            // InitialSettledYearLabel
            this.InitialSettledYearLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.InitialSettledYearLabel.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.InitialSettledYearLabel.Location = new System.Drawing.Point(486, 296);
            this.InitialSettledYearLabel.Name = "InitialSettledYearLabel";
            this.InitialSettledYearLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.InitialSettledYearLabel.Size = new System.Drawing.Size(68, 23);
            this.InitialSettledYearLabel.TabIndex = 312;
            this.InitialSettledYearLabel.Text = "سال تسویه:";
            this.InitialSettledYearLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // IssueDateLabel
            this.IssueDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.IssueDateLabel.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.IssueDateLabel.Location = new System.Drawing.Point(486, 261);
            this.IssueDateLabel.Name = "IssueDateLabel";
            this.IssueDateLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.IssueDateLabel.Size = new System.Drawing.Size(68, 23);
            this.IssueDateLabel.TabIndex = 309;
            this.IssueDateLabel.Text = "تاریخ صدور:";
            this.IssueDateLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // LicenseIdentifierLabel
            this.LicenseIdentifierLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LicenseIdentifierLabel.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.LicenseIdentifierLabel.Location = new System.Drawing.Point(162, 296);
            this.LicenseIdentifierLabel.Name = "LicenseIdentifierLabel";
            this.LicenseIdentifierLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LicenseIdentifierLabel.Size = new System.Drawing.Size(79, 23);
            this.LicenseIdentifierLabel.TabIndex = 317;
            this.LicenseIdentifierLabel.Text = "شناسه صنفی:";
            this.LicenseIdentifierLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // panel1
            this.panel1.Controls.Add(this.SubmitButton);
            this.panel1.Controls.Add(this.MemberShipFeeButton);
            this.panel1.Controls.Add(this.CancelButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 562);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(572, 49);
            this.panel1.TabIndex = 340;
            // SubmitButton
            this.SubmitButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.SubmitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.SubmitButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SubmitButton.Image = global::CalneRex.Properties.Resources.save;
            this.SubmitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SubmitButton.Location = new System.Drawing.Point(97, 3);
            this.SubmitButton.Name = "SubmitButton";
            this.SubmitButton.Size = new System.Drawing.Size(101, 43);
            this.SubmitButton.TabIndex = 18;
            this.SubmitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.SubmitButton.Click += new System.EventHandler(this.SubmitButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.SubmitButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.save;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SubmitButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SubmitButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SubmitButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SubmitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SubmitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SubmitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.SubmitButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // MemberShipFeeButton
            this.MemberShipFeeButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.MemberShipFeeButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.MemberShipFeeButton.Font = new System.Drawing.Font("Vazir FD", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MemberShipFeeButton.ForeColor = System.Drawing.Color.Black;
            this.MemberShipFeeButton.Image = global::CalneRex.Properties.Resources.new_small;
            this.MemberShipFeeButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.MemberShipFeeButton.Location = new System.Drawing.Point(397, 3);
            this.MemberShipFeeButton.Name = "MemberShipFeeButton";
            this.MemberShipFeeButton.Padding = new System.Windows.Forms.Padding(10, 8, 0, 5);
            this.MemberShipFeeButton.Size = new System.Drawing.Size(172, 43);
            this.MemberShipFeeButton.TabIndex = 17;
            this.MemberShipFeeButton.Text = "درج حق عضویت سالیانه";
            this.MemberShipFeeButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.MemberShipFeeButton.Click += new System.EventHandler(this.MemberShipFeeButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.MemberShipFeeButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.new_small;
            ((Telerik.WinControls.UI.RadButtonElement)(this.MemberShipFeeButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.MemberShipFeeButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.MemberShipFeeButton.GetChildAt(0))).DisplayStyle = Telerik.WinControls.DisplayStyle.ImageAndText;
            ((Telerik.WinControls.UI.RadButtonElement)(this.MemberShipFeeButton.GetChildAt(0))).Text = "درج حق عضویت سالیانه";
            ((Telerik.WinControls.UI.RadButtonElement)(this.MemberShipFeeButton.GetChildAt(0))).Padding = new System.Windows.Forms.Padding(10, 8, 0, 5);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.MemberShipFeeButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageLayout = System.Windows.Forms.ImageLayout.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.MemberShipFeeButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.MemberShipFeeButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.MemberShipFeeButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.MemberShipFeeButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // CancelButton
            this.CancelButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.CancelButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CancelButton.Image = global::CalneRex.Properties.Resources.Enseraf;
            this.CancelButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.CancelButton.Location = new System.Drawing.Point(3, 3);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(94, 43);
            this.CancelButton.TabIndex = 16;
            this.CancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.Enseraf;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // panel2
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImage = global::CalneRex.Properties.Resources.HorizLine;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 560);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(572, 2);
            this.panel2.TabIndex = 341;
            // panel5
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.BackgroundImage = global::CalneRex.Properties.Resources.HorizLine;
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel5.Location = new System.Drawing.Point(34, 361);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(450, 2);
            this.panel5.TabIndex = 342;
            // ClearButton
            this.ClearButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ClearButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClearButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ClearButton.Image = global::CalneRex.Properties.Resources.Erase;
            this.ClearButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ClearButton.Location = new System.Drawing.Point(15, 257);
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ClearButton.Size = new System.Drawing.Size(32, 32);
            this.ClearButton.TabIndex = 343;
            this.ClearButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.ClearButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.Erase;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ClearButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ClearButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ClearButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ClearButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.SizeToFit;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ClearButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(16, 16);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ClearButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(16, 16);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.ClearButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // panel6
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.BackgroundImage = global::CalneRex.Properties.Resources.HorizLine;
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Location = new System.Drawing.Point(35, 412);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(450, 2);
            this.panel6.TabIndex = 344;
            // provinceDdl
            this.provinceDdl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.provinceDdl.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.provinceDdl.AutoSize = false;
            this.provinceDdl.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.provinceDdl.Location = new System.Drawing.Point(341, 371);
            this.provinceDdl.Name = "provinceDdl";
            this.provinceDdl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.provinceDdl.Size = new System.Drawing.Size(147, 32);
            this.provinceDdl.TabIndex = 13;
            this.provinceDdl.ThemeName = "Office2010Silver";
            this.provinceDdl.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.provinceDdl_SelectedIndexChanged);
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.provinceDdl.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.provinceDdl.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.provinceDdl.GetChildAt(0).GetChildAt(0))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(137)))), ((int)(((byte)(142)))));
            // radLabel4
            this.radLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel4.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.radLabel4.Location = new System.Drawing.Point(486, 376);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel4.Size = new System.Drawing.Size(41, 23);
            this.radLabel4.TabIndex = 345;
            this.radLabel4.Text = "استان:";
            this.radLabel4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // cityDdl
            this.cityDdl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cityDdl.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cityDdl.AutoSize = false;
            this.cityDdl.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.cityDdl.Location = new System.Drawing.Point(15, 371);
            this.cityDdl.Name = "cityDdl";
            this.cityDdl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cityDdl.Size = new System.Drawing.Size(149, 32);
            this.cityDdl.TabIndex = 14;
            this.cityDdl.ThemeName = "Office2010Silver";
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.cityDdl.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.cityDdl.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.cityDdl.GetChildAt(0).GetChildAt(0))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(137)))), ((int)(((byte)(142)))));
            // radLabel5
            this.radLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel5.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.radLabel5.Location = new System.Drawing.Point(162, 376);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel5.Size = new System.Drawing.Size(33, 23);
            this.radLabel5.TabIndex = 347;
            this.radLabel5.Text = "شهر:";
            this.radLabel5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // warningLabel
            this.warningLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.warningLabel.AutoSize = false;
            this.warningLabel.Font = new System.Drawing.Font("Vazir FD", 8.5F, System.Drawing.FontStyle.Bold);
            this.warningLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.warningLabel.Location = new System.Drawing.Point(13, 31);
            this.warningLabel.Name = "warningLabel";
            this.warningLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.warningLabel.Size = new System.Drawing.Size(336, 38);
            this.warningLabel.TabIndex = 349;
            this.warningLabel.Text = "کد ملی مورد نظر قبلا در نرم افزار ثبت شده است، صحت اطلاعات فردی را بررسی نمایید" +
    "";
            this.warningLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.warningLabel.Visible = false;
            // costCenterPanel
            this.costCenterPanel.Controls.Add(this.costCenterIdLabel);
            this.costCenterPanel.Controls.Add(this.costCenterNameLabel);
            this.costCenterPanel.Controls.Add(this.costCenterTitleLabel);
            this.costCenterPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.costCenterPanel.Location = new System.Drawing.Point(3, 516);
            this.costCenterPanel.Name = "costCenterPanel";
            this.costCenterPanel.Size = new System.Drawing.Size(572, 44);
            this.costCenterPanel.TabIndex = 350;
            this.costCenterPanel.Visible = false;
            // costCenterIdLabel
            this.costCenterIdLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.costCenterIdLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.costCenterIdLabel.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.costCenterIdLabel.Location = new System.Drawing.Point(3, 3);
            this.costCenterIdLabel.Name = "costCenterIdLabel";
            this.costCenterIdLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.costCenterIdLabel.Size = new System.Drawing.Size(12, 23);
            this.costCenterIdLabel.TabIndex = 320;
            this.costCenterIdLabel.Text = "0";
            this.costCenterIdLabel.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.costCenterIdLabel.Visible = false;
            // costCenterNameLabel
            this.costCenterNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.costCenterNameLabel.AutoSize = false;
            this.costCenterNameLabel.Font = new System.Drawing.Font("Vazir FD", 10F, System.Drawing.FontStyle.Bold);
            this.costCenterNameLabel.ForeColor = System.Drawing.Color.Maroon;
            this.costCenterNameLabel.Location = new System.Drawing.Point(32, 10);
            this.costCenterNameLabel.Name = "costCenterNameLabel";
            this.costCenterNameLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.costCenterNameLabel.Size = new System.Drawing.Size(451, 24);
            this.costCenterNameLabel.TabIndex = 179;
            this.costCenterNameLabel.Text = "--";
            this.costCenterNameLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // costCenterTitleLabel
            this.costCenterTitleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.costCenterTitleLabel.AutoSize = false;
            this.costCenterTitleLabel.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.costCenterTitleLabel.Location = new System.Drawing.Point(486, 10);
            this.costCenterTitleLabel.Name = "costCenterTitleLabel";
            this.costCenterTitleLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.costCenterTitleLabel.Size = new System.Drawing.Size(84, 24);
            this.costCenterTitleLabel.TabIndex = 178;
            this.costCenterTitleLabel.Text = "مرکز هزینه:";
            this.costCenterTitleLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // BusinessLicenseDetailsForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(578, 614);
            this.Controls.Add(this.costCenterPanel);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.PersonFamilyTextBox);
            this.Controls.Add(this.PersonFamilyLabel);
            this.Controls.Add(this.warningLabel);
            this.Controls.Add(this.cityDdl);
            this.Controls.Add(this.radLabel5);
            this.Controls.Add(this.provinceDdl);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.ClearButton);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ExpireDateTimePicker);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.DefineBranchGuildButton);
            this.Controls.Add(this.BusinesLicenseStatusCheckBox);
            this.Controls.Add(this.pictureBox12);
            this.Controls.Add(this.pictureBox11);
            this.Controls.Add(this.pictureBox9);
            this.Controls.Add(this.pictureBox8);
            this.Controls.Add(this.pictureBox7);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.InitialSettledYearTextBox);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.IssueDateDateTimePicker);
            this.Controls.Add(this.FileNumberTextBox);
            this.Controls.Add(this.PhoneNumbersTextBox);
            this.Controls.Add(this.DegreeDropDownList);
            this.Controls.Add(this.BranchGuildDropDownList);
            this.Controls.Add(this.BusinessSignTitleTextBox);
            this.Controls.Add(this.DescriptionTextBox);
            this.Controls.Add(this.AddressTextBox);
            this.Controls.Add(this.PostalCodeTextBox);
            this.Controls.Add(this.LicenseIdentifierTextBox);
            this.Controls.Add(this.PersonGenderDropDownList);
            this.Controls.Add(this.PersonNameTextBox);
            this.Controls.Add(this.PersonNationalCodeTextBox);
            this.Controls.Add(this.PersonMobilePhoneNumbersTextBox);
            this.Controls.Add(this.PostalCodeLabel);
            this.Controls.Add(this.DegreeInfoLabel);
            this.Controls.Add(this.LicenseIdentifierLabel);
            this.Controls.Add(this.FileNumberLabel);
            this.Controls.Add(this.DegreeLabel);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.BusinessSignTitleLabel);
            this.Controls.Add(this.DescriptionLabel);
            this.Controls.Add(this.PhoneNumbersLabel);
            this.Controls.Add(this.PersonNameLabel);
            this.Controls.Add(this.AddressLabel);
            this.Controls.Add(this.PersonMobilePhoneNumbersLabel);
            this.Controls.Add(this.PersonNationalCodeLabel);
            this.Controls.Add(this.InitialSettledYearLabel);
            this.Controls.Add(this.IssueDateLabel);
            this.Controls.Add(this.PersonGenderLabel);
            this.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BusinessLicenseDetailsForm";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.MaxSize = new System.Drawing.Size(0, 0);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعریف پروانه کسب";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.BusinessLicenseDetailsForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BusinessLicenseDetailsForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ExpireDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefineBranchGuildButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BusinesLicenseStatusCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InitialSettledYearTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IssueDateDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileNumberTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileNumberLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneNumbersTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonFamilyTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegreeDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegreeLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchGuildDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BusinessSignTitleTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BusinessSignTitleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PostalCodeTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LicenseIdentifierTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneNumbersLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonGenderDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonNameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonNameLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonGenderLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonNationalCodeTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonMobilePhoneNumbersTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonFamilyLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PostalCodeLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonMobilePhoneNumbersLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonNationalCodeLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegreeInfoLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InitialSettledYearLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IssueDateLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LicenseIdentifierLabel)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemberShipFeeButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.provinceDdl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cityDdl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningLabel)).EndInit();
            this.costCenterPanel.ResumeLayout(false);
            this.costCenterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterIdLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterNameLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Set to five years after the issue date by Initialize and by the issue date Leave
        /// handler. ClearButton sets it to its null value.
        /// </summary>
        private Telerik.WinControls.UI.RadDateTimePicker ExpireDateTimePicker;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadButton DefineBranchGuildButton;
        /// <summary>
        /// Checked by default for new licences. In edit mode it shows the stored active flag, and
        /// it is saved as the active state.
        /// </summary>
        private Telerik.WinControls.UI.RadCheckBox BusinesLicenseStatusCheckBox;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox5;
        /// <summary>
        /// Holds the four-digit settled year, which is parsed to short and turned into the last day
        /// of that Shamsi year on save.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox InitialSettledYearTextBox;
        private System.Windows.Forms.PictureBox pictureBox4;
        /// <summary>
        /// Its Leave handler resets the expiry, and its KeyUp handler moves focus on the third
        /// Enter press.
        /// </summary>
        private Telerik.WinControls.UI.RadDateTimePicker IssueDateDateTimePicker;
        private Telerik.WinControls.UI.RadTextBox FileNumberTextBox;
        private Telerik.WinControls.UI.RadLabel FileNumberLabel;
        private Telerik.WinControls.UI.RadTextBox PhoneNumbersTextBox;
        private Telerik.WinControls.UI.RadTextBox PersonFamilyTextBox;
        /// <summary>
        /// Disabled in edit mode once a membership fee has been paid. DegreeInfoLabel then becomes
        /// visible.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList DegreeDropDownList;
        private Telerik.WinControls.UI.RadLabel DegreeLabel;
        /// <summary>
        /// Changing the selection fills the cost center labels. Validation requires a selection
        /// before saving.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList BranchGuildDropDownList;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadTextBox BusinessSignTitleTextBox;
        private Telerik.WinControls.UI.RadLabel BusinessSignTitleLabel;
        private Telerik.WinControls.UI.RadTextBox DescriptionTextBox;
        private Telerik.WinControls.UI.RadTextBox AddressTextBox;
        private Telerik.WinControls.UI.RadLabel DescriptionLabel;
        private Telerik.WinControls.UI.RadTextBox PostalCodeTextBox;
        /// <summary>
        /// Takes at most 10 digits and is parsed to long on save.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox LicenseIdentifierTextBox;
        private Telerik.WinControls.UI.RadLabel PhoneNumbersLabel;
        /// <summary>
        /// Item order matters: SavePerson maps index 0 to "m" and index 1 to "f", and the loaders
        /// select items by the same two texts.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList PersonGenderDropDownList;
        private Telerik.WinControls.UI.RadTextBox PersonNameTextBox;
        private Telerik.WinControls.UI.RadLabel PersonNameLabel;
        private Telerik.WinControls.UI.RadLabel PersonGenderLabel;
        /// <summary>
        /// Takes at most 10 digits. Reaching exactly 10 characters starts the person lookup.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox PersonNationalCodeTextBox;
        /// <summary>
        /// Optional mobile number. A 10-digit entry is padded to 11 with AddZero on submit.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox PersonMobilePhoneNumbersTextBox;
        private Telerik.WinControls.UI.RadLabel PersonFamilyLabel;
        private Telerik.WinControls.UI.RadLabel AddressLabel;
        private Telerik.WinControls.UI.RadLabel PostalCodeLabel;
        private Telerik.WinControls.UI.RadLabel PersonMobilePhoneNumbersLabel;
        private Telerik.WinControls.UI.RadLabel PersonNationalCodeLabel;
        /// <summary>
        /// Hidden by default, and shown only when the degree list is disabled.
        /// </summary>
        private Telerik.WinControls.UI.RadLabel DegreeInfoLabel;
        private Telerik.WinControls.UI.RadLabel InitialSettledYearLabel;
        private Telerik.WinControls.UI.RadLabel IssueDateLabel;
        private Telerik.WinControls.UI.RadLabel LicenseIdentifierLabel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel5;
        private Telerik.WinControls.UI.RadButton ClearButton;
        private System.Windows.Forms.Panel panel6;
        private Telerik.WinControls.UI.RadDropDownList provinceDdl;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadDropDownList cityDdl;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        /// <summary>
        /// Hidden by default, and shown only by SetSomeFileds when the prefilled code matches a
        /// live person.
        /// </summary>
        private Telerik.WinControls.UI.RadLabel warningLabel;
        private Telerik.WinControls.UI.RadButton SubmitButton;
        private Telerik.WinControls.UI.RadButton MemberShipFeeButton;
        private Telerik.WinControls.UI.RadButton CancelButton;
        /// <summary>
        /// Hidden by default. Its visibility and title are managed through SetCostCenter.
        /// </summary>
        private System.Windows.Forms.Panel costCenterPanel;
        private Telerik.WinControls.UI.RadLabel costCenterNameLabel;
        private Telerik.WinControls.UI.RadLabel costCenterTitleLabel;
        /// <summary>
        /// A hidden label used as storage for the selected branch's cost center id. It starts as
        /// "0" and is read back in SaveBusinessLicense.
        /// </summary>
        private Telerik.WinControls.UI.RadLabel costCenterIdLabel;
        #endregion
    }
}
