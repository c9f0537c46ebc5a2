namespace CalneRex.UI
{
    partial class FinancialYearForm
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
            this.MainPanel = new Telerik.WinControls.UI.RadPanel();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.FinancialNameTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.FinancialNameTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.FromDateTimePickerLabel = new Telerik.WinControls.UI.RadLabel();
            this.FromDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.ToDateTimePickerLabel = new Telerik.WinControls.UI.RadLabel();
            this.ToDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.StatusLabel = new Telerik.WinControls.UI.RadLabel();
            this.SaveButton = new Telerik.WinControls.UI.RadButton();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).BeginInit();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FinancialNameTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinancialNameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateTimePickerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateTimePickerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.FinancialNameTextBoxLabel);
            this.MainPanel.Controls.Add(this.FinancialNameTextBox);
            this.MainPanel.Controls.Add(this.FromDateTimePickerLabel);
            this.MainPanel.Controls.Add(this.FromDateTimePicker);
            this.MainPanel.Controls.Add(this.ToDateTimePickerLabel);
            this.MainPanel.Controls.Add(this.ToDateTimePicker);
            this.MainPanel.Controls.Add(this.StatusLabel);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Name = "MainPanel";
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.SaveButton);
            this.ButtonsPanel.Controls.Add(this.CancelButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonsPanel.Size = new System.Drawing.Size(400, 51);
            // 
            // FinancialNameTextBoxLabel
            // 
            this.FinancialNameTextBoxLabel.Location = new System.Drawing.Point(280, 15);
            this.FinancialNameTextBoxLabel.Name = "FinancialNameTextBoxLabel";
            this.FinancialNameTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FinancialNameTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.FinancialNameTextBoxLabel.TabIndex = 0;
            this.FinancialNameTextBoxLabel.Text = "عنوان سال مالی:";
            this.FinancialNameTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.FinancialNameTextBoxLabel.AutoSize = false;
            // 
            // FinancialNameTextBox
            // 
            this.FinancialNameTextBox.Location = new System.Drawing.Point(124, 12);
            this.FinancialNameTextBox.Name = "FinancialNameTextBox";
            this.FinancialNameTextBox.Size = new System.Drawing.Size(150, 28);
            this.FinancialNameTextBox.TabIndex = 1;
            this.FinancialNameTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.FinancialNameTextBox.MaxLength = 50;
            // 
            // FromDateTimePickerLabel
            // 
            this.FromDateTimePickerLabel.Location = new System.Drawing.Point(280, 49);
            this.FromDateTimePickerLabel.Name = "FromDateTimePickerLabel";
            this.FromDateTimePickerLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FromDateTimePickerLabel.Size = new System.Drawing.Size(110, 22);
            this.FromDateTimePickerLabel.TabIndex = 2;
            this.FromDateTimePickerLabel.Text = "از تاریخ:";
            this.FromDateTimePickerLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.FromDateTimePickerLabel.AutoSize = false;
            // 
            // FromDateTimePicker
            // 
            this.FromDateTimePicker.Location = new System.Drawing.Point(124, 46);
            this.FromDateTimePicker.Name = "FromDateTimePicker";
            this.FromDateTimePicker.Size = new System.Drawing.Size(150, 28);
            this.FromDateTimePicker.TabIndex = 3;
            this.FromDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FromDateTimePicker.ThemeName = "Office2010Silver";
            // 
            // ToDateTimePickerLabel
            // 
            this.ToDateTimePickerLabel.Location = new System.Drawing.Point(280, 83);
            this.ToDateTimePickerLabel.Name = "ToDateTimePickerLabel";
            this.ToDateTimePickerLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ToDateTimePickerLabel.Size = new System.Drawing.Size(110, 22);
            this.ToDateTimePickerLabel.TabIndex = 4;
            this.ToDateTimePickerLabel.Text = "تا تاریخ:";
            this.ToDateTimePickerLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ToDateTimePickerLabel.AutoSize = false;
            // 
            // ToDateTimePicker
            // 
            this.ToDateTimePicker.Location = new System.Drawing.Point(124, 80);
            this.ToDateTimePicker.Name = "ToDateTimePicker";
            this.ToDateTimePicker.Size = new System.Drawing.Size(150, 28);
            this.ToDateTimePicker.TabIndex = 5;
            this.ToDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ToDateTimePicker.ThemeName = "Office2010Silver";
            // 
            // StatusLabel
            // 
            this.StatusLabel.Location = new System.Drawing.Point(10, 117);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.AutoSize = false;
            this.StatusLabel.Size = new System.Drawing.Size(380, 22);
            this.StatusLabel.TabIndex = 6;
            this.StatusLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StatusLabel.Text = "";
            this.StatusLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SaveButton
            // 
            this.SaveButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SaveButton.Image = global::CalneRex.Properties.Resources.save;
            this.SaveButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(100, 45);
            this.SaveButton.TabIndex = 7;
            this.SaveButton.Text = "ذخیره";
            this.SaveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SaveButton.ThemeName = "Office2010Silver";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.CancelButton.Image = global::CalneRex.Properties.Resources.Enseraf;
            this.CancelButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(100, 45);
            this.CancelButton.TabIndex = 8;
            this.CancelButton.Text = "انصراف";
            this.CancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CancelButton.ThemeName = "Office2010Silver";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // FinancialYearForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 209);
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.ButtonsPanel);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FinancialYearForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سال مالی";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.FinancialYearForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).EndInit();
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            this.ButtonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FinancialNameTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinancialNameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateTimePickerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateTimePickerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadPanel MainPanel;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadLabel FinancialNameTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox FinancialNameTextBox;
        private Telerik.WinControls.UI.RadLabel FromDateTimePickerLabel;
        private Telerik.WinControls.UI.RadDateTimePicker FromDateTimePicker;
        private Telerik.WinControls.UI.RadLabel ToDateTimePickerLabel;
        private Telerik.WinControls.UI.RadDateTimePicker ToDateTimePicker;
        private Telerik.WinControls.UI.RadLabel StatusLabel;
        private Telerik.WinControls.UI.RadButton SaveButton;
        private Telerik.WinControls.UI.RadButton CancelButton;
    }
}
