namespace CalneRex.UI.UpdateTools
{
    partial class UpdateForm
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
            this.StatusLabel = new System.Windows.Forms.Label();
            this.UpdateProgressBar = new Telerik.WinControls.UI.RadProgressBar();
            this.StartButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.UpdateProgressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // StatusLabel
            // 
            this.StatusLabel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.StatusLabel.Location = new System.Drawing.Point(12, 12);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(456, 130);
            this.StatusLabel.TabIndex = 0;
            this.StatusLabel.Text = "دیتابیس نرم افزار نیاز به بروزرسانی دارد. برای شروع، دکمه «شروع بروزرسانی» را بزنید.";
            this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // UpdateProgressBar
            // 
            this.UpdateProgressBar.Location = new System.Drawing.Point(12, 150);
            this.UpdateProgressBar.Name = "UpdateProgressBar";
            this.UpdateProgressBar.Size = new System.Drawing.Size(456, 24);
            this.UpdateProgressBar.TabIndex = 1;
            // 
            // StartButton
            // 
            this.StartButton.Font = new System.Drawing.Font("Tahoma", 9F);
            this.StartButton.Location = new System.Drawing.Point(170, 184);
            this.StartButton.Name = "StartButton";
            this.StartButton.Size = new System.Drawing.Size(140, 30);
            this.StartButton.TabIndex = 2;
            this.StartButton.Text = "شروع بروزرسانی";
            this.StartButton.Click += new System.EventHandler(this.StartButton_Click);
            // 
            // UpdateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 250);
            this.ControlBox = false;
            this.Controls.Add(this.StartButton);
            this.Controls.Add(this.UpdateProgressBar);
            this.Controls.Add(this.StatusLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بروزرسانی دیتابیس";
            ((System.ComponentModel.ISupportInitialize)(this.UpdateProgressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label StatusLabel;
        private Telerik.WinControls.UI.RadProgressBar UpdateProgressBar;
        private Telerik.WinControls.UI.RadButton StartButton;
    }
}
