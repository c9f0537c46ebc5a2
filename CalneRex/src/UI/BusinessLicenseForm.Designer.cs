namespace CalneRex.UI
{
    partial class BusinessLicenseForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.GuildsGroupBox = new Telerik.WinControls.UI.RadGroupBox();
            this.SearchByNationalCodeLabel = new Telerik.WinControls.UI.RadLabel();
            this.SearchByNationalCodeTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.SearchByFamilyLabel = new Telerik.WinControls.UI.RadLabel();
            this.SearchByFamilyTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.SearchByLicenseIdentifierLabel = new Telerik.WinControls.UI.RadLabel();
            this.SearchByLicenseIdentifierTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.ChkExactXearch = new System.Windows.Forms.CheckBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.mobileTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.AllPersonsCmb = new System.Windows.Forms.ComboBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.DegreeCmb = new System.Windows.Forms.ComboBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.BranchGuildDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.ClearButton = new Telerik.WinControls.UI.RadButton();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.provinceDdl = new Telerik.WinControls.UI.RadDropDownList();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.cityDdl = new Telerik.WinControls.UI.RadDropDownList();
            this.radButton2 = new Telerik.WinControls.UI.RadButton();
            this.costCenterPanel = new System.Windows.Forms.Panel();
            this.costCenterTitleLabel = new Telerik.WinControls.UI.RadLabel();
            this.costCenterDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.PaymentDateLabel = new Telerik.WinControls.UI.RadLabel();
            this.FromDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.clearFDateButton = new Telerik.WinControls.UI.RadButton();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.ToDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.clearToDateButton = new Telerik.WinControls.UI.RadButton();
            this.ToDateSetNowButton = new Telerik.WinControls.UI.RadButton();
            this.ExpireDateChBox = new System.Windows.Forms.CheckBox();
            this.RepeatNationalCodeCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.SearchButton = new Telerik.WinControls.UI.RadButton();
            this.ClearAllButton = new Telerik.WinControls.UI.RadButton();
            this.SelectAllCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.DegreeButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.AddBusinessLicenseButton = new Telerik.WinControls.UI.RadButton();
            this.EditBusinessLicenseButton = new Telerik.WinControls.UI.RadButton();
            this.DeleteBusinessLicenseButton = new Telerik.WinControls.UI.RadButton();
            this.ActiveButton = new Telerik.WinControls.UI.RadButton();
            this.DeActiveButton = new Telerik.WinControls.UI.RadButton();
            this.SendSMSButton = new Telerik.WinControls.UI.RadButton();
            this.ExcellExportButton = new Telerik.WinControls.UI.RadButton();
            this.AddBussinessLIcenseByExcellButton = new Telerik.WinControls.UI.RadButton();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.ExcellprogressBar = new Telerik.WinControls.UI.RadProgressBar();
            this.MenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Firstname = new System.Windows.Forms.ToolStripMenuItem();
            this.Lastname = new System.Windows.Forms.ToolStripMenuItem();
            this.NationalCode = new System.Windows.Forms.ToolStripMenuItem();
            this.BranchGuildName = new System.Windows.Forms.ToolStripMenuItem();
            this.BusinessSignTitle = new System.Windows.Forms.ToolStripMenuItem();
            this.IssueDate = new System.Windows.Forms.ToolStripMenuItem();
            this.ExpireIssueDate = new System.Windows.Forms.ToolStripMenuItem();
            this.LicenseIdentifier = new System.Windows.Forms.ToolStripMenuItem();
            this.MobilePhoneNumber = new System.Windows.Forms.ToolStripMenuItem();
            this.BusinessAddress = new System.Windows.Forms.ToolStripMenuItem();
            this.InitialSettledYear = new System.Windows.Forms.ToolStripMenuItem();
            this.DegreeTitle = new System.Windows.Forms.ToolStripMenuItem();
            this.ProvinceName = new System.Windows.Forms.ToolStripMenuItem();
            this.CityName = new System.Windows.Forms.ToolStripMenuItem();
            this.CostCenterName = new System.Windows.Forms.ToolStripMenuItem();
            this.PersonBusinessLicenseGridView = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.GuildsGroupBox)).BeginInit();
            this.GuildsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByNationalCodeLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByNationalCodeTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByFamilyLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByFamilyTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByLicenseIdentifierLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByLicenseIdentifierTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mobileTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchGuildDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.provinceDdl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cityDdl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton2)).BeginInit();
            this.costCenterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentDateLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clearFDateButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clearToDateButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateSetNowButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepeatNationalCodeCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearAllButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectAllCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegreeButtonsPanel)).BeginInit();
            this.DegreeButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AddBusinessLicenseButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditBusinessLicenseButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteBusinessLicenseButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActiveButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeActiveButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendSMSButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellExportButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddBussinessLIcenseByExcellButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellprogressBar)).BeginInit();
            this.MenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PersonBusinessLicenseGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonBusinessLicenseGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // GuildsGroupBox
            // 
            this.GuildsGroupBox.Controls.Add(this.SelectAllCheckBox);
            this.GuildsGroupBox.Controls.Add(this.ClearAllButton);
            this.GuildsGroupBox.Controls.Add(this.SearchButton);
            this.GuildsGroupBox.Controls.Add(this.RepeatNationalCodeCheckBox);
            this.GuildsGroupBox.Controls.Add(this.ExpireDateChBox);
            this.GuildsGroupBox.Controls.Add(this.ToDateSetNowButton);
            this.GuildsGroupBox.Controls.Add(this.clearToDateButton);
            this.GuildsGroupBox.Controls.Add(this.ToDateTimePicker);
            this.GuildsGroupBox.Controls.Add(this.radLabel7);
            this.GuildsGroupBox.Controls.Add(this.clearFDateButton);
            this.GuildsGroupBox.Controls.Add(this.FromDateTimePicker);
            this.GuildsGroupBox.Controls.Add(this.PaymentDateLabel);
            this.GuildsGroupBox.Controls.Add(this.costCenterPanel);
            this.GuildsGroupBox.Controls.Add(this.radButton2);
            this.GuildsGroupBox.Controls.Add(this.cityDdl);
            this.GuildsGroupBox.Controls.Add(this.radLabel5);
            this.GuildsGroupBox.Controls.Add(this.radButton1);
            this.GuildsGroupBox.Controls.Add(this.provinceDdl);
            this.GuildsGroupBox.Controls.Add(this.radLabel6);
            this.GuildsGroupBox.Controls.Add(this.ClearButton);
            this.GuildsGroupBox.Controls.Add(this.BranchGuildDropDownList);
            this.GuildsGroupBox.Controls.Add(this.radLabel4);
            this.GuildsGroupBox.Controls.Add(this.DegreeCmb);
            this.GuildsGroupBox.Controls.Add(this.radLabel3);
            this.GuildsGroupBox.Controls.Add(this.AllPersonsCmb);
            this.GuildsGroupBox.Controls.Add(this.radLabel2);
            this.GuildsGroupBox.Controls.Add(this.mobileTextBox);
            this.GuildsGroupBox.Controls.Add(this.radLabel8);
            this.GuildsGroupBox.Controls.Add(this.radLabel1);
            this.GuildsGroupBox.Controls.Add(this.ChkExactXearch);
            this.GuildsGroupBox.Controls.Add(this.SearchByLicenseIdentifierTextBox);
            this.GuildsGroupBox.Controls.Add(this.SearchByLicenseIdentifierLabel);
            this.GuildsGroupBox.Controls.Add(this.SearchByFamilyTextBox);
            this.GuildsGroupBox.Controls.Add(this.SearchByFamilyLabel);
            this.GuildsGroupBox.Controls.Add(this.SearchByNationalCodeTextBox);
            this.GuildsGroupBox.Controls.Add(this.SearchByNationalCodeLabel);
            this.GuildsGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.GuildsGroupBox.Name = "GuildsGroupBox";
            this.GuildsGroupBox.HeaderText = "جستجو";
            this.GuildsGroupBox.Size = new System.Drawing.Size(1200, 200);
            this.GuildsGroupBox.TabIndex = 0;
            this.GuildsGroupBox.Text = "جستجو";
            // 
            // SearchByNationalCodeLabel
            // 
            this.SearchByNationalCodeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByNationalCodeLabel.AutoSize = false;
            this.SearchByNationalCodeLabel.Location = new System.Drawing.Point(1110, 25);
            this.SearchByNationalCodeLabel.Name = "SearchByNationalCodeLabel";
            this.SearchByNationalCodeLabel.Size = new System.Drawing.Size(80, 24);
            this.SearchByNationalCodeLabel.Text = "کد ملی:";
            // 
            // SearchByNationalCodeTextBox
            // 
            this.SearchByNationalCodeTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByNationalCodeTextBox.Location = new System.Drawing.Point(974, 25);
            this.SearchByNationalCodeTextBox.Name = "SearchByNationalCodeTextBox";
            this.SearchByNationalCodeTextBox.Size = new System.Drawing.Size(130, 24);
            this.SearchByNationalCodeTextBox.TabIndex = 1;
            this.SearchByNationalCodeTextBox.Enter += new System.EventHandler(this.SearchByNationalCodeTextBox_Enter);
            this.SearchByNationalCodeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SearchByNationalCodeTextBox_KeyPress);
            // 
            // SearchByFamilyLabel
            // 
            this.SearchByFamilyLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByFamilyLabel.AutoSize = false;
            this.SearchByFamilyLabel.Location = new System.Drawing.Point(878, 25);
            this.SearchByFamilyLabel.Name = "SearchByFamilyLabel";
            this.SearchByFamilyLabel.Size = new System.Drawing.Size(90, 24);
            this.SearchByFamilyLabel.Text = "نام خانوادگی:";
            // 
            // SearchByFamilyTextBox
            // 
            this.SearchByFamilyTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByFamilyTextBox.Location = new System.Drawing.Point(722, 25);
            this.SearchByFamilyTextBox.Name = "SearchByFamilyTextBox";
            this.SearchByFamilyTextBox.Size = new System.Drawing.Size(150, 24);
            this.SearchByFamilyTextBox.TabIndex = 2;
            // 
            // SearchByLicenseIdentifierLabel
            // 
            this.SearchByLicenseIdentifierLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByLicenseIdentifierLabel.AutoSize = false;
            this.SearchByLicenseIdentifierLabel.Location = new System.Drawing.Point(626, 25);
            this.SearchByLicenseIdentifierLabel.Name = "SearchByLicenseIdentifierLabel";
            this.SearchByLicenseIdentifierLabel.Size = new System.Drawing.Size(90, 24);
            this.SearchByLicenseIdentifierLabel.Text = "شناسه صنفی:";
            // 
            // SearchByLicenseIdentifierTextBox
            // 
            this.SearchByLicenseIdentifierTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByLicenseIdentifierTextBox.Location = new System.Drawing.Point(490, 25);
            this.SearchByLicenseIdentifierTextBox.Name = "SearchByLicenseIdentifierTextBox";
            this.SearchByLicenseIdentifierTextBox.Size = new System.Drawing.Size(130, 24);
            this.SearchByLicenseIdentifierTextBox.TabIndex = 3;
            // 
            // ChkExactXearch
            // 
            this.ChkExactXearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ChkExactXearch.Location = new System.Drawing.Point(464, 25);
            this.ChkExactXearch.Name = "ChkExactXearch";
            this.ChkExactXearch.Size = new System.Drawing.Size(20, 24);
            this.ChkExactXearch.TabIndex = 4;
            // 
            // radLabel1
            // 
            this.radLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel1.AutoSize = false;
            this.radLabel1.Location = new System.Drawing.Point(368, 25);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(90, 24);
            this.radLabel1.Text = "جستجوی دقیق";
            this.radLabel1.Click += new System.EventHandler(this.radLabel1_Click);
            // 
            // radLabel8
            // 
            this.radLabel8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel8.AutoSize = false;
            this.radLabel8.Location = new System.Drawing.Point(302, 25);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new System.Drawing.Size(60, 24);
            this.radLabel8.Text = "موبایل:";
            // 
            // mobileTextBox
            // 
            this.mobileTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.mobileTextBox.Location = new System.Drawing.Point(166, 25);
            this.mobileTextBox.Name = "mobileTextBox";
            this.mobileTextBox.Size = new System.Drawing.Size(130, 24);
            this.mobileTextBox.TabIndex = 5;
            // 
            // radLabel2
            // 
            this.radLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel2.AutoSize = false;
            this.radLabel2.Location = new System.Drawing.Point(1110, 60);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(80, 24);
            this.radLabel2.Text = "وضعیت:";
            // 
            // AllPersonsCmb
            // 
            this.AllPersonsCmb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AllPersonsCmb.Location = new System.Drawing.Point(974, 60);
            this.AllPersonsCmb.Items.AddRange(new object[] {
            "همه",
            "فعال",
            "غیرفعال"});
            this.AllPersonsCmb.Name = "AllPersonsCmb";
            this.AllPersonsCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AllPersonsCmb.FormattingEnabled = true;
            this.AllPersonsCmb.Size = new System.Drawing.Size(130, 24);
            this.AllPersonsCmb.TabIndex = 6;
            // 
            // radLabel3
            // 
            this.radLabel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel3.AutoSize = false;
            this.radLabel3.Location = new System.Drawing.Point(878, 60);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(90, 24);
            this.radLabel3.Text = "درجه:";
            // 
            // DegreeCmb
            // 
            this.DegreeCmb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DegreeCmb.Location = new System.Drawing.Point(722, 60);
            this.DegreeCmb.Name = "DegreeCmb";
            this.DegreeCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DegreeCmb.FormattingEnabled = true;
            this.DegreeCmb.Size = new System.Drawing.Size(150, 24);
            this.DegreeCmb.TabIndex = 7;
            // 
            // radLabel4
            // 
            this.radLabel4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel4.AutoSize = false;
            this.radLabel4.Location = new System.Drawing.Point(626, 60);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(90, 24);
            this.radLabel4.Text = "رسته:";
            // 
            // BranchGuildDropDownList
            // 
            this.BranchGuildDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BranchGuildDropDownList.Location = new System.Drawing.Point(370, 60);
            this.BranchGuildDropDownList.Name = "BranchGuildDropDownList";
            this.BranchGuildDropDownList.Size = new System.Drawing.Size(250, 24);
            this.BranchGuildDropDownList.TabIndex = 8;
            this.BranchGuildDropDownList.ThemeName = "Office2010Silver";
            // 
            // ClearButton
            // 
            this.ClearButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ClearButton.Image = global::CalneRex.Properties.Resources.clear;
            this.ClearButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ClearButton.Location = new System.Drawing.Point(334, 60);
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.Size = new System.Drawing.Size(30, 28);
            this.ClearButton.TabIndex = 9;
            this.ClearButton.Text = "×";
            this.ClearButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ClearButton.ThemeName = "Office2010Silver";
            this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
            // 
            // radLabel6
            // 
            this.radLabel6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel6.AutoSize = false;
            this.radLabel6.Location = new System.Drawing.Point(1110, 95);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(80, 24);
            this.radLabel6.Text = "استان:";
            // 
            // provinceDdl
            // 
            this.provinceDdl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.provinceDdl.Location = new System.Drawing.Point(944, 95);
            this.provinceDdl.Name = "provinceDdl";
            this.provinceDdl.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.provinceDdl.Size = new System.Drawing.Size(160, 24);
            this.provinceDdl.TabIndex = 10;
            this.provinceDdl.ThemeName = "Office2010Silver";
            this.provinceDdl.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.provinceDdl_SelectedIndexChanged);
            // 
            // radButton1
            // 
            this.radButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radButton1.Image = global::CalneRex.Properties.Resources.clear;
            this.radButton1.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radButton1.Location = new System.Drawing.Point(908, 95);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(30, 28);
            this.radButton1.TabIndex = 11;
            this.radButton1.Text = "×";
            this.radButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radButton1.ThemeName = "Office2010Silver";
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // radLabel5
            // 
            this.radLabel5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel5.AutoSize = false;
            this.radLabel5.Location = new System.Drawing.Point(852, 95);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(50, 24);
            this.radLabel5.Text = "شهر:";
            // 
            // cityDdl
            // 
            this.cityDdl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cityDdl.Location = new System.Drawing.Point(686, 95);
            this.cityDdl.Name = "cityDdl";
            this.cityDdl.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cityDdl.Size = new System.Drawing.Size(160, 24);
            this.cityDdl.TabIndex = 12;
            this.cityDdl.ThemeName = "Office2010Silver";
            // 
            // radButton2
            // 
            this.radButton2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radButton2.Image = global::CalneRex.Properties.Resources.clear;
            this.radButton2.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radButton2.Location = new System.Drawing.Point(650, 95);
            this.radButton2.Name = "radButton2";
            this.radButton2.Size = new System.Drawing.Size(30, 28);
            this.radButton2.TabIndex = 13;
            this.radButton2.Text = "×";
            this.radButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radButton2.ThemeName = "Office2010Silver";
            this.radButton2.Click += new System.EventHandler(this.radButton2_Click);
            // 
            // costCenterPanel
            // 
            this.costCenterPanel.Controls.Add(this.costCenterDropDownList);
            this.costCenterPanel.Controls.Add(this.costCenterTitleLabel);
            this.costCenterPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.costCenterPanel.Location = new System.Drawing.Point(344, 95);
            this.costCenterPanel.Name = "costCenterPanel";
            this.costCenterPanel.Size = new System.Drawing.Size(300, 30);
            this.costCenterPanel.Visible = false;
            // 
            // costCenterTitleLabel
            // 
            this.costCenterTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.costCenterTitleLabel.AutoSize = false;
            this.costCenterTitleLabel.Location = new System.Drawing.Point(200, 3);
            this.costCenterTitleLabel.Name = "costCenterTitleLabel";
            this.costCenterTitleLabel.Size = new System.Drawing.Size(90, 24);
            this.costCenterTitleLabel.Text = "مرکز هزینه:";
            // 
            // costCenterDropDownList
            // 
            this.costCenterDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.costCenterDropDownList.Location = new System.Drawing.Point(4, 3);
            this.costCenterDropDownList.Name = "costCenterDropDownList";
            this.costCenterDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.costCenterDropDownList.Size = new System.Drawing.Size(190, 24);
            this.costCenterDropDownList.TabIndex = 14;
            this.costCenterDropDownList.ThemeName = "Office2010Silver";
            // 
            // PaymentDateLabel
            // 
            this.PaymentDateLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentDateLabel.AutoSize = false;
            this.PaymentDateLabel.Location = new System.Drawing.Point(1100, 130);
            this.PaymentDateLabel.Name = "PaymentDateLabel";
            this.PaymentDateLabel.Size = new System.Drawing.Size(90, 24);
            this.PaymentDateLabel.Text = "از تاریخ صدور:";
            // 
            // FromDateTimePicker
            // 
            this.FromDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.FromDateTimePicker.Location = new System.Drawing.Point(964, 130);
            this.FromDateTimePicker.Name = "FromDateTimePicker";
            this.FromDateTimePicker.Size = new System.Drawing.Size(130, 24);
            this.FromDateTimePicker.TabIndex = 15;
            this.FromDateTimePicker.ThemeName = "Office2010Silver";
            // 
            // clearFDateButton
            // 
            this.clearFDateButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.clearFDateButton.Image = global::CalneRex.Properties.Resources.clear;
            this.clearFDateButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.clearFDateButton.Location = new System.Drawing.Point(928, 130);
            this.clearFDateButton.Name = "clearFDateButton";
            this.clearFDateButton.Size = new System.Drawing.Size(30, 28);
            this.clearFDateButton.TabIndex = 16;
            this.clearFDateButton.Text = "×";
            this.clearFDateButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.clearFDateButton.ThemeName = "Office2010Silver";
            this.clearFDateButton.Click += new System.EventHandler(this.clearFDateButton_Click);
            // 
            // radLabel7
            // 
            this.radLabel7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel7.AutoSize = false;
            this.radLabel7.Location = new System.Drawing.Point(862, 130);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(60, 24);
            this.radLabel7.Text = "تا تاریخ:";
            // 
            // ToDateTimePicker
            // 
            this.ToDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ToDateTimePicker.Location = new System.Drawing.Point(726, 130);
            this.ToDateTimePicker.Name = "ToDateTimePicker";
            this.ToDateTimePicker.Size = new System.Drawing.Size(130, 24);
            this.ToDateTimePicker.TabIndex = 17;
            this.ToDateTimePicker.ThemeName = "Office2010Silver";
            // 
            // clearToDateButton
            // 
            this.clearToDateButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.clearToDateButton.Image = global::CalneRex.Properties.Resources.clear;
            this.clearToDateButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.clearToDateButton.Location = new System.Drawing.Point(690, 130);
            this.clearToDateButton.Name = "clearToDateButton";
            this.clearToDateButton.Size = new System.Drawing.Size(30, 28);
            this.clearToDateButton.TabIndex = 18;
            this.clearToDateButton.Text = "×";
            this.clearToDateButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.clearToDateButton.ThemeName = "Office2010Silver";
            this.clearToDateButton.Click += new System.EventHandler(this.clearToDateButton_Click);
            // 
            // ToDateSetNowButton
            // 
            this.ToDateSetNowButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ToDateSetNowButton.Location = new System.Drawing.Point(624, 130);
            this.ToDateSetNowButton.Name = "ToDateSetNowButton";
            this.ToDateSetNowButton.Size = new System.Drawing.Size(60, 28);
            this.ToDateSetNowButton.TabIndex = 19;
            this.ToDateSetNowButton.Text = "امروز";
            this.ToDateSetNowButton.ThemeName = "Office2010Silver";
            this.ToDateSetNowButton.Click += new System.EventHandler(this.ToDateSetNowButton_Click);
            // 
            // ExpireDateChBox
            // 
            this.ExpireDateChBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ExpireDateChBox.Location = new System.Drawing.Point(458, 130);
            this.ExpireDateChBox.Name = "ExpireDateChBox";
            this.ExpireDateChBox.Size = new System.Drawing.Size(160, 24);
            this.ExpireDateChBox.TabIndex = 20;
            this.ExpireDateChBox.Text = "پروانه های منقضی شده";
            // 
            // RepeatNationalCodeCheckBox
            // 
            this.RepeatNationalCodeCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.RepeatNationalCodeCheckBox.Location = new System.Drawing.Point(332, 130);
            this.RepeatNationalCodeCheckBox.Name = "RepeatNationalCodeCheckBox";
            this.RepeatNationalCodeCheckBox.Size = new System.Drawing.Size(120, 24);
            this.RepeatNationalCodeCheckBox.TabIndex = 21;
            this.RepeatNationalCodeCheckBox.Text = "کد ملی تکراری";
            // 
            // SearchButton
            // 
            this.SearchButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchButton.Image = global::CalneRex.Properties.Resources.Search;
            this.SearchButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SearchButton.Location = new System.Drawing.Point(1090, 162);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(100, 28);
            this.SearchButton.TabIndex = 22;
            this.SearchButton.Text = "جستجو";
            this.SearchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SearchButton.ThemeName = "Office2010Silver";
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click_1);
            // 
            // ClearAllButton
            // 
            this.ClearAllButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ClearAllButton.Image = global::CalneRex.Properties.Resources.clear;
            this.ClearAllButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ClearAllButton.Location = new System.Drawing.Point(984, 162);
            this.ClearAllButton.Name = "ClearAllButton";
            this.ClearAllButton.Size = new System.Drawing.Size(100, 28);
            this.ClearAllButton.TabIndex = 23;
            this.ClearAllButton.Text = "پاک کردن";
            this.ClearAllButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ClearAllButton.ThemeName = "Office2010Silver";
            this.ClearAllButton.Click += new System.EventHandler(this.ClearAllButton_Click);
            // 
            // SelectAllCheckBox
            // 
            this.SelectAllCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SelectAllCheckBox.Location = new System.Drawing.Point(848, 162);
            this.SelectAllCheckBox.Name = "SelectAllCheckBox";
            this.SelectAllCheckBox.Size = new System.Drawing.Size(130, 24);
            this.SelectAllCheckBox.TabIndex = 24;
            this.SelectAllCheckBox.Text = "انتخاب همه (F2)";
            this.SelectAllCheckBox.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.SelectAllCheckBox_ToggleStateChanged);
            // 
            // DegreeButtonsPanel
            // 
            this.DegreeButtonsPanel.Controls.Add(this.ExcellprogressBar);
            this.DegreeButtonsPanel.Controls.Add(this.ExitButton);
            this.DegreeButtonsPanel.Controls.Add(this.HelpBtn);
            this.DegreeButtonsPanel.Controls.Add(this.AddBussinessLIcenseByExcellButton);
            this.DegreeButtonsPanel.Controls.Add(this.ExcellExportButton);
            this.DegreeButtonsPanel.Controls.Add(this.SendSMSButton);
            this.DegreeButtonsPanel.Controls.Add(this.DeActiveButton);
            this.DegreeButtonsPanel.Controls.Add(this.ActiveButton);
            this.DegreeButtonsPanel.Controls.Add(this.DeleteBusinessLicenseButton);
            this.DegreeButtonsPanel.Controls.Add(this.EditBusinessLicenseButton);
            this.DegreeButtonsPanel.Controls.Add(this.AddBusinessLicenseButton);
            this.DegreeButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DegreeButtonsPanel.Name = "DegreeButtonsPanel";
            this.DegreeButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.DegreeButtonsPanel.Size = new System.Drawing.Size(800, 51);
            // 
            // AddBusinessLicenseButton
            // 
            this.AddBusinessLicenseButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.AddBusinessLicenseButton.Image = global::CalneRex.Properties.Resources.add_md;
            this.AddBusinessLicenseButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.AddBusinessLicenseButton.Name = "AddBusinessLicenseButton";
            this.AddBusinessLicenseButton.Size = new System.Drawing.Size(100, 45);
            this.AddBusinessLicenseButton.TabIndex = 25;
            this.AddBusinessLicenseButton.Text = "جدید";
            this.AddBusinessLicenseButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.AddBusinessLicenseButton.ThemeName = "Office2010Silver";
            this.AddBusinessLicenseButton.Click += new System.EventHandler(this.AddBusinessLicenseButton_Click);
            // 
            // EditBusinessLicenseButton
            // 
            this.EditBusinessLicenseButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.EditBusinessLicenseButton.Image = global::CalneRex.Properties.Resources.pen_512;
            this.EditBusinessLicenseButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.EditBusinessLicenseButton.Name = "EditBusinessLicenseButton";
            this.EditBusinessLicenseButton.Size = new System.Drawing.Size(100, 45);
            this.EditBusinessLicenseButton.TabIndex = 26;
            this.EditBusinessLicenseButton.Text = "ویرایش";
            this.EditBusinessLicenseButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.EditBusinessLicenseButton.ThemeName = "Office2010Silver";
            this.EditBusinessLicenseButton.Click += new System.EventHandler(this.EditBusinessLicenseButton_Click);
            // 
            // DeleteBusinessLicenseButton
            // 
            this.DeleteBusinessLicenseButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.DeleteBusinessLicenseButton.Image = global::CalneRex.Properties.Resources.deletered;
            this.DeleteBusinessLicenseButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.DeleteBusinessLicenseButton.Name = "DeleteBusinessLicenseButton";
            this.DeleteBusinessLicenseButton.Size = new System.Drawing.Size(100, 45);
            this.DeleteBusinessLicenseButton.TabIndex = 27;
            this.DeleteBusinessLicenseButton.Text = "حذف";
            this.DeleteBusinessLicenseButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.DeleteBusinessLicenseButton.ThemeName = "Office2010Silver";
            this.DeleteBusinessLicenseButton.Click += new System.EventHandler(this.DeleteBusinessLicenseButton_Click);
            // 
            // ActiveButton
            // 
            this.ActiveButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.ActiveButton.Name = "ActiveButton";
            this.ActiveButton.Size = new System.Drawing.Size(80, 45);
            this.ActiveButton.TabIndex = 28;
            this.ActiveButton.Text = "فعال";
            this.ActiveButton.ThemeName = "Office2010Silver";
            this.ActiveButton.Click += new System.EventHandler(this.ActiveButton_Click);
            // 
            // DeActiveButton
            // 
            this.DeActiveButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.DeActiveButton.Name = "DeActiveButton";
            this.DeActiveButton.Size = new System.Drawing.Size(80, 45);
            this.DeActiveButton.TabIndex = 29;
            this.DeActiveButton.Text = "غیرفعال";
            this.DeActiveButton.ThemeName = "Office2010Silver";
            this.DeActiveButton.Click += new System.EventHandler(this.DeActiveButton_Click);
            // 
            // SendSMSButton
            // 
            this.SendSMSButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SendSMSButton.Name = "SendSMSButton";
            this.SendSMSButton.Size = new System.Drawing.Size(90, 45);
            this.SendSMSButton.TabIndex = 30;
            this.SendSMSButton.Text = "پیامک";
            this.SendSMSButton.ThemeName = "Office2010Silver";
            this.SendSMSButton.Click += new System.EventHandler(this.SendSMSButton_Click);
            // 
            // ExcellExportButton
            // 
            this.ExcellExportButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.ExcellExportButton.Image = global::CalneRex.Properties.Resources.smallexcell;
            this.ExcellExportButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExcellExportButton.Name = "ExcellExportButton";
            this.ExcellExportButton.Size = new System.Drawing.Size(90, 45);
            this.ExcellExportButton.TabIndex = 31;
            this.ExcellExportButton.Text = "اکسل";
            this.ExcellExportButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExcellExportButton.ThemeName = "Office2010Silver";
            this.ExcellExportButton.Click += new System.EventHandler(this.ExcellExportButton_Click);
            // 
            // AddBussinessLIcenseByExcellButton
            // 
            this.AddBussinessLIcenseByExcellButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.AddBussinessLIcenseByExcellButton.Name = "AddBussinessLIcenseByExcellButton";
            this.AddBussinessLIcenseByExcellButton.Size = new System.Drawing.Size(110, 45);
            this.AddBussinessLIcenseByExcellButton.TabIndex = 32;
            this.AddBussinessLIcenseByExcellButton.Text = "ورود از اکسل";
            this.AddBussinessLIcenseByExcellButton.ThemeName = "Office2010Silver";
            this.AddBussinessLIcenseByExcellButton.Click += new System.EventHandler(this.AddBussinessLIcenseByExcellButton_Click);
            // 
            // HelpBtn
            // 
            this.HelpBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.HelpBtn.Image = global::CalneRex.Properties.Resources.help;
            this.HelpBtn.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(60, 45);
            this.HelpBtn.TabIndex = 33;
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
            this.ExitButton.TabIndex = 34;
            this.ExitButton.Text = "خروج";
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // ExcellprogressBar
            // 
            this.ExcellprogressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExcellprogressBar.Name = "ExcellprogressBar";
            this.ExcellprogressBar.TabIndex = 35;
            this.ExcellprogressBar.Visible = false;
            // 
            // MenuStrip
            // 
            this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Firstname,
            this.Lastname,
            this.NationalCode,
            this.BranchGuildName,
            this.BusinessSignTitle,
            this.IssueDate,
            this.ExpireIssueDate,
            this.LicenseIdentifier,
            this.MobilePhoneNumber,
            this.BusinessAddress,
            this.InitialSettledYear,
            this.DegreeTitle,
            this.ProvinceName,
            this.CityName,
            this.CostCenterName});
            this.MenuStrip.Name = "MenuStrip";
            this.MenuStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MenuStrip.Size = new System.Drawing.Size(181, 394);
            // 
            // Firstname
            // 
            this.Firstname.Name = "Firstname";
            this.Firstname.Size = new System.Drawing.Size(180, 22);
            this.Firstname.Text = "نام";
            this.Firstname.Checked = true;
            this.Firstname.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Firstname.Click += new System.EventHandler(this.NameMenuItem_Click);
            // 
            // Lastname
            // 
            this.Lastname.Name = "Lastname";
            this.Lastname.Size = new System.Drawing.Size(180, 22);
            this.Lastname.Text = "نام خانوادگی";
            this.Lastname.Checked = true;
            this.Lastname.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Lastname.Click += new System.EventHandler(this.NameMenuItem_Click);
            // 
            // NationalCode
            // 
            this.NationalCode.Name = "NationalCode";
            this.NationalCode.Size = new System.Drawing.Size(180, 22);
            this.NationalCode.Text = "کد ملی";
            this.NationalCode.Checked = true;
            this.NationalCode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.NationalCode.Click += new System.EventHandler(this.NameMenuItem_Click);
            // 
            // BranchGuildName
            // 
            this.BranchGuildName.Name = "BranchGuildName";
            this.BranchGuildName.Size = new System.Drawing.Size(180, 22);
            this.BranchGuildName.Text = "رسته";
            this.BranchGuildName.Checked = true;
            this.BranchGuildName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.BranchGuildName.Click += new System.EventHandler(this.NameMenuItem_Click);
            // 
            // BusinessSignTitle
            // 
            this.BusinessSignTitle.Name = "BusinessSignTitle";
            this.BusinessSignTitle.Size = new System.Drawing.Size(180, 22);
            this.BusinessSignTitle.Text = "عنوان تابلو";
            this.BusinessSignTitle.Checked = true;
            this.BusinessSignTitle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.BusinessSignTitle.Click += new System.EventHandler(this.NameMenuItem_Click);
            // 
            // IssueDate
            // 
            this.IssueDate.Name = "IssueDate";
            this.IssueDate.Size = new System.Drawing.Size(180, 22);
            this.IssueDate.Text = "تاریخ صدور";
            this.IssueDate.Checked = true;
            this.IssueDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.IssueDate.Click += new System.EventHandler(this.NameMenuItem_Click);
            // 
            // ExpireIssueDate
            // 
            this.ExpireIssueDate.Name = "ExpireIssueDate";
            this.ExpireIssueDate.Size = new System.Drawing.Size(180, 22);
            this.ExpireIssueDate.Text = "تاریخ انقضا";
            this.ExpireIssueDate.Checked = true;
            this.ExpireIssueDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ExpireIssueDate.Click += new System.EventHandler(this.NameMenuItem_Click);
            // 
            // LicenseIdentifier
            // 
            this.LicenseIdentifier.Name = "LicenseIdentifier";
            this.LicenseIdentifier.Size = new System.Drawing.Size(180, 22);
            this.LicenseIdentifier.Text = "شناسه صنفی";
            this.LicenseIdentifier.Checked = true;
            this.LicenseIdentifier.CheckState = System.Windows.Forms.CheckState.Checked;
            this.LicenseIdentifier.Click += new System.EventHandler(this.NameMenuItem_Click);
            // 
            // MobilePhoneNumber
            // 
            this.MobilePhoneNumber.Name = "MobilePhoneNumber";
            this.MobilePhoneNumber.Size = new System.Drawing.Size(180, 22);
            this.MobilePhoneNumber.Text = "موبایل";
            this.MobilePhoneNumber.Checked = true;
            this.MobilePhoneNumber.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MobilePhoneNumber.Click += new System.EventHandler(this.NameMenuItem_Click);
            // 
            // BusinessAddress
            // 
            this.BusinessAddress.Name = "BusinessAddress";
            this.BusinessAddress.Size = new System.Drawing.Size(180, 22);
            this.BusinessAddress.Text = "آدرس";
            this.BusinessAddress.Checked = true;
            this.BusinessAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            this.BusinessAddress.Click += new System.EventHandler(this.NameMenuItem_Click);
            // 
            // InitialSettledYear
            // 
            this.InitialSettledYear.Name = "InitialSettledYear";
            this.InitialSettledYear.Size = new System.Drawing.Size(180, 22);
            this.InitialSettledYear.Text = "سال تسویه اولیه";
            this.InitialSettledYear.Checked = true;
            this.InitialSettledYear.CheckState = System.Windows.Forms.CheckState.Checked;
            this.InitialSettledYear.Click += new System.EventHandler(this.NameMenuItem_Click);
            // 
            // DegreeTitle
            // 
            this.DegreeTitle.Name = "DegreeTitle";
            this.DegreeTitle.Size = new System.Drawing.Size(180, 22);
            this.DegreeTitle.Text = "درجه";
            this.DegreeTitle.Checked = true;
            this.DegreeTitle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.DegreeTitle.Click += new System.EventHandler(this.NameMenuItem_Click);
            // 
            // ProvinceName
            // 
            this.ProvinceName.Name = "ProvinceName";
            this.ProvinceName.Size = new System.Drawing.Size(180, 22);
            this.ProvinceName.Text = "استان";
            this.ProvinceName.Checked = true;
            this.ProvinceName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ProvinceName.Click += new System.EventHandler(this.NameMenuItem_Click);
            // 
            // CityName
            // 
            this.CityName.Name = "CityName";
            this.CityName.Size = new System.Drawing.Size(180, 22);
            this.CityName.Text = "شهر";
            this.CityName.Checked = true;
            this.CityName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CityName.Click += new System.EventHandler(this.NameMenuItem_Click);
            // 
            // CostCenterName
            // 
            this.CostCenterName.Name = "CostCenterName";
            this.CostCenterName.Size = new System.Drawing.Size(180, 22);
            this.CostCenterName.Text = "مرکز هزینه";
            this.CostCenterName.Checked = true;
            this.CostCenterName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CostCenterName.Click += new System.EventHandler(this.NameMenuItem_Click);
            // 
            // PersonBusinessLicenseGridView
            // 
            this.PersonBusinessLicenseGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PersonBusinessLicenseGridView.MasterTemplate.AllowAddNewRow = false;
            this.PersonBusinessLicenseGridView.MasterTemplate.AllowDeleteRow = false;
            this.PersonBusinessLicenseGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.HeaderText = "انتخاب";
            gridViewCheckBoxColumn1.Name = "SelectColumn";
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
            gridViewTextBoxColumn2.Name = "BusinessLicenseIdColumn";
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "Firstname";
            gridViewTextBoxColumn3.HeaderText = "نام";
            gridViewTextBoxColumn3.Name = "FirstnameColumn";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 120;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "Lastname";
            gridViewTextBoxColumn4.HeaderText = "نام خانوادگی";
            gridViewTextBoxColumn4.Name = "LastnameColumn";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 120;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "NationalCode";
            gridViewTextBoxColumn5.HeaderText = "کد ملی";
            gridViewTextBoxColumn5.Name = "NationalCodeColumn";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 120;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "BranchGuildName";
            gridViewTextBoxColumn6.HeaderText = "رسته";
            gridViewTextBoxColumn6.Name = "BranchGuildNameColumn";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 120;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "BusinessSignTitle";
            gridViewTextBoxColumn7.HeaderText = "عنوان تابلو";
            gridViewTextBoxColumn7.Name = "BusinessSignTitleColumn";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.Width = 120;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "IssueDate";
            gridViewTextBoxColumn8.HeaderText = "تاریخ صدور";
            gridViewTextBoxColumn8.Name = "IssueDateColumn";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.Width = 120;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "ExpireIssueDate";
            gridViewTextBoxColumn9.HeaderText = "تاریخ انقضا";
            gridViewTextBoxColumn9.Name = "ExpireIssueDateColumn";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.Width = 120;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "SettledDate";
            gridViewTextBoxColumn10.HeaderText = "تاریخ تسویه";
            gridViewTextBoxColumn10.Name = "SettledDateColumn";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn10.Width = 100;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "LicenseIdentifier";
            gridViewTextBoxColumn11.HeaderText = "شناسه صنفی";
            gridViewTextBoxColumn11.Name = "LicenseIdentifierColumn";
            gridViewTextBoxColumn11.ReadOnly = true;
            gridViewTextBoxColumn11.Width = 120;
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "MobilePhoneNumber";
            gridViewTextBoxColumn12.HeaderText = "موبایل";
            gridViewTextBoxColumn12.Name = "MobilePhoneNumberColumn";
            gridViewTextBoxColumn12.ReadOnly = true;
            gridViewTextBoxColumn12.Width = 120;
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "BusinessAddress";
            gridViewTextBoxColumn13.HeaderText = "آدرس";
            gridViewTextBoxColumn13.Name = "BusinessAddressColumn";
            gridViewTextBoxColumn13.ReadOnly = true;
            gridViewTextBoxColumn13.Width = 120;
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "InitialSettledYear";
            gridViewTextBoxColumn14.HeaderText = "سال تسویه اولیه";
            gridViewTextBoxColumn14.Name = "InitialSettledYearColumn";
            gridViewTextBoxColumn14.ReadOnly = true;
            gridViewTextBoxColumn14.Width = 120;
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.FieldName = "DegreeTitle";
            gridViewTextBoxColumn15.HeaderText = "درجه";
            gridViewTextBoxColumn15.Name = "DegreeTitleColumn";
            gridViewTextBoxColumn15.ReadOnly = true;
            gridViewTextBoxColumn15.Width = 120;
            gridViewTextBoxColumn16.EnableExpressionEditor = false;
            gridViewTextBoxColumn16.FieldName = "ProvinceName";
            gridViewTextBoxColumn16.HeaderText = "استان";
            gridViewTextBoxColumn16.Name = "ProvinceNameColumn";
            gridViewTextBoxColumn16.ReadOnly = true;
            gridViewTextBoxColumn16.Width = 120;
            gridViewTextBoxColumn17.EnableExpressionEditor = false;
            gridViewTextBoxColumn17.FieldName = "CityName";
            gridViewTextBoxColumn17.HeaderText = "شهر";
            gridViewTextBoxColumn17.Name = "CityNameColumn";
            gridViewTextBoxColumn17.ReadOnly = true;
            gridViewTextBoxColumn17.Width = 120;
            gridViewTextBoxColumn18.EnableExpressionEditor = false;
            gridViewTextBoxColumn18.FieldName = "CostCenterName";
            gridViewTextBoxColumn18.HeaderText = "مرکز هزینه";
            gridViewTextBoxColumn18.Name = "CostCenterNameColumn";
            gridViewTextBoxColumn18.ReadOnly = true;
            gridViewTextBoxColumn18.Width = 120;
            this.PersonBusinessLicenseGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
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
            gridViewTextBoxColumn13,
            gridViewTextBoxColumn14,
            gridViewTextBoxColumn15,
            gridViewTextBoxColumn16,
            gridViewTextBoxColumn17,
            gridViewTextBoxColumn18});
            this.PersonBusinessLicenseGridView.MasterTemplate.EnableGrouping = false;
            this.PersonBusinessLicenseGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.PersonBusinessLicenseGridView.Name = "PersonBusinessLicenseGridView";
            this.PersonBusinessLicenseGridView.ContextMenuStrip = this.MenuStrip;
            this.PersonBusinessLicenseGridView.ShowGroupPanel = false;
            this.PersonBusinessLicenseGridView.Size = new System.Drawing.Size(800, 400);
            this.PersonBusinessLicenseGridView.TabIndex = 36;
            this.PersonBusinessLicenseGridView.ThemeName = "Office2010Silver";
            this.PersonBusinessLicenseGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MasterTemplate_CellFormatting);
            this.PersonBusinessLicenseGridView.SortChanged += new Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.MasterTemplate_SortChanged);
            this.PersonBusinessLicenseGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.PersonBusinessLicenseGridView_CellDoubleClick);
            this.PersonBusinessLicenseGridView.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.PersonBusinessLicenseGridView_CellEndEdit);
            this.PersonBusinessLicenseGridView.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.PersonBusinessLicenseGridView_ContextMenuOpening);
            // 
            // BusinessLicenseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Controls.Add(this.PersonBusinessLicenseGridView);
            this.Controls.Add(this.DegreeButtonsPanel);
            this.Controls.Add(this.GuildsGroupBox);
            this.KeyPreview = true;
            this.Name = "BusinessLicenseForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پروانه کسب اعضا";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.BusinessLicenseForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BusinessLicenseForm_KeyDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BusinessLicenseForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.GuildsGroupBox)).EndInit();
            this.GuildsGroupBox.ResumeLayout(false);
            this.GuildsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByNationalCodeLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByNationalCodeTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByFamilyLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByFamilyTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByLicenseIdentifierLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByLicenseIdentifierTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mobileTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchGuildDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.provinceDdl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cityDdl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton2)).EndInit();
            this.costCenterPanel.ResumeLayout(false);
            this.costCenterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentDateLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clearFDateButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clearToDateButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateSetNowButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepeatNationalCodeCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearAllButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectAllCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegreeButtonsPanel)).EndInit();
            this.DegreeButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AddBusinessLicenseButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditBusinessLicenseButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteBusinessLicenseButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActiveButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeActiveButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendSMSButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellExportButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddBussinessLIcenseByExcellButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellprogressBar)).EndInit();
            this.MenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PersonBusinessLicenseGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonBusinessLicenseGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
