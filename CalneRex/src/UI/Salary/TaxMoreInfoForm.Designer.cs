namespace CalneRex.UI.Salary
{
    partial class TaxMoreInfoForm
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
            this.TaxMoreLabel = new Telerik.WinControls.UI.RadLabel();
            this.TaxStepsTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.FieldsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TaxMoreLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxStepsTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // FieldsPanel
            // 
            this.FieldsPanel.Controls.Add(this.TaxMoreLabel);
            this.FieldsPanel.Controls.Add(this.TaxStepsTextBox);
            this.FieldsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FieldsPanel.Location = new System.Drawing.Point(0, 0);
            this.FieldsPanel.Name = "FieldsPanel";
            this.FieldsPanel.Size = new System.Drawing.Size(520, 299);
            // 
            // TaxMoreLabel
            // 
            this.TaxMoreLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TaxMoreLabel.Location = new System.Drawing.Point(10, 10);
            this.TaxMoreLabel.AutoSize = false;
            this.TaxMoreLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.TaxMoreLabel.Name = "TaxMoreLabel";
            this.TaxMoreLabel.Size = new System.Drawing.Size(500, 50);
            // 
            // TaxStepsTextBox
            // 
            this.TaxStepsTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TaxStepsTextBox.Location = new System.Drawing.Point(10, 65);
            this.TaxStepsTextBox.Multiline = true;
            this.TaxStepsTextBox.ReadOnly = true;
            this.TaxStepsTextBox.Name = "TaxStepsTextBox";
            this.TaxStepsTextBox.Size = new System.Drawing.Size(500, 220);
            this.TaxStepsTextBox.TabIndex = 0;
            this.TaxStepsTextBox.ThemeName = "Office2010Silver";
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.ExitButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Size = new System.Drawing.Size(520, 51);
            // 
            // ExitButton
            // 
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(100, 45);
            this.ExitButton.TabIndex = 1;
            this.ExitButton.Text = "خروج";
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // TaxMoreInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(520, 350);
            this.Controls.Add(this.FieldsPanel);
            this.Controls.Add(this.ButtonsPanel);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TaxMoreInfoForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "جزئیات محاسبه مالیات پلکانی";
            this.ThemeName = "Office2010Silver";
            this.FieldsPanel.ResumeLayout(false);
            this.FieldsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TaxMoreLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxStepsTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            this.ButtonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel FieldsPanel;
        private Telerik.WinControls.UI.RadLabel TaxMoreLabel;
        private Telerik.WinControls.UI.RadTextBox TaxStepsTextBox;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadButton ExitButton;
    }
}
