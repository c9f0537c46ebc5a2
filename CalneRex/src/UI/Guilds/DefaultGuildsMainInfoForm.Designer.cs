namespace CalneRex.UI.Guilds
{
    partial class DefaultGuildsMainInfoForm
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
            this.GuildNameTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.GuildNameTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.BossNameTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.BossNameTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.BossMobileTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.BossMobileTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PhoneNumbersTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.PhoneNumbersTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PostalCodeTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.PostalCodeTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.AddressTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.AddressTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.SaveButton = new Telerik.WinControls.UI.RadButton();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).BeginInit();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GuildNameTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuildNameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BossNameTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BossNameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BossMobileTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BossMobileTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneNumbersTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneNumbersTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PostalCodeTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PostalCodeTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.GuildNameTextBoxLabel);
            this.MainPanel.Controls.Add(this.GuildNameTextBox);
            this.MainPanel.Controls.Add(this.BossNameTextBoxLabel);
            this.MainPanel.Controls.Add(this.BossNameTextBox);
            this.MainPanel.Controls.Add(this.BossMobileTextBoxLabel);
            this.MainPanel.Controls.Add(this.BossMobileTextBox);
            this.MainPanel.Controls.Add(this.PhoneNumbersTextBoxLabel);
            this.MainPanel.Controls.Add(this.PhoneNumbersTextBox);
            this.MainPanel.Controls.Add(this.PostalCodeTextBoxLabel);
            this.MainPanel.Controls.Add(this.PostalCodeTextBox);
            this.MainPanel.Controls.Add(this.AddressTextBoxLabel);
            this.MainPanel.Controls.Add(this.AddressTextBox);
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
            this.ButtonsPanel.Size = new System.Drawing.Size(480, 51);
            // 
            // GuildNameTextBoxLabel
            // 
            this.GuildNameTextBoxLabel.Location = new System.Drawing.Point(360, 15);
            this.GuildNameTextBoxLabel.Name = "GuildNameTextBoxLabel";
            this.GuildNameTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GuildNameTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.GuildNameTextBoxLabel.TabIndex = 0;
            this.GuildNameTextBoxLabel.Text = "نام اتحادیه:";
            this.GuildNameTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.GuildNameTextBoxLabel.AutoSize = false;
            // 
            // GuildNameTextBox
            // 
            this.GuildNameTextBox.Location = new System.Drawing.Point(10, 12);
            this.GuildNameTextBox.Name = "GuildNameTextBox";
            this.GuildNameTextBox.Size = new System.Drawing.Size(344, 28);
            this.GuildNameTextBox.TabIndex = 1;
            this.GuildNameTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GuildNameTextBox.MaxLength = 200;
            this.GuildNameTextBox.Enter += new System.EventHandler(this.PersianTextBox_Enter);
            // 
            // BossNameTextBoxLabel
            // 
            this.BossNameTextBoxLabel.Location = new System.Drawing.Point(360, 49);
            this.BossNameTextBoxLabel.Name = "BossNameTextBoxLabel";
            this.BossNameTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BossNameTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.BossNameTextBoxLabel.TabIndex = 2;
            this.BossNameTextBoxLabel.Text = "نام رئیس اتحادیه:";
            this.BossNameTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.BossNameTextBoxLabel.AutoSize = false;
            // 
            // BossNameTextBox
            // 
            this.BossNameTextBox.Location = new System.Drawing.Point(10, 46);
            this.BossNameTextBox.Name = "BossNameTextBox";
            this.BossNameTextBox.Size = new System.Drawing.Size(344, 28);
            this.BossNameTextBox.TabIndex = 3;
            this.BossNameTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BossNameTextBox.MaxLength = 100;
            this.BossNameTextBox.Enter += new System.EventHandler(this.PersianTextBox_Enter);
            // 
            // BossMobileTextBoxLabel
            // 
            this.BossMobileTextBoxLabel.Location = new System.Drawing.Point(360, 83);
            this.BossMobileTextBoxLabel.Name = "BossMobileTextBoxLabel";
            this.BossMobileTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BossMobileTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.BossMobileTextBoxLabel.TabIndex = 4;
            this.BossMobileTextBoxLabel.Text = "موبایل رئیس:";
            this.BossMobileTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.BossMobileTextBoxLabel.AutoSize = false;
            // 
            // BossMobileTextBox
            // 
            this.BossMobileTextBox.Location = new System.Drawing.Point(204, 80);
            this.BossMobileTextBox.Name = "BossMobileTextBox";
            this.BossMobileTextBox.Size = new System.Drawing.Size(150, 28);
            this.BossMobileTextBox.TabIndex = 5;
            this.BossMobileTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BossMobileTextBox.MaxLength = 11;
            this.BossMobileTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // PhoneNumbersTextBoxLabel
            // 
            this.PhoneNumbersTextBoxLabel.Location = new System.Drawing.Point(360, 117);
            this.PhoneNumbersTextBoxLabel.Name = "PhoneNumbersTextBoxLabel";
            this.PhoneNumbersTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PhoneNumbersTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.PhoneNumbersTextBoxLabel.TabIndex = 6;
            this.PhoneNumbersTextBoxLabel.Text = "تلفن:";
            this.PhoneNumbersTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PhoneNumbersTextBoxLabel.AutoSize = false;
            // 
            // PhoneNumbersTextBox
            // 
            this.PhoneNumbersTextBox.Location = new System.Drawing.Point(204, 114);
            this.PhoneNumbersTextBox.Name = "PhoneNumbersTextBox";
            this.PhoneNumbersTextBox.Size = new System.Drawing.Size(150, 28);
            this.PhoneNumbersTextBox.TabIndex = 7;
            this.PhoneNumbersTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PhoneNumbersTextBox.MaxLength = 50;
            // 
            // PostalCodeTextBoxLabel
            // 
            this.PostalCodeTextBoxLabel.Location = new System.Drawing.Point(360, 151);
            this.PostalCodeTextBoxLabel.Name = "PostalCodeTextBoxLabel";
            this.PostalCodeTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PostalCodeTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.PostalCodeTextBoxLabel.TabIndex = 8;
            this.PostalCodeTextBoxLabel.Text = "کد پستی:";
            this.PostalCodeTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PostalCodeTextBoxLabel.AutoSize = false;
            // 
            // PostalCodeTextBox
            // 
            this.PostalCodeTextBox.Location = new System.Drawing.Point(204, 148);
            this.PostalCodeTextBox.Name = "PostalCodeTextBox";
            this.PostalCodeTextBox.Size = new System.Drawing.Size(150, 28);
            this.PostalCodeTextBox.TabIndex = 9;
            this.PostalCodeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PostalCodeTextBox.MaxLength = 10;
            this.PostalCodeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // AddressTextBoxLabel
            // 
            this.AddressTextBoxLabel.Location = new System.Drawing.Point(360, 185);
            this.AddressTextBoxLabel.Name = "AddressTextBoxLabel";
            this.AddressTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AddressTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.AddressTextBoxLabel.TabIndex = 10;
            this.AddressTextBoxLabel.Text = "آدرس:";
            this.AddressTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.AddressTextBoxLabel.AutoSize = false;
            // 
            // AddressTextBox
            // 
            this.AddressTextBox.Location = new System.Drawing.Point(10, 182);
            this.AddressTextBox.Name = "AddressTextBox";
            this.AddressTextBox.Size = new System.Drawing.Size(344, 28);
            this.AddressTextBox.TabIndex = 11;
            this.AddressTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AddressTextBox.MaxLength = 500;
            this.AddressTextBox.Enter += new System.EventHandler(this.PersianTextBox_Enter);
            // 
            // SaveButton
            // 
            this.SaveButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SaveButton.Image = global::CalneRex.Properties.Resources.save;
            this.SaveButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(100, 45);
            this.SaveButton.TabIndex = 12;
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
            this.CancelButton.TabIndex = 13;
            this.CancelButton.Text = "انصراف";
            this.CancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CancelButton.ThemeName = "Office2010Silver";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // DefaultGuildsMainInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 277);
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.ButtonsPanel);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DefaultGuildsMainInfoForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اطلاعات اصلی اتحادیه";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.DefaultGuildsMainInfoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).EndInit();
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            this.ButtonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GuildNameTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuildNameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BossNameTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BossNameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BossMobileTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BossMobileTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneNumbersTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneNumbersTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PostalCodeTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PostalCodeTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadPanel MainPanel;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadLabel GuildNameTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox GuildNameTextBox;
        private Telerik.WinControls.UI.RadLabel BossNameTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox BossNameTextBox;
        private Telerik.WinControls.UI.RadLabel BossMobileTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox BossMobileTextBox;
        private Telerik.WinControls.UI.RadLabel PhoneNumbersTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox PhoneNumbersTextBox;
        private Telerik.WinControls.UI.RadLabel PostalCodeTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox PostalCodeTextBox;
        private Telerik.WinControls.UI.RadLabel AddressTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox AddressTextBox;
        private Telerik.WinControls.UI.RadButton SaveButton;
        private Telerik.WinControls.UI.RadButton CancelButton;
    }
}
