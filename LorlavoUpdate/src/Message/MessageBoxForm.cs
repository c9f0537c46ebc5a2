using System;
using System.Windows.Forms;

namespace LorlavoUpdate.Message
{
    /// <inheritdoc />
    /// <summary>
    /// Custom Message form for more usable and pretty message
    /// </summary>
    public partial class MessageBoxForm : Form
    {
        private readonly string inputMessage;

        private readonly string captionMessage;

        private readonly int TopPanelImage;

        private readonly int ButtonPanel;

        /// <param name="msgType">
        /// 1) This is WarningPanel with warning image<br />
        /// 2) This is ErrorPanel with error image<br />
        /// 3) This is InfoPanel with info image<br />
        /// 4) This is ConfirmPanel with confirmation image<br />
        /// </param>
        /// <param name="msgBtnType">
        /// 1)This is OK Button (mode 1)<br />
        /// 2)This is No-Yes Button (mode 2)<br />
        /// 3)This is empty button (mode 3)
        /// </param>
        /// <param name="inputMessage">
        /// This is body message
        /// </param>
        /// <param name="captionMessage">
        /// This is caption message
        /// </param>
        public MessageBoxForm(int msgType, int msgBtnType, string inputMessage, string captionMessage)
        {
            InitializeComponent();
            TopPanelImage = msgType;
            ButtonPanel = msgBtnType;

            this.inputMessage = inputMessage;
            this.captionMessage = captionMessage;
            // Must run after the fields above are set, since it reads them.
            SetComponentPosition();
        }

        /// <summary>
        /// Occurs when Ok Button clicked
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            // OK reports None, so it is never read as a Yes.
            DialogResult = DialogResult.None;
            Close();
        }

        /// <summary>
        /// Occurs when Yes Button clicked
        /// </summary>
        private void Yes2Button_Click(object sender, EventArgs e)
        {
            // Yes is reported as DialogResult.OK and No as Cancel, so callers compare against
            // those values rather than Yes/No.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Occurs when No Button clicked
        /// </summary>
        private void No2Button_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Set Element Visible and Invisible by determined elements
        /// </summary>
        private void SetComponentPosition()
        {
            // A msgType outside 1–4 keeps the designer's confirmation image.
            switch (TopPanelImage)
            {
                case 4:
                    MessagePictureBox.Image = Properties.Resources.mtConfirmation;
                    break;
                case 1:
                    MessagePictureBox.Image = Properties.Resources.mtWarning;
                    break;
                case 2:
                    MessagePictureBox.Image = Properties.Resources.mtDelete;
                    break;
                case 3:
                    MessagePictureBox.Image = Properties.Resources.mtInformation;
                    break;
            }


            // inputMessage must not be null, because Trim() is called on it here.
            MessageLabel.Text = inputMessage.Trim() + Environment.NewLine;

            // A msgBtnType outside 1–3 leaves both panels hidden, as in mode 3.
            switch (ButtonPanel)
            {
                case 1:
                    OkPanel.Visible = true;
                    YesNoPanel.Visible = false;
                    OkButton.Focus();
                    // ActiveControl is what picks the focused button when the form opens.
                    ActiveControl = OkButton;
                    break;
                case 2:
                    OkPanel.Visible = false;
                    YesNoPanel.Visible = true;
                    Yes2Button.Focus();
                    ActiveControl = Yes2Button;
                    break;
                case 3:
                    OkPanel.Visible = false;
                    YesNoPanel.Visible = false;
                    break;
            }

            Text = captionMessage;

            // Both button panels are 42 high, so YesNoPanel.Height also covers OK mode. With the
            // designer sizes: 47 + 51 + 42 + 15 = 155.
            Height = MessageLabel.Height + MessagePictureBox.Height + YesNoPanel.Height + 15;
            Width = 383;
        }
    }
}
