/*
 * Creates or edits one guild record, chosen by the id passed in. Zero starts a blank form, and a
 * positive id fills the fields from the stored row. On submit it checks that the year allows
 * edits, requires a name, and normalizes the name and boss name. It then sends the same field set
 * to either the add or the edit call. A -2 reply marks a duplicate name; any other reply is
 * audited and closes the dialog with OK, while exceptions are shown and audited without closing.
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace CalneRex.UI
{
    /// <summary>
    /// Adds a guild (union) when guildId is 0 and edits it otherwise; GuildForm reloads its list
    /// after this dialog closes.
    /// </summary>
    public partial class GuildDetailsForm : RadForm
    {
        /// <summary>
        /// Zero selects add mode everywhere in this form; a negative value skips loading yet still
        /// takes the edit branch on submit.
        /// </summary>
        private readonly int guildId;

        public GuildDetailsForm(int guildId)
        {
            InitializeComponent();
            this.guildId = guildId;
            // Runs after InitializeComponent because it touches designer-created controls, and
            // after guildId is set because the title and loading depend on it.
            Initialize();
        }

        private void Initialize()
        {
            SubmitButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            // Prepares the cost-center controls before LoadGuild may assign the drop-down's
            // selected value.
            new CostCenterDal().SetCostCenterInForms(costCenterPanel, costCenterTitleLabel, costCenterDropDownList, null);

            Text = guildId == 0 ? "اتحادیه جدید" : "ویرایش اتحادیه";
            // Default for new records; LoadGuild overwrites it with the stored flag when editing.
            IsActiveCheckBox.Checked = true;
            if (guildId > 0)
                LoadGuild();
            ActiveControl = NameTextBox;
        }

        private void LoadGuild()
        {
            // Only the first matching row is used; if none exists, the fields keep their defaults,
            // with active checked.
            var guild = new GuildDal().GetGuildinfoById(guildId).FirstOrDefault();
            if (guild == null)
                return;

            NameTextBox.Text = guild.Name;
            BossNameTextBox.Text = guild.BossName;
            BossMobileTextBox.Text = guild.BossMobile;
            PhoneNumbersTextBox.Text = guild.PhoneNumbers;
            FaxNumberTextBox.Text = guild.FaxNumber;
            PostalCodeTextBox.Text = guild.PostalCode;
            AddressTextBox.Text = guild.Address;
            DescriptionTextBox.Text = guild.Description;
            UserNameTextBox.Text = guild.UsrName;
            PasswordTextBox.Text = guild.UsrPassword;
            IpTextBox.Text = guild.Ip;
            PortTextBox.Text = guild.port;
            LockSerialTextBox.Text = guild.LockSerial;
            // Comparing the nullable flag with true makes a null stored value show as unchecked.
            IsActiveCheckBox.Checked = guild.IsActive == true;
            HasAccountCheckBox.Checked = guild.HasAccounttingCode == true;
            // Ignored when cost centers are disabled or none is stored, leaving whatever the setup
            // call selected.
            if (CommonBll.HasCostCenter && guild.CostCenterId.HasValue)
                costCenterDropDownList.SelectedValue = guild.CostCenterId.Value;
        }

        private void SubmitButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.CanEditCozOfYearNotActive())
                return;
            if (string.IsNullOrWhiteSpace(NameTextBox.Text))
            {
                CommonUtile.ShowBallon(NameTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl = NameTextBox;
                return;
            }

            string name = StringHelper.PersianNormalize(NameTextBox.Text.Trim());
            // Zero is sent when the cost-center feature is off.
            int costCenterId = CommonBll.HasCostCenter ? CommonUtile.MyStrToInt(costCenterDropDownList.SelectedValue) : 0;
            string operation = guildId == 0 ? "ذخیره" : "ویرایش";
            // Built before saving as a pipe-joined snapshot, for example
            // "0|Name|Boss|09120000000|True|0" for a new guild without cost centers.
            string description = guildId + "|" + name + "|" + BossNameTextBox.Text + "|" + BossMobileTextBox.Text + "|" + IsActiveCheckBox.Checked + "|" + costCenterId;

            var bll = new GuildBll();
            try
            {
                // Both calls answer -2 when another guild already has the name.
                int result = guildId == 0
                    ? bll.AddGuild(name, AddressTextBox.Text.Trim(), PostalCodeTextBox.Text.Trim(), PhoneNumbersTextBox.Text.Trim(), FaxNumberTextBox.Text.Trim(),
                        DescriptionTextBox.Text.Trim(), IsActiveCheckBox.Checked, UserNameTextBox.Text.Trim(), PasswordTextBox.Text, StringHelper.PersianNormalize(BossNameTextBox.Text.Trim()),
                        BossMobileTextBox.Text.Trim(), IpTextBox.Text.Trim(), PortTextBox.Text.Trim(), LockSerialTextBox.Text.Trim(), HasAccountCheckBox.Checked, costCenterId)
                    : bll.EditGuild(name, guildId, AddressTextBox.Text.Trim(), PostalCodeTextBox.Text.Trim(), PhoneNumbersTextBox.Text.Trim(), FaxNumberTextBox.Text.Trim(),
                        DescriptionTextBox.Text.Trim(), IsActiveCheckBox.Checked, UserNameTextBox.Text.Trim(), PasswordTextBox.Text, StringHelper.PersianNormalize(BossNameTextBox.Text.Trim()),
                        BossMobileTextBox.Text.Trim(), IpTextBox.Text.Trim(), PortTextBox.Text.Trim(), LockSerialTextBox.Text.Trim(), HasAccountCheckBox.Checked, costCenterId);
                if (result == -2)
                {
                    CommonUtile.ShowBallon(NameTextBox, CommonBll.ErrRepeatValue, ToolTipIcon.Error);
                    ActiveControl = NameTextBox;
                    return;
                }

                // The reply from the add or edit call fills the record-id slot of the audit entry.
                Audit.Log(operation, "guild", result, description, DateTime.Now, "GuildForm");
                CommonUtile.ShowBallon(SubmitButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                CommonUtile.ShowBallon(SubmitButton, CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message, ToolTipIcon.Error);
                // The failure entry uses guildId rather than a reply, so a failed add is logged
                // with 0.
                Audit.Log(operation, "guild", guildId, ex.Message, DateTime.Now, "GuildForm");
            }
        }

        private void NumberTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets only digits and backspace through; every other key is swallowed.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b')
                e.Handled = true;
        }

        private void PersianTextBox_Enter(object sender, EventArgs e)
        {
            CommonUtile.SetPersianLanguage();
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
