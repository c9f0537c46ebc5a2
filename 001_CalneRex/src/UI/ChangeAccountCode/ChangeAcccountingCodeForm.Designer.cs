namespace CalneRex.UI.ChangeAccountCode
{
    partial class ChangeAcccountingCodeForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private Telerik.WinControls.UI.RadGroupBox radGroupBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Telerik.WinControls.UI.RadButton ShowToAccountingCodeReportButton;
        private Telerik.WinControls.UI.RadButton SelectToAccountHeadingButton;
        private Telerik.WinControls.UI.RadTextBox ToAccountHeadingCodeTextBox;
        private Telerik.WinControls.UI.RadButton ShowFromAccountingCodeReportButton;
        private Telerik.WinControls.UI.RadButton SelectFromAccountHeadingButton;
        private Telerik.WinControls.UI.RadTextBox FromAccountHeadingCodeTextBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox WarningPictureBox;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel2;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private Telerik.WinControls.UI.RadButton DoOperatopmButton;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label FromAccountHeadingNameTexBox;
        private System.Windows.Forms.Label ToAccountHeadingNameTexBox;
        private Telerik.WinControls.UI.RadButton HelpBtn;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label label7;
    }
}
