namespace CalneRex.UI.SendSms
{
    partial class SelectSmsForm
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
            this.MainTextRadioButton = new Telerik.WinControls.UI.RadRadioButton();
            this.ListTextRadioButton = new Telerik.WinControls.UI.RadRadioButton();
            this.SmsListLabel = new Telerik.WinControls.UI.RadLabel();
            this.SmsDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.SmsTextLabel = new Telerik.WinControls.UI.RadLabel();
            this.SmsTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.OkButton = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.FieldsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainTextRadioButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListTextRadioButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmsListLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmsDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmsTextLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmsTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OkButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // FieldsPanel
            // 
            this.FieldsPanel.Controls.Add(this.MainTextRadioButton);
            this.FieldsPanel.Controls.Add(this.ListTextRadioButton);
            this.FieldsPanel.Controls.Add(this.SmsListLabel);
            this.FieldsPanel.Controls.Add(this.SmsDropDownList);
            this.FieldsPanel.Controls.Add(this.SmsTextLabel);
            this.FieldsPanel.Controls.Add(this.SmsTextBox);
            this.FieldsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FieldsPanel.Location = new System.Drawing.Point(0, 0);
            this.FieldsPanel.Name = "FieldsPanel";
            this.FieldsPanel.Size = new System.Drawing.Size(480, 284);
            // 
            // MainTextRadioButton
            // 
            this.MainTextRadioButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.MainTextRadioButton.Location = new System.Drawing.Point(230, 10);
            this.MainTextRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MainTextRadioButton.Name = "MainTextRadioButton";
            this.MainTextRadioButton.Size = new System.Drawing.Size(240, 24);
            this.MainTextRadioButton.TabIndex = 0;
            this.MainTextRadioButton.Text = "متن پیش فرض پیامک بدهکاران";
            this.MainTextRadioButton.ThemeName = "Office2010Silver";
            this.MainTextRadioButton.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.TextTypeRadioButton_ToggleStateChanged);
            // 
            // ListTextRadioButton
            // 
            this.ListTextRadioButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ListTextRadioButton.Location = new System.Drawing.Point(230, 40);
            this.ListTextRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ListTextRadioButton.Name = "ListTextRadioButton";
            this.ListTextRadioButton.Size = new System.Drawing.Size(240, 24);
            this.ListTextRadioButton.TabIndex = 1;
            this.ListTextRadioButton.Text = "متن های تعریف شده";
            this.ListTextRadioButton.ThemeName = "Office2010Silver";
            this.ListTextRadioButton.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.TextTypeRadioButton_ToggleStateChanged);
            // 
            // SmsListLabel
            // 
            this.SmsListLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SmsListLabel.Location = new System.Drawing.Point(360, 75);
            this.SmsListLabel.AutoSize = false;
            this.SmsListLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SmsListLabel.Name = "SmsListLabel";
            this.SmsListLabel.Size = new System.Drawing.Size(110, 24);
            this.SmsListLabel.Text = "عنوان متن:";
            // 
            // SmsDropDownList
            // 
            this.SmsDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SmsDropDownList.Location = new System.Drawing.Point(85, 75);
            this.SmsDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.SmsDropDownList.Name = "SmsDropDownList";
            this.SmsDropDownList.Size = new System.Drawing.Size(270, 24);
            this.SmsDropDownList.TabIndex = 2;
            this.SmsDropDownList.ThemeName = "Office2010Silver";
            this.SmsDropDownList.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.SmsDropDownList_SelectedIndexChanged);
            // 
            // SmsTextLabel
            // 
            this.SmsTextLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SmsTextLabel.Location = new System.Drawing.Point(360, 110);
            this.SmsTextLabel.AutoSize = false;
            this.SmsTextLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SmsTextLabel.Name = "SmsTextLabel";
            this.SmsTextLabel.Size = new System.Drawing.Size(110, 24);
            this.SmsTextLabel.Text = "متن پیامک:";
            // 
            // SmsTextBox
            // 
            this.SmsTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.SmsTextBox.Location = new System.Drawing.Point(10, 140);
            this.SmsTextBox.Multiline = true;
            this.SmsTextBox.Name = "SmsTextBox";
            this.SmsTextBox.Size = new System.Drawing.Size(460, 130);
            this.SmsTextBox.TabIndex = 3;
            this.SmsTextBox.ThemeName = "Office2010Silver";
            this.SmsTextBox.Enter += new System.EventHandler(this.SmsTextBox_Enter);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.OkButton);
            this.ButtonsPanel.Controls.Add(this.ExitButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Size = new System.Drawing.Size(480, 51);
            // 
            // OkButton
            // 
            this.OkButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.OkButton.Image = global::CalneRex.Properties.Resources.OK;
            this.OkButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.OkButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(100, 45);
            this.OkButton.TabIndex = 4;
            this.OkButton.Text = "تایید";
            this.OkButton.ThemeName = "Office2010Silver";
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(100, 45);
            this.ExitButton.TabIndex = 5;
            this.ExitButton.Text = "انصراف";
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // SelectSmsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(480, 335);
            this.Controls.Add(this.FieldsPanel);
            this.Controls.Add(this.ButtonsPanel);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectSmsForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتخاب متن پیامک";
            this.ThemeName = "Office2010Silver";
            this.FieldsPanel.ResumeLayout(false);
            this.FieldsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainTextRadioButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListTextRadioButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmsListLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmsDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmsTextLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmsTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            this.ButtonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OkButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel FieldsPanel;
        private Telerik.WinControls.UI.RadRadioButton MainTextRadioButton;
        private Telerik.WinControls.UI.RadRadioButton ListTextRadioButton;
        private Telerik.WinControls.UI.RadLabel SmsListLabel;
        private Telerik.WinControls.UI.RadDropDownList SmsDropDownList;
        private Telerik.WinControls.UI.RadLabel SmsTextLabel;
        private Telerik.WinControls.UI.RadTextBox SmsTextBox;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadButton OkButton;
        private Telerik.WinControls.UI.RadButton ExitButton;
    }
}
