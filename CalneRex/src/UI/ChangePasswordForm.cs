/*
 * Collects a new password twice, checks it, and stores the value returned by
 * CommonUtile.ConvertToMd5WithSalt for CommonBll.CurrentUserId through UserBll. It then shows a
 * message and force-closes the application, and Cancel closes the application as well. Enter in
 * the first box moves focus forward, Enter in the second presses Submit, and shortcut keys from
 * CommonBll are attached to both buttons.
 */
using CalneRex.Bll;
using CalneRex.Common;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalneRex.UI
{
    public partial class ChangePasswordForm : Form
    {
        public ChangePasswordForm()
        {
            InitializeComponent();
            // Focus starts in the new-password box so typing can begin at once.
            ActiveControl = txtNewPass;
            SetKeyShortCuts();
        }

        private void SubmitButton_Click(object sender, EventArgs e)
        {
            // A failed check shows a balloon on the submit button and leaves the form open for
            // correction.
            if (!CheckValidity())
                return;
            UpdatePasswordInFirstLogin();
            string msg = "عملیات تغییر رمز با موفقیت انجام شد." + Environment.NewLine + CommonBll.RunAppAgain;
            CommonUtile.ShowMessageBox(MessageType.Modern, MessageIcon.Information, msg, CommonBll.Attention,false);
            // The application is closed after a successful change, so the user has to start it
            // again.
            CommonUtile.ForceCloseApplication();

        }

        private bool CheckValidity()
        {
            // Length is checked before matching, so "abc" in both boxes fails here, and an empty
            // box fails too.
            if (txtNewPass.Text.Length < 4)
            {
                CommonUtile.ShowBallon(SubmitButton, "حداقل طول رمز بایستی 4 رقم باشد", ToolTipIcon.Error);
                return false;
            }
            else if (txtNewPass.Text != txtConfirmPass.Text)
            {
                CommonUtile.ShowBallon(SubmitButton, "کلمه ی عبور با تکرار آن همخوانی ندارد", ToolTipIcon.Error);
                return false;
            }
            return true;
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            CommonUtile.ForceCloseApplication();
        }

        private void UpdatePasswordInFirstLogin()
        {
            var userBll = new UserBll();
            userBll.UpdatePassword(CommonUtile.ConvertToMd5WithSalt(txtNewPass.Text), CommonBll.CurrentUserId);
        }

        private void ChangePasswordForm_Load(object sender, EventArgs e)
        {
            Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void SetKeyShortCuts()
        {
            SubmitButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            CancelButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
        }

        private void txtNewPass_KeyUp(object sender, KeyEventArgs e)
        {
            // Sending Tab moves focus to the next control in tab order, which is the confirm box.
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{Tab}");
        }

        private void txtConfirmPass_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SubmitButton.PerformClick();
        }
    }
}
