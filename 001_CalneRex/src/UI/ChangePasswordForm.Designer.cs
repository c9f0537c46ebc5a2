using System.ComponentModel;
using System.Diagnostics;
using System.Resources;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;


namespace CalneRex.UI
{
    partial class ChangePasswordForm: System.Windows.Forms.Form
    {
        private Panel panel1;
        private RadLabel radLabel1;
        private RadPanel radPanel3;
        private RadTextBox txtConfirmPass;
        private RadPanel radPanel1;
        private RadTextBox txtNewPass;
        private RadButton CancelButton;
        private RadButton SubmitButton;
        private RadLabel radLabel2;
        private IContainer components = null;

        //Component overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
