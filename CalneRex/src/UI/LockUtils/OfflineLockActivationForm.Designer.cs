namespace CalneRex.UI.LockUtils
{
    partial class OfflineLockActivationForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.FieldsPanel = new System.Windows.Forms.Panel();
            this.LockSerialTitleLabel = new Telerik.WinControls.UI.RadLabel();
            this.LockSerialLabel = new Telerik.WinControls.UI.RadLabel();
            this.SendCodeButton = new Telerik.WinControls.UI.RadButton();
            this.ActivationCodeLabel = new Telerik.WinControls.UI.RadLabel();
            this.ActivationCodeTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.ActivateButton = new System.Windows.Forms.Button();
            this.ResultLabel = new Telerik.WinControls.UI.RadLabel();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.FieldsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LockSerialTitleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LockSerialLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendCodeButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActivationCodeLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActivationCodeTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResultLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // FieldsPanel
            // 
            this.FieldsPanel.Controls.Add(this.LockSerialTitleLabel);
            this.FieldsPanel.Controls.Add(this.LockSerialLabel);
            this.FieldsPanel.Controls.Add(this.SendCodeButton);
            this.FieldsPanel.Controls.Add(this.ActivationCodeLabel);
            this.FieldsPanel.Controls.Add(this.ActivationCodeTextBox);
            this.FieldsPanel.Controls.Add(this.ActivateButton);
            this.FieldsPanel.Controls.Add(this.ResultLabel);
            this.FieldsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FieldsPanel.Location = new System.Drawing.Point(0, 0);
            this.FieldsPanel.Name = "FieldsPanel";
            this.FieldsPanel.Size = new System.Drawing.Size(500, 184);
            // 
            // LockSerialTitleLabel
            // 
            this.LockSerialTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.LockSerialTitleLabel.Location = new System.Drawing.Point(380, 15);
            this.LockSerialTitleLabel.AutoSize = false;
            this.LockSerialTitleLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.LockSerialTitleLabel.Name = "LockSerialTitleLabel";
            this.LockSerialTitleLabel.Size = new System.Drawing.Size(110, 24);
            this.LockSerialTitleLabel.Text = "سریال قفل:";
            // 
            // LockSerialLabel
            // 
            this.LockSerialLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.LockSerialLabel.Location = new System.Drawing.Point(175, 15);
            this.LockSerialLabel.AutoSize = false;
            this.LockSerialLabel.Name = "LockSerialLabel";
            this.LockSerialLabel.Size = new System.Drawing.Size(200, 24);
            // 
            // SendCodeButton
            // 
            this.SendCodeButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.SendCodeButton.Location = new System.Drawing.Point(10, 8);
            this.SendCodeButton.Image = global::CalneRex.Properties.Resources.SndSave;
            this.SendCodeButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SendCodeButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SendCodeButton.Name = "SendCodeButton";
            this.SendCodeButton.Size = new System.Drawing.Size(160, 38);
            this.SendCodeButton.TabIndex = 0;
            this.SendCodeButton.Text = "درخواست کد فعال سازی";
            this.SendCodeButton.ThemeName = "Office2010Silver";
            this.SendCodeButton.Click += new System.EventHandler(this.SendCodeButton_Click);
            // 
            // ActivationCodeLabel
            // 
            this.ActivationCodeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ActivationCodeLabel.Location = new System.Drawing.Point(380, 60);
            this.ActivationCodeLabel.AutoSize = false;
            this.ActivationCodeLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ActivationCodeLabel.Name = "ActivationCodeLabel";
            this.ActivationCodeLabel.Size = new System.Drawing.Size(110, 24);
            this.ActivationCodeLabel.Text = "کد فعال سازی:";
            // 
            // ActivationCodeTextBox
            // 
            this.ActivationCodeTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ActivationCodeTextBox.Location = new System.Drawing.Point(175, 60);
            this.ActivationCodeTextBox.MaxLength = 50;
            this.ActivationCodeTextBox.Name = "ActivationCodeTextBox";
            this.ActivationCodeTextBox.Size = new System.Drawing.Size(200, 24);
            this.ActivationCodeTextBox.TabIndex = 1;
            this.ActivationCodeTextBox.ThemeName = "Office2010Silver";
            this.ActivationCodeTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ActivationCodeTextBox_KeyUp);
            // 
            // ActivateButton
            // 
            this.ActivateButton.Location = new System.Drawing.Point(10, 55);
            this.ActivateButton.UseVisualStyleBackColor = true;
            this.ActivateButton.Name = "ActivateButton";
            this.ActivateButton.Size = new System.Drawing.Size(160, 34);
            this.ActivateButton.TabIndex = 2;
            this.ActivateButton.Text = "فعال سازی";
            this.ActivateButton.Click += new System.EventHandler(this.ActivateButton_Click);
            // 
            // ResultLabel
            // 
            this.ResultLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ResultLabel.Location = new System.Drawing.Point(10, 100);
            this.ResultLabel.AutoSize = false;
            this.ResultLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.ResultLabel.Name = "ResultLabel";
            this.ResultLabel.Size = new System.Drawing.Size(480, 70);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.ExitButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Size = new System.Drawing.Size(500, 51);
            // 
            // ExitButton
            // 
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(100, 45);
            this.ExitButton.TabIndex = 3;
            this.ExitButton.Text = "خروج";
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // OfflineLockActivationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(500, 235);
            this.Controls.Add(this.FieldsPanel);
            this.Controls.Add(this.ButtonsPanel);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OfflineLockActivationForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فعال سازی قفل";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.OfflineLockActivationForm_Load);
            this.FieldsPanel.ResumeLayout(false);
            this.FieldsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LockSerialTitleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LockSerialLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendCodeButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActivationCodeLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActivationCodeTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResultLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            this.ButtonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel FieldsPanel;
        private Telerik.WinControls.UI.RadLabel LockSerialTitleLabel;
        private Telerik.WinControls.UI.RadLabel LockSerialLabel;
        private Telerik.WinControls.UI.RadButton SendCodeButton;
        private Telerik.WinControls.UI.RadLabel ActivationCodeLabel;
        private Telerik.WinControls.UI.RadTextBox ActivationCodeTextBox;
        private System.Windows.Forms.Button ActivateButton;
        private Telerik.WinControls.UI.RadLabel ResultLabel;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadButton ExitButton;
    }
}
