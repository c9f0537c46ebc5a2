namespace CalneRex.UI.SendAndRecieve
{
    partial class SendReportsForm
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

        private System.ComponentModel.BackgroundWorker SendDataBackgroundWorker;
        public Telerik.WinControls.UI.RadProgressBar prog2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.ComboBox CmbFinancialYear;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private Telerik.WinControls.UI.RadButton SendDataButton;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadButton CheckBudgetButton;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
    }
}
