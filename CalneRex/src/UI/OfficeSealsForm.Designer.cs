namespace CalneRex.UI
{
    public partial class OfficeSealsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.GuildsGroupBox = new Telerik.WinControls.UI.RadGroupBox();
            this.VoucherNumberToTextBox = new Telerik.WinControls.UI.RadMaskedEditBox();
            this.ToLabel = new Telerik.WinControls.UI.RadLabel();
            this.VoucherNumberFromTextBox = new Telerik.WinControls.UI.RadMaskedEditBox();
            this.FromLabel = new Telerik.WinControls.UI.RadLabel();
            this.showVoucherCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.ShowZeroAmountCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.CurrentDateFBtn = new Telerik.WinControls.UI.RadButton();
            this.EmptyDateFBtn = new Telerik.WinControls.UI.RadButton();
            this.CurrentDateTBtn = new Telerik.WinControls.UI.RadButton();
            this.EmptyDateTBtn = new Telerik.WinControls.UI.RadButton();
            this.ToDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.FromDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.SaerchByVoucherDateToLabel = new Telerik.WinControls.UI.RadLabel();
            this.SearchButton = new Telerik.WinControls.UI.RadButton();
            this.DegreeButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.CsvExportButton = new Telerik.WinControls.UI.RadButton();
            this.ExcellExportButton = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.ExcellprogressBar = new Telerik.WinControls.UI.RadProgressBar();
            this.ListGridView = new Telerik.WinControls.UI.RadGridView();
            this.costCenterPanel = new System.Windows.Forms.Panel();
            this.costCenterDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.costCenterTitleLabel = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.GuildsGroupBox)).BeginInit();
            this.GuildsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherNumberToTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherNumberFromTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showVoucherCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowZeroAmountCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentDateFBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptyDateFBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentDateTBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptyDateTBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaerchByVoucherDateToLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegreeButtonsPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegreeButtonsPanel.PanelContainer)).BeginInit();
            this.DegreeButtonsPanel.PanelContainer.SuspendLayout();
            this.DegreeButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CsvExportButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellExportButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellprogressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListGridView.MasterTemplate)).BeginInit();
            this.costCenterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).BeginInit();
            this.SuspendLayout();
            // 
            // GuildsGroupBox
            // 
            this.GuildsGroupBox.Controls.Add(this.VoucherNumberToTextBox);
            this.GuildsGroupBox.Controls.Add(this.ToLabel);
            this.GuildsGroupBox.Controls.Add(this.VoucherNumberFromTextBox);
            this.GuildsGroupBox.Controls.Add(this.FromLabel);
            this.GuildsGroupBox.Controls.Add(this.showVoucherCheckBox);
            this.GuildsGroupBox.Controls.Add(this.ShowZeroAmountCheckBox);
            this.GuildsGroupBox.Controls.Add(this.radLabel2);
            this.GuildsGroupBox.Controls.Add(this.CurrentDateFBtn);
            this.GuildsGroupBox.Controls.Add(this.EmptyDateFBtn);
            this.GuildsGroupBox.Controls.Add(this.CurrentDateTBtn);
            this.GuildsGroupBox.Controls.Add(this.EmptyDateTBtn);
            this.GuildsGroupBox.Controls.Add(this.ToDateTimePicker);
            this.GuildsGroupBox.Controls.Add(this.FromDateTimePicker);
            this.GuildsGroupBox.Controls.Add(this.SaerchByVoucherDateToLabel);
            this.GuildsGroupBox.Controls.Add(this.SearchButton);
            this.GuildsGroupBox.FooterImageIndex = -1;
            this.GuildsGroupBox.FooterTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.GuildsGroupBox.HeaderText = "";
            this.GuildsGroupBox.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.GuildsGroupBox.Location = new System.Drawing.Point(177, 11);
            this.GuildsGroupBox.Name = "GuildsGroupBox";
            this.GuildsGroupBox.Size = new System.Drawing.Size(994, 122);
            this.GuildsGroupBox.TabIndex = 1;
            // 
            // VoucherNumberToTextBox
            // 
            this.VoucherNumberToTextBox.AutoSize = false;
            this.VoucherNumberToTextBox.Location = new System.Drawing.Point(655, 71);
            this.VoucherNumberToTextBox.Mask = "000000000000000";
            this.VoucherNumberToTextBox.MaskType = Telerik.WinControls.UI.MaskType.Standard;
            this.VoucherNumberToTextBox.Name = "VoucherNumberToTextBox";
            this.VoucherNumberToTextBox.Size = new System.Drawing.Size(128, 28);
            this.VoucherNumberToTextBox.TabIndex = 21;
            this.VoucherNumberToTextBox.TabStop = false;
            // 
            // ToLabel
            // 
            this.ToLabel.Location = new System.Drawing.Point(803, 71);
            this.ToLabel.Name = "ToLabel";
            this.ToLabel.Size = new System.Drawing.Size(45, 18);
            this.ToLabel.TabIndex = 20;
            this.ToLabel.Text = "تا شماره";
            // 
            // VoucherNumberFromTextBox
            // 
            this.VoucherNumberFromTextBox.AutoSize = false;
            this.VoucherNumberFromTextBox.Location = new System.Drawing.Point(851, 71);
            this.VoucherNumberFromTextBox.Mask = "000000000000000";
            this.VoucherNumberFromTextBox.MaskType = Telerik.WinControls.UI.MaskType.Standard;
            this.VoucherNumberFromTextBox.Name = "VoucherNumberFromTextBox";
            this.VoucherNumberFromTextBox.Size = new System.Drawing.Size(128, 28);
            this.VoucherNumberFromTextBox.TabIndex = 19;
            this.VoucherNumberFromTextBox.TabStop = false;
            // 
            // FromLabel
            // 
            this.FromLabel.Location = new System.Drawing.Point(989, 71);
            this.FromLabel.Name = "FromLabel";
            this.FromLabel.Size = new System.Drawing.Size(31, 18);
            this.FromLabel.TabIndex = 18;
            this.FromLabel.Text = "از شماره";
            // 
            // showVoucherCheckBox
            // 
            this.showVoucherCheckBox.Location = new System.Drawing.Point(650, 19);
            this.showVoucherCheckBox.Name = "showVoucherCheckBox";
            this.showVoucherCheckBox.Size = new System.Drawing.Size(149, 18);
            this.showVoucherCheckBox.TabIndex = 17;
            this.showVoucherCheckBox.Text = "نمایش به تفکیک شماره سند";
            // 
            // ShowZeroAmountCheckBox
            // 
            this.ShowZeroAmountCheckBox.Location = new System.Drawing.Point(809, 19);
            this.ShowZeroAmountCheckBox.Name = "ShowZeroAmountCheckBox";
            this.ShowZeroAmountCheckBox.Size = new System.Drawing.Size(170, 18);
            this.ShowZeroAmountCheckBox.TabIndex = 16;
            this.ShowZeroAmountCheckBox.Text = "نمایش مبالغ صفر و تعداد دفتر زن";
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(121, 32);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(19, 18);
            this.radLabel2.TabIndex = 15;
            this.radLabel2.Text = "تا";
            // 
            // CurrentDateFBtn
            // 
            this.CurrentDateFBtn.Location = new System.Drawing.Point(41, 71);
            this.CurrentDateFBtn.Name = "CurrentDateFBtn";
            this.CurrentDateFBtn.Size = new System.Drawing.Size(40, 26);
            this.CurrentDateFBtn.TabIndex = 14;
            this.CurrentDateFBtn.Text = "امروز";
            this.CurrentDateFBtn.Click += new System.EventHandler(this.CurrentDateFBtn_Click);
            // 
            // EmptyDateFBtn
            // 
            this.EmptyDateFBtn.Location = new System.Drawing.Point(82, 71);
            this.EmptyDateFBtn.Name = "EmptyDateFBtn";
            this.EmptyDateFBtn.Size = new System.Drawing.Size(35, 26);
            this.EmptyDateFBtn.TabIndex = 13;
            this.EmptyDateFBtn.Text = "خالی";
            this.EmptyDateFBtn.Click += new System.EventHandler(this.EmptyDateFBtn_Click);
            // 
            // CurrentDateTBtn
            // 
            this.CurrentDateTBtn.Location = new System.Drawing.Point(311, 32);
            this.CurrentDateTBtn.Name = "CurrentDateTBtn";
            this.CurrentDateTBtn.Size = new System.Drawing.Size(40, 26);
            this.CurrentDateTBtn.TabIndex = 12;
            this.CurrentDateTBtn.Text = "امروز";
            this.CurrentDateTBtn.Click += new System.EventHandler(this.CurrentDateTBtn_Click);
            // 
            // EmptyDateTBtn
            // 
            this.EmptyDateTBtn.Location = new System.Drawing.Point(352, 32);
            this.EmptyDateTBtn.Name = "EmptyDateTBtn";
            this.EmptyDateTBtn.Size = new System.Drawing.Size(35, 26);
            this.EmptyDateTBtn.TabIndex = 11;
            this.EmptyDateTBtn.Text = "خالی";
            this.EmptyDateTBtn.Click += new System.EventHandler(this.EmptyDateTBtn_Click);
            // 
            // ToDateTimePicker
            // 
            this.ToDateTimePicker.Culture = new System.Globalization.CultureInfo("fa-IR");
            this.ToDateTimePicker.CustomFormat = "";
            this.ToDateTimePicker.EditorType = Telerik.WinControls.UI.EditorType.MaskedEditBox;
            this.ToDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ToDateTimePicker.FormatString = "dd/MM/yyyy";
            this.ToDateTimePicker.Location = new System.Drawing.Point(141, 33);
            this.ToDateTimePicker.Name = "ToDateTimePicker";
            this.ToDateTimePicker.Size = new System.Drawing.Size(164, 26);
            this.ToDateTimePicker.TabIndex = 23;
            this.ToDateTimePicker.TabStop = false;
            this.ToDateTimePicker.Text = "13/09/1396";
            this.ToDateTimePicker.Value = new System.DateTime(2017, 12, 4, 14, 22, 22, 985);
            this.ToDateTimePicker.WrapText = true;
            // 
            // FromDateTimePicker
            // 
            this.FromDateTimePicker.Culture = new System.Globalization.CultureInfo("fa-IR");
            this.FromDateTimePicker.CustomFormat = "";
            this.FromDateTimePicker.EditorType = Telerik.WinControls.UI.EditorType.MaskedEditBox;
            this.FromDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.FromDateTimePicker.FormatString = "dd/MM/yyyy";
            this.FromDateTimePicker.Location = new System.Drawing.Point(381, 33);
            this.FromDateTimePicker.Name = "FromDateTimePicker";
            this.FromDateTimePicker.Size = new System.Drawing.Size(164, 26);
            this.FromDateTimePicker.TabIndex = 22;
            this.FromDateTimePicker.TabStop = false;
            this.FromDateTimePicker.Text = "13/09/1396";
            this.FromDateTimePicker.Value = new System.DateTime(2017, 12, 4, 14, 22, 22, 985);
            this.FromDateTimePicker.WrapText = true;
            // 
            // SaerchByVoucherDateToLabel
            // 
            this.SaerchByVoucherDateToLabel.Location = new System.Drawing.Point(212, 33);
            this.SaerchByVoucherDateToLabel.Name = "SaerchByVoucherDateToLabel";
            this.SaerchByVoucherDateToLabel.Size = new System.Drawing.Size(139, 18);
            this.SaerchByVoucherDateToLabel.TabIndex = 5;
            this.SaerchByVoucherDateToLabel.Text = "جستجو بر اساس تاریخ سند از";
            // 
            // SearchButton
            // 
            this.SearchButton.Location = new System.Drawing.Point(919, 107);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(59, 24);
            this.SearchButton.TabIndex = 8;
            this.SearchButton.Text = "جستجو";
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // DegreeButtonsPanel
            // 
            this.DegreeButtonsPanel.FooterImageIndex = -1;
            this.DegreeButtonsPanel.FooterTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.DegreeButtonsPanel.HeaderAlignment = Telerik.WinControls.UI.TitleAlignment.Right;
            this.DegreeButtonsPanel.Location = new System.Drawing.Point(11, 11);
            this.DegreeButtonsPanel.Name = "DegreeButtonsPanel";
            // 
            // DegreeButtonsPanel.PanelContainer
            // 
            this.DegreeButtonsPanel.PanelContainer.Controls.Add(this.CsvExportButton);
            this.DegreeButtonsPanel.PanelContainer.Controls.Add(this.ExcellExportButton);
            this.DegreeButtonsPanel.PanelContainer.Controls.Add(this.ExitButton);
            this.DegreeButtonsPanel.PanelContainer.Controls.Add(this.ExcellprogressBar);
            this.DegreeButtonsPanel.PanelContainer.Size = new System.Drawing.Size(160, 118);
            this.DegreeButtonsPanel.Size = new System.Drawing.Size(162, 122);
            this.DegreeButtonsPanel.TabIndex = 12;
            // 
            // CsvExportButton
            // 
            this.CsvExportButton.Location = new System.Drawing.Point(60, 64);
            this.CsvExportButton.Name = "CsvExportButton";
            this.CsvExportButton.Size = new System.Drawing.Size(98, 24);
            this.CsvExportButton.TabIndex = 27;
            this.CsvExportButton.Text = "خروجی فایل دفترکل";
            this.CsvExportButton.Click += new System.EventHandler(this.CsvExportButton_Click);
            // 
            // ExcellExportButton
            // 
            this.ExcellExportButton.Location = new System.Drawing.Point(60, 33);
            this.ExcellExportButton.Name = "ExcellExportButton";
            this.ExcellExportButton.Size = new System.Drawing.Size(90, 26);
            this.ExcellExportButton.TabIndex = 26;
            this.ExcellExportButton.Text = "خروجی اکسل";
            this.ExcellExportButton.Click += new System.EventHandler(this.ExcellExportButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.Location = new System.Drawing.Point(60, 3);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(60, 26);
            this.ExitButton.TabIndex = 25;
            this.ExitButton.Text = "خروج";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // ExcellprogressBar
            // 
            this.ExcellprogressBar.Location = new System.Drawing.Point(3, 3);
            this.ExcellprogressBar.Name = "ExcellprogressBar";
            this.ExcellprogressBar.ShowProgressIndicators = true;
            this.ExcellprogressBar.Size = new System.Drawing.Size(51, 24);
            this.ExcellprogressBar.TabIndex = 23;
            // 
            // ListGridView
            // 
            this.ListGridView.EnableFiltering = true;
            this.ListGridView.FooterImageIndex = -1;
            this.ListGridView.FooterImageKey = "";
            this.ListGridView.Font = new System.Drawing.Font(CalneRex.Common.Constant.PrimaryFontName, 8.25f, System.Drawing.FontStyle.Bold);
            this.ListGridView.ImageList = CalneRex.Common.CommonUtile.CommonUtilityImageList();
            // 
            // 
            // 
            this.ListGridView.MasterTemplate.AllowAddNewRow = false;
            this.ListGridView.MasterTemplate.AllowDeleteRow = false;
            this.ListGridView.MasterTemplate.AllowDragToGroup = false;
            this.ListGridView.MasterTemplate.AllowEditRow = false;
            this.ListGridView.MasterTemplate.AllowRowResize = false;
            this.ListGridView.MasterTemplate.EnableGrouping = false;
            this.ListGridView.MasterTemplate.ShowFilteringRow = false;
            gridViewTextBoxColumn1.FieldName = "Line";
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.Width = 40;
            gridViewTextBoxColumn2.FieldName = "RowNum";
            gridViewTextBoxColumn2.HeaderText = "ردیف";
            gridViewTextBoxColumn2.Name = "RowNumberColumn1";
            gridViewTextBoxColumn2.Width = 50;
            gridViewTextBoxColumn3.FieldName = "VoucherDate";
            gridViewTextBoxColumn3.HeaderText = "تاریخ";
            gridViewTextBoxColumn3.Name = "DateColumn";
            gridViewTextBoxColumn3.Width = 80;
            gridViewTextBoxColumn4.FieldName = "VoucherNo";
            gridViewTextBoxColumn4.HeaderText = "شماره سند";
            gridViewTextBoxColumn4.Name = "VoucherNoColumn";
            gridViewTextBoxColumn4.Width = 70;
            gridViewTextBoxColumn5.FieldName = "Codekol";
            gridViewTextBoxColumn5.HeaderText = "کد کل";
            gridViewTextBoxColumn5.Name = "CodeColColumn";
            gridViewTextBoxColumn5.Width = 60;
            gridViewTextBoxColumn6.FieldName = "nameKol";
            gridViewTextBoxColumn6.HeaderText = "نام کل";
            gridViewTextBoxColumn6.Name = "NameColColumn";
            gridViewTextBoxColumn6.Width = 130;
            gridViewTextBoxColumn7.FieldName = "codeMoein";
            gridViewTextBoxColumn7.HeaderText = "کد معین";
            gridViewTextBoxColumn7.Name = "CodeMoeinColumn";
            gridViewTextBoxColumn7.Width = 70;
            gridViewTextBoxColumn8.FieldName = "nameMoein";
            gridViewTextBoxColumn8.HeaderText = "نام معین";
            gridViewTextBoxColumn8.Name = "NameMoeinColumn";
            gridViewTextBoxColumn8.Width = 130;
            gridViewTextBoxColumn9.FieldName = "tafsili";
            gridViewTextBoxColumn9.HeaderText = "کد تفصیلی";
            gridViewTextBoxColumn9.Name = "CodeTafsiliColumn";
            gridViewTextBoxColumn9.Width = 80;
            gridViewTextBoxColumn10.FieldName = "nameTafsili";
            gridViewTextBoxColumn10.HeaderText = "نام تفصیلی";
            gridViewTextBoxColumn10.Name = "NameTafsiliColumn";
            gridViewTextBoxColumn10.Width = 130;
            gridViewTextBoxColumn11.FieldName = "Description";
            gridViewTextBoxColumn11.HeaderText = "شرح";
            gridViewTextBoxColumn11.Name = "DescriptionColumn";
            gridViewTextBoxColumn11.Width = 220;
            gridViewTextBoxColumn12.FieldName = "DebitAmount";
            gridViewTextBoxColumn12.HeaderText = "بدهکار";
            gridViewTextBoxColumn12.Name = "DebitColumn";
            gridViewTextBoxColumn12.Width = 110;
            gridViewTextBoxColumn13.FieldName = "CreditAmount";
            gridViewTextBoxColumn13.HeaderText = "بستانکار";
            gridViewTextBoxColumn13.Name = "CreditColumn";
            gridViewTextBoxColumn13.Width = 110;
            this.ListGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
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
            this.ListGridView.Location = new System.Drawing.Point(8, 139);
            this.ListGridView.Name = "ListGridView";
            this.ListGridView.ReadOnly = true;
            this.ListGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ListGridView.ShowGroupPanel = false;
            this.ListGridView.Size = new System.Drawing.Size(1294, 422);
            this.ListGridView.ThemeName = "Office2010Silver";
            this.ListGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.ListGridView_CellFormatting);
            this.ListGridView.Click += new System.EventHandler(this.ListGridView_Click);
            // 
            // costCenterPanel
            // 
            this.costCenterPanel.Controls.Add(this.costCenterDropDownList);
            this.costCenterPanel.Controls.Add(this.costCenterTitleLabel);
            this.costCenterPanel.Location = new System.Drawing.Point(807, 30);
            this.costCenterPanel.Margin = new System.Windows.Forms.Padding(4);
            this.costCenterPanel.Name = "costCenterPanel";
            this.costCenterPanel.Size = new System.Drawing.Size(364, 86);
            this.costCenterPanel.TabIndex = 63;
            // 
            // costCenterDropDownList
            // 
            this.costCenterDropDownList.DropDownAnimationEnabled = true;
            this.costCenterDropDownList.Location = new System.Drawing.Point(3, 48);
            this.costCenterDropDownList.Margin = new System.Windows.Forms.Padding(4);
            this.costCenterDropDownList.Name = "costCenterDropDownList";
            this.costCenterDropDownList.NullText = "مرکز هزینه را وارد نمایید";
            this.costCenterDropDownList.NullValue = -1;
            this.costCenterDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.costCenterDropDownList.Size = new System.Drawing.Size(349, 36);
            this.costCenterDropDownList.TabIndex = 1;
            this.costCenterDropDownList.ThemeName = "ControlDefault";
            // 
            // costCenterTitleLabel
            // 
            this.costCenterTitleLabel.Location = new System.Drawing.Point(264, 17);
            this.costCenterTitleLabel.Name = "costCenterTitleLabel";
            this.costCenterTitleLabel.Size = new System.Drawing.Size(70, 18);
            this.costCenterTitleLabel.TabIndex = 0;
            this.costCenterTitleLabel.Text = "مرکز هزینه";
            // 
            // OfficeSealsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1315, 578);
            this.Controls.Add(this.costCenterPanel);
            this.Controls.Add(this.ListGridView);
            this.Controls.Add(this.DegreeButtonsPanel);
            this.Controls.Add(this.GuildsGroupBox);
            this.Font = new System.Drawing.Font(CalneRex.Common.Constant.PrimaryFontName, 10.2f, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::CalneRex.Icons.Minimal_Icon;
            this.KeyPreview = true;
            this.Name = "OfficeSealsForm";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "گردش حساب دفاتر";
            this.ThemeName = "MyOffice2010";
            ((System.ComponentModel.ISupportInitialize)(this.GuildsGroupBox)).EndInit();
            this.GuildsGroupBox.ResumeLayout(false);
            this.GuildsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherNumberToTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherNumberFromTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showVoucherCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowZeroAmountCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentDateFBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptyDateFBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentDateTBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptyDateTBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaerchByVoucherDateToLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).EndInit();
            this.DegreeButtonsPanel.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DegreeButtonsPanel)).EndInit();
            this.DegreeButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CsvExportButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellExportButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellprogressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListGridView)).EndInit();
            this.costCenterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.costCenterDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Telerik.WinControls.UI.RadGroupBox GuildsGroupBox;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadCheckBox ShowZeroAmountCheckBox;
        private Telerik.WinControls.UI.RadButton CurrentDateFBtn;
        private Telerik.WinControls.UI.RadButton EmptyDateFBtn;
        private Telerik.WinControls.UI.RadButton CurrentDateTBtn;
        private Telerik.WinControls.UI.RadButton EmptyDateTBtn;
        private Telerik.WinControls.UI.RadDateTimePicker ToDateTimePicker;
        private Telerik.WinControls.UI.RadDateTimePicker FromDateTimePicker;
        private Telerik.WinControls.UI.RadLabel SaerchByVoucherDateToLabel;
        private Telerik.WinControls.UI.RadButton SearchButton;
        private Telerik.WinControls.UI.RadPanel DegreeButtonsPanel;
        private Telerik.WinControls.UI.RadButton ExcellExportButton;
        private Telerik.WinControls.UI.RadButton ExitButton;
        public Telerik.WinControls.UI.RadProgressBar ExcellprogressBar;
        private Telerik.WinControls.UI.RadGridView ListGridView;
        private Telerik.WinControls.UI.RadButton CsvExportButton;
        private Telerik.WinControls.UI.RadMaskedEditBox VoucherNumberToTextBox;
        private Telerik.WinControls.UI.RadLabel ToLabel;
        private Telerik.WinControls.UI.RadMaskedEditBox VoucherNumberFromTextBox;
        private Telerik.WinControls.UI.RadLabel FromLabel;
        private Telerik.WinControls.UI.RadCheckBox showVoucherCheckBox;
        private System.Windows.Forms.Panel costCenterPanel;
        private Telerik.WinControls.UI.RadDropDownList costCenterDropDownList;
        private Telerik.WinControls.UI.RadLabel costCenterTitleLabel;
    }
}
