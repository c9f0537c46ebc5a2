namespace CalneRex.UI.LockUtils
{
    partial class FillCustomerInfoInSiteForm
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
            this.CompanyNameTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.CompanyNameTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PersonTitleDropDownListLabel = new Telerik.WinControls.UI.RadLabel();
            this.PersonTitleDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.FirstNameTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.FirstNameTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.LastNameTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.LastNameTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PhoneTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.PhoneTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.MobileTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.MobileTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.ProvinceDropDownListLabel = new Telerik.WinControls.UI.RadLabel();
            this.ProvinceDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.CityDropDownListLabel = new Telerik.WinControls.UI.RadLabel();
            this.CityDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.AddressTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.AddressTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.SendButton = new Telerik.WinControls.UI.RadButton();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).BeginInit();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyNameTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyNameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonTitleDropDownListLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonTitleDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstNameTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstNameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastNameTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastNameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobileTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobileTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProvinceDropDownListLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProvinceDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CityDropDownListLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CityDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.CompanyNameTextBoxLabel);
            this.MainPanel.Controls.Add(this.CompanyNameTextBox);
            this.MainPanel.Controls.Add(this.PersonTitleDropDownListLabel);
            this.MainPanel.Controls.Add(this.PersonTitleDropDownList);
            this.MainPanel.Controls.Add(this.FirstNameTextBoxLabel);
            this.MainPanel.Controls.Add(this.FirstNameTextBox);
            this.MainPanel.Controls.Add(this.LastNameTextBoxLabel);
            this.MainPanel.Controls.Add(this.LastNameTextBox);
            this.MainPanel.Controls.Add(this.PhoneTextBoxLabel);
            this.MainPanel.Controls.Add(this.PhoneTextBox);
            this.MainPanel.Controls.Add(this.MobileTextBoxLabel);
            this.MainPanel.Controls.Add(this.MobileTextBox);
            this.MainPanel.Controls.Add(this.ProvinceDropDownListLabel);
            this.MainPanel.Controls.Add(this.ProvinceDropDownList);
            this.MainPanel.Controls.Add(this.CityDropDownListLabel);
            this.MainPanel.Controls.Add(this.CityDropDownList);
            this.MainPanel.Controls.Add(this.AddressTextBoxLabel);
            this.MainPanel.Controls.Add(this.AddressTextBox);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Name = "MainPanel";
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.SendButton);
            this.ButtonsPanel.Controls.Add(this.CancelButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonsPanel.Size = new System.Drawing.Size(480, 51);
            // 
            // CompanyNameTextBoxLabel
            // 
            this.CompanyNameTextBoxLabel.Location = new System.Drawing.Point(360, 15);
            this.CompanyNameTextBoxLabel.Name = "CompanyNameTextBoxLabel";
            this.CompanyNameTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CompanyNameTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.CompanyNameTextBoxLabel.TabIndex = 0;
            this.CompanyNameTextBoxLabel.Text = "نام مجموعه:";
            this.CompanyNameTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.CompanyNameTextBoxLabel.AutoSize = false;
            // 
            // CompanyNameTextBox
            // 
            this.CompanyNameTextBox.Location = new System.Drawing.Point(10, 12);
            this.CompanyNameTextBox.Name = "CompanyNameTextBox";
            this.CompanyNameTextBox.Size = new System.Drawing.Size(344, 28);
            this.CompanyNameTextBox.TabIndex = 1;
            this.CompanyNameTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CompanyNameTextBox.MaxLength = 200;
            this.CompanyNameTextBox.Enter += new System.EventHandler(this.PersianTextBox_Enter);
            // 
            // PersonTitleDropDownListLabel
            // 
            this.PersonTitleDropDownListLabel.Location = new System.Drawing.Point(360, 49);
            this.PersonTitleDropDownListLabel.Name = "PersonTitleDropDownListLabel";
            this.PersonTitleDropDownListLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PersonTitleDropDownListLabel.Size = new System.Drawing.Size(110, 22);
            this.PersonTitleDropDownListLabel.TabIndex = 2;
            this.PersonTitleDropDownListLabel.Text = "عنوان:";
            this.PersonTitleDropDownListLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PersonTitleDropDownListLabel.AutoSize = false;
            // 
            // PersonTitleDropDownList
            // 
            this.PersonTitleDropDownList.Location = new System.Drawing.Point(234, 46);
            this.PersonTitleDropDownList.Name = "PersonTitleDropDownList";
            this.PersonTitleDropDownList.Size = new System.Drawing.Size(120, 28);
            this.PersonTitleDropDownList.TabIndex = 3;
            this.PersonTitleDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PersonTitleDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.PersonTitleDropDownList.ThemeName = "Office2010Silver";
            // 
            // FirstNameTextBoxLabel
            // 
            this.FirstNameTextBoxLabel.Location = new System.Drawing.Point(360, 83);
            this.FirstNameTextBoxLabel.Name = "FirstNameTextBoxLabel";
            this.FirstNameTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FirstNameTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.FirstNameTextBoxLabel.TabIndex = 4;
            this.FirstNameTextBoxLabel.Text = "نام:";
            this.FirstNameTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.FirstNameTextBoxLabel.AutoSize = false;
            // 
            // FirstNameTextBox
            // 
            this.FirstNameTextBox.Location = new System.Drawing.Point(10, 80);
            this.FirstNameTextBox.Name = "FirstNameTextBox";
            this.FirstNameTextBox.Size = new System.Drawing.Size(344, 28);
            this.FirstNameTextBox.TabIndex = 5;
            this.FirstNameTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FirstNameTextBox.MaxLength = 100;
            this.FirstNameTextBox.Enter += new System.EventHandler(this.PersianTextBox_Enter);
            // 
            // LastNameTextBoxLabel
            // 
            this.LastNameTextBoxLabel.Location = new System.Drawing.Point(360, 117);
            this.LastNameTextBoxLabel.Name = "LastNameTextBoxLabel";
            this.LastNameTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LastNameTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.LastNameTextBoxLabel.TabIndex = 6;
            this.LastNameTextBoxLabel.Text = "نام خانوادگی:";
            this.LastNameTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.LastNameTextBoxLabel.AutoSize = false;
            // 
            // LastNameTextBox
            // 
            this.LastNameTextBox.Location = new System.Drawing.Point(10, 114);
            this.LastNameTextBox.Name = "LastNameTextBox";
            this.LastNameTextBox.Size = new System.Drawing.Size(344, 28);
            this.LastNameTextBox.TabIndex = 7;
            this.LastNameTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LastNameTextBox.MaxLength = 100;
            this.LastNameTextBox.Enter += new System.EventHandler(this.PersianTextBox_Enter);
            // 
            // PhoneTextBoxLabel
            // 
            this.PhoneTextBoxLabel.Location = new System.Drawing.Point(360, 151);
            this.PhoneTextBoxLabel.Name = "PhoneTextBoxLabel";
            this.PhoneTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PhoneTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.PhoneTextBoxLabel.TabIndex = 8;
            this.PhoneTextBoxLabel.Text = "تلفن:";
            this.PhoneTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PhoneTextBoxLabel.AutoSize = false;
            // 
            // PhoneTextBox
            // 
            this.PhoneTextBox.Location = new System.Drawing.Point(174, 148);
            this.PhoneTextBox.Name = "PhoneTextBox";
            this.PhoneTextBox.Size = new System.Drawing.Size(180, 28);
            this.PhoneTextBox.TabIndex = 9;
            this.PhoneTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PhoneTextBox.MaxLength = 20;
            this.PhoneTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // MobileTextBoxLabel
            // 
            this.MobileTextBoxLabel.Location = new System.Drawing.Point(360, 185);
            this.MobileTextBoxLabel.Name = "MobileTextBoxLabel";
            this.MobileTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MobileTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.MobileTextBoxLabel.TabIndex = 10;
            this.MobileTextBoxLabel.Text = "موبایل:";
            this.MobileTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.MobileTextBoxLabel.AutoSize = false;
            // 
            // MobileTextBox
            // 
            this.MobileTextBox.Location = new System.Drawing.Point(174, 182);
            this.MobileTextBox.Name = "MobileTextBox";
            this.MobileTextBox.Size = new System.Drawing.Size(180, 28);
            this.MobileTextBox.TabIndex = 11;
            this.MobileTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MobileTextBox.MaxLength = 11;
            this.MobileTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // ProvinceDropDownListLabel
            // 
            this.ProvinceDropDownListLabel.Location = new System.Drawing.Point(360, 219);
            this.ProvinceDropDownListLabel.Name = "ProvinceDropDownListLabel";
            this.ProvinceDropDownListLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ProvinceDropDownListLabel.Size = new System.Drawing.Size(110, 22);
            this.ProvinceDropDownListLabel.TabIndex = 12;
            this.ProvinceDropDownListLabel.Text = "استان:";
            this.ProvinceDropDownListLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ProvinceDropDownListLabel.AutoSize = false;
            // 
            // ProvinceDropDownList
            // 
            this.ProvinceDropDownList.Location = new System.Drawing.Point(134, 216);
            this.ProvinceDropDownList.Name = "ProvinceDropDownList";
            this.ProvinceDropDownList.Size = new System.Drawing.Size(220, 28);
            this.ProvinceDropDownList.TabIndex = 13;
            this.ProvinceDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ProvinceDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.ProvinceDropDownList.ThemeName = "Office2010Silver";
            this.ProvinceDropDownList.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.ProvinceDropDownList_SelectedIndexChanged);
            // 
            // CityDropDownListLabel
            // 
            this.CityDropDownListLabel.Location = new System.Drawing.Point(360, 253);
            this.CityDropDownListLabel.Name = "CityDropDownListLabel";
            this.CityDropDownListLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CityDropDownListLabel.Size = new System.Drawing.Size(110, 22);
            this.CityDropDownListLabel.TabIndex = 14;
            this.CityDropDownListLabel.Text = "شهر:";
            this.CityDropDownListLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.CityDropDownListLabel.AutoSize = false;
            // 
            // CityDropDownList
            // 
            this.CityDropDownList.Location = new System.Drawing.Point(134, 250);
            this.CityDropDownList.Name = "CityDropDownList";
            this.CityDropDownList.Size = new System.Drawing.Size(220, 28);
            this.CityDropDownList.TabIndex = 15;
            this.CityDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CityDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.CityDropDownList.ThemeName = "Office2010Silver";
            // 
            // AddressTextBoxLabel
            // 
            this.AddressTextBoxLabel.Location = new System.Drawing.Point(360, 287);
            this.AddressTextBoxLabel.Name = "AddressTextBoxLabel";
            this.AddressTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AddressTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.AddressTextBoxLabel.TabIndex = 16;
            this.AddressTextBoxLabel.Text = "آدرس:";
            this.AddressTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.AddressTextBoxLabel.AutoSize = false;
            // 
            // AddressTextBox
            // 
            this.AddressTextBox.Location = new System.Drawing.Point(10, 284);
            this.AddressTextBox.Name = "AddressTextBox";
            this.AddressTextBox.Size = new System.Drawing.Size(344, 28);
            this.AddressTextBox.TabIndex = 17;
            this.AddressTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AddressTextBox.MaxLength = 500;
            this.AddressTextBox.Enter += new System.EventHandler(this.PersianTextBox_Enter);
            // 
            // SendButton
            // 
            this.SendButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SendButton.Image = global::CalneRex.Properties.Resources.save;
            this.SendButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SendButton.Name = "SendButton";
            this.SendButton.Size = new System.Drawing.Size(100, 45);
            this.SendButton.TabIndex = 18;
            this.SendButton.Text = "ارسال";
            this.SendButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SendButton.ThemeName = "Office2010Silver";
            this.SendButton.Click += new System.EventHandler(this.SendButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.CancelButton.Image = global::CalneRex.Properties.Resources.Enseraf;
            this.CancelButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(100, 45);
            this.CancelButton.TabIndex = 19;
            this.CancelButton.Text = "انصراف";
            this.CancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CancelButton.ThemeName = "Office2010Silver";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // FillCustomerInfoInSiteForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 379);
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.ButtonsPanel);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FillCustomerInfoInSiteForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت اطلاعات مشتری در سایت";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.FillCustomerInfoInSiteForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).EndInit();
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            this.ButtonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyNameTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyNameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonTitleDropDownListLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonTitleDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstNameTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstNameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastNameTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastNameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobileTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobileTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProvinceDropDownListLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProvinceDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CityDropDownListLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CityDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadPanel MainPanel;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadLabel CompanyNameTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox CompanyNameTextBox;
        private Telerik.WinControls.UI.RadLabel PersonTitleDropDownListLabel;
        private Telerik.WinControls.UI.RadDropDownList PersonTitleDropDownList;
        private Telerik.WinControls.UI.RadLabel FirstNameTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox FirstNameTextBox;
        private Telerik.WinControls.UI.RadLabel LastNameTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox LastNameTextBox;
        private Telerik.WinControls.UI.RadLabel PhoneTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox PhoneTextBox;
        private Telerik.WinControls.UI.RadLabel MobileTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox MobileTextBox;
        private Telerik.WinControls.UI.RadLabel ProvinceDropDownListLabel;
        private Telerik.WinControls.UI.RadDropDownList ProvinceDropDownList;
        private Telerik.WinControls.UI.RadLabel CityDropDownListLabel;
        private Telerik.WinControls.UI.RadDropDownList CityDropDownList;
        private Telerik.WinControls.UI.RadLabel AddressTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox AddressTextBox;
        private Telerik.WinControls.UI.RadButton SendButton;
        private Telerik.WinControls.UI.RadButton CancelButton;
    }
}
