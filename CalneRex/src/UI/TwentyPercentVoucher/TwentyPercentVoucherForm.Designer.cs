namespace CalneRex.UI.TwentyPercentVoucher
{
    partial class TwentyPercentVoucherForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.GuildsGroupBox = new Telerik.WinControls.UI.RadGroupBox();
            this.MonthRadioButton = new Telerik.WinControls.UI.RadRadioButton();
            this.MonthsDropDownList = new System.Windows.Forms.ComboBox();
            this.DateRadioButton = new Telerik.WinControls.UI.RadRadioButton();
            this.FromDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.SaerchByVoucherDateToLabel = new Telerik.WinControls.UI.RadLabel();
            this.ToDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.LoadIncomeButton = new Telerik.WinControls.UI.RadButton();
            this.IncomeListButton = new Telerik.WinControls.UI.RadButton();
            this.IncomeCountlabel = new System.Windows.Forms.Label();
            this.costCenterPanel = new System.Windows.Forms.Panel();
            this.costCenterTitleLabel = new Telerik.WinControls.UI.RadLabel();
            this.costCenterDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.panel6 = new System.Windows.Forms.Panel();
            this.VoucherActionButton4 = new Telerik.WinControls.UI.RadButton();
            this.UnionRepButton = new Telerik.WinControls.UI.RadButton();
            this.radButton2 = new Telerik.WinControls.UI.RadButton();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.Icomelabel = new System.Windows.Forms.Label();
            this.IcomeCurrencylabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TwentyPercentlabel = new System.Windows.Forms.Label();
            this.TwentyPercentCurrencylabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.UnionRemainlabel = new System.Windows.Forms.Label();
            this.UnionRemainCurrencylabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.GuildsGroupBox)).BeginInit();
            this.GuildsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MonthRadioButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateRadioButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaerchByVoucherDateToLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoadIncomeButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IncomeListButton)).BeginInit();
            this.costCenterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterDropDownList)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherActionButton4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnionRepButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // GuildsGroupBox
            // 
            this.GuildsGroupBox.Controls.Add(this.costCenterPanel);
            this.GuildsGroupBox.Controls.Add(this.IncomeCountlabel);
            this.GuildsGroupBox.Controls.Add(this.IncomeListButton);
            this.GuildsGroupBox.Controls.Add(this.LoadIncomeButton);
            this.GuildsGroupBox.Controls.Add(this.ToDateTimePicker);
            this.GuildsGroupBox.Controls.Add(this.SaerchByVoucherDateToLabel);
            this.GuildsGroupBox.Controls.Add(this.FromDateTimePicker);
            this.GuildsGroupBox.Controls.Add(this.DateRadioButton);
            this.GuildsGroupBox.Controls.Add(this.MonthsDropDownList);
            this.GuildsGroupBox.Controls.Add(this.MonthRadioButton);
            this.GuildsGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.GuildsGroupBox.Name = "GuildsGroupBox";
            this.GuildsGroupBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GuildsGroupBox.Size = new System.Drawing.Size(640, 150);
            this.GuildsGroupBox.HeaderText = "محدوده تاریخ درآمد";
            this.GuildsGroupBox.Text = "محدوده تاریخ درآمد";
            // 
            // MonthRadioButton
            // 
            this.MonthRadioButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.MonthRadioButton.Location = new System.Drawing.Point(540, 24);
            this.MonthRadioButton.Name = "MonthRadioButton";
            this.MonthRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MonthRadioButton.Size = new System.Drawing.Size(90, 24);
            this.MonthRadioButton.TabIndex = 0;
            this.MonthRadioButton.Text = "ماه:";
            this.MonthRadioButton.ThemeName = "Office2010Silver";
            // 
            // MonthsDropDownList
            // 
            this.MonthsDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.MonthsDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MonthsDropDownList.FormattingEnabled = true;
            this.MonthsDropDownList.Location = new System.Drawing.Point(384, 24);
            this.MonthsDropDownList.Name = "MonthsDropDownList";
            this.MonthsDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MonthsDropDownList.Size = new System.Drawing.Size(150, 24);
            this.MonthsDropDownList.TabIndex = 1;
            this.MonthsDropDownList.Enabled = false;
            // 
            // DateRadioButton
            // 
            this.DateRadioButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DateRadioButton.Location = new System.Drawing.Point(540, 54);
            this.DateRadioButton.Name = "DateRadioButton";
            this.DateRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DateRadioButton.Size = new System.Drawing.Size(90, 24);
            this.DateRadioButton.TabIndex = 2;
            this.DateRadioButton.Text = "از تاریخ:";
            this.DateRadioButton.ThemeName = "Office2010Silver";
            this.DateRadioButton.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.DateRadioButton.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.DateRadioButton_ToggleStateChanged);
            // 
            // FromDateTimePicker
            // 
            this.FromDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.FromDateTimePicker.Location = new System.Drawing.Point(404, 54);
            this.FromDateTimePicker.Name = "FromDateTimePicker";
            this.FromDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FromDateTimePicker.Size = new System.Drawing.Size(130, 24);
            this.FromDateTimePicker.TabIndex = 3;
            this.FromDateTimePicker.ThemeName = "Office2010Silver";
            // 
            // SaerchByVoucherDateToLabel
            // 
            this.SaerchByVoucherDateToLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SaerchByVoucherDateToLabel.AutoSize = false;
            this.SaerchByVoucherDateToLabel.Location = new System.Drawing.Point(338, 54);
            this.SaerchByVoucherDateToLabel.Name = "SaerchByVoucherDateToLabel";
            this.SaerchByVoucherDateToLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SaerchByVoucherDateToLabel.Size = new System.Drawing.Size(60, 24);
            this.SaerchByVoucherDateToLabel.Text = "تا تاریخ:";
            // 
            // ToDateTimePicker
            // 
            this.ToDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ToDateTimePicker.Location = new System.Drawing.Point(202, 54);
            this.ToDateTimePicker.Name = "ToDateTimePicker";
            this.ToDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ToDateTimePicker.Size = new System.Drawing.Size(130, 24);
            this.ToDateTimePicker.TabIndex = 4;
            this.ToDateTimePicker.ThemeName = "Office2010Silver";
            // 
            // LoadIncomeButton
            // 
            this.LoadIncomeButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.LoadIncomeButton.Image = global::CalneRex.Properties.Resources.load_20x20;
            this.LoadIncomeButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.LoadIncomeButton.Location = new System.Drawing.Point(500, 114);
            this.LoadIncomeButton.Name = "LoadIncomeButton";
            this.LoadIncomeButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LoadIncomeButton.Size = new System.Drawing.Size(130, 30);
            this.LoadIncomeButton.TabIndex = 5;
            this.LoadIncomeButton.Text = "محاسبه درآمد";
            this.LoadIncomeButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.LoadIncomeButton.ThemeName = "Office2010Silver";
            this.LoadIncomeButton.Click += new System.EventHandler(this.LoadIncomeButton_Click);
            // 
            // IncomeListButton
            // 
            this.IncomeListButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.IncomeListButton.Image = global::CalneRex.Properties.Resources.insertintolist;
            this.IncomeListButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.IncomeListButton.Location = new System.Drawing.Point(364, 114);
            this.IncomeListButton.Name = "IncomeListButton";
            this.IncomeListButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.IncomeListButton.Size = new System.Drawing.Size(130, 30);
            this.IncomeListButton.TabIndex = 6;
            this.IncomeListButton.Text = "انتخاب درآمدها";
            this.IncomeListButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.IncomeListButton.ThemeName = "Office2010Silver";
            this.IncomeListButton.Click += new System.EventHandler(this.IncomeListButton_Click);
            // 
            // IncomeCountlabel
            // 
            this.IncomeCountlabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.IncomeCountlabel.AutoSize = false;
            this.IncomeCountlabel.Location = new System.Drawing.Point(218, 114);
            this.IncomeCountlabel.Name = "IncomeCountlabel";
            this.IncomeCountlabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.IncomeCountlabel.Size = new System.Drawing.Size(140, 24);
            this.IncomeCountlabel.Text = "";
            // 
            // costCenterPanel
            // 
            this.costCenterPanel.Controls.Add(this.costCenterDropDownList);
            this.costCenterPanel.Controls.Add(this.costCenterTitleLabel);
            this.costCenterPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.costCenterPanel.Location = new System.Drawing.Point(370, 84);
            this.costCenterPanel.Name = "costCenterPanel";
            this.costCenterPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.costCenterPanel.Size = new System.Drawing.Size(260, 26);
            this.costCenterPanel.Visible = false;
            // 
            // costCenterTitleLabel
            // 
            this.costCenterTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.costCenterTitleLabel.AutoSize = false;
            this.costCenterTitleLabel.Location = new System.Drawing.Point(180, 1);
            this.costCenterTitleLabel.Name = "costCenterTitleLabel";
            this.costCenterTitleLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.costCenterTitleLabel.Size = new System.Drawing.Size(80, 24);
            this.costCenterTitleLabel.Text = "مرکز هزینه:";
            // 
            // costCenterDropDownList
            // 
            this.costCenterDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.costCenterDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.costCenterDropDownList.Location = new System.Drawing.Point(0, 1);
            this.costCenterDropDownList.Name = "costCenterDropDownList";
            this.costCenterDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.costCenterDropDownList.Size = new System.Drawing.Size(174, 24);
            this.costCenterDropDownList.TabIndex = 7;
            this.costCenterDropDownList.ThemeName = "Office2010Silver";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.ExitButton);
            this.panel6.Controls.Add(this.HelpBtn);
            this.panel6.Controls.Add(this.radButton2);
            this.panel6.Controls.Add(this.UnionRepButton);
            this.panel6.Controls.Add(this.VoucherActionButton4);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Name = "panel6";
            this.panel6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel6.Size = new System.Drawing.Size(640, 52);
            // 
            // VoucherActionButton4
            // 
            this.VoucherActionButton4.Dock = System.Windows.Forms.DockStyle.Right;
            this.VoucherActionButton4.Image = global::CalneRex.Properties.Resources.identifierVoucherPic;
            this.VoucherActionButton4.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.VoucherActionButton4.Name = "VoucherActionButton4";
            this.VoucherActionButton4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherActionButton4.Size = new System.Drawing.Size(110, 52);
            this.VoucherActionButton4.TabIndex = 8;
            this.VoucherActionButton4.Text = "صدور سند";
            this.VoucherActionButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.VoucherActionButton4.ThemeName = "Office2010Silver";
            this.VoucherActionButton4.Click += new System.EventHandler(this.VoucherOperationButton_Click);
            // 
            // UnionRepButton
            // 
            this.UnionRepButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.UnionRepButton.Image = global::CalneRex.Properties.Resources.UnionRep;
            this.UnionRepButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.UnionRepButton.Name = "UnionRepButton";
            this.UnionRepButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.UnionRepButton.Size = new System.Drawing.Size(110, 52);
            this.UnionRepButton.TabIndex = 9;
            this.UnionRepButton.Text = "دفتر درآمد اتحادیه";
            this.UnionRepButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.UnionRepButton.ThemeName = "Office2010Silver";
            this.UnionRepButton.Click += new System.EventHandler(this.UnionRepButton_Click);
            // 
            // radButton2
            // 
            this.radButton2.Dock = System.Windows.Forms.DockStyle.Right;
            this.radButton2.Image = global::CalneRex.Properties.Resources.accexport;
            this.radButton2.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radButton2.Name = "radButton2";
            this.radButton2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radButton2.Size = new System.Drawing.Size(110, 52);
            this.radButton2.TabIndex = 10;
            this.radButton2.Text = "دفتر سهم اتحادیه";
            this.radButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radButton2.ThemeName = "Office2010Silver";
            this.radButton2.Click += new System.EventHandler(this.radButton2_Click);
            // 
            // HelpBtn
            // 
            this.HelpBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.HelpBtn.Image = global::CalneRex.Properties.Resources.help;
            this.HelpBtn.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.HelpBtn.Size = new System.Drawing.Size(110, 52);
            this.HelpBtn.TabIndex = 11;
            this.HelpBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.HelpBtn.ThemeName = "Office2010Silver";
            this.HelpBtn.Visible = false;
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExitButton.Size = new System.Drawing.Size(100, 52);
            this.ExitButton.TabIndex = 12;
            this.ExitButton.Text = "خروج";
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel8);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel1.Size = new System.Drawing.Size(640, 218);
            // 
            // label7
            // 
            this.label7.AutoSize = false;
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(640, 30);
            this.label7.Text = "سهم 20 درصد اتحادیه از درآمد";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.IcomeCurrencylabel);
            this.panel3.Controls.Add(this.Icomelabel);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Name = "panel3";
            this.panel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel3.Size = new System.Drawing.Size(640, 34);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.TwentyPercentCurrencylabel);
            this.panel2.Controls.Add(this.TwentyPercentlabel);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel2.Size = new System.Drawing.Size(640, 34);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.UnionRemainCurrencylabel);
            this.panel8.Controls.Add(this.UnionRemainlabel);
            this.panel8.Controls.Add(this.label5);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Name = "panel8";
            this.panel8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel8.Size = new System.Drawing.Size(640, 34);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = false;
            this.label1.Location = new System.Drawing.Point(470, 5);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(160, 24);
            this.label1.Text = "جمع درآمد:";
            // 
            // Icomelabel
            // 
            this.Icomelabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Icomelabel.AutoSize = false;
            this.Icomelabel.Location = new System.Drawing.Point(284, 5);
            this.Icomelabel.Name = "Icomelabel";
            this.Icomelabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Icomelabel.Size = new System.Drawing.Size(180, 24);
            this.Icomelabel.Text = "0";
            // 
            // IcomeCurrencylabel
            // 
            this.IcomeCurrencylabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.IcomeCurrencylabel.AutoSize = false;
            this.IcomeCurrencylabel.Location = new System.Drawing.Point(178, 5);
            this.IcomeCurrencylabel.Name = "IcomeCurrencylabel";
            this.IcomeCurrencylabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.IcomeCurrencylabel.Size = new System.Drawing.Size(100, 24);
            this.IcomeCurrencylabel.Text = "ریال";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = false;
            this.label2.Location = new System.Drawing.Point(470, 5);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(160, 24);
            this.label2.Text = "20 درصد سهم اتحادیه:";
            // 
            // TwentyPercentlabel
            // 
            this.TwentyPercentlabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.TwentyPercentlabel.AutoSize = false;
            this.TwentyPercentlabel.Location = new System.Drawing.Point(284, 5);
            this.TwentyPercentlabel.Name = "TwentyPercentlabel";
            this.TwentyPercentlabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TwentyPercentlabel.Size = new System.Drawing.Size(180, 24);
            this.TwentyPercentlabel.Text = "0";
            // 
            // TwentyPercentCurrencylabel
            // 
            this.TwentyPercentCurrencylabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.TwentyPercentCurrencylabel.AutoSize = false;
            this.TwentyPercentCurrencylabel.Location = new System.Drawing.Point(178, 5);
            this.TwentyPercentCurrencylabel.Name = "TwentyPercentCurrencylabel";
            this.TwentyPercentCurrencylabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TwentyPercentCurrencylabel.Size = new System.Drawing.Size(100, 24);
            this.TwentyPercentCurrencylabel.Text = "ریال";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = false;
            this.label5.Location = new System.Drawing.Point(470, 5);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(160, 24);
            this.label5.Text = "مانده حساب سهم اتحادیه:";
            // 
            // UnionRemainlabel
            // 
            this.UnionRemainlabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.UnionRemainlabel.AutoSize = false;
            this.UnionRemainlabel.Location = new System.Drawing.Point(284, 5);
            this.UnionRemainlabel.Name = "UnionRemainlabel";
            this.UnionRemainlabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.UnionRemainlabel.Size = new System.Drawing.Size(180, 24);
            this.UnionRemainlabel.Text = "0";
            this.UnionRemainlabel.Visible = false;
            // 
            // UnionRemainCurrencylabel
            // 
            this.UnionRemainCurrencylabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.UnionRemainCurrencylabel.AutoSize = false;
            this.UnionRemainCurrencylabel.Location = new System.Drawing.Point(178, 5);
            this.UnionRemainCurrencylabel.Name = "UnionRemainCurrencylabel";
            this.UnionRemainCurrencylabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.UnionRemainCurrencylabel.Size = new System.Drawing.Size(100, 24);
            this.UnionRemainCurrencylabel.Text = "ریال";
            this.UnionRemainCurrencylabel.Visible = false;
            // 
            // TwentyPercentVoucherForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.GuildsGroupBox);
            this.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TwentyPercentVoucherForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سند 20 درصد سهم اتحادیه";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.TwentyPercentVoucherForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TwentyPercentVoucherForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.GuildsGroupBox)).EndInit();
            this.GuildsGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MonthRadioButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateRadioButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaerchByVoucherDateToLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoadIncomeButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IncomeListButton)).EndInit();
            this.costCenterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterDropDownList)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VoucherActionButton4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnionRepButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
