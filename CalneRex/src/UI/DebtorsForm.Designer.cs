namespace CalneRex.UI
{
    partial class DebtorsForm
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
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.FilterPanel = new Telerik.WinControls.UI.RadPanel();
            this.SearchByNationalCodeLabel = new Telerik.WinControls.UI.RadLabel();
            this.SearchByNationalCodeTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.SearchByFamilyLabel = new Telerik.WinControls.UI.RadLabel();
            this.SearchByFamilyTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.BranchGuildDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.ClearBranchGuildButton = new Telerik.WinControls.UI.RadButton();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.srchAddressTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.postalCodeTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.debitChk = new Telerik.WinControls.UI.RadCheckBox();
            this.creditChk = new Telerik.WinControls.UI.RadCheckBox();
            this.SearchButton = new Telerik.WinControls.UI.RadButton();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.SendSMSButton = new Telerik.WinControls.UI.RadButton();
            this.WarningLetterButton = new Telerik.WinControls.UI.RadButton();
            this.ElectronicPaymentButton = new Telerik.WinControls.UI.RadButton();
            this.ExcellExportButton = new Telerik.WinControls.UI.RadButton();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.ExcellprogressBar = new Telerik.WinControls.UI.RadProgressBar();
            this.WorkProgressBar = new Telerik.WinControls.UI.RadProgressBar();
            this.DebtorsGridView = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.FilterPanel)).BeginInit();
            this.FilterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByNationalCodeLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByNationalCodeTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByFamilyLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByFamilyTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchGuildDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearBranchGuildButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srchAddressTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.postalCodeTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.debitChk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.creditChk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SendSMSButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarningLetterButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElectronicPaymentButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellExportButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellprogressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkProgressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DebtorsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DebtorsGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // FilterPanel
            // 
            this.FilterPanel.Controls.Add(this.SearchButton);
            this.FilterPanel.Controls.Add(this.creditChk);
            this.FilterPanel.Controls.Add(this.debitChk);
            this.FilterPanel.Controls.Add(this.postalCodeTextBox);
            this.FilterPanel.Controls.Add(this.radLabel2);
            this.FilterPanel.Controls.Add(this.srchAddressTextBox);
            this.FilterPanel.Controls.Add(this.radLabel1);
            this.FilterPanel.Controls.Add(this.ClearBranchGuildButton);
            this.FilterPanel.Controls.Add(this.BranchGuildDropDownList);
            this.FilterPanel.Controls.Add(this.radLabel3);
            this.FilterPanel.Controls.Add(this.SearchByFamilyTextBox);
            this.FilterPanel.Controls.Add(this.SearchByFamilyLabel);
            this.FilterPanel.Controls.Add(this.SearchByNationalCodeTextBox);
            this.FilterPanel.Controls.Add(this.SearchByNationalCodeLabel);
            this.FilterPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FilterPanel.Name = "FilterPanel";
            this.FilterPanel.Size = new System.Drawing.Size(1100, 85);
            // 
            // SearchByNationalCodeLabel
            // 
            this.SearchByNationalCodeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByNationalCodeLabel.AutoSize = false;
            this.SearchByNationalCodeLabel.Location = new System.Drawing.Point(1030, 10);
            this.SearchByNationalCodeLabel.Name = "SearchByNationalCodeLabel";
            this.SearchByNationalCodeLabel.Size = new System.Drawing.Size(60, 24);
            this.SearchByNationalCodeLabel.Text = "کد ملی:";
            // 
            // SearchByNationalCodeTextBox
            // 
            this.SearchByNationalCodeTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByNationalCodeTextBox.Location = new System.Drawing.Point(894, 10);
            this.SearchByNationalCodeTextBox.Name = "SearchByNationalCodeTextBox";
            this.SearchByNationalCodeTextBox.Size = new System.Drawing.Size(130, 24);
            this.SearchByNationalCodeTextBox.TabIndex = 0;
            this.SearchByNationalCodeTextBox.TextChanged += new System.EventHandler(this.SearchByNationalCodeTextBox_TextChanged);
            this.SearchByNationalCodeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SearchByNationalCodeTextBox_KeyPress);
            // 
            // SearchByFamilyLabel
            // 
            this.SearchByFamilyLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByFamilyLabel.AutoSize = false;
            this.SearchByFamilyLabel.Location = new System.Drawing.Point(798, 10);
            this.SearchByFamilyLabel.Name = "SearchByFamilyLabel";
            this.SearchByFamilyLabel.Size = new System.Drawing.Size(90, 24);
            this.SearchByFamilyLabel.Text = "نام خانوادگی:";
            // 
            // SearchByFamilyTextBox
            // 
            this.SearchByFamilyTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByFamilyTextBox.Location = new System.Drawing.Point(632, 10);
            this.SearchByFamilyTextBox.Name = "SearchByFamilyTextBox";
            this.SearchByFamilyTextBox.Size = new System.Drawing.Size(160, 24);
            this.SearchByFamilyTextBox.TabIndex = 1;
            this.SearchByFamilyTextBox.TextChanged += new System.EventHandler(this.SearchByFamilyTextBox_TextChanged);
            // 
            // radLabel3
            // 
            this.radLabel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel3.AutoSize = false;
            this.radLabel3.Location = new System.Drawing.Point(576, 10);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(50, 24);
            this.radLabel3.Text = "رسته:";
            // 
            // BranchGuildDropDownList
            // 
            this.BranchGuildDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BranchGuildDropDownList.Location = new System.Drawing.Point(320, 10);
            this.BranchGuildDropDownList.Name = "BranchGuildDropDownList";
            this.BranchGuildDropDownList.Size = new System.Drawing.Size(250, 24);
            this.BranchGuildDropDownList.TabIndex = 2;
            this.BranchGuildDropDownList.ThemeName = "Office2010Silver";
            // 
            // ClearBranchGuildButton
            // 
            this.ClearBranchGuildButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ClearBranchGuildButton.Image = global::CalneRex.Properties.Resources.clear;
            this.ClearBranchGuildButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ClearBranchGuildButton.Location = new System.Drawing.Point(284, 10);
            this.ClearBranchGuildButton.Name = "ClearBranchGuildButton";
            this.ClearBranchGuildButton.Size = new System.Drawing.Size(30, 28);
            this.ClearBranchGuildButton.TabIndex = 3;
            this.ClearBranchGuildButton.Text = "×";
            this.ClearBranchGuildButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ClearBranchGuildButton.ThemeName = "Office2010Silver";
            this.ClearBranchGuildButton.Click += new System.EventHandler(this.ClearBranchGuildButton_Click);
            // 
            // radLabel1
            // 
            this.radLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel1.AutoSize = false;
            this.radLabel1.Location = new System.Drawing.Point(1030, 46);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(60, 24);
            this.radLabel1.Text = "آدرس:";
            // 
            // srchAddressTextBox
            // 
            this.srchAddressTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.srchAddressTextBox.Location = new System.Drawing.Point(714, 46);
            this.srchAddressTextBox.Name = "srchAddressTextBox";
            this.srchAddressTextBox.Size = new System.Drawing.Size(310, 24);
            this.srchAddressTextBox.TabIndex = 4;
            // 
            // radLabel2
            // 
            this.radLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel2.AutoSize = false;
            this.radLabel2.Location = new System.Drawing.Point(648, 46);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(60, 24);
            this.radLabel2.Text = "کد پستی:";
            // 
            // postalCodeTextBox
            // 
            this.postalCodeTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.postalCodeTextBox.Location = new System.Drawing.Point(512, 46);
            this.postalCodeTextBox.Name = "postalCodeTextBox";
            this.postalCodeTextBox.Size = new System.Drawing.Size(130, 24);
            this.postalCodeTextBox.TabIndex = 5;
            // 
            // debitChk
            // 
            this.debitChk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.debitChk.Location = new System.Drawing.Point(426, 46);
            this.debitChk.Name = "debitChk";
            this.debitChk.Size = new System.Drawing.Size(80, 24);
            this.debitChk.TabIndex = 6;
            this.debitChk.Text = "بدهکار";
            // 
            // creditChk
            // 
            this.creditChk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.creditChk.Location = new System.Drawing.Point(340, 46);
            this.creditChk.Name = "creditChk";
            this.creditChk.Size = new System.Drawing.Size(80, 24);
            this.creditChk.TabIndex = 7;
            this.creditChk.Text = "بستانکار";
            // 
            // SearchButton
            // 
            this.SearchButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchButton.Image = global::CalneRex.Properties.Resources.Search;
            this.SearchButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SearchButton.Location = new System.Drawing.Point(234, 46);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(100, 28);
            this.SearchButton.TabIndex = 8;
            this.SearchButton.Text = "جستجو";
            this.SearchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SearchButton.ThemeName = "Office2010Silver";
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.WorkProgressBar);
            this.ButtonsPanel.Controls.Add(this.ExcellprogressBar);
            this.ButtonsPanel.Controls.Add(this.ExitButton);
            this.ButtonsPanel.Controls.Add(this.HelpBtn);
            this.ButtonsPanel.Controls.Add(this.ExcellExportButton);
            this.ButtonsPanel.Controls.Add(this.ElectronicPaymentButton);
            this.ButtonsPanel.Controls.Add(this.WarningLetterButton);
            this.ButtonsPanel.Controls.Add(this.SendSMSButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonsPanel.Size = new System.Drawing.Size(800, 51);
            // 
            // SendSMSButton
            // 
            this.SendSMSButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SendSMSButton.Name = "SendSMSButton";
            this.SendSMSButton.Size = new System.Drawing.Size(100, 45);
            this.SendSMSButton.TabIndex = 9;
            this.SendSMSButton.Text = "پیامک";
            this.SendSMSButton.ThemeName = "Office2010Silver";
            this.SendSMSButton.Click += new System.EventHandler(this.SendSMSButton_Click);
            // 
            // WarningLetterButton
            // 
            this.WarningLetterButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.WarningLetterButton.Image = global::CalneRex.Properties.Resources.print2;
            this.WarningLetterButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.WarningLetterButton.Name = "WarningLetterButton";
            this.WarningLetterButton.Size = new System.Drawing.Size(110, 45);
            this.WarningLetterButton.TabIndex = 10;
            this.WarningLetterButton.Text = "نامه اخطار";
            this.WarningLetterButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.WarningLetterButton.ThemeName = "Office2010Silver";
            this.WarningLetterButton.Click += new System.EventHandler(this.WarningLetterButton_Click);
            // 
            // ElectronicPaymentButton
            // 
            this.ElectronicPaymentButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.ElectronicPaymentButton.Name = "ElectronicPaymentButton";
            this.ElectronicPaymentButton.Size = new System.Drawing.Size(110, 45);
            this.ElectronicPaymentButton.TabIndex = 11;
            this.ElectronicPaymentButton.Text = "لینک پرداخت";
            this.ElectronicPaymentButton.ThemeName = "Office2010Silver";
            this.ElectronicPaymentButton.Click += new System.EventHandler(this.ElectronicPaymentButton_Click);
            // 
            // ExcellExportButton
            // 
            this.ExcellExportButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.ExcellExportButton.Image = global::CalneRex.Properties.Resources.smallexcell;
            this.ExcellExportButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExcellExportButton.Name = "ExcellExportButton";
            this.ExcellExportButton.Size = new System.Drawing.Size(100, 45);
            this.ExcellExportButton.TabIndex = 12;
            this.ExcellExportButton.Text = "اکسل";
            this.ExcellExportButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExcellExportButton.ThemeName = "Office2010Silver";
            this.ExcellExportButton.Click += new System.EventHandler(this.ExcellExportButton_Click);
            // 
            // HelpBtn
            // 
            this.HelpBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.HelpBtn.Image = global::CalneRex.Properties.Resources.help;
            this.HelpBtn.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(60, 45);
            this.HelpBtn.TabIndex = 13;
            this.HelpBtn.Text = "راهنما";
            this.HelpBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.HelpBtn.ThemeName = "Office2010Silver";
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(100, 45);
            this.ExitButton.TabIndex = 14;
            this.ExitButton.Text = "خروج";
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // ExcellprogressBar
            // 
            this.ExcellprogressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExcellprogressBar.Name = "ExcellprogressBar";
            this.ExcellprogressBar.TabIndex = 15;
            this.ExcellprogressBar.Visible = false;
            // 
            // WorkProgressBar
            // 
            this.WorkProgressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WorkProgressBar.Name = "WorkProgressBar";
            this.WorkProgressBar.TabIndex = 16;
            this.WorkProgressBar.Visible = false;
            // 
            // DebtorsGridView
            // 
            this.DebtorsGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DebtorsGridView.MasterTemplate.AllowAddNewRow = false;
            this.DebtorsGridView.MasterTemplate.AllowDeleteRow = false;
            this.DebtorsGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.HeaderText = "انتخاب";
            gridViewCheckBoxColumn1.Name = "DeptorSelectColumn";
            gridViewCheckBoxColumn1.Width = 50;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Line";
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 40;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "BusinessLicenseID";
            gridViewTextBoxColumn2.HeaderText = "BusinessLicenseID";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "BusinessLicenseIDColumn";
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "Firstname";
            gridViewTextBoxColumn3.HeaderText = "نام";
            gridViewTextBoxColumn3.Name = "FirstNameColumn";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 100;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "Lastname";
            gridViewTextBoxColumn4.HeaderText = "نام خانوادگی";
            gridViewTextBoxColumn4.Name = "LastNameColumn";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 130;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "NationalCode";
            gridViewTextBoxColumn5.HeaderText = "کد ملی";
            gridViewTextBoxColumn5.Name = "NationalCodeColumn";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 100;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "LicenseIdentifier";
            gridViewTextBoxColumn6.HeaderText = "شناسه صنفی";
            gridViewTextBoxColumn6.Name = "LicenseIdentifierColumn";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 110;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "BusinessSignTitle";
            gridViewTextBoxColumn7.HeaderText = "عنوان تابلو";
            gridViewTextBoxColumn7.Name = "BusinessSignTitleColumn";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.Width = 130;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "BranchguildsName";
            gridViewTextBoxColumn8.HeaderText = "رسته";
            gridViewTextBoxColumn8.Name = "BranchguildsNameColumn";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.Width = 120;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "DegreeTitle";
            gridViewTextBoxColumn9.HeaderText = "درجه";
            gridViewTextBoxColumn9.Name = "DegreeTitleColumn";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.Width = 70;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "MobilePhoneNumber";
            gridViewTextBoxColumn10.HeaderText = "موبایل";
            gridViewTextBoxColumn10.Name = "MobilePhoneNumberColumn";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn10.Width = 100;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "BusinessAddress";
            gridViewTextBoxColumn11.HeaderText = "آدرس";
            gridViewTextBoxColumn11.Name = "BusinessAddressColumn";
            gridViewTextBoxColumn11.ReadOnly = true;
            gridViewTextBoxColumn11.Width = 200;
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "TotalRemained";
            gridViewTextBoxColumn12.HeaderText = "مانده";
            gridViewTextBoxColumn12.Name = "TotalRemainedColumn";
            gridViewTextBoxColumn12.ReadOnly = true;
            gridViewTextBoxColumn12.Width = 110;
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "Detect";
            gridViewTextBoxColumn13.HeaderText = "تشخیص";
            gridViewTextBoxColumn13.Name = "DetectColumn";
            gridViewTextBoxColumn13.ReadOnly = true;
            gridViewTextBoxColumn13.Width = 50;
            this.DebtorsGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11,
            gridViewTextBoxColumn12,
            gridViewTextBoxColumn13});
            this.DebtorsGridView.MasterTemplate.EnableGrouping = false;
            this.DebtorsGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.DebtorsGridView.Name = "DebtorsGridView";
            this.DebtorsGridView.ShowGroupPanel = false;
            this.DebtorsGridView.Size = new System.Drawing.Size(800, 400);
            this.DebtorsGridView.TabIndex = 17;
            this.DebtorsGridView.ThemeName = "Office2010Silver";
            this.DebtorsGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MasterTemplate_CellFormatting);
            this.DebtorsGridView.SortChanged += new Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.MasterTemplate_SortChanged);
            this.DebtorsGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.DebtorsGridView_CellDoubleClick);
            // 
            // DebtorsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 650);
            this.Controls.Add(this.DebtorsGridView);
            this.Controls.Add(this.ButtonsPanel);
            this.Controls.Add(this.FilterPanel);
            this.KeyPreview = true;
            this.Name = "DebtorsForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بدهکاران";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.DebtorsForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DebtorsForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.FilterPanel)).EndInit();
            this.FilterPanel.ResumeLayout(false);
            this.FilterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByNationalCodeLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByNationalCodeTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByFamilyLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByFamilyTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchGuildDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearBranchGuildButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srchAddressTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.postalCodeTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.debitChk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.creditChk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SendSMSButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarningLetterButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElectronicPaymentButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellExportButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellprogressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkProgressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DebtorsGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DebtorsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private Telerik.WinControls.UI.RadPanel FilterPanel;
        private Telerik.WinControls.UI.RadTextBox SearchByFamilyTextBox;
        private Telerik.WinControls.UI.RadLabel SearchByFamilyLabel;
        private Telerik.WinControls.UI.RadTextBox SearchByNationalCodeTextBox;
        private Telerik.WinControls.UI.RadLabel SearchByNationalCodeLabel;
        private Stimulsoft.Report.StiReport WarningLetterStiReport;
        private Telerik.WinControls.UI.RadButton SearchButton;
        private Telerik.WinControls.UI.RadCheckBox creditChk;
        private Telerik.WinControls.UI.RadCheckBox debitChk;
        private Telerik.WinControls.UI.RadButton ExcellExportButton;
        private Telerik.WinControls.UI.RadButton SendSMSButton;
        private Telerik.WinControls.UI.RadButton WarningLetterButton;
        private Telerik.WinControls.UI.RadTextBox srchAddressTextBox;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadDropDownList BranchGuildDropDownList;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadButton ClearBranchGuildButton;
        private Telerik.WinControls.UI.RadButton HelpBtn;
        private Telerik.WinControls.UI.RadButton ElectronicPaymentButton;
        private Telerik.WinControls.UI.RadProgressBar ExcellprogressBar;
        private System.Windows.Forms.Panel panel3;
        public Telerik.WinControls.UI.RadProgressBar WorkProgressBar;
        private Telerik.WinControls.UI.RadGridView DebtorsGridView;
        private Telerik.WinControls.UI.RadTextBox postalCodeTextBox;
        private Telerik.WinControls.UI.RadLabel radLabel2;
    }
}
