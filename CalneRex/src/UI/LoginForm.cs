using System;
using System.Drawing;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using Telerik.WinControls.UI;

namespace CalneRex.UI
{
    /// <summary>
    /// The last step of the start (Program.Main) and the step after switching the union's
    /// database (DefineNewInstituteForm): the user name and password are checked against the
    /// users of the connected database (UserBll.ValidateUserLogin, spUserCheckLoginUser with the
    /// salted MD5 of the password), and the main form opens for the user found.
    /// </summary>
    public partial class LoginForm : RadForm
    {
        /// <summary>Set once a user has logged in through this form and the main form is open.</summary>
        private bool loggedIn;

        public LoginForm()
        {
            InitializeComponent();
            ActiveControl = UserNameTextBox;
            SetKeyShortCuts();
        }

        private void LoginButton_Click(object sender, EventArgs e)
        {
            if (!CheckValidity())
                return;

            spUserCheckLoginUser_Result user;
            try
            {
                user = new UserBll().ValidateUserLogin(UserNameTextBox.Text.Trim(), PasswordTextBox.Text);
            }
            catch (Exception ex)
            {
                CommonUtile.ShowMessageBox((int)CommonBll.MsgType.MtError, (int)CommonBll.MsgBtnType.MbtOk,
                    CommonBll.ErrConnectDb + Environment.NewLine + ex.Message, CommonBll.Error);
                return;
            }
            if (user == null)
            {
                ActiveControl = PasswordTextBox;
                CommonUtile.ShowBallon(LoginButton, CommonBll.ErrWrongPassword, ToolTipIcon.Error);
                return;
            }

            // The hardware lock is checked again here, and its watcher thread starts for the
            // session; without the lock nobody logs in.
            try
            {
                CommonLock.LockStatusCheckBegin();
            }
            catch (Exception ex)
            {
                CommonUtile.ShowMessageBox((int)CommonBll.MsgType.MtError, (int)CommonBll.MsgBtnType.MbtOk, ex.Message, CommonBll.Error);
                return;
            }
            finally
            {
                CommonLock.LockStatusCheckEnd();
            }

            SetUserSettings(user);

            // First login: the union was created in this very start (Program.Main leaves
            // GuildIdInUnion at 0 then). The password has to be changed first, and
            // ChangePasswordForm ends the program, as closing it does.
            if (CommonBll.GuildIdInUnion == 0)
            {
                using (var changePasswordForm = new ChangePasswordForm())
                {
                    changePasswordForm.ShowDialog();
                }
                CommonUtile.ForceCloseApplication();
                return;
            }

            try
            {
                CommonUtile.GetSystemSettingAccountId();
            }
            catch (Exception)
            {
                CommonUtile.ShowMessageBox((int)CommonBll.MsgType.MtWarning, (int)CommonBll.MsgBtnType.MbtOk,
                    CommonBll.ErrLoadSystemSettingAccount, CommonBll.Attention);
            }

            loggedIn = true;
            var mainForm = new MainForm();
            mainForm.Show();
            Hide();
        }

        private bool CheckValidity()
        {
            if (string.IsNullOrWhiteSpace(UserNameTextBox.Text))
            {
                ActiveControl = UserNameTextBox;
                CommonUtile.ShowBallon(UserNameTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(PasswordTextBox.Text))
            {
                ActiveControl = PasswordTextBox;
                CommonUtile.ShowBallon(PasswordTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// What the screens read about the logged-in user: id and user name, the user's guild and
        /// its name, and the user's access levels.
        /// </summary>
        private static void SetUserSettings(spUserCheckLoginUser_Result user)
        {
            CommonBll.CurrentUserId = user.UserID;
            CommonBll.CurrentUserName = user.UserName;
            CommonBll.GuildId = user.GuildID ?? CommonBll.GuildIdInUnion;
            CommonBll.GuildName = new GuildBll().GetGuildName(CommonBll.GuildId);
            CommonUtile.DefineUserSettings();
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            CommonUtile.ForceCloseApplication();
        }

        /// <summary>
        /// Closing the login before anyone logged in ends the program, also when it was opened
        /// over the hidden main form after a database switch.
        /// </summary>
        private void LoginForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!loggedIn)
                CommonUtile.ForceCloseApplication();
        }

        private void LoginForm_Load(object sender, EventArgs e)
        {
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void SetKeyShortCuts()
        {
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
        }

        private void UserNameTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{Tab}");
        }

        private void PasswordTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                LoginButton.PerformClick();
        }
    }
}
