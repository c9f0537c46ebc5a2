/*
 * Lets the user enter a server name and an optional instance name, writes them as one line to
 * server.txt in the working folder, then force-closes the application. Closing without saving also
 * force-closes it. Both buttons end the application, so the form offers no way to keep running.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using Telerik.WinControls.UI;

namespace CalneRex.UI
{
    public partial class ServerNameForm : RadForm
    {
        private Panel panel1;
        private RadPanel radPanel2;
        private Telerik.WinControls.ChamferedRectShape chamferedRectShape1;
        private TextBox InstanceNameTextBox;
        private TextBox ServerNameTextBox;
        private RadPanel radPanel1;
        private Panel panel2;
        private RadButton SaveDataButton;
        private RadButton CloseButton;
        private Telerik.WinControls.Tests.DonutShape donutShape1;
        private Label label1;
        private Telerik.WinControls.Themes.Office2010SilverTheme office2010SilverTheme1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public ServerNameForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clicked on SaveDataButton ?
        /// </summary>
        private void SaveDataButton_Click(object sender, EventArgs e)
        {
            // An empty server name stops the save and shows an error balloon on that box; the
            // instance name may be left empty.
            if (string.IsNullOrEmpty(ServerNameTextBox.Text))
            {
                ServerNameTextBox.ShowBallon(CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return;
            }
            var filePathName = CommonBll.WorkingPath + "\\server.txt";
            // Joins the two names with a backslash, so "DB1" and "SQL" give "DB1\SQL", while "DB1"
            // alone is written as is. WriteAllText replaces any earlier content.
            System.IO.File.WriteAllText(filePathName, ServerNameTextBox.Text + (string.IsNullOrEmpty(InstanceNameTextBox.Text) ? "" : "\\" + InstanceNameTextBox.Text));
            CommonUtile.ShowMessageBox(MessageType.Attention, MessageBoxButtons.OKCancel, "برنامه را مجددا اجرا نمایید.", CommonBll.Attention, false);
            // Runs whichever button closes the message box, since its result is not checked.
            CommonUtile.ForceCloseApplication();
        }

        /// <summary>
        /// Clicked on CloseButton ?
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            CommonUtile.ForceCloseApplication();
        }

        /// <summary>
        /// Form load
        /// </summary>
        private void ServerNameForm_Load(object sender, EventArgs e)
        {
            // Uses the executable's own icon as the form icon.
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        protected override void Dispose(bool disposing)
        {
            // Frees designer components only on an explicit dispose, not on the finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
