/*
 * Loads the province list and any stored customer details from the site when the form opens, lets
 * the user edit them, and sends them back as one LockPersonInfo. Choosing a province fetches that
 * province's cities, so the city list follows the current province selection. The loadingCities
 * flag stops that fetch from running while the province list is being bound. Sending first runs
 * the field checks, then builds the record from trimmed text, and closes the form with OK only
 * when the site's reply code is 1. When a call fails, the form stays open and shows an error
 * balloon or message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.UI.WelnotixApi;
using Newtonsoft.Json;
using Telerik.WinControls.UI;

namespace CalneRex.UI.LockUtils
{
    /// <summary>
    /// Shows and sends the lock owner's customer details (company, person, phones, province, city,
    /// address) to the maker's site through CustomerDataByApi. The lists and the stored details
    /// come from the site; when it cannot be reached the user is told so and nothing is sent.
    /// </summary>
    public partial class FillCustomerInfoInSiteForm : RadForm
    {
        /// <summary>
        /// Set to true only while the Load handler binds the province list, so the province
        /// selection handler skips its city request for the changes that binding causes.
        /// </summary>
        private bool loadingCities;

        public FillCustomerInfoInSiteForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it adds shortcuts and items to controls that
            // the designer code creates.
            Initialize();
        }

        private void Initialize()
        {
            CommonUtile.MakeTelerikFormsRightToLeftText(this);
            SendButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            CancelButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            // The values 1 and 2 are the title ids sent as PersonTitleId, and FillPersonInfo
            // accepts only these two back; index 0 makes the first one the default.
            PersonTitleDropDownList.Items.Add(new RadListDataItem("آقا", 1));
            PersonTitleDropDownList.Items.Add(new RadListDataItem("خانم", 2));
            PersonTitleDropDownList.SelectedIndex = 0;
        }

        private void FillCustomerInfoInSiteForm_Load(object sender, EventArgs e)
        {
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            var customerDataByApi = new CustomerDataByApi();
            var provinces = customerDataByApi.LoadProvince();
            // With no province list the form stays open, but Send is disabled and the stored
            // details are never requested.
            if (provinces == null)
            {
                SendButton.Enabled = false;
                CommonUtile.ShowMessageBox(2, 1, CommonBll.ErroSubTitleInMain, CommonBll.Error, false);
                return;
            }
            // Raised around the binding so that setting DataSource and resetting the selection to
            // -1 do not start a city fetch.
            loadingCities = true;
            ProvinceDropDownList.DisplayMember = "TitleDecoded";
            ProvinceDropDownList.ValueMember = "id";
            ProvinceDropDownList.DataSource = provinces;
            ProvinceDropDownList.SelectedIndex = -1;
            loadingCities = false;
            // Runs after the provinces are bound, because FillPersonInfo selects a province by id
            // and needs the list to be in place.
            FillPersonInfo(customerDataByApi.LoadPersonInfo());
            ActiveControl = CompanyNameTextBox;
        }

        /// <summary>
        /// Puts the details the site holds for this lock into the fields; an empty or unreadable
        /// answer leaves them empty.
        /// </summary>
        private void FillPersonInfo(string response)
        {
            if (string.IsNullOrWhiteSpace(response)) return;
            LockPersonInfo info;
            try
            {
                info = JsonConvert.DeserializeObject<LockPersonInfo>(response);
            }
            catch (Exception)
            {
                return;
            }
            if (info == null) return;
            CompanyNameTextBox.Text = info.CompanyName;
            // Any other title id leaves the default first title selected.
            if (info.PersonTitleId == 1 || info.PersonTitleId == 2)
                PersonTitleDropDownList.SelectedValue = info.PersonTitleId;
            FirstNameTextBox.Text = info.PersonFirstName;
            LastNameTextBox.Text = info.PersonLastName;
            PhoneTextBox.Text = info.Phone;
            MobileTextBox.Text = info.Mobile;
            AddressTextBox.Text = info.Address;
            // The province is selected before the city because the province change loads the list
            // that the city id is looked up in. A state id of 0 or less leaves both unselected.
            if (info.StateId > 0)
            {
                ProvinceDropDownList.SelectedValue = info.StateId;
                if (info.CityId > 0)
                    CityDropDownList.SelectedValue = info.CityId;
            }
        }

        private void ProvinceDropDownList_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (loadingCities) return;
            int provinceId = CommonUtile.MyStrToInt(ProvinceDropDownList.SelectedValue);
            // The old cities are cleared first. A selection without a positive id, or a failed
            // fetch, therefore leaves the city list empty instead of showing another province's
            // cities.
            CityDropDownList.DataSource = null;
            if (provinceId <= 0) return;
            var cities = new CustomerDataByApi().LoadCity(provinceId);
            if (cities == null)
            {
                // A failed city fetch only shows a balloon. The province stays selected, and
                // validation will then stop at the empty city.
                CommonUtile.ShowBallon(ProvinceDropDownList, CommonBll.ErroSubTitleInMain, ToolTipIcon.Error);
                return;
            }
            CityDropDownList.DisplayMember = "TitleDecoded";
            CityDropDownList.ValueMember = "id";
            CityDropDownList.DataSource = cities;
            CityDropDownList.SelectedIndex = -1;
        }

        private bool ValidateFields()
        {
            // The checks run in this order and stop at the first failure, which gets the focus.
            // Company name, phone and address may be left empty.
            foreach (var textBox in new[] { FirstNameTextBox, LastNameTextBox, MobileTextBox })
            {
                if (!string.IsNullOrWhiteSpace(textBox.Text)) continue;
                ActiveControl = textBox;
                CommonUtile.ShowBallon(textBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return false;
            }
            if (CommonUtile.MyStrToInt(ProvinceDropDownList.SelectedValue) <= 0)
            {
                ActiveControl = ProvinceDropDownList;
                CommonUtile.ShowBallon(ProvinceDropDownList, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return false;
            }
            if (CommonUtile.MyStrToInt(CityDropDownList.SelectedValue) <= 0)
            {
                ActiveControl = CityDropDownList;
                CommonUtile.ShowBallon(CityDropDownList, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return false;
            }
            return true;
        }

        private void SendButton_Click(object sender, EventArgs e)
        {
            if (!ValidateFields()) return;
            // Company, names and address pass through PersianNormalize, while phone and mobile are
            // only trimmed.
            var info = new LockPersonInfo
            {
                CompanyName = StringHelper.PersianNormalize(CompanyNameTextBox.Text.Trim()),
                PersonTitleId = CommonUtile.MyStrToInt(PersonTitleDropDownList.SelectedValue),
                PersonFirstName = StringHelper.PersianNormalize(FirstNameTextBox.Text.Trim()),
                PersonLastName = StringHelper.PersianNormalize(LastNameTextBox.Text.Trim()),
                Phone = PhoneTextBox.Text.Trim(),
                Mobile = MobileTextBox.Text.Trim(),
                StateId = CommonUtile.MyStrToInt(ProvinceDropDownList.SelectedValue),
                CityId = CommonUtile.MyStrToInt(CityDropDownList.SelectedValue),
                Address = StringHelper.PersianNormalize(AddressTextBox.Text.Trim())
            };
            // The button's screen point is taken before the request, so either result balloon
            // appears at the button. On success the form closes right after showing its balloon.
            var point = SendButton.PointToScreen(Point.Empty);
            string response = new CustomerDataByApi().EditLockPersonInfo(info);
            // A null or empty reply means the site could not be reached; the form stays open so
            // the user can try again.
            if (string.IsNullOrEmpty(response))
            {
                CommonUtile.ShowBallon(point, CommonBll.ErroSubTitleInMain, ToolTipIcon.Error);
                return;
            }
            // The site answers "code,..."; code 1 is success and any other answer is shown to the user.
            if (WelnotixProduct.GetReturnCode(response) != 1)
            {
                CommonUtile.ShowMessageBox(2, 1, CommonBll.UnSuccessfulMessage + Environment.NewLine + response, CommonBll.Error, false);
                return;
            }
            CommonUtile.ShowBallon(point, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Returns Cancel without sending anything to the site.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void PersianTextBox_Enter(object sender, EventArgs e)
        {
            CommonUtile.SetPersianLanguage();
        }

        /// <summary>Digits and Backspace (8) only.</summary>
        private void NumberTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }
    }
}
