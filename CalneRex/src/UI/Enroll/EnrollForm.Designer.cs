namespace CalneRex.UI.Enroll
{
    partial class EnrollForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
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
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            this.TopGroupBox = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.EnrollListDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.AccountHeadingAddButton = new Telerik.WinControls.UI.RadButton();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.EnrollPersonRemainlabel = new System.Windows.Forms.Label();
            this.PaymentDateLabel = new Telerik.WinControls.UI.RadLabel();
            this.IssueDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.ChequeSerailTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.costCenterPanel = new System.Windows.Forms.Panel();
            this.costCenterTitleLabel = new Telerik.WinControls.UI.RadLabel();
            this.costCenterDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.PaymentAmountLabel = new Telerik.WinControls.UI.RadLabel();
            this.AmountTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.FromDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.RemainLabel = new System.Windows.Forms.Label();
            this.SaveHeaderButton = new Telerik.WinControls.UI.RadButton();
            this.Exit2 = new Telerik.WinControls.UI.RadButton();
            this.amountFromExcellLabel = new System.Windows.Forms.Label();
            this.DetailGroupBox = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.RegDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.CostDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.LoadCostDetailAccountButton = new Telerik.WinControls.UI.RadButton();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.CostAmount = new Telerik.WinControls.UI.RadTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.nameTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.nationalCodeTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.TypeDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.label8 = new System.Windows.Forms.Label();
            this.AddressTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.CostDescTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.SumTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.RemainTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.ButtonPanel = new System.Windows.Forms.Panel();
            this.SaveButton = new Telerik.WinControls.UI.RadButton();
            this.NewButton = new Telerik.WinControls.UI.RadButton();
            this.PrintButton = new Telerik.WinControls.UI.RadButton();
            this.HPrintButton = new Telerik.WinControls.UI.RadButton();
            this.VoucherButton = new Telerik.WinControls.UI.RadButton();
            this.ExcellExportButton = new Telerik.WinControls.UI.RadButton();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            this.ExcellprogressBar = new Telerik.WinControls.UI.RadProgressBar();
            this.EnrollStiReport = new Stimulsoft.Report.StiReport();
            this.CostDetailListGridView = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.TopGroupBox)).BeginInit();
            this.TopGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnrollListDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountHeadingAddButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentDateLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IssueDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeSerailTextBox)).BeginInit();
            this.costCenterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentAmountLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveHeaderButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Exit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGroupBox)).BeginInit();
            this.DetailGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoadCostDetailAccountButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nationalCodeTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypeDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostDescTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemainTextBox)).BeginInit();
            this.ButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SaveButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HPrintButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellExportButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellprogressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostDetailListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostDetailListGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // TopGroupBox
            // 
            this.TopGroupBox.Controls.Add(this.amountFromExcellLabel);
            this.TopGroupBox.Controls.Add(this.Exit2);
            this.TopGroupBox.Controls.Add(this.SaveHeaderButton);
            this.TopGroupBox.Controls.Add(this.RemainLabel);
            this.TopGroupBox.Controls.Add(this.radLabel4);
            this.TopGroupBox.Controls.Add(this.FromDateTimePicker);
            this.TopGroupBox.Controls.Add(this.radLabel1);
            this.TopGroupBox.Controls.Add(this.AmountTextBox);
            this.TopGroupBox.Controls.Add(this.PaymentAmountLabel);
            this.TopGroupBox.Controls.Add(this.costCenterPanel);
            this.TopGroupBox.Controls.Add(this.ChequeSerailTextBox);
            this.TopGroupBox.Controls.Add(this.radLabel2);
            this.TopGroupBox.Controls.Add(this.IssueDateTimePicker);
            this.TopGroupBox.Controls.Add(this.PaymentDateLabel);
            this.TopGroupBox.Controls.Add(this.EnrollPersonRemainlabel);
            this.TopGroupBox.Controls.Add(this.radLabel11);
            this.TopGroupBox.Controls.Add(this.AccountHeadingAddButton);
            this.TopGroupBox.Controls.Add(this.EnrollListDropDownList);
            this.TopGroupBox.Controls.Add(this.radLabel3);
            this.TopGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopGroupBox.Name = "TopGroupBox";
            this.TopGroupBox.HeaderText = "مشخصات تنخواه";
            this.TopGroupBox.Size = new System.Drawing.Size(1000, 150);
            this.TopGroupBox.TabIndex = 0;
            this.TopGroupBox.Text = "مشخصات تنخواه";
            // 
            // radLabel3
            // 
            this.radLabel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel3.AutoSize = false;
            this.radLabel3.Location = new System.Drawing.Point(910, 25);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(80, 24);
            this.radLabel3.Text = "تنخواه دار:";
            // 
            // EnrollListDropDownList
            // 
            this.EnrollListDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.EnrollListDropDownList.Location = new System.Drawing.Point(654, 25);
            this.EnrollListDropDownList.Name = "EnrollListDropDownList";
            this.EnrollListDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.EnrollListDropDownList.Size = new System.Drawing.Size(250, 24);
            this.EnrollListDropDownList.TabIndex = 1;
            this.EnrollListDropDownList.ThemeName = "Office2010Silver";
            this.EnrollListDropDownList.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.EnrollListDropDownList_SelectedIndexChanged);
            this.EnrollListDropDownList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnrollListDropDownList_KeyUp);
            // 
            // AccountHeadingAddButton
            // 
            this.AccountHeadingAddButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AccountHeadingAddButton.Image = global::CalneRex.Properties.Resources.add;
            this.AccountHeadingAddButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.AccountHeadingAddButton.Location = new System.Drawing.Point(618, 25);
            this.AccountHeadingAddButton.Name = "AccountHeadingAddButton";
            this.AccountHeadingAddButton.Size = new System.Drawing.Size(30, 28);
            this.AccountHeadingAddButton.TabIndex = 2;
            this.AccountHeadingAddButton.Text = "+";
            this.AccountHeadingAddButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.AccountHeadingAddButton.ThemeName = "Office2010Silver";
            this.AccountHeadingAddButton.Click += new System.EventHandler(this.AccountHeadingAddButton_Click);
            // 
            // radLabel11
            // 
            this.radLabel11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel11.AutoSize = false;
            this.radLabel11.Location = new System.Drawing.Point(482, 25);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Size = new System.Drawing.Size(130, 24);
            this.radLabel11.Text = "مانده حساب تنخواه دار:";
            // 
            // EnrollPersonRemainlabel
            // 
            this.EnrollPersonRemainlabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.EnrollPersonRemainlabel.AutoSize = false;
            this.EnrollPersonRemainlabel.Location = new System.Drawing.Point(276, 25);
            this.EnrollPersonRemainlabel.Name = "EnrollPersonRemainlabel";
            this.EnrollPersonRemainlabel.Size = new System.Drawing.Size(200, 24);
            // 
            // PaymentDateLabel
            // 
            this.PaymentDateLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentDateLabel.AutoSize = false;
            this.PaymentDateLabel.Location = new System.Drawing.Point(910, 58);
            this.PaymentDateLabel.Name = "PaymentDateLabel";
            this.PaymentDateLabel.Size = new System.Drawing.Size(80, 24);
            this.PaymentDateLabel.Text = "تاریخ چک:";
            // 
            // IssueDateTimePicker
            // 
            this.IssueDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.IssueDateTimePicker.Location = new System.Drawing.Point(764, 58);
            this.IssueDateTimePicker.Name = "IssueDateTimePicker";
            this.IssueDateTimePicker.Size = new System.Drawing.Size(140, 24);
            this.IssueDateTimePicker.TabIndex = 3;
            this.IssueDateTimePicker.ThemeName = "Office2010Silver";
            this.IssueDateTimePicker.KeyUp += new System.Windows.Forms.KeyEventHandler(this.IssueDateTimePicker_KeyUp);
            // 
            // radLabel2
            // 
            this.radLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel2.AutoSize = false;
            this.radLabel2.Location = new System.Drawing.Point(688, 58);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(70, 24);
            this.radLabel2.Text = "سریال چک:";
            // 
            // ChequeSerailTextBox
            // 
            this.ChequeSerailTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ChequeSerailTextBox.Location = new System.Drawing.Point(532, 58);
            this.ChequeSerailTextBox.Name = "ChequeSerailTextBox";
            this.ChequeSerailTextBox.Size = new System.Drawing.Size(150, 24);
            this.ChequeSerailTextBox.TabIndex = 4;
            this.ChequeSerailTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ChequeSerailTextBox_KeyPress);
            // 
            // costCenterPanel
            // 
            this.costCenterPanel.Controls.Add(this.costCenterDropDownList);
            this.costCenterPanel.Controls.Add(this.costCenterTitleLabel);
            this.costCenterPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.costCenterPanel.Location = new System.Drawing.Point(226, 58);
            this.costCenterPanel.Name = "costCenterPanel";
            this.costCenterPanel.Size = new System.Drawing.Size(300, 28);
            this.costCenterPanel.Visible = false;
            // 
            // costCenterTitleLabel
            // 
            this.costCenterTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.costCenterTitleLabel.AutoSize = false;
            this.costCenterTitleLabel.Location = new System.Drawing.Point(200, 2);
            this.costCenterTitleLabel.Name = "costCenterTitleLabel";
            this.costCenterTitleLabel.Size = new System.Drawing.Size(90, 24);
            this.costCenterTitleLabel.Text = "مرکز هزینه:";
            // 
            // costCenterDropDownList
            // 
            this.costCenterDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.costCenterDropDownList.Location = new System.Drawing.Point(4, 2);
            this.costCenterDropDownList.Name = "costCenterDropDownList";
            this.costCenterDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.costCenterDropDownList.Size = new System.Drawing.Size(190, 24);
            this.costCenterDropDownList.TabIndex = 5;
            this.costCenterDropDownList.ThemeName = "Office2010Silver";
            // 
            // PaymentAmountLabel
            // 
            this.PaymentAmountLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentAmountLabel.AutoSize = false;
            this.PaymentAmountLabel.Location = new System.Drawing.Point(910, 91);
            this.PaymentAmountLabel.Name = "PaymentAmountLabel";
            this.PaymentAmountLabel.Size = new System.Drawing.Size(80, 24);
            this.PaymentAmountLabel.Text = "مبلغ تنخواه:";
            // 
            // AmountTextBox
            // 
            this.AmountTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AmountTextBox.Location = new System.Drawing.Point(764, 91);
            this.AmountTextBox.Name = "AmountTextBox";
            this.AmountTextBox.Size = new System.Drawing.Size(140, 24);
            this.AmountTextBox.TabIndex = 6;
            this.AmountTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AmountTextBox_KeyPress);
            this.AmountTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AmountTextBox_KeyUp);
            // 
            // radLabel1
            // 
            this.radLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel1.AutoSize = false;
            this.radLabel1.Location = new System.Drawing.Point(688, 91);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(70, 24);
            this.radLabel1.Text = "از تاریخ:";
            // 
            // FromDateTimePicker
            // 
            this.FromDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.FromDateTimePicker.Location = new System.Drawing.Point(532, 91);
            this.FromDateTimePicker.Name = "FromDateTimePicker";
            this.FromDateTimePicker.Size = new System.Drawing.Size(150, 24);
            this.FromDateTimePicker.TabIndex = 7;
            this.FromDateTimePicker.ThemeName = "Office2010Silver";
            this.FromDateTimePicker.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FromDateTimePicker_KeyUp);
            // 
            // radLabel4
            // 
            this.radLabel4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel4.AutoSize = false;
            this.radLabel4.Location = new System.Drawing.Point(456, 91);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(70, 24);
            this.radLabel4.Text = "مانده قبلی:";
            // 
            // RemainLabel
            // 
            this.RemainLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.RemainLabel.AutoSize = false;
            this.RemainLabel.Location = new System.Drawing.Point(320, 91);
            this.RemainLabel.Name = "RemainLabel";
            this.RemainLabel.Size = new System.Drawing.Size(130, 24);
            this.RemainLabel.Text = "0";
            // 
            // SaveHeaderButton
            // 
            this.SaveHeaderButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SaveHeaderButton.Image = global::CalneRex.Properties.Resources.save;
            this.SaveHeaderButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SaveHeaderButton.Location = new System.Drawing.Point(10, 82);
            this.SaveHeaderButton.Name = "SaveHeaderButton";
            this.SaveHeaderButton.Size = new System.Drawing.Size(110, 28);
            this.SaveHeaderButton.TabIndex = 8;
            this.SaveHeaderButton.Text = "ذخیره تنخواه";
            this.SaveHeaderButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SaveHeaderButton.ThemeName = "Office2010Silver";
            this.SaveHeaderButton.Click += new System.EventHandler(this.SaveHeaderButton_Click);
            // 
            // Exit2
            // 
            this.Exit2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Exit2.Image = global::CalneRex.Properties.Resources.exit;
            this.Exit2.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.Exit2.Location = new System.Drawing.Point(10, 114);
            this.Exit2.Name = "Exit2";
            this.Exit2.Size = new System.Drawing.Size(110, 28);
            this.Exit2.TabIndex = 9;
            this.Exit2.Text = "خروج";
            this.Exit2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Exit2.ThemeName = "Office2010Silver";
            this.Exit2.Click += new System.EventHandler(this.Exit2_Click);
            // 
            // amountFromExcellLabel
            // 
            this.amountFromExcellLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.amountFromExcellLabel.AutoSize = false;
            this.amountFromExcellLabel.Location = new System.Drawing.Point(690, 118);
            this.amountFromExcellLabel.Name = "amountFromExcellLabel";
            this.amountFromExcellLabel.Size = new System.Drawing.Size(300, 24);
            this.amountFromExcellLabel.Visible = false;
            // 
            // DetailGroupBox
            // 
            this.DetailGroupBox.Controls.Add(this.RemainTextBox);
            this.DetailGroupBox.Controls.Add(this.radLabel9);
            this.DetailGroupBox.Controls.Add(this.SumTextBox);
            this.DetailGroupBox.Controls.Add(this.radLabel8);
            this.DetailGroupBox.Controls.Add(this.CostDescTextBox);
            this.DetailGroupBox.Controls.Add(this.radLabel10);
            this.DetailGroupBox.Controls.Add(this.AddressTextBox);
            this.DetailGroupBox.Controls.Add(this.label8);
            this.DetailGroupBox.Controls.Add(this.TypeDropDownList);
            this.DetailGroupBox.Controls.Add(this.label9);
            this.DetailGroupBox.Controls.Add(this.nationalCodeTextBox);
            this.DetailGroupBox.Controls.Add(this.label7);
            this.DetailGroupBox.Controls.Add(this.nameTextBox);
            this.DetailGroupBox.Controls.Add(this.label6);
            this.DetailGroupBox.Controls.Add(this.CostAmount);
            this.DetailGroupBox.Controls.Add(this.radLabel6);
            this.DetailGroupBox.Controls.Add(this.LoadCostDetailAccountButton);
            this.DetailGroupBox.Controls.Add(this.CostDropDownList);
            this.DetailGroupBox.Controls.Add(this.radLabel7);
            this.DetailGroupBox.Controls.Add(this.RegDateTimePicker);
            this.DetailGroupBox.Controls.Add(this.radLabel5);
            this.DetailGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.DetailGroupBox.Name = "DetailGroupBox";
            this.DetailGroupBox.HeaderText = "ریز هزینه";
            this.DetailGroupBox.Size = new System.Drawing.Size(1000, 170);
            this.DetailGroupBox.TabIndex = 10;
            this.DetailGroupBox.Text = "ریز هزینه";
            // 
            // radLabel5
            // 
            this.radLabel5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel5.AutoSize = false;
            this.radLabel5.Location = new System.Drawing.Point(940, 25);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(50, 24);
            this.radLabel5.Text = "تاریخ:";
            // 
            // RegDateTimePicker
            // 
            this.RegDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.RegDateTimePicker.Location = new System.Drawing.Point(794, 25);
            this.RegDateTimePicker.Name = "RegDateTimePicker";
            this.RegDateTimePicker.Size = new System.Drawing.Size(140, 24);
            this.RegDateTimePicker.TabIndex = 11;
            this.RegDateTimePicker.ThemeName = "Office2010Silver";
            this.RegDateTimePicker.KeyUp += new System.Windows.Forms.KeyEventHandler(this.RegDateTimePicker_KeyUp);
            // 
            // radLabel7
            // 
            this.radLabel7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel7.AutoSize = false;
            this.radLabel7.Location = new System.Drawing.Point(708, 25);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(80, 24);
            this.radLabel7.Text = "حساب هزینه:";
            // 
            // CostDropDownList
            // 
            this.CostDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CostDropDownList.Location = new System.Drawing.Point(422, 25);
            this.CostDropDownList.Name = "CostDropDownList";
            this.CostDropDownList.Size = new System.Drawing.Size(280, 24);
            this.CostDropDownList.TabIndex = 12;
            this.CostDropDownList.ThemeName = "Office2010Silver";
            // 
            // LoadCostDetailAccountButton
            // 
            this.LoadCostDetailAccountButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.LoadCostDetailAccountButton.Image = global::CalneRex.Properties.Resources.add;
            this.LoadCostDetailAccountButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.LoadCostDetailAccountButton.Location = new System.Drawing.Point(386, 25);
            this.LoadCostDetailAccountButton.Name = "LoadCostDetailAccountButton";
            this.LoadCostDetailAccountButton.Size = new System.Drawing.Size(30, 28);
            this.LoadCostDetailAccountButton.TabIndex = 13;
            this.LoadCostDetailAccountButton.Text = "+";
            this.LoadCostDetailAccountButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.LoadCostDetailAccountButton.ThemeName = "Office2010Silver";
            this.LoadCostDetailAccountButton.Click += new System.EventHandler(this.LoadCostDetailAccountButton_Click);
            // 
            // radLabel6
            // 
            this.radLabel6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel6.AutoSize = false;
            this.radLabel6.Location = new System.Drawing.Point(340, 25);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(40, 24);
            this.radLabel6.Text = "مبلغ:";
            // 
            // CostAmount
            // 
            this.CostAmount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CostAmount.Location = new System.Drawing.Point(184, 25);
            this.CostAmount.Name = "CostAmount";
            this.CostAmount.Size = new System.Drawing.Size(150, 24);
            this.CostAmount.TabIndex = 14;
            this.CostAmount.TextChanged += new System.EventHandler(this.CostAmount_TextChanged);
            this.CostAmount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CostAmount_KeyUp);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = false;
            this.label6.Location = new System.Drawing.Point(930, 58);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 24);
            this.label6.Text = "نام شخص:";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.nameTextBox.Location = new System.Drawing.Point(724, 58);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(200, 24);
            this.nameTextBox.TabIndex = 15;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = false;
            this.label7.Location = new System.Drawing.Point(658, 58);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 24);
            this.label7.Text = "کد ملی:";
            // 
            // nationalCodeTextBox
            // 
            this.nationalCodeTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.nationalCodeTextBox.Location = new System.Drawing.Point(512, 58);
            this.nationalCodeTextBox.Name = "nationalCodeTextBox";
            this.nationalCodeTextBox.Size = new System.Drawing.Size(140, 24);
            this.nationalCodeTextBox.TabIndex = 16;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = false;
            this.label9.Location = new System.Drawing.Point(436, 58);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 24);
            this.label9.Text = "نوع شخص:";
            // 
            // TypeDropDownList
            // 
            this.TypeDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.TypeDropDownList.Location = new System.Drawing.Point(310, 58);
            radListDataItem1.Text = "حقیقی";
            radListDataItem2.Text = "حقوقی";
            this.TypeDropDownList.Items.Add(radListDataItem1);
            this.TypeDropDownList.Items.Add(radListDataItem2);
            this.TypeDropDownList.Name = "TypeDropDownList";
            this.TypeDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.TypeDropDownList.Size = new System.Drawing.Size(120, 24);
            this.TypeDropDownList.TabIndex = 17;
            this.TypeDropDownList.ThemeName = "Office2010Silver";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = false;
            this.label8.Location = new System.Drawing.Point(930, 91);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 24);
            this.label8.Text = "آدرس:";
            // 
            // AddressTextBox
            // 
            this.AddressTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AddressTextBox.Location = new System.Drawing.Point(324, 91);
            this.AddressTextBox.Name = "AddressTextBox";
            this.AddressTextBox.Size = new System.Drawing.Size(600, 24);
            this.AddressTextBox.TabIndex = 18;
            // 
            // radLabel10
            // 
            this.radLabel10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel10.AutoSize = false;
            this.radLabel10.Location = new System.Drawing.Point(930, 124);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Size = new System.Drawing.Size(60, 24);
            this.radLabel10.Text = "شرح:";
            // 
            // CostDescTextBox
            // 
            this.CostDescTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CostDescTextBox.Location = new System.Drawing.Point(324, 124);
            this.CostDescTextBox.Name = "CostDescTextBox";
            this.CostDescTextBox.Size = new System.Drawing.Size(600, 24);
            this.CostDescTextBox.TabIndex = 19;
            this.CostDescTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CostDescTextBox_KeyUp);
            // 
            // radLabel8
            // 
            this.radLabel8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel8.AutoSize = false;
            this.radLabel8.Location = new System.Drawing.Point(190, 91);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new System.Drawing.Size(90, 24);
            this.radLabel8.Text = "جمع ریز هزینه:";
            // 
            // SumTextBox
            // 
            this.SumTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SumTextBox.Location = new System.Drawing.Point(14, 91);
            this.SumTextBox.Name = "SumTextBox";
            this.SumTextBox.ReadOnly = true;
            this.SumTextBox.Size = new System.Drawing.Size(170, 24);
            this.SumTextBox.TabIndex = 20;
            // 
            // radLabel9
            // 
            this.radLabel9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel9.AutoSize = false;
            this.radLabel9.Location = new System.Drawing.Point(190, 124);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Size = new System.Drawing.Size(90, 24);
            this.radLabel9.Text = "مانده تنخواه:";
            // 
            // RemainTextBox
            // 
            this.RemainTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.RemainTextBox.Location = new System.Drawing.Point(14, 124);
            this.RemainTextBox.Name = "RemainTextBox";
            this.RemainTextBox.ReadOnly = true;
            this.RemainTextBox.Size = new System.Drawing.Size(170, 24);
            this.RemainTextBox.TabIndex = 21;
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.ExcellprogressBar);
            this.ButtonPanel.Controls.Add(this.CancelButton);
            this.ButtonPanel.Controls.Add(this.ExcellExportButton);
            this.ButtonPanel.Controls.Add(this.VoucherButton);
            this.ButtonPanel.Controls.Add(this.HPrintButton);
            this.ButtonPanel.Controls.Add(this.PrintButton);
            this.ButtonPanel.Controls.Add(this.NewButton);
            this.ButtonPanel.Controls.Add(this.SaveButton);
            this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size(1000, 51);
            // 
            // SaveButton
            // 
            this.SaveButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SaveButton.Image = global::CalneRex.Properties.Resources.save;
            this.SaveButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(90, 51);
            this.SaveButton.TabIndex = 22;
            this.SaveButton.Text = "ذخیره";
            this.SaveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SaveButton.ThemeName = "Office2010Silver";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // NewButton
            // 
            this.NewButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.NewButton.Image = global::CalneRex.Properties.Resources.add_md;
            this.NewButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.NewButton.Name = "NewButton";
            this.NewButton.Size = new System.Drawing.Size(90, 51);
            this.NewButton.TabIndex = 23;
            this.NewButton.Text = "جدید";
            this.NewButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.NewButton.ThemeName = "Office2010Silver";
            this.NewButton.Click += new System.EventHandler(this.NewButton_Click);
            // 
            // PrintButton
            // 
            this.PrintButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.PrintButton.Image = global::CalneRex.Properties.Resources.print2;
            this.PrintButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(90, 51);
            this.PrintButton.TabIndex = 24;
            this.PrintButton.Text = "چاپ";
            this.PrintButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.PrintButton.ThemeName = "Office2010Silver";
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // HPrintButton
            // 
            this.HPrintButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.HPrintButton.Image = global::CalneRex.Properties.Resources.print2;
            this.HPrintButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.HPrintButton.Name = "HPrintButton";
            this.HPrintButton.Size = new System.Drawing.Size(100, 51);
            this.HPrintButton.TabIndex = 25;
            this.HPrintButton.Text = "چاپ افقی";
            this.HPrintButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.HPrintButton.ThemeName = "Office2010Silver";
            this.HPrintButton.Click += new System.EventHandler(this.HPrintButton_Click);
            // 
            // VoucherButton
            // 
            this.VoucherButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.VoucherButton.Name = "VoucherButton";
            this.VoucherButton.Size = new System.Drawing.Size(120, 51);
            this.VoucherButton.TabIndex = 26;
            this.VoucherButton.Text = "ارسال جهت تایید";
            this.VoucherButton.ThemeName = "Office2010Silver";
            this.VoucherButton.Click += new System.EventHandler(this.VoucherButton_Click);
            // 
            // ExcellExportButton
            // 
            this.ExcellExportButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.ExcellExportButton.Image = global::CalneRex.Properties.Resources.smallexcell;
            this.ExcellExportButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExcellExportButton.Name = "ExcellExportButton";
            this.ExcellExportButton.Size = new System.Drawing.Size(90, 51);
            this.ExcellExportButton.TabIndex = 27;
            this.ExcellExportButton.Text = "اکسل";
            this.ExcellExportButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExcellExportButton.ThemeName = "Office2010Silver";
            this.ExcellExportButton.Click += new System.EventHandler(this.ExcellExportButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.CancelButton.Image = global::CalneRex.Properties.Resources.exit;
            this.CancelButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(90, 51);
            this.CancelButton.TabIndex = 28;
            this.CancelButton.Text = "خروج";
            this.CancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CancelButton.ThemeName = "Office2010Silver";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // ExcellprogressBar
            // 
            this.ExcellprogressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExcellprogressBar.Name = "ExcellprogressBar";
            this.ExcellprogressBar.TabIndex = 29;
            this.ExcellprogressBar.Visible = false;
            // 
            // EnrollStiReport
            // 
            // 
            // CostDetailListGridView
            // 
            this.CostDetailListGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CostDetailListGridView.MasterTemplate.AllowAddNewRow = false;
            this.CostDetailListGridView.MasterTemplate.AllowDeleteRow = false;
            this.CostDetailListGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Line";
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 40;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "EnrolItemID";
            gridViewTextBoxColumn2.HeaderText = "EnrolItemID";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "IDColumn";
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "AccountHeaddingsID";
            gridViewTextBoxColumn3.HeaderText = "AccountHeaddingsID";
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "AccountHeaddingsIDColumn";
            gridViewTextBoxColumn3.Width = 100;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "RegDate";
            gridViewTextBoxColumn4.HeaderText = "تاریخ";
            gridViewTextBoxColumn4.Name = "DateColumn";
            gridViewTextBoxColumn4.Width = 90;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "EnrollNumber";
            gridViewTextBoxColumn5.HeaderText = "شماره تنخواه";
            gridViewTextBoxColumn5.Name = "EnrollNumberColumn";
            gridViewTextBoxColumn5.Width = 80;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "description";
            gridViewTextBoxColumn6.HeaderText = "حساب هزینه";
            gridViewTextBoxColumn6.Name = "descriptionColumn";
            gridViewTextBoxColumn6.Width = 180;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "EnrollDesc";
            gridViewTextBoxColumn7.HeaderText = "شرح";
            gridViewTextBoxColumn7.Name = "EnrollDescColumn";
            gridViewTextBoxColumn7.Width = 220;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "Amount";
            gridViewTextBoxColumn8.HeaderText = "مبلغ";
            gridViewTextBoxColumn8.Name = "AmountColumn";
            gridViewTextBoxColumn8.Width = 110;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "PersonName";
            gridViewTextBoxColumn9.HeaderText = "نام شخص";
            gridViewTextBoxColumn9.Name = "NameColumn";
            gridViewTextBoxColumn9.Width = 130;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "NationaleCode";
            gridViewTextBoxColumn10.HeaderText = "کد ملی";
            gridViewTextBoxColumn10.Name = "NationalCodeColumn";
            gridViewTextBoxColumn10.Width = 100;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "PersonType";
            gridViewTextBoxColumn11.HeaderText = "PersonType";
            gridViewTextBoxColumn11.IsVisible = false;
            gridViewTextBoxColumn11.Name = "TypeColumn";
            gridViewTextBoxColumn11.Width = 100;
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "PersonTypeName";
            gridViewTextBoxColumn12.HeaderText = "نوع شخص";
            gridViewTextBoxColumn12.Name = "PersonTypeNameColumn";
            gridViewTextBoxColumn12.Width = 80;
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "Address";
            gridViewTextBoxColumn13.HeaderText = "آدرس";
            gridViewTextBoxColumn13.Name = "AddressColumn";
            gridViewTextBoxColumn13.Width = 150;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "حذف";
            gridViewCommandColumn1.Name = "DelColumn";
            gridViewCommandColumn1.Width = 50;
            this.CostDetailListGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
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
            gridViewCommandColumn1});
            this.CostDetailListGridView.MasterTemplate.AllowEditRow = false;
            this.CostDetailListGridView.MasterTemplate.EnableGrouping = false;
            this.CostDetailListGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.CostDetailListGridView.Name = "CostDetailListGridView";
            this.CostDetailListGridView.ReadOnly = true;
            this.CostDetailListGridView.ShowGroupPanel = false;
            this.CostDetailListGridView.Size = new System.Drawing.Size(800, 400);
            this.CostDetailListGridView.TabIndex = 30;
            this.CostDetailListGridView.ThemeName = "Office2010Silver";
            this.CostDetailListGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.CostDetailListGridView_CellFormatting);
            this.CostDetailListGridView.SortChanged += new Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.CostDetailListGridView_SortChanged);
            this.CostDetailListGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.CostDetailListGridView_CellDoubleClick);
            this.CostDetailListGridView.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.CostDetailListGridView_CommandCellClick);
            // 
            // EnrollForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(this.CostDetailListGridView);
            this.Controls.Add(this.ButtonPanel);
            this.Controls.Add(this.DetailGroupBox);
            this.Controls.Add(this.TopGroupBox);
            this.Name = "EnrollForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنخواه";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.EnrollForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TopGroupBox)).EndInit();
            this.TopGroupBox.ResumeLayout(false);
            this.TopGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnrollListDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountHeadingAddButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentDateLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IssueDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeSerailTextBox)).EndInit();
            this.costCenterPanel.ResumeLayout(false);
            this.costCenterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentAmountLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveHeaderButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Exit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGroupBox)).EndInit();
            this.DetailGroupBox.ResumeLayout(false);
            this.DetailGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoadCostDetailAccountButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nationalCodeTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypeDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostDescTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemainTextBox)).EndInit();
            this.ButtonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SaveButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HPrintButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellExportButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellprogressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostDetailListGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostDetailListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
