using CalneRex.Bll;
using CalneRex.Common;
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace CalneRex.UI
{
    /// <summary>
    /// Takes the text GuildForm sends to the heads of the selected guilds. OK hands the typed text
    /// back through MessageText; GuildForm adds the salutation and queues the messages.
    /// </summary>
    public partial class SendSmsToGuildsForm : RadForm
    {
        public string MessageText { get; private set; }

        public SendSmsToGuildsForm()
        {
            InitializeComponent();
            SendButton.ButtonElement.Shortcuts.Add(CommonBll.OkShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            ActiveControl = MessageTextBox;
        }

        private void SendButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(MessageTextBox.Text))
            {
                CommonUtile.ShowBallon(MessageTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl = MessageTextBox;
                return;
            }
            MessageText = MessageTextBox.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void MessageTextBox_Enter(object sender, EventArgs e)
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
