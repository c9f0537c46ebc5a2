namespace CalneRex.UI.Splash
{
    partial class SplashForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.titleLabel = new Telerik.WinControls.UI.RadLabel();
            this.whereLabel = new Telerik.WinControls.UI.RadLabel();
            this.prog2 = new Telerik.WinControls.UI.RadProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.titleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whereLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prog2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = false;
            this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(460, 90);
            this.titleLabel.Text = "نرم افزار حسابداری اتحادیه";
            this.titleLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // whereLabel
            // 
            this.whereLabel.AutoSize = false;
            this.whereLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.whereLabel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.whereLabel.Name = "whereLabel";
            this.whereLabel.Size = new System.Drawing.Size(460, 30);
            this.whereLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // prog2
            // 
            this.prog2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.prog2.Name = "prog2";
            this.prog2.Size = new System.Drawing.Size(460, 28);
            // 
            // SplashForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 160);
            this.Controls.Add(this.whereLabel);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.prog2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SplashForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SplashForm";
            ((System.ComponentModel.ISupportInitialize)(this.titleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.whereLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prog2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadLabel titleLabel;
        public Telerik.WinControls.UI.RadLabel whereLabel;
        public Telerik.WinControls.UI.RadProgressBar prog2;
    }
}
