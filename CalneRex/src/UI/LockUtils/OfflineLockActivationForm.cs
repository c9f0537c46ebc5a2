using CalneRex.Bll;
using CalneRex.Common;
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace CalneRex.UI.LockUtils
{
    /// <summary>
    /// Opened at startup when the hardware lock has no product instance yet. The activation code is
    /// asked for and checked only through the lock classes (CommonLock / WelnotixProduct), which ask
    /// the maker's service; this form shows the service's answer and keeps nothing of its own. The
    /// program closes after this dialog whatever happened, so a successful activation takes effect
    /// on the next run.
    /// </summary>
    public partial class OfflineLockActivationForm : RadForm
    {
        public OfflineLockActivationForm()
        {
            InitializeComponent();
            SendCodeButton.ButtonElement.Shortcuts.Add(CommonBll.OkShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
        }

        private void OfflineLockActivationForm_Load(object sender, EventArgs e)
        {
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            // Shown with its parts in reverse order, as the other lock screens show it.
            string[] parts = (CommonBll.HardwareLockSerial ?? "").Split('-');
            LockSerialLabel.Text = parts.Length >= 3 ? parts[2] + "-" + parts[1] + "-" + parts[0] : CommonBll.HardwareLockSerial;
            ActiveControl = ActivationCodeTextBox;
        }

        /// <summary>
        /// Asks the maker's service to send the activation code of this lock by SMS.
        /// </summary>
        private void SendCodeButton_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            MethodResults result = CommonLock.Product_SendActivationSMS(CommonBll.HardwareLockSerial);
            Cursor = Cursors.Default;

            bool sent = result.Code == 1 && WelnotixProduct.GetReturnCode(result.Description ?? "") == 1;
            ResultLabel.Text = sent ? CommonBll.SuccessfulMessage : CommonBll.ErrorSendSms + Environment.NewLine + result.Description;
            CommonUtile.ShowBallon(SendCodeButton, ResultLabel.Text, sent ? ToolTipIcon.Info : ToolTipIcon.Error);
        }

        /// <summary>
        /// Asks the maker's service for the product instance of this lock and code. The lock
        /// classes store it only when the service grants it; a refusal is shown on the button.
        /// </summary>
        private void ActivateButton_Click(object sender, EventArgs e)
        {
            string activationCode = ActivationCodeTextBox.Text.Trim();
            if (string.IsNullOrEmpty(activationCode))
            {
                CommonUtile.ShowBallon(ActivationCodeTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl = ActivationCodeTextBox;
                return;
            }

            try
            {
                Cursor = Cursors.WaitCursor;
                ProductInstance productInstance = CommonLock.Product_ActivateProduct(CommonBll.HardwareLockSerial, activationCode, ActivateButton);
                Cursor = Cursors.Default;
                if (productInstance == null)
                {
                    ResultLabel.Text = CommonBll.UnSunccessActivation;
                    return;
                }

                CommonLock.ProductInstance = productInstance;
                ResultLabel.Text = CommonBll.SunccessActivation;
                CommonUtile.ShowMessageBox(3, 1, CommonBll.SunccessActivationClosed, CommonBll.Attention);
                Close();
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                ResultLabel.Text = CommonBll.UnSunccessActivation + Environment.NewLine + ex.Message;
                CommonUtile.ShowMessageBox(2, 1, "خطا در ارتباط با سایت رخ داده است" + Environment.NewLine + ex.Message, CommonBll.Error);
            }
        }

        private void ActivationCodeTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ActivateButton.PerformClick();
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
