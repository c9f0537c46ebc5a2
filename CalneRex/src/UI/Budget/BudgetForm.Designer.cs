namespace CalneRex.UI.Budget
{
    partial class BudgetForm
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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition3 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn23 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn2 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition4 = new Telerik.WinControls.UI.TableViewDefinition();
            this.BudgetTabControl = new System.Windows.Forms.TabControl();
            this.BudgetTabPage = new System.Windows.Forms.TabPage();
            this.ItemsTabPage = new System.Windows.Forms.TabPage();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CmbFinancialYear = new System.Windows.Forms.ComboBox();
            this.BudgetKindLabel = new System.Windows.Forms.Label();
            this.BudgetListGridView = new Telerik.WinControls.UI.RadGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.IncomeListGridView = new Telerik.WinControls.UI.RadGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.IncomeSumLabel = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.CostListGridView = new Telerik.WinControls.UI.RadGridView();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.CostSumLabel = new System.Windows.Forms.Label();
            this.radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CmbAccount = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.CmbItemType = new System.Windows.Forms.ComboBox();
            this.AmountFromVoucherCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.AddItemButton = new Telerik.WinControls.UI.RadButton();
            this.ItemsGridView = new Telerik.WinControls.UI.RadGridView();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.SaveButton = new Telerik.WinControls.UI.RadButton();
            this.CopyButton = new Telerik.WinControls.UI.RadButton();
            this.DeleteButton = new Telerik.WinControls.UI.RadButton();
            this.UnionConfirmButton = new Telerik.WinControls.UI.RadButton();
            this.RoomConfirmButton = new Telerik.WinControls.UI.RadButton();
            this.CostDetailButton = new Telerik.WinControls.UI.RadButton();
            this.ExcellExportButton = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.ExcellprogressBar = new Telerik.WinControls.UI.RadProgressBar();
            this.BudgetTabControl.SuspendLayout();
            this.BudgetTabPage.SuspendLayout();
            this.ItemsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BudgetListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BudgetListGridView.MasterTemplate)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IncomeListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IncomeListGridView.MasterTemplate)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CostListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostListGridView.MasterTemplate)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).BeginInit();
            this.radGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AmountFromVoucherCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddItemButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemsGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SaveButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CopyButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnionConfirmButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomConfirmButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostDetailButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellExportButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellprogressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // BudgetTabControl
            // 
            this.BudgetTabControl.Controls.Add(this.BudgetTabPage);
            this.BudgetTabControl.Controls.Add(this.ItemsTabPage);
            this.BudgetTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BudgetTabControl.Name = "BudgetTabControl";
            this.BudgetTabControl.RightToLeftLayout = true;
            this.BudgetTabControl.Size = new System.Drawing.Size(1000, 589);
            this.BudgetTabControl.TabIndex = 0;
            this.BudgetTabControl.SelectedIndexChanged += new System.EventHandler(this.BudgetTabControl_SelectedIndexChanged);
            // 
            // BudgetTabPage
            // 
            this.BudgetTabPage.Controls.Add(this.panel1);
            this.BudgetTabPage.Controls.Add(this.BudgetListGridView);
            this.BudgetTabPage.Controls.Add(this.radGroupBox1);
            this.BudgetTabPage.Name = "BudgetTabPage";
            this.BudgetTabPage.Text = "بودجه";
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.Controls.Add(this.BudgetKindLabel);
            this.radGroupBox1.Controls.Add(this.CmbFinancialYear);
            this.radGroupBox1.Controls.Add(this.label3);
            this.radGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.HeaderText = "";
            this.radGroupBox1.Size = new System.Drawing.Size(992, 50);
            this.radGroupBox1.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = false;
            this.label3.Location = new System.Drawing.Point(902, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 24);
            this.label3.Text = "سال بودجه:";
            // 
            // CmbFinancialYear
            // 
            this.CmbFinancialYear.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CmbFinancialYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbFinancialYear.FormattingEnabled = true;
            this.CmbFinancialYear.Location = new System.Drawing.Point(746, 15);
            this.CmbFinancialYear.Name = "CmbFinancialYear";
            this.CmbFinancialYear.Size = new System.Drawing.Size(150, 24);
            this.CmbFinancialYear.TabIndex = 1;
            this.CmbFinancialYear.SelectedIndexChanged += new System.EventHandler(this.CmbFinancialYear_SelectedIndexChanged);
            // 
            // BudgetKindLabel
            // 
            this.BudgetKindLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BudgetKindLabel.AutoSize = false;
            this.BudgetKindLabel.ForeColor = System.Drawing.Color.Navy;
            this.BudgetKindLabel.Location = new System.Drawing.Point(490, 15);
            this.BudgetKindLabel.Name = "BudgetKindLabel";
            this.BudgetKindLabel.Size = new System.Drawing.Size(240, 24);
            this.BudgetKindLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BudgetListGridView
            // 
            this.BudgetListGridView.Dock = System.Windows.Forms.DockStyle.Top;
            this.BudgetListGridView.MasterTemplate.AllowAddNewRow = false;
            this.BudgetListGridView.MasterTemplate.AutoGenerateColumns = false;
            this.BudgetListGridView.MasterTemplate.AllowDeleteRow = false;
            this.BudgetListGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Line";
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 40;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "BudgetID";
            gridViewTextBoxColumn2.HeaderText = "شماره بودجه";
            gridViewTextBoxColumn2.Name = "BudgetIDColumn";
            gridViewTextBoxColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "BudgetConfirmUnionNumber";
            gridViewTextBoxColumn3.HeaderText = "شماره نامه اتحادیه";
            gridViewTextBoxColumn3.Name = "UnionNumberColumn";
            gridViewTextBoxColumn3.Width = 150;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "BudgetConfirmUnionDate";
            gridViewTextBoxColumn4.HeaderText = "تاریخ اتحادیه";
            gridViewTextBoxColumn4.Name = "UnionDateColumn";
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn4.Width = 100;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "BudgetConfirmRoomNumber";
            gridViewTextBoxColumn5.HeaderText = "مصوبه اتاق";
            gridViewTextBoxColumn5.Name = "RoomNumberColumn";
            gridViewTextBoxColumn5.Width = 150;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "BudgetConfirmRoomDate";
            gridViewTextBoxColumn6.HeaderText = "تاریخ مصوبه اتاق";
            gridViewTextBoxColumn6.Name = "RoomDateColumn";
            gridViewTextBoxColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn6.Width = 100;
            this.BudgetListGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6});
            this.BudgetListGridView.MasterTemplate.AllowEditRow = false;
            this.BudgetListGridView.MasterTemplate.EnableGrouping = false;
            this.BudgetListGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.BudgetListGridView.Name = "BudgetListGridView";
            this.BudgetListGridView.ReadOnly = true;
            this.BudgetListGridView.ShowGroupPanel = false;
            this.BudgetListGridView.Size = new System.Drawing.Size(992, 110);
            this.BudgetListGridView.TabIndex = 2;
            this.BudgetListGridView.ThemeName = "Office2010Silver";
            this.BudgetListGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.BudgetListGridView_CellFormatting);
            this.BudgetListGridView.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.BudgetListGridView_CellClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(992, 400);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.IncomeListGridView);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(520, 400);
            // 
            // IncomeListGridView
            // 
            this.IncomeListGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IncomeListGridView.MasterTemplate.AllowAddNewRow = false;
            this.IncomeListGridView.MasterTemplate.AutoGenerateColumns = false;
            this.IncomeListGridView.MasterTemplate.AllowDeleteRow = false;
            this.IncomeListGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "Line";
            gridViewTextBoxColumn7.HeaderText = "#";
            gridViewTextBoxColumn7.Name = "RowNumberColumn";
            gridViewTextBoxColumn7.AllowSort = false;
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn7.Width = 40;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "BusinessDegreeID";
            gridViewTextBoxColumn8.HeaderText = "BusinessDegreeID";
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "BusinessDegreeIDColumn";
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "type";
            gridViewTextBoxColumn9.HeaderText = "type";
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "TypeColumn";
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "Title";
            gridViewTextBoxColumn10.HeaderText = "عنوان درآمد";
            gridViewTextBoxColumn10.Name = "TitleColumn";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn10.Width = 170;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "count";
            gridViewTextBoxColumn11.HeaderText = "تعداد";
            gridViewTextBoxColumn11.Name = "CountColumn";
            gridViewTextBoxColumn11.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn11.Width = 60;
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "amount";
            gridViewTextBoxColumn12.HeaderText = "مبلغ";
            gridViewTextBoxColumn12.Name = "AmountColumn";
            gridViewTextBoxColumn12.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn12.Width = 100;
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "sumamount";
            gridViewTextBoxColumn13.HeaderText = "مبلغ کل";
            gridViewTextBoxColumn13.Name = "SumAmountColumn";
            gridViewTextBoxColumn13.ReadOnly = true;
            gridViewTextBoxColumn13.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn13.Width = 110;
            this.IncomeListGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11,
            gridViewTextBoxColumn12,
            gridViewTextBoxColumn13});
            this.IncomeListGridView.MasterTemplate.EnableGrouping = false;
            this.IncomeListGridView.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.IncomeListGridView.BeginEditMode = Telerik.WinControls.RadGridViewBeginEditMode.BeginEditOnKeystroke;
            this.IncomeListGridView.EnterKeyMode = Telerik.WinControls.UI.RadGridViewEnterKeyMode.EnterMovesToNextCell;
            this.IncomeListGridView.Name = "IncomeListGridView";
            this.IncomeListGridView.ShowGroupPanel = false;
            this.IncomeListGridView.Size = new System.Drawing.Size(520, 370);
            this.IncomeListGridView.TabIndex = 3;
            this.IncomeListGridView.ThemeName = "Office2010Silver";
            this.IncomeListGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.ListGridView_CellFormatting);
            this.IncomeListGridView.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.IncomeListGridView_CellEndEdit);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.IncomeSumLabel);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(520, 30);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = false;
            this.label4.Location = new System.Drawing.Point(430, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 24);
            this.label4.Text = "جمع درآمد:";
            // 
            // IncomeSumLabel
            // 
            this.IncomeSumLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.IncomeSumLabel.AutoSize = false;
            this.IncomeSumLabel.ForeColor = System.Drawing.Color.Navy;
            this.IncomeSumLabel.Location = new System.Drawing.Point(264, 4);
            this.IncomeSumLabel.Name = "IncomeSumLabel";
            this.IncomeSumLabel.Size = new System.Drawing.Size(160, 24);
            this.IncomeSumLabel.Text = "0";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.CostListGridView);
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(472, 400);
            // 
            // CostListGridView
            // 
            this.CostListGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CostListGridView.MasterTemplate.AllowAddNewRow = false;
            this.CostListGridView.MasterTemplate.AutoGenerateColumns = false;
            this.CostListGridView.MasterTemplate.AllowDeleteRow = false;
            this.CostListGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "Line";
            gridViewTextBoxColumn14.HeaderText = "#";
            gridViewTextBoxColumn14.Name = "RowNumberColumn";
            gridViewTextBoxColumn14.AllowSort = false;
            gridViewTextBoxColumn14.ReadOnly = true;
            gridViewTextBoxColumn14.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn14.Width = 40;
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.FieldName = "AccountHeaddingsID";
            gridViewTextBoxColumn15.HeaderText = "AccountHeaddingsID";
            gridViewTextBoxColumn15.IsVisible = false;
            gridViewTextBoxColumn15.Name = "AccountHeaddingsIDColumn";
            gridViewTextBoxColumn16.EnableExpressionEditor = false;
            gridViewTextBoxColumn16.FieldName = "RandomID";
            gridViewTextBoxColumn16.HeaderText = "RandomID";
            gridViewTextBoxColumn16.IsVisible = false;
            gridViewTextBoxColumn16.Name = "RandomIDColumn";
            gridViewTextBoxColumn17.EnableExpressionEditor = false;
            gridViewTextBoxColumn17.FieldName = "Name";
            gridViewTextBoxColumn17.HeaderText = "عنوان هزینه";
            gridViewTextBoxColumn17.Name = "NameColumn";
            gridViewTextBoxColumn17.ReadOnly = true;
            gridViewTextBoxColumn17.Width = 200;
            gridViewTextBoxColumn18.EnableExpressionEditor = false;
            gridViewTextBoxColumn18.FieldName = "Amount";
            gridViewTextBoxColumn18.HeaderText = "مبلغ";
            gridViewTextBoxColumn18.Name = "AmountColumn";
            gridViewTextBoxColumn18.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn18.Width = 120;
            gridViewCommandColumn1.DefaultText = "ریز";
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "ریز هزینه";
            gridViewCommandColumn1.Name = "DetailCostColumn";
            gridViewCommandColumn1.UseDefaultText = true;
            gridViewCommandColumn1.Width = 70;
            this.CostListGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn14,
            gridViewTextBoxColumn15,
            gridViewTextBoxColumn16,
            gridViewTextBoxColumn17,
            gridViewTextBoxColumn18,
            gridViewCommandColumn1});
            this.CostListGridView.MasterTemplate.EnableGrouping = false;
            this.CostListGridView.MasterTemplate.ViewDefinition = tableViewDefinition3;
            this.CostListGridView.BeginEditMode = Telerik.WinControls.RadGridViewBeginEditMode.BeginEditOnKeystroke;
            this.CostListGridView.EnterKeyMode = Telerik.WinControls.UI.RadGridViewEnterKeyMode.EnterMovesToNextRow;
            this.CostListGridView.Name = "CostListGridView";
            this.CostListGridView.ShowGroupPanel = false;
            this.CostListGridView.Size = new System.Drawing.Size(472, 370);
            this.CostListGridView.TabIndex = 4;
            this.CostListGridView.ThemeName = "Office2010Silver";
            this.CostListGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.ListGridView_CellFormatting);
            this.CostListGridView.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.CostListGridView_CellEndEdit);
            this.CostListGridView.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.CostListGridView_CommandCellClick);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.CostSumLabel);
            this.panel6.Controls.Add(this.label5);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(472, 30);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = false;
            this.label5.Location = new System.Drawing.Point(382, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 24);
            this.label5.Text = "جمع هزینه:";
            // 
            // CostSumLabel
            // 
            this.CostSumLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CostSumLabel.AutoSize = false;
            this.CostSumLabel.ForeColor = System.Drawing.Color.Navy;
            this.CostSumLabel.Location = new System.Drawing.Point(216, 4);
            this.CostSumLabel.Name = "CostSumLabel";
            this.CostSumLabel.Size = new System.Drawing.Size(160, 24);
            this.CostSumLabel.Text = "0";
            // 
            // ItemsTabPage
            // 
            this.ItemsTabPage.Controls.Add(this.ItemsGridView);
            this.ItemsTabPage.Controls.Add(this.radGroupBox2);
            this.ItemsTabPage.Name = "ItemsTabPage";
            this.ItemsTabPage.Text = "اقلام بودجه";
            // 
            // radGroupBox2
            // 
            this.radGroupBox2.Controls.Add(this.AddItemButton);
            this.radGroupBox2.Controls.Add(this.AmountFromVoucherCheckBox);
            this.radGroupBox2.Controls.Add(this.CmbItemType);
            this.radGroupBox2.Controls.Add(this.label7);
            this.radGroupBox2.Controls.Add(this.CmbAccount);
            this.radGroupBox2.Controls.Add(this.label6);
            this.radGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.radGroupBox2.Name = "radGroupBox2";
            this.radGroupBox2.HeaderText = "";
            this.radGroupBox2.Size = new System.Drawing.Size(992, 50);
            this.radGroupBox2.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = false;
            this.label6.Location = new System.Drawing.Point(922, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 24);
            this.label6.Text = "حساب:";
            // 
            // CmbAccount
            // 
            this.CmbAccount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CmbAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbAccount.FormattingEnabled = true;
            this.CmbAccount.Location = new System.Drawing.Point(636, 15);
            this.CmbAccount.Name = "CmbAccount";
            this.CmbAccount.Size = new System.Drawing.Size(280, 24);
            this.CmbAccount.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = false;
            this.label7.Location = new System.Drawing.Point(570, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 24);
            this.label7.Text = "نوع:";
            // 
            // CmbItemType
            // 
            this.CmbItemType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CmbItemType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbItemType.FormattingEnabled = true;
            this.CmbItemType.Location = new System.Drawing.Point(464, 15);
            this.CmbItemType.Name = "CmbItemType";
            this.CmbItemType.Size = new System.Drawing.Size(100, 24);
            this.CmbItemType.TabIndex = 2;
            // 
            // AmountFromVoucherCheckBox
            // 
            this.AmountFromVoucherCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AmountFromVoucherCheckBox.Location = new System.Drawing.Point(324, 15);
            this.AmountFromVoucherCheckBox.Name = "AmountFromVoucherCheckBox";
            this.AmountFromVoucherCheckBox.Size = new System.Drawing.Size(130, 24);
            this.AmountFromVoucherCheckBox.TabIndex = 3;
            this.AmountFromVoucherCheckBox.Text = "مبلغ از اسناد";
            // 
            // AddItemButton
            // 
            this.AddItemButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AddItemButton.Image = global::CalneRex.Properties.Resources.add;
            this.AddItemButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.AddItemButton.Location = new System.Drawing.Point(214, 13);
            this.AddItemButton.Name = "AddItemButton";
            this.AddItemButton.Size = new System.Drawing.Size(100, 28);
            this.AddItemButton.TabIndex = 4;
            this.AddItemButton.Text = "افزودن";
            this.AddItemButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.AddItemButton.ThemeName = "Office2010Silver";
            this.AddItemButton.Click += new System.EventHandler(this.AddItemButton_Click);
            // 
            // ItemsGridView
            // 
            this.ItemsGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ItemsGridView.MasterTemplate.AllowAddNewRow = false;
            this.ItemsGridView.MasterTemplate.AutoGenerateColumns = false;
            this.ItemsGridView.MasterTemplate.AllowDeleteRow = false;
            this.ItemsGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn19.EnableExpressionEditor = false;
            gridViewTextBoxColumn19.FieldName = "Line";
            gridViewTextBoxColumn19.HeaderText = "#";
            gridViewTextBoxColumn19.Name = "RowNumberColumn";
            gridViewTextBoxColumn19.AllowSort = false;
            gridViewTextBoxColumn19.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn19.Width = 40;
            gridViewTextBoxColumn20.EnableExpressionEditor = false;
            gridViewTextBoxColumn20.FieldName = "MatchingBudgetAccountingID";
            gridViewTextBoxColumn20.HeaderText = "MatchingBudgetAccountingID";
            gridViewTextBoxColumn20.IsVisible = false;
            gridViewTextBoxColumn20.Name = "IDColumn";
            gridViewTextBoxColumn21.EnableExpressionEditor = false;
            gridViewTextBoxColumn21.FieldName = "accName";
            gridViewTextBoxColumn21.HeaderText = "حساب";
            gridViewTextBoxColumn21.Name = "AccNameColumn";
            gridViewTextBoxColumn21.Width = 400;
            gridViewTextBoxColumn22.EnableExpressionEditor = false;
            gridViewTextBoxColumn22.FieldName = "BudgetAccountingTypeName";
            gridViewTextBoxColumn22.HeaderText = "نوع";
            gridViewTextBoxColumn22.Name = "TypeNameColumn";
            gridViewTextBoxColumn22.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn22.Width = 120;
            gridViewTextBoxColumn23.EnableExpressionEditor = false;
            gridViewTextBoxColumn23.FieldName = "AmountFromVoucher";
            gridViewTextBoxColumn23.HeaderText = "مبلغ از اسناد";
            gridViewTextBoxColumn23.Name = "AmountFromVoucherColumn";
            gridViewTextBoxColumn23.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn23.Width = 120;
            gridViewCommandColumn2.DefaultText = "حذف";
            gridViewCommandColumn2.EnableExpressionEditor = false;
            gridViewCommandColumn2.HeaderText = "حذف";
            gridViewCommandColumn2.Name = "DelColumn";
            gridViewCommandColumn2.UseDefaultText = true;
            gridViewCommandColumn2.Width = 60;
            this.ItemsGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn19,
            gridViewTextBoxColumn20,
            gridViewTextBoxColumn21,
            gridViewTextBoxColumn22,
            gridViewTextBoxColumn23,
            gridViewCommandColumn2});
            this.ItemsGridView.MasterTemplate.AllowEditRow = false;
            this.ItemsGridView.MasterTemplate.EnableGrouping = false;
            this.ItemsGridView.MasterTemplate.ViewDefinition = tableViewDefinition4;
            this.ItemsGridView.Name = "ItemsGridView";
            this.ItemsGridView.ReadOnly = true;
            this.ItemsGridView.ShowGroupPanel = false;
            this.ItemsGridView.Size = new System.Drawing.Size(992, 510);
            this.ItemsGridView.TabIndex = 5;
            this.ItemsGridView.ThemeName = "Office2010Silver";
            this.ItemsGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.ItemsGridView_CellFormatting);
            this.ItemsGridView.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.ItemsGridView_CommandCellClick);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.ExcellprogressBar);
            this.ButtonsPanel.Controls.Add(this.ExitButton);
            this.ButtonsPanel.Controls.Add(this.ExcellExportButton);
            this.ButtonsPanel.Controls.Add(this.CostDetailButton);
            this.ButtonsPanel.Controls.Add(this.RoomConfirmButton);
            this.ButtonsPanel.Controls.Add(this.UnionConfirmButton);
            this.ButtonsPanel.Controls.Add(this.DeleteButton);
            this.ButtonsPanel.Controls.Add(this.CopyButton);
            this.ButtonsPanel.Controls.Add(this.SaveButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonsPanel.Size = new System.Drawing.Size(1000, 51);
            // 
            // SaveButton
            // 
            this.SaveButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SaveButton.Image = global::CalneRex.Properties.Resources.save;
            this.SaveButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(100, 45);
            this.SaveButton.TabIndex = 6;
            this.SaveButton.Text = "ذخیره";
            this.SaveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SaveButton.ThemeName = "Office2010Silver";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CopyButton
            // 
            this.CopyButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.CopyButton.Image = global::CalneRex.Properties.Resources.imgsmallcopy2;
            this.CopyButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.CopyButton.Name = "CopyButton";
            this.CopyButton.Size = new System.Drawing.Size(100, 45);
            this.CopyButton.TabIndex = 7;
            this.CopyButton.Text = "متمم بودجه";
            this.CopyButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CopyButton.ThemeName = "Office2010Silver";
            this.CopyButton.Click += new System.EventHandler(this.CopyButton_Click);
            // 
            // DeleteButton
            // 
            this.DeleteButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.DeleteButton.Image = global::CalneRex.Properties.Resources.deletered;
            this.DeleteButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(90, 45);
            this.DeleteButton.TabIndex = 8;
            this.DeleteButton.Text = "حذف";
            this.DeleteButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.DeleteButton.ThemeName = "Office2010Silver";
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // UnionConfirmButton
            // 
            this.UnionConfirmButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.UnionConfirmButton.Image = global::CalneRex.Properties.Resources.Confirmation;
            this.UnionConfirmButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.UnionConfirmButton.Name = "UnionConfirmButton";
            this.UnionConfirmButton.Size = new System.Drawing.Size(130, 45);
            this.UnionConfirmButton.TabIndex = 9;
            this.UnionConfirmButton.Text = "شماره نامه اتحادیه";
            this.UnionConfirmButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.UnionConfirmButton.ThemeName = "Office2010Silver";
            this.UnionConfirmButton.Click += new System.EventHandler(this.UnionConfirmButton_Click);
            // 
            // RoomConfirmButton
            // 
            this.RoomConfirmButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.RoomConfirmButton.Image = global::CalneRex.Properties.Resources.OK;
            this.RoomConfirmButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.RoomConfirmButton.Name = "RoomConfirmButton";
            this.RoomConfirmButton.Size = new System.Drawing.Size(110, 45);
            this.RoomConfirmButton.TabIndex = 10;
            this.RoomConfirmButton.Text = "مصوبه اتاق";
            this.RoomConfirmButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.RoomConfirmButton.ThemeName = "Office2010Silver";
            this.RoomConfirmButton.Click += new System.EventHandler(this.RoomConfirmButton_Click);
            // 
            // CostDetailButton
            // 
            this.CostDetailButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.CostDetailButton.Image = global::CalneRex.Properties.Resources.descIcon;
            this.CostDetailButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.CostDetailButton.Name = "CostDetailButton";
            this.CostDetailButton.Size = new System.Drawing.Size(110, 45);
            this.CostDetailButton.TabIndex = 11;
            this.CostDetailButton.Text = "ریز هزینه ها";
            this.CostDetailButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CostDetailButton.ThemeName = "Office2010Silver";
            this.CostDetailButton.Click += new System.EventHandler(this.CostDetailButton_Click);
            // 
            // ExcellExportButton
            // 
            this.ExcellExportButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.ExcellExportButton.Image = global::CalneRex.Properties.Resources.smallexcell;
            this.ExcellExportButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExcellExportButton.Name = "ExcellExportButton";
            this.ExcellExportButton.Size = new System.Drawing.Size(90, 45);
            this.ExcellExportButton.TabIndex = 12;
            this.ExcellExportButton.Text = "اکسل";
            this.ExcellExportButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExcellExportButton.ThemeName = "Office2010Silver";
            this.ExcellExportButton.Click += new System.EventHandler(this.ExcellExportButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(90, 45);
            this.ExitButton.TabIndex = 13;
            this.ExitButton.Text = "خروج";
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // ExcellprogressBar
            // 
            this.ExcellprogressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExcellprogressBar.Name = "ExcellprogressBar";
            this.ExcellprogressBar.TabIndex = 14;
            this.ExcellprogressBar.Visible = false;
            // 
            // BudgetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.BudgetTabControl);
            this.Controls.Add(this.ButtonsPanel);
            this.Name = "BudgetForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بودجه سالانه";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.BudgetForm_Load);
            this.BudgetTabControl.ResumeLayout(false);
            this.BudgetTabPage.ResumeLayout(false);
            this.ItemsTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BudgetListGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BudgetListGridView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IncomeListGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IncomeListGridView)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CostListGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostListGridView)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).EndInit();
            this.radGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AmountFromVoucherCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddItemButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemsGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SaveButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CopyButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnionConfirmButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomConfirmButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostDetailButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellExportButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellprogressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl BudgetTabControl;
        private System.Windows.Forms.TabPage BudgetTabPage;
        private System.Windows.Forms.TabPage ItemsTabPage;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox CmbFinancialYear;
        private System.Windows.Forms.Label BudgetKindLabel;
        private Telerik.WinControls.UI.RadGridView BudgetListGridView;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Telerik.WinControls.UI.RadGridView IncomeListGridView;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label IncomeSumLabel;
        private System.Windows.Forms.Panel panel4;
        private Telerik.WinControls.UI.RadGridView CostListGridView;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label CostSumLabel;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox CmbAccount;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox CmbItemType;
        private Telerik.WinControls.UI.RadCheckBox AmountFromVoucherCheckBox;
        private Telerik.WinControls.UI.RadButton AddItemButton;
        private Telerik.WinControls.UI.RadGridView ItemsGridView;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadButton SaveButton;
        private Telerik.WinControls.UI.RadButton CopyButton;
        private Telerik.WinControls.UI.RadButton DeleteButton;
        private Telerik.WinControls.UI.RadButton UnionConfirmButton;
        private Telerik.WinControls.UI.RadButton RoomConfirmButton;
        private Telerik.WinControls.UI.RadButton CostDetailButton;
        private Telerik.WinControls.UI.RadButton ExcellExportButton;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private Telerik.WinControls.UI.RadProgressBar ExcellprogressBar;
    }
}
