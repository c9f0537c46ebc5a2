/*
 * Registers a guild from the typed name, boss, address, postal code and phones, and then writes
 * the setup records that depend on it. Only the guild name is checked before anything is stored.
 * The guild row is created first because its returned id feeds the institute row, the GuildID
 * setting, the degree import and CommonBll.GuildIdInUnion. An exception at any step is shown in a
 * message box and the form stays open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using Telerik.WinControls.UI;

namespace CalneRex.UI.Guilds
{
    /// <summary>
    /// First run of a guild lock (CommonBll.GuildIdInUnion is still 0): takes the guild's main
    /// information and sets the program up for it the way Program does for a union lock: the
    /// guild, its institute row, the GuildID setting, the degrees and the first-login settings.
    /// Startup ends after this form, so the program is then run again.
    /// </summary>
    public partial class DefaultGuildsMainInfoForm : RadForm
    {
        public DefaultGuildsMainInfoForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it touches controls the designer creates.
            Initialize();
        }

        private void Initialize()
        {
            CommonUtile.MakeTelerikFormsRightToLeftText(this);
            SaveButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            CancelButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            ActiveControl = GuildNameTextBox;
        }

        private void DefaultGuildsMainInfoForm_Load(object sender, EventArgs e)
        {
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            if (!ValidateEmptyFields()) return;
            // Only the three free-text fields are Persian-normalized; postal code, phone numbers
            // and mobile are only trimmed.
            var guildName = StringHelper.PersianNormalize(GuildNameTextBox.Text.Trim());
            var bossName = StringHelper.PersianNormalize(BossNameTextBox.Text.Trim());
            var address = StringHelper.PersianNormalize(AddressTextBox.Text.Trim());
            // Taken before the try so the general failure balloon is anchored at the Save button's
            // screen position.
            var point = SaveButton.PointToScreen(Point.Empty);
            try
            {
                // -2: the name is already used by another guild.
                int guildId = new GuildBll().AddGuild(guildName, address, PostalCodeTextBox.Text.Trim(), PhoneNumbersTextBox.Text.Trim(), "", "",
                    true, "", "", bossName, BossMobileTextBox.Text.Trim(), "", "", CommonBll.HardwareLockSerial, false, 0);
                if (guildId == -2)
                {
                    ActiveControl = GuildNameTextBox;
                    CommonUtile.ShowBallon(GuildNameTextBox, CommonBll.ErrRepeatValue, ToolTipIcon.Error);
                    return;
                }
                // Any other non-positive id, such as 0 or -1, counts as a plain failure, and
                // nothing after this point is written.
                if (guildId <= 0)
                {
                    CommonUtile.ShowBallon(point, CommonBll.UnSuccessfulMessage, ToolTipIcon.Error);
                    return;
                }
                // The new guild id as the last argument links this institute row to the guild just
                // created.
                new InstituteBll().SaveInstitute(guildName, "mainDb", CommonBll.FinancialDbName, "1", CommonBll.HardwareLockSerial, 1, guildId);
                new SystemSettingDal().SaveSystemSettings("GuildID", guildId.ToString());
                new DegreeBll().InsertDegreeFromServer(guildId);
                new SystemSettingBll().SetSystemSettingInFirstLogin();
                // Set only after every setup call has returned without throwing.
                CommonBll.GuildIdInUnion = guildId;
                Audit.Log("ذخیره", "guild", guildId, guildName + "|" + bossName + "|" + BossMobileTextBox.Text.Trim(), DateTime.Now, Name);
                CommonUtile.ShowMessageBox(3, 1, CommonBll.SuccessfulMessage + Environment.NewLine + CommonBll.RunAppAgain, CommonBll.Attention, false);
                // OK lets a modal caller tell a completed save from Cancel, which closes without
                // setting DialogResult and so reports Cancel.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // With no inner exception the null-conditional gives null, which concatenates as
                // empty text.
                CommonUtile.ShowMessageBox(2, 1, ex.Message + Environment.NewLine + ex.InnerException?.Message, CommonBll.Error, false);
            }
        }

        private bool ValidateEmptyFields()
        {
            // Whitespace-only text counts as empty, so "   " fails here.
            if (string.IsNullOrWhiteSpace(GuildNameTextBox.Text))
            {
                ActiveControl = GuildNameTextBox;
                CommonUtile.ShowBallon(GuildNameTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return false;
            }
            return true;
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void PersianTextBox_Enter(object sender, EventArgs e)
        {
            CommonUtile.SetPersianLanguage();
        }

        /// <summary>Digits and Backspace (8) only.</summary>
        private void NumberTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // char.IsDigit also accepts other Unicode decimal digits, such as Persian digits, so
            // those pass along with ASCII 0 to 9.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }
    }
}
