namespace CalneRex.UI
{
    partial class BankAccountDetailsForm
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
            this.BankDropDownListLabel = new Telerik.WinControls.UI.RadLabel();
            this.BankDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.BranchNameTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.BranchNameTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.BranchCodeTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.BranchCodeTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.AccountNumberTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.AccountNumberTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.AccountTypeDropDownListLabel = new Telerik.WinControls.UI.RadLabel();
            this.AccountTypeDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.InitialCashTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.InitialCashTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PhoneNumberTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.PhoneNumberTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.AddressTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.AddressTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.AccountHeadingDropDownListLabel = new Telerik.WinControls.UI.RadLabel();
            this.AccountHeadingDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.ConnectedToPosCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.ConnectedToVPosCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.IsActiveCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.SaveButton = new Telerik.WinControls.UI.RadButton();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).BeginInit();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BankDropDownListLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchNameTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchNameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchCodeTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchCodeTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountNumberTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountNumberTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountTypeDropDownListLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountTypeDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InitialCashTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InitialCashTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneNumberTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneNumberTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountHeadingDropDownListLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountHeadingDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConnectedToPosCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConnectedToVPosCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsActiveCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.BankDropDownListLabel);
            this.MainPanel.Controls.Add(this.BankDropDownList);
            this.MainPanel.Controls.Add(this.BranchNameTextBoxLabel);
            this.MainPanel.Controls.Add(this.BranchNameTextBox);
            this.MainPanel.Controls.Add(this.BranchCodeTextBoxLabel);
            this.MainPanel.Controls.Add(this.BranchCodeTextBox);
            this.MainPanel.Controls.Add(this.AccountNumberTextBoxLabel);
            this.MainPanel.Controls.Add(this.AccountNumberTextBox);
            this.MainPanel.Controls.Add(this.AccountTypeDropDownListLabel);
            this.MainPanel.Controls.Add(this.AccountTypeDropDownList);
            this.MainPanel.Controls.Add(this.InitialCashTextBoxLabel);
            this.MainPanel.Controls.Add(this.InitialCashTextBox);
            this.MainPanel.Controls.Add(this.PhoneNumberTextBoxLabel);
            this.MainPanel.Controls.Add(this.PhoneNumberTextBox);
            this.MainPanel.Controls.Add(this.AddressTextBoxLabel);
            this.MainPanel.Controls.Add(this.AddressTextBox);
            this.MainPanel.Controls.Add(this.AccountHeadingDropDownListLabel);
            this.MainPanel.Controls.Add(this.AccountHeadingDropDownList);
            this.MainPanel.Controls.Add(this.ConnectedToPosCheckBox);
            this.MainPanel.Controls.Add(this.ConnectedToVPosCheckBox);
            this.MainPanel.Controls.Add(this.IsActiveCheckBox);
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
            // BankDropDownListLabel
            // 
            this.BankDropDownListLabel.Location = new System.Drawing.Point(360, 15);
            this.BankDropDownListLabel.Name = "BankDropDownListLabel";
            this.BankDropDownListLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BankDropDownListLabel.Size = new System.Drawing.Size(110, 22);
            this.BankDropDownListLabel.TabIndex = 0;
            this.BankDropDownListLabel.Text = "بانک:";
            this.BankDropDownListLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.BankDropDownListLabel.AutoSize = false;
            // 
            // BankDropDownList
            // 
            this.BankDropDownList.Location = new System.Drawing.Point(10, 12);
            this.BankDropDownList.Name = "BankDropDownList";
            this.BankDropDownList.Size = new System.Drawing.Size(344, 28);
            this.BankDropDownList.TabIndex = 1;
            this.BankDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BankDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.BankDropDownList.ThemeName = "Office2010Silver";
            // 
            // BranchNameTextBoxLabel
            // 
            this.BranchNameTextBoxLabel.Location = new System.Drawing.Point(360, 49);
            this.BranchNameTextBoxLabel.Name = "BranchNameTextBoxLabel";
            this.BranchNameTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BranchNameTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.BranchNameTextBoxLabel.TabIndex = 2;
            this.BranchNameTextBoxLabel.Text = "نام شعبه:";
            this.BranchNameTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.BranchNameTextBoxLabel.AutoSize = false;
            // 
            // BranchNameTextBox
            // 
            this.BranchNameTextBox.Location = new System.Drawing.Point(10, 46);
            this.BranchNameTextBox.Name = "BranchNameTextBox";
            this.BranchNameTextBox.Size = new System.Drawing.Size(344, 28);
            this.BranchNameTextBox.TabIndex = 3;
            this.BranchNameTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BranchNameTextBox.MaxLength = 100;
            this.BranchNameTextBox.Enter += new System.EventHandler(this.PersianTextBox_Enter);
            // 
            // BranchCodeTextBoxLabel
            // 
            this.BranchCodeTextBoxLabel.Location = new System.Drawing.Point(360, 83);
            this.BranchCodeTextBoxLabel.Name = "BranchCodeTextBoxLabel";
            this.BranchCodeTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BranchCodeTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.BranchCodeTextBoxLabel.TabIndex = 4;
            this.BranchCodeTextBoxLabel.Text = "کد شعبه:";
            this.BranchCodeTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.BranchCodeTextBoxLabel.AutoSize = false;
            // 
            // BranchCodeTextBox
            // 
            this.BranchCodeTextBox.Location = new System.Drawing.Point(204, 80);
            this.BranchCodeTextBox.Name = "BranchCodeTextBox";
            this.BranchCodeTextBox.Size = new System.Drawing.Size(150, 28);
            this.BranchCodeTextBox.TabIndex = 5;
            this.BranchCodeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BranchCodeTextBox.MaxLength = 20;
            // 
            // AccountNumberTextBoxLabel
            // 
            this.AccountNumberTextBoxLabel.Location = new System.Drawing.Point(360, 117);
            this.AccountNumberTextBoxLabel.Name = "AccountNumberTextBoxLabel";
            this.AccountNumberTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AccountNumberTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.AccountNumberTextBoxLabel.TabIndex = 6;
            this.AccountNumberTextBoxLabel.Text = "شماره حساب:";
            this.AccountNumberTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.AccountNumberTextBoxLabel.AutoSize = false;
            // 
            // AccountNumberTextBox
            // 
            this.AccountNumberTextBox.Location = new System.Drawing.Point(104, 114);
            this.AccountNumberTextBox.Name = "AccountNumberTextBox";
            this.AccountNumberTextBox.Size = new System.Drawing.Size(250, 28);
            this.AccountNumberTextBox.TabIndex = 7;
            this.AccountNumberTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.AccountNumberTextBox.MaxLength = 50;
            // 
            // AccountTypeDropDownListLabel
            // 
            this.AccountTypeDropDownListLabel.Location = new System.Drawing.Point(360, 151);
            this.AccountTypeDropDownListLabel.Name = "AccountTypeDropDownListLabel";
            this.AccountTypeDropDownListLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AccountTypeDropDownListLabel.Size = new System.Drawing.Size(110, 22);
            this.AccountTypeDropDownListLabel.TabIndex = 8;
            this.AccountTypeDropDownListLabel.Text = "نوع حساب:";
            this.AccountTypeDropDownListLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.AccountTypeDropDownListLabel.AutoSize = false;
            // 
            // AccountTypeDropDownList
            // 
            this.AccountTypeDropDownList.Location = new System.Drawing.Point(104, 148);
            this.AccountTypeDropDownList.Name = "AccountTypeDropDownList";
            this.AccountTypeDropDownList.Size = new System.Drawing.Size(250, 28);
            this.AccountTypeDropDownList.TabIndex = 9;
            this.AccountTypeDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AccountTypeDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.AccountTypeDropDownList.ThemeName = "Office2010Silver";
            // 
            // InitialCashTextBoxLabel
            // 
            this.InitialCashTextBoxLabel.Location = new System.Drawing.Point(360, 185);
            this.InitialCashTextBoxLabel.Name = "InitialCashTextBoxLabel";
            this.InitialCashTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.InitialCashTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.InitialCashTextBoxLabel.TabIndex = 10;
            this.InitialCashTextBoxLabel.Text = "موجودی اولیه:";
            this.InitialCashTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.InitialCashTextBoxLabel.AutoSize = false;
            // 
            // InitialCashTextBox
            // 
            this.InitialCashTextBox.Location = new System.Drawing.Point(174, 182);
            this.InitialCashTextBox.Name = "InitialCashTextBox";
            this.InitialCashTextBox.Size = new System.Drawing.Size(180, 28);
            this.InitialCashTextBox.TabIndex = 11;
            this.InitialCashTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.InitialCashTextBox.MaxLength = 20;
            this.InitialCashTextBox.TextChanged += new System.EventHandler(this.InitialCashTextBox_TextChanged);
            this.InitialCashTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // PhoneNumberTextBoxLabel
            // 
            this.PhoneNumberTextBoxLabel.Location = new System.Drawing.Point(360, 219);
            this.PhoneNumberTextBoxLabel.Name = "PhoneNumberTextBoxLabel";
            this.PhoneNumberTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PhoneNumberTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.PhoneNumberTextBoxLabel.TabIndex = 12;
            this.PhoneNumberTextBoxLabel.Text = "تلفن:";
            this.PhoneNumberTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PhoneNumberTextBoxLabel.AutoSize = false;
            // 
            // PhoneNumberTextBox
            // 
            this.PhoneNumberTextBox.Location = new System.Drawing.Point(174, 216);
            this.PhoneNumberTextBox.Name = "PhoneNumberTextBox";
            this.PhoneNumberTextBox.Size = new System.Drawing.Size(180, 28);
            this.PhoneNumberTextBox.TabIndex = 13;
            this.PhoneNumberTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PhoneNumberTextBox.MaxLength = 50;
            // 
            // AddressTextBoxLabel
            // 
            this.AddressTextBoxLabel.Location = new System.Drawing.Point(360, 253);
            this.AddressTextBoxLabel.Name = "AddressTextBoxLabel";
            this.AddressTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AddressTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.AddressTextBoxLabel.TabIndex = 14;
            this.AddressTextBoxLabel.Text = "آدرس:";
            this.AddressTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.AddressTextBoxLabel.AutoSize = false;
            // 
            // AddressTextBox
            // 
            this.AddressTextBox.Location = new System.Drawing.Point(10, 250);
            this.AddressTextBox.Name = "AddressTextBox";
            this.AddressTextBox.Size = new System.Drawing.Size(344, 28);
            this.AddressTextBox.TabIndex = 15;
            this.AddressTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AddressTextBox.MaxLength = 500;
            this.AddressTextBox.Enter += new System.EventHandler(this.PersianTextBox_Enter);
            // 
            // AccountHeadingDropDownListLabel
            // 
            this.AccountHeadingDropDownListLabel.Location = new System.Drawing.Point(360, 287);
            this.AccountHeadingDropDownListLabel.Name = "AccountHeadingDropDownListLabel";
            this.AccountHeadingDropDownListLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AccountHeadingDropDownListLabel.Size = new System.Drawing.Size(110, 22);
            this.AccountHeadingDropDownListLabel.TabIndex = 16;
            this.AccountHeadingDropDownListLabel.Text = "حساب تفصیلی:";
            this.AccountHeadingDropDownListLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.AccountHeadingDropDownListLabel.AutoSize = false;
            // 
            // AccountHeadingDropDownList
            // 
            this.AccountHeadingDropDownList.Location = new System.Drawing.Point(10, 284);
            this.AccountHeadingDropDownList.Name = "AccountHeadingDropDownList";
            this.AccountHeadingDropDownList.Size = new System.Drawing.Size(344, 28);
            this.AccountHeadingDropDownList.TabIndex = 17;
            this.AccountHeadingDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AccountHeadingDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.AccountHeadingDropDownList.ThemeName = "Office2010Silver";
            // 
            // ConnectedToPosCheckBox
            // 
            this.ConnectedToPosCheckBox.Location = new System.Drawing.Point(320, 322);
            this.ConnectedToPosCheckBox.Name = "ConnectedToPosCheckBox";
            this.ConnectedToPosCheckBox.Size = new System.Drawing.Size(150, 22);
            this.ConnectedToPosCheckBox.TabIndex = 18;
            this.ConnectedToPosCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ConnectedToPosCheckBox.Text = "متصل به کارت‌خوان";
            // 
            // ConnectedToVPosCheckBox
            // 
            this.ConnectedToVPosCheckBox.Location = new System.Drawing.Point(150, 322);
            this.ConnectedToVPosCheckBox.Name = "ConnectedToVPosCheckBox";
            this.ConnectedToVPosCheckBox.Size = new System.Drawing.Size(160, 22);
            this.ConnectedToVPosCheckBox.TabIndex = 19;
            this.ConnectedToVPosCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ConnectedToVPosCheckBox.Text = "متصل به درگاه اینترنتی";
            // 
            // IsActiveCheckBox
            // 
            this.IsActiveCheckBox.Location = new System.Drawing.Point(320, 356);
            this.IsActiveCheckBox.Name = "IsActiveCheckBox";
            this.IsActiveCheckBox.Size = new System.Drawing.Size(150, 22);
            this.IsActiveCheckBox.TabIndex = 20;
            this.IsActiveCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.IsActiveCheckBox.Text = "فعال";
            // 
            // SaveButton
            // 
            this.SaveButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SaveButton.Image = global::CalneRex.Properties.Resources.save;
            this.SaveButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(100, 45);
            this.SaveButton.TabIndex = 21;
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
            this.CancelButton.TabIndex = 22;
            this.CancelButton.Text = "انصراف";
            this.CancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CancelButton.ThemeName = "Office2010Silver";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // BankAccountDetailsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 447);
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.ButtonsPanel);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BankAccountDetailsForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "حساب بانکی";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.BankAccountDetailsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).EndInit();
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            this.ButtonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BankDropDownListLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchNameTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchNameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchCodeTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchCodeTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountNumberTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountNumberTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountTypeDropDownListLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountTypeDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InitialCashTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InitialCashTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneNumberTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneNumberTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountHeadingDropDownListLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountHeadingDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConnectedToPosCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConnectedToVPosCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsActiveCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadPanel MainPanel;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadLabel BankDropDownListLabel;
        private Telerik.WinControls.UI.RadDropDownList BankDropDownList;
        private Telerik.WinControls.UI.RadLabel BranchNameTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox BranchNameTextBox;
        private Telerik.WinControls.UI.RadLabel BranchCodeTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox BranchCodeTextBox;
        private Telerik.WinControls.UI.RadLabel AccountNumberTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox AccountNumberTextBox;
        private Telerik.WinControls.UI.RadLabel AccountTypeDropDownListLabel;
        private Telerik.WinControls.UI.RadDropDownList AccountTypeDropDownList;
        private Telerik.WinControls.UI.RadLabel InitialCashTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox InitialCashTextBox;
        private Telerik.WinControls.UI.RadLabel PhoneNumberTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox PhoneNumberTextBox;
        private Telerik.WinControls.UI.RadLabel AddressTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox AddressTextBox;
        private Telerik.WinControls.UI.RadLabel AccountHeadingDropDownListLabel;
        private Telerik.WinControls.UI.RadDropDownList AccountHeadingDropDownList;
        private Telerik.WinControls.UI.RadCheckBox ConnectedToPosCheckBox;
        private Telerik.WinControls.UI.RadCheckBox ConnectedToVPosCheckBox;
        private Telerik.WinControls.UI.RadCheckBox IsActiveCheckBox;
        private Telerik.WinControls.UI.RadButton SaveButton;
        private Telerik.WinControls.UI.RadButton CancelButton;
    }
}
