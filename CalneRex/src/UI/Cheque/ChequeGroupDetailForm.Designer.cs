namespace CalneRex.UI.Cheque
{
    partial class ChequeGroupDetailForm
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
            this.BankAccountDropDownListLabel = new Telerik.WinControls.UI.RadLabel();
            this.BankAccountDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.FromNumberTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.FromNumberTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.ToNumberTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.ToNumberTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.ChequeGroupDefaultCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.SaveButton = new Telerik.WinControls.UI.RadButton();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).BeginInit();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccountDropDownListLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccountDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromNumberTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromNumberTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToNumberTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToNumberTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeGroupDefaultCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.BankAccountDropDownListLabel);
            this.MainPanel.Controls.Add(this.BankAccountDropDownList);
            this.MainPanel.Controls.Add(this.FromNumberTextBoxLabel);
            this.MainPanel.Controls.Add(this.FromNumberTextBox);
            this.MainPanel.Controls.Add(this.ToNumberTextBoxLabel);
            this.MainPanel.Controls.Add(this.ToNumberTextBox);
            this.MainPanel.Controls.Add(this.ChequeGroupDefaultCheckBox);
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
            this.ButtonsPanel.Size = new System.Drawing.Size(440, 51);
            // 
            // BankAccountDropDownListLabel
            // 
            this.BankAccountDropDownListLabel.Location = new System.Drawing.Point(320, 15);
            this.BankAccountDropDownListLabel.Name = "BankAccountDropDownListLabel";
            this.BankAccountDropDownListLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BankAccountDropDownListLabel.Size = new System.Drawing.Size(110, 22);
            this.BankAccountDropDownListLabel.TabIndex = 0;
            this.BankAccountDropDownListLabel.Text = "حساب بانکی:";
            this.BankAccountDropDownListLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.BankAccountDropDownListLabel.AutoSize = false;
            // 
            // BankAccountDropDownList
            // 
            this.BankAccountDropDownList.Location = new System.Drawing.Point(10, 12);
            this.BankAccountDropDownList.Name = "BankAccountDropDownList";
            this.BankAccountDropDownList.Size = new System.Drawing.Size(304, 28);
            this.BankAccountDropDownList.TabIndex = 1;
            this.BankAccountDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BankAccountDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.BankAccountDropDownList.ThemeName = "Office2010Silver";
            // 
            // FromNumberTextBoxLabel
            // 
            this.FromNumberTextBoxLabel.Location = new System.Drawing.Point(320, 49);
            this.FromNumberTextBoxLabel.Name = "FromNumberTextBoxLabel";
            this.FromNumberTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FromNumberTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.FromNumberTextBoxLabel.TabIndex = 2;
            this.FromNumberTextBoxLabel.Text = "از شماره:";
            this.FromNumberTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.FromNumberTextBoxLabel.AutoSize = false;
            // 
            // FromNumberTextBox
            // 
            this.FromNumberTextBox.Location = new System.Drawing.Point(164, 46);
            this.FromNumberTextBox.Name = "FromNumberTextBox";
            this.FromNumberTextBox.Size = new System.Drawing.Size(150, 28);
            this.FromNumberTextBox.TabIndex = 3;
            this.FromNumberTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.FromNumberTextBox.MaxLength = 9;
            this.FromNumberTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // ToNumberTextBoxLabel
            // 
            this.ToNumberTextBoxLabel.Location = new System.Drawing.Point(320, 83);
            this.ToNumberTextBoxLabel.Name = "ToNumberTextBoxLabel";
            this.ToNumberTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ToNumberTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.ToNumberTextBoxLabel.TabIndex = 4;
            this.ToNumberTextBoxLabel.Text = "تا شماره:";
            this.ToNumberTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ToNumberTextBoxLabel.AutoSize = false;
            // 
            // ToNumberTextBox
            // 
            this.ToNumberTextBox.Location = new System.Drawing.Point(164, 80);
            this.ToNumberTextBox.Name = "ToNumberTextBox";
            this.ToNumberTextBox.Size = new System.Drawing.Size(150, 28);
            this.ToNumberTextBox.TabIndex = 5;
            this.ToNumberTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ToNumberTextBox.MaxLength = 9;
            this.ToNumberTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // ChequeGroupDefaultCheckBox
            // 
            this.ChequeGroupDefaultCheckBox.Location = new System.Drawing.Point(230, 118);
            this.ChequeGroupDefaultCheckBox.Name = "ChequeGroupDefaultCheckBox";
            this.ChequeGroupDefaultCheckBox.Size = new System.Drawing.Size(200, 22);
            this.ChequeGroupDefaultCheckBox.TabIndex = 6;
            this.ChequeGroupDefaultCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ChequeGroupDefaultCheckBox.Text = "دسته چک پیش فرض";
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
            // ChequeGroupDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 209);
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.ButtonsPanel);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChequeGroupDetailForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دسته چک";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.ChequeGroupDetailForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).EndInit();
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            this.ButtonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccountDropDownListLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccountDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromNumberTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromNumberTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToNumberTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToNumberTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeGroupDefaultCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadPanel MainPanel;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadLabel BankAccountDropDownListLabel;
        private Telerik.WinControls.UI.RadDropDownList BankAccountDropDownList;
        private Telerik.WinControls.UI.RadLabel FromNumberTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox FromNumberTextBox;
        private Telerik.WinControls.UI.RadLabel ToNumberTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox ToNumberTextBox;
        private Telerik.WinControls.UI.RadCheckBox ChequeGroupDefaultCheckBox;
        private Telerik.WinControls.UI.RadButton SaveButton;
        private Telerik.WinControls.UI.RadButton CancelButton;
    }
}
