namespace CalneRex.UI.Budget
{
    partial class BudgetDeviationReportForm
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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition3 = new Telerik.WinControls.UI.TableViewDefinition();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CmbFinancialYear = new System.Windows.Forms.ComboBox();
            this.SearchButton = new Telerik.WinControls.UI.RadButton();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.PrintButton = new Telerik.WinControls.UI.RadButton();
            this.ExcellExportButton = new Telerik.WinControls.UI.RadButton();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.ExcellprogressBar = new Telerik.WinControls.UI.RadProgressBar();
            this.panel5 = new System.Windows.Forms.Panel();
            this.CurrentYearAmountLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.IncomCoulmnSumLabel = new System.Windows.Forms.Label();
            this.IncomBudgetCoulmnSumLabel = new System.Windows.Forms.Label();
            this.IncomeListGridView = new Telerik.WinControls.UI.RadGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.sumCurrentAmountLabel = new System.Windows.Forms.Label();
            this.sumBudgetAmountLabel = new System.Windows.Forms.Label();
            this.CostListGridView = new Telerik.WinControls.UI.RadGridView();
            this.CostDetailListGridView = new Telerik.WinControls.UI.RadGridView();
            this.BudgetDeviationStiReport = new Stimulsoft.Report.StiReport();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellExportButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellprogressBar)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IncomeListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IncomeListGridView.MasterTemplate)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CostListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostListGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostDetailListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostDetailListGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.Controls.Add(this.SearchButton);
            this.radGroupBox1.Controls.Add(this.CmbFinancialYear);
            this.radGroupBox1.Controls.Add(this.label3);
            this.radGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.HeaderText = "";
            this.radGroupBox1.Size = new System.Drawing.Size(1000, 60);
            this.radGroupBox1.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = false;
            this.label3.Location = new System.Drawing.Point(920, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 24);
            this.label3.Text = "سال مالی:";
            // 
            // CmbFinancialYear
            // 
            this.CmbFinancialYear.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CmbFinancialYear.Location = new System.Drawing.Point(714, 18);
            this.CmbFinancialYear.Name = "CmbFinancialYear";
            this.CmbFinancialYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbFinancialYear.FormattingEnabled = true;
            this.CmbFinancialYear.Size = new System.Drawing.Size(200, 24);
            this.CmbFinancialYear.TabIndex = 1;
            // 
            // SearchButton
            // 
            this.SearchButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchButton.Image = global::CalneRex.Properties.Resources.Search;
            this.SearchButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SearchButton.Location = new System.Drawing.Point(608, 18);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(100, 28);
            this.SearchButton.TabIndex = 2;
            this.SearchButton.Text = "جستجو";
            this.SearchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SearchButton.ThemeName = "Office2010Silver";
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.ExcellprogressBar);
            this.ButtonsPanel.Controls.Add(this.ExitButton);
            this.ButtonsPanel.Controls.Add(this.HelpBtn);
            this.ButtonsPanel.Controls.Add(this.ExcellExportButton);
            this.ButtonsPanel.Controls.Add(this.PrintButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonsPanel.Size = new System.Drawing.Size(800, 51);
            // 
            // PrintButton
            // 
            this.PrintButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.PrintButton.Image = global::CalneRex.Properties.Resources.print2;
            this.PrintButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(100, 45);
            this.PrintButton.TabIndex = 3;
            this.PrintButton.Text = "چاپ";
            this.PrintButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.PrintButton.ThemeName = "Office2010Silver";
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // ExcellExportButton
            // 
            this.ExcellExportButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.ExcellExportButton.Image = global::CalneRex.Properties.Resources.smallexcell;
            this.ExcellExportButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExcellExportButton.Name = "ExcellExportButton";
            this.ExcellExportButton.Size = new System.Drawing.Size(100, 45);
            this.ExcellExportButton.TabIndex = 4;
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
            this.HelpBtn.TabIndex = 5;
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
            this.ExitButton.TabIndex = 6;
            this.ExitButton.Text = "خروج";
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // ExcellprogressBar
            // 
            this.ExcellprogressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExcellprogressBar.Name = "ExcellprogressBar";
            this.ExcellprogressBar.TabIndex = 7;
            this.ExcellprogressBar.Visible = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.CurrentYearAmountLabel);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1000, 34);
            // 
            // CurrentYearAmountLabel
            // 
            this.CurrentYearAmountLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CurrentYearAmountLabel.Name = "CurrentYearAmountLabel";
            this.CurrentYearAmountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 440);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.IncomeListGridView);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(480, 440);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.IncomBudgetCoulmnSumLabel);
            this.panel3.Controls.Add(this.IncomCoulmnSumLabel);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(480, 30);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = false;
            this.label4.Location = new System.Drawing.Point(390, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 24);
            this.label4.Text = "جمع درآمد:";
            // 
            // IncomCoulmnSumLabel
            // 
            this.IncomCoulmnSumLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.IncomCoulmnSumLabel.AutoSize = false;
            this.IncomCoulmnSumLabel.Location = new System.Drawing.Point(234, 4);
            this.IncomCoulmnSumLabel.Name = "IncomCoulmnSumLabel";
            this.IncomCoulmnSumLabel.Size = new System.Drawing.Size(150, 24);
            this.IncomCoulmnSumLabel.Text = "0";
            // 
            // IncomBudgetCoulmnSumLabel
            // 
            this.IncomBudgetCoulmnSumLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.IncomBudgetCoulmnSumLabel.AutoSize = false;
            this.IncomBudgetCoulmnSumLabel.Location = new System.Drawing.Point(78, 4);
            this.IncomBudgetCoulmnSumLabel.Name = "IncomBudgetCoulmnSumLabel";
            this.IncomBudgetCoulmnSumLabel.Size = new System.Drawing.Size(150, 24);
            this.IncomBudgetCoulmnSumLabel.Text = "0";
            // 
            // IncomeListGridView
            // 
            this.IncomeListGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IncomeListGridView.MasterTemplate.AllowAddNewRow = false;
            this.IncomeListGridView.MasterTemplate.AllowDeleteRow = false;
            this.IncomeListGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Line";
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 40;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "AccountHeaddingsID";
            gridViewTextBoxColumn2.HeaderText = "AccountHeaddingsID";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "AccountHeaddingsIDColumn";
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "Name";
            gridViewTextBoxColumn3.HeaderText = "عنوان درآمد";
            gridViewTextBoxColumn3.Name = "NameColumn";
            gridViewTextBoxColumn3.Width = 160;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "currentAmount";
            gridViewTextBoxColumn4.HeaderText = "عملکرد";
            gridViewTextBoxColumn4.Name = "currentAmountColumn";
            gridViewTextBoxColumn4.Width = 110;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "budgetAmount";
            gridViewTextBoxColumn5.HeaderText = "بودجه";
            gridViewTextBoxColumn5.Name = "budgetAmountColumn";
            gridViewTextBoxColumn5.Width = 110;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.HeaderText = "اختلاف";
            gridViewTextBoxColumn6.Name = "DifferenceColumn";
            gridViewTextBoxColumn6.Width = 110;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "Deviation";
            gridViewTextBoxColumn7.HeaderText = "درصد انحراف";
            gridViewTextBoxColumn7.Name = "PercentColumn";
            gridViewTextBoxColumn7.Width = 80;
            this.IncomeListGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7});
            this.IncomeListGridView.MasterTemplate.AllowEditRow = false;
            this.IncomeListGridView.MasterTemplate.EnableGrouping = false;
            this.IncomeListGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.IncomeListGridView.Name = "IncomeListGridView";
            this.IncomeListGridView.ReadOnly = true;
            this.IncomeListGridView.ShowGroupPanel = false;
            this.IncomeListGridView.Size = new System.Drawing.Size(800, 400);
            this.IncomeListGridView.TabIndex = 8;
            this.IncomeListGridView.ThemeName = "Office2010Silver";
            this.IncomeListGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.CostListGridView_CellFormatting);
            this.IncomeListGridView.SortChanged += new Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.CostListGridView_SortChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.CostListGridView);
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(520, 440);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.sumBudgetAmountLabel);
            this.panel6.Controls.Add(this.sumCurrentAmountLabel);
            this.panel6.Controls.Add(this.label5);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(520, 30);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = false;
            this.label5.Location = new System.Drawing.Point(430, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 24);
            this.label5.Text = "جمع هزینه:";
            // 
            // sumCurrentAmountLabel
            // 
            this.sumCurrentAmountLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.sumCurrentAmountLabel.AutoSize = false;
            this.sumCurrentAmountLabel.Location = new System.Drawing.Point(274, 4);
            this.sumCurrentAmountLabel.Name = "sumCurrentAmountLabel";
            this.sumCurrentAmountLabel.Size = new System.Drawing.Size(150, 24);
            this.sumCurrentAmountLabel.Text = "0";
            // 
            // sumBudgetAmountLabel
            // 
            this.sumBudgetAmountLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.sumBudgetAmountLabel.AutoSize = false;
            this.sumBudgetAmountLabel.Location = new System.Drawing.Point(118, 4);
            this.sumBudgetAmountLabel.Name = "sumBudgetAmountLabel";
            this.sumBudgetAmountLabel.Size = new System.Drawing.Size(150, 24);
            this.sumBudgetAmountLabel.Text = "0";
            // 
            // CostListGridView
            // 
            this.CostListGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CostListGridView.MasterTemplate.AllowAddNewRow = false;
            this.CostListGridView.MasterTemplate.AllowDeleteRow = false;
            this.CostListGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "Line";
            gridViewTextBoxColumn8.HeaderText = "#";
            gridViewTextBoxColumn8.Name = "RowNumberColumn";
            gridViewTextBoxColumn8.AllowSort = false;
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn8.Width = 40;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "AccountHeaddingsID";
            gridViewTextBoxColumn9.HeaderText = "AccountHeaddingsID";
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "AccountHeaddingsIDColumn";
            gridViewTextBoxColumn9.Width = 100;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "FullCode";
            gridViewTextBoxColumn10.HeaderText = "کد حساب";
            gridViewTextBoxColumn10.Name = "FullCodeColumn";
            gridViewTextBoxColumn10.Width = 80;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "Name";
            gridViewTextBoxColumn11.HeaderText = "عنوان هزینه";
            gridViewTextBoxColumn11.Name = "NameColumn";
            gridViewTextBoxColumn11.Width = 160;
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "currentAmount";
            gridViewTextBoxColumn12.HeaderText = "عملکرد";
            gridViewTextBoxColumn12.Name = "currentAmountColumn";
            gridViewTextBoxColumn12.Width = 110;
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "budgetAmount";
            gridViewTextBoxColumn13.HeaderText = "بودجه";
            gridViewTextBoxColumn13.Name = "budgetAmountColumn";
            gridViewTextBoxColumn13.Width = 110;
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.HeaderText = "اختلاف";
            gridViewTextBoxColumn14.Name = "DifferenceColumn";
            gridViewTextBoxColumn14.Width = 110;
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.FieldName = "Deviation";
            gridViewTextBoxColumn15.HeaderText = "درصد انحراف";
            gridViewTextBoxColumn15.Name = "PercentColumn";
            gridViewTextBoxColumn15.Width = 80;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "ریز هزینه";
            gridViewCommandColumn1.Name = "DetailCostColumn";
            gridViewCommandColumn1.Width = 70;
            this.CostListGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11,
            gridViewTextBoxColumn12,
            gridViewTextBoxColumn13,
            gridViewTextBoxColumn14,
            gridViewTextBoxColumn15,
            gridViewCommandColumn1});
            this.CostListGridView.MasterTemplate.AllowEditRow = false;
            this.CostListGridView.MasterTemplate.EnableGrouping = false;
            this.CostListGridView.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.CostListGridView.Name = "CostListGridView";
            this.CostListGridView.ReadOnly = true;
            this.CostListGridView.ShowGroupPanel = false;
            this.CostListGridView.Size = new System.Drawing.Size(800, 400);
            this.CostListGridView.TabIndex = 9;
            this.CostListGridView.ThemeName = "Office2010Silver";
            this.CostListGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.CostListGridView_CellFormatting);
            this.CostListGridView.SortChanged += new Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.CostListGridView_SortChanged);
            this.CostListGridView.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.CostListGridView_CommandCellClick);
            // 
            // CostDetailListGridView
            // 
            this.CostDetailListGridView.Location = new System.Drawing.Point(0, 0);
            this.CostDetailListGridView.MasterTemplate.AllowAddNewRow = false;
            this.CostDetailListGridView.MasterTemplate.AllowDeleteRow = false;
            this.CostDetailListGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn16.EnableExpressionEditor = false;
            gridViewTextBoxColumn16.FieldName = "MainName";
            gridViewTextBoxColumn16.HeaderText = "گروه";
            gridViewTextBoxColumn16.Name = "MainNameColumn";
            gridViewTextBoxColumn16.Width = 150;
            gridViewTextBoxColumn17.EnableExpressionEditor = false;
            gridViewTextBoxColumn17.FieldName = "Name";
            gridViewTextBoxColumn17.HeaderText = "عنوان هزینه";
            gridViewTextBoxColumn17.Name = "NameColumn";
            gridViewTextBoxColumn17.Width = 160;
            gridViewTextBoxColumn18.EnableExpressionEditor = false;
            gridViewTextBoxColumn18.FieldName = "currentAmount";
            gridViewTextBoxColumn18.HeaderText = "عملکرد";
            gridViewTextBoxColumn18.Name = "currentAmountColumn";
            gridViewTextBoxColumn18.Width = 110;
            gridViewTextBoxColumn19.EnableExpressionEditor = false;
            gridViewTextBoxColumn19.FieldName = "budgetAmount";
            gridViewTextBoxColumn19.HeaderText = "بودجه";
            gridViewTextBoxColumn19.Name = "budgetAmountColumn";
            gridViewTextBoxColumn19.Width = 110;
            gridViewTextBoxColumn20.EnableExpressionEditor = false;
            gridViewTextBoxColumn20.FieldName = "deviation";
            gridViewTextBoxColumn20.HeaderText = "درصد انحراف";
            gridViewTextBoxColumn20.Name = "PercentColumn";
            gridViewTextBoxColumn20.Width = 80;
            this.CostDetailListGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn16,
            gridViewTextBoxColumn17,
            gridViewTextBoxColumn18,
            gridViewTextBoxColumn19,
            gridViewTextBoxColumn20});
            this.CostDetailListGridView.MasterTemplate.AllowEditRow = false;
            this.CostDetailListGridView.MasterTemplate.EnableGrouping = false;
            this.CostDetailListGridView.MasterTemplate.ViewDefinition = tableViewDefinition3;
            this.CostDetailListGridView.Name = "CostDetailListGridView";
            this.CostDetailListGridView.ReadOnly = true;
            this.CostDetailListGridView.ShowGroupPanel = false;
            this.CostDetailListGridView.Size = new System.Drawing.Size(800, 400);
            this.CostDetailListGridView.TabIndex = 10;
            this.CostDetailListGridView.ThemeName = "Office2010Silver";
            this.CostDetailListGridView.Visible = false;
            // 
            // BudgetDeviationStiReport
            // 
            // 
            // BudgetDeviationReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(1000, 620);
            this.Controls.Add(this.CostDetailListGridView);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.ButtonsPanel);
            this.Controls.Add(this.radGroupBox1);
            this.Name = "BudgetDeviationReportForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش انحراف بودجه";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.BudgetDeviationReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellExportButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellprogressBar)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IncomeListGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IncomeListGridView)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CostListGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostDetailListGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostDetailListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
