namespace CalneRex.UI.SendAndRecieve
{
    partial class RecieveCostIncomeForm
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

        private Telerik.WinControls.UI.RadPanel DegreeButtonsPanel;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private System.Windows.Forms.Panel panel2;
        private Telerik.WinControls.UI.RadButton ClearDateButton;
        private Telerik.WinControls.UI.RadDateTimePicker VoucherDateToDateTimePicker;
        private Telerik.WinControls.UI.RadDateTimePicker VoucherDateFromDateTimePicker;
        private Telerik.WinControls.UI.RadLabel SearchByVoucherDateFromLabel;
        private Telerik.WinControls.UI.RadLabel SaerchByVoucherDateToLabel;
        private System.Windows.Forms.Panel panel4;
        private Telerik.WinControls.UI.RadButton PrinButton;
        private Stimulsoft.Report.StiReport CostIncomeChartStiReport;
        private Telerik.WinControls.UI.RadButton PrintChartButton;
        private Telerik.WinControls.UI.RadButton uSearchButton;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel7;
        private Telerik.WinControls.UI.RadGridView CostGridView;
        private Telerik.WinControls.UI.RadGridView IncomeGridView;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label CostAmountLabel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label IncomeAmountLabel;
        private System.Windows.Forms.ComboBox FinancialYearCmb;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private System.Windows.Forms.Panel costCenterPanel;
        private Telerik.WinControls.UI.RadDropDownList costCenterDropDownList;
        private Telerik.WinControls.UI.RadLabel costCenterTitleLabel;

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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.FinancialYearCmb = new System.Windows.Forms.ComboBox();
            this.SearchByVoucherDateFromLabel = new Telerik.WinControls.UI.RadLabel();
            this.VoucherDateFromDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.ClearDateButton = new Telerik.WinControls.UI.RadButton();
            this.SaerchByVoucherDateToLabel = new Telerik.WinControls.UI.RadLabel();
            this.VoucherDateToDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.uSearchButton = new Telerik.WinControls.UI.RadButton();
            this.costCenterPanel = new System.Windows.Forms.Panel();
            this.costCenterTitleLabel = new Telerik.WinControls.UI.RadLabel();
            this.costCenterDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.DegreeButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.PrinButton = new Telerik.WinControls.UI.RadButton();
            this.PrintChartButton = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.IncomeAmountLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CostAmountLabel = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.IncomeGridView = new Telerik.WinControls.UI.RadGridView();
            this.panel7 = new System.Windows.Forms.Panel();
            this.CostGridView = new Telerik.WinControls.UI.RadGridView();
            this.CostIncomeChartStiReport = new Stimulsoft.Report.StiReport();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherDateFromLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateFromDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearDateButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaerchByVoucherDateToLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateToDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uSearchButton)).BeginInit();
            this.costCenterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegreeButtonsPanel)).BeginInit();
            this.DegreeButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrinButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintChartButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IncomeGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IncomeGridView.MasterTemplate)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CostGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.costCenterPanel);
            this.panel2.Controls.Add(this.uSearchButton);
            this.panel2.Controls.Add(this.VoucherDateToDateTimePicker);
            this.panel2.Controls.Add(this.SaerchByVoucherDateToLabel);
            this.panel2.Controls.Add(this.ClearDateButton);
            this.panel2.Controls.Add(this.VoucherDateFromDateTimePicker);
            this.panel2.Controls.Add(this.SearchByVoucherDateFromLabel);
            this.panel2.Controls.Add(this.FinancialYearCmb);
            this.panel2.Controls.Add(this.radLabel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel2.Size = new System.Drawing.Size(960, 84);
            // 
            // radLabel4
            // 
            this.radLabel4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel4.AutoSize = false;
            this.radLabel4.Location = new System.Drawing.Point(890, 10);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel4.Size = new System.Drawing.Size(60, 24);
            this.radLabel4.Text = "سال مالی:";
            // 
            // FinancialYearCmb
            // 
            this.FinancialYearCmb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.FinancialYearCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FinancialYearCmb.FormattingEnabled = true;
            this.FinancialYearCmb.Location = new System.Drawing.Point(744, 10);
            this.FinancialYearCmb.Name = "FinancialYearCmb";
            this.FinancialYearCmb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FinancialYearCmb.Size = new System.Drawing.Size(140, 24);
            this.FinancialYearCmb.TabIndex = 0;
            this.FinancialYearCmb.SelectedIndexChanged += new System.EventHandler(this.FinancialYearCmb_SelectedIndexChanged);
            // 
            // SearchByVoucherDateFromLabel
            // 
            this.SearchByVoucherDateFromLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByVoucherDateFromLabel.AutoSize = false;
            this.SearchByVoucherDateFromLabel.Location = new System.Drawing.Point(678, 10);
            this.SearchByVoucherDateFromLabel.Name = "SearchByVoucherDateFromLabel";
            this.SearchByVoucherDateFromLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByVoucherDateFromLabel.Size = new System.Drawing.Size(60, 24);
            this.SearchByVoucherDateFromLabel.Text = "از تاریخ:";
            // 
            // VoucherDateFromDateTimePicker
            // 
            this.VoucherDateFromDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.VoucherDateFromDateTimePicker.Location = new System.Drawing.Point(542, 10);
            this.VoucherDateFromDateTimePicker.Name = "VoucherDateFromDateTimePicker";
            this.VoucherDateFromDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherDateFromDateTimePicker.Size = new System.Drawing.Size(130, 24);
            this.VoucherDateFromDateTimePicker.TabIndex = 1;
            this.VoucherDateFromDateTimePicker.ThemeName = "Office2010Silver";
            // 
            // ClearDateButton
            // 
            this.ClearDateButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ClearDateButton.Image = global::CalneRex.Properties.Resources.clear;
            this.ClearDateButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ClearDateButton.Location = new System.Drawing.Point(506, 10);
            this.ClearDateButton.Name = "ClearDateButton";
            this.ClearDateButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ClearDateButton.Size = new System.Drawing.Size(30, 24);
            this.ClearDateButton.TabIndex = 2;
            this.ClearDateButton.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.ClearDateButton.ThemeName = "Office2010Silver";
            this.ClearDateButton.Click += new System.EventHandler(this.ClearDateButton_Click);
            // 
            // SaerchByVoucherDateToLabel
            // 
            this.SaerchByVoucherDateToLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SaerchByVoucherDateToLabel.AutoSize = false;
            this.SaerchByVoucherDateToLabel.Location = new System.Drawing.Point(440, 10);
            this.SaerchByVoucherDateToLabel.Name = "SaerchByVoucherDateToLabel";
            this.SaerchByVoucherDateToLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SaerchByVoucherDateToLabel.Size = new System.Drawing.Size(60, 24);
            this.SaerchByVoucherDateToLabel.Text = "تا تاریخ:";
            // 
            // VoucherDateToDateTimePicker
            // 
            this.VoucherDateToDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.VoucherDateToDateTimePicker.Location = new System.Drawing.Point(304, 10);
            this.VoucherDateToDateTimePicker.Name = "VoucherDateToDateTimePicker";
            this.VoucherDateToDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherDateToDateTimePicker.Size = new System.Drawing.Size(130, 24);
            this.VoucherDateToDateTimePicker.TabIndex = 3;
            this.VoucherDateToDateTimePicker.ThemeName = "Office2010Silver";
            // 
            // uSearchButton
            // 
            this.uSearchButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.uSearchButton.Image = global::CalneRex.Properties.Resources.Search;
            this.uSearchButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.uSearchButton.Location = new System.Drawing.Point(360, 42);
            this.uSearchButton.Name = "uSearchButton";
            this.uSearchButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uSearchButton.Size = new System.Drawing.Size(110, 30);
            this.uSearchButton.TabIndex = 4;
            this.uSearchButton.Text = "جستجو";
            this.uSearchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.uSearchButton.ThemeName = "Office2010Silver";
            this.uSearchButton.Click += new System.EventHandler(this.uSearchButton_Click);
            // 
            // costCenterPanel
            // 
            this.costCenterPanel.Controls.Add(this.costCenterDropDownList);
            this.costCenterPanel.Controls.Add(this.costCenterTitleLabel);
            this.costCenterPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.costCenterPanel.Location = new System.Drawing.Point(690, 42);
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
            this.costCenterDropDownList.TabIndex = 5;
            this.costCenterDropDownList.ThemeName = "Office2010Silver";
            // 
            // DegreeButtonsPanel
            // 
            this.DegreeButtonsPanel.Controls.Add(this.ExitButton);
            this.DegreeButtonsPanel.Controls.Add(this.PrintChartButton);
            this.DegreeButtonsPanel.Controls.Add(this.PrinButton);
            this.DegreeButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DegreeButtonsPanel.Name = "DegreeButtonsPanel";
            this.DegreeButtonsPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DegreeButtonsPanel.Size = new System.Drawing.Size(960, 52);
            // 
            // PrinButton
            // 
            this.PrinButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.PrinButton.Image = global::CalneRex.Properties.Resources.print;
            this.PrinButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PrinButton.Name = "PrinButton";
            this.PrinButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PrinButton.Size = new System.Drawing.Size(110, 52);
            this.PrinButton.TabIndex = 6;
            this.PrinButton.Text = "چاپ";
            this.PrinButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.PrinButton.ThemeName = "Office2010Silver";
            this.PrinButton.Visible = false;
            this.PrinButton.Click += new System.EventHandler(this.PrinButton_Click);
            // 
            // PrintChartButton
            // 
            this.PrintChartButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.PrintChartButton.Image = global::CalneRex.Properties.Resources.ChartIcon;
            this.PrintChartButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PrintChartButton.Name = "PrintChartButton";
            this.PrintChartButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PrintChartButton.Size = new System.Drawing.Size(110, 52);
            this.PrintChartButton.TabIndex = 7;
            this.PrintChartButton.Text = "چاپ نمودار";
            this.PrintChartButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.PrintChartButton.ThemeName = "Office2010Silver";
            this.PrintChartButton.Visible = false;
            this.PrintChartButton.Click += new System.EventHandler(this.PrintChartButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExitButton.Size = new System.Drawing.Size(100, 52);
            this.ExitButton.TabIndex = 8;
            this.ExitButton.Text = "خروج";
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel7);
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Name = "panel3";
            this.panel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel3.Size = new System.Drawing.Size(960, 464);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.CostAmountLabel);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.IncomeAmountLabel);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Name = "panel4";
            this.panel4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel4.Size = new System.Drawing.Size(960, 34);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = false;
            this.label5.Location = new System.Drawing.Point(870, 5);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(80, 24);
            this.label5.Text = "جمع درآمد:";
            // 
            // IncomeAmountLabel
            // 
            this.IncomeAmountLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.IncomeAmountLabel.AutoSize = false;
            this.IncomeAmountLabel.Location = new System.Drawing.Point(684, 5);
            this.IncomeAmountLabel.Name = "IncomeAmountLabel";
            this.IncomeAmountLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.IncomeAmountLabel.Size = new System.Drawing.Size(180, 24);
            this.IncomeAmountLabel.Text = "0";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = false;
            this.label2.Location = new System.Drawing.Point(408, 5);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(80, 24);
            this.label2.Text = "جمع هزینه:";
            // 
            // CostAmountLabel
            // 
            this.CostAmountLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CostAmountLabel.AutoSize = false;
            this.CostAmountLabel.Location = new System.Drawing.Point(222, 5);
            this.CostAmountLabel.Name = "CostAmountLabel";
            this.CostAmountLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CostAmountLabel.Size = new System.Drawing.Size(180, 24);
            this.CostAmountLabel.Text = "0";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.IncomeGridView);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Name = "panel5";
            this.panel5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel5.Size = new System.Drawing.Size(480, 430);
            // 
            // IncomeGridView
            // 
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Line";
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 40;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "FullCode";
            gridViewTextBoxColumn2.HeaderText = "کد حساب";
            gridViewTextBoxColumn2.Name = "FullCodeColumn";
            gridViewTextBoxColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn2.Width = 90;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "NameAccount";
            gridViewTextBoxColumn3.HeaderText = "درآمد";
            gridViewTextBoxColumn3.Name = "NameAccountColumn";
            gridViewTextBoxColumn3.Width = 180;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "amount";
            gridViewTextBoxColumn4.HeaderText = "مبلغ";
            gridViewTextBoxColumn4.Name = "amountColumn";
            gridViewTextBoxColumn4.Width = 110;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.HeaderText = "20 درصد";
            gridViewTextBoxColumn5.Name = "amountPercentColumn";
            gridViewTextBoxColumn5.Width = 100;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "amountType";
            gridViewTextBoxColumn6.HeaderText = "amountType";
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "amountTypeColumn";
            gridViewTextBoxColumn6.Width = 100;
            this.IncomeGridView.BackColor = System.Drawing.SystemColors.Control;
            this.IncomeGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IncomeGridView.MasterTemplate.AllowAddNewRow = false;
            this.IncomeGridView.MasterTemplate.AllowDeleteRow = false;
            this.IncomeGridView.MasterTemplate.AllowEditRow = false;
            this.IncomeGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.IncomeGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6});
            this.IncomeGridView.MasterTemplate.EnableAlternatingRowColor = true;
            this.IncomeGridView.MasterTemplate.EnableFiltering = false;
            this.IncomeGridView.MasterTemplate.EnableGrouping = false;
            this.IncomeGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.IncomeGridView.Name = "IncomeGridView";
            this.IncomeGridView.ReadOnly = true;
            this.IncomeGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.IncomeGridView.Size = new System.Drawing.Size(480, 430);
            this.IncomeGridView.TabIndex = 9;
            this.IncomeGridView.ThemeName = "Office2010Silver";
            this.IncomeGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.IncomeGridView_CellFormatting);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.CostGridView);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Name = "panel7";
            this.panel7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel7.Size = new System.Drawing.Size(480, 430);
            // 
            // CostGridView
            // 
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "FullCode";
            gridViewTextBoxColumn7.HeaderText = "کد حساب";
            gridViewTextBoxColumn7.Name = "FullCodeColumn";
            gridViewTextBoxColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn7.Width = 90;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "NameAccount";
            gridViewTextBoxColumn8.HeaderText = "هزینه";
            gridViewTextBoxColumn8.Name = "NameAccountColumn";
            gridViewTextBoxColumn8.Width = 200;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "amount";
            gridViewTextBoxColumn9.HeaderText = "مبلغ";
            gridViewTextBoxColumn9.Name = "amountColumn";
            gridViewTextBoxColumn9.Width = 120;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "amountType";
            gridViewTextBoxColumn10.HeaderText = "amountType";
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "amountTypeColumn";
            gridViewTextBoxColumn10.Width = 100;
            this.CostGridView.BackColor = System.Drawing.SystemColors.Control;
            this.CostGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CostGridView.MasterTemplate.AllowAddNewRow = false;
            this.CostGridView.MasterTemplate.AllowDeleteRow = false;
            this.CostGridView.MasterTemplate.AllowEditRow = false;
            this.CostGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.CostGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10});
            this.CostGridView.MasterTemplate.EnableAlternatingRowColor = true;
            this.CostGridView.MasterTemplate.EnableFiltering = false;
            this.CostGridView.MasterTemplate.EnableGrouping = false;
            this.CostGridView.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.CostGridView.Name = "CostGridView";
            this.CostGridView.ReadOnly = true;
            this.CostGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CostGridView.Size = new System.Drawing.Size(480, 430);
            this.CostGridView.TabIndex = 10;
            this.CostGridView.ThemeName = "Office2010Silver";
            // 
            // CostIncomeChartStiReport
            // 
            // 
            // RecieveCostIncomeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 600);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.DegreeButtonsPanel);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.KeyPreview = true;
            this.Name = "RecieveCostIncomeForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اتحادیه در یک نگاه";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.RecieveCostIncomeForm_Load);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherDateFromLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateFromDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearDateButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaerchByVoucherDateToLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateToDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uSearchButton)).EndInit();
            this.costCenterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegreeButtonsPanel)).EndInit();
            this.DegreeButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PrinButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintChartButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IncomeGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IncomeGridView)).EndInit();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CostGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
