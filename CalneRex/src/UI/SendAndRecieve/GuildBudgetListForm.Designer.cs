namespace CalneRex.UI.SendAndRecieve
{
    partial class GuildBudgetListForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            this.BudgetListGridView = new Telerik.WinControls.UI.RadGridView();
            this.GridPanel = new System.Windows.Forms.Panel();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.GuildNameDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.SearchButton = new Telerik.WinControls.UI.RadButton();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.ChartButton = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.ChartPanel = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.ClearDateButton = new Telerik.WinControls.UI.RadButton();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            ((System.ComponentModel.ISupportInitialize)(this.BudgetListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BudgetListGridView.MasterTemplate)).BeginInit();
            this.GridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GuildNameDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            this.ChartPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClearDateButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.SuspendLayout();
            // 
            // BudgetListGridView
            // 
            this.BudgetListGridView.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BudgetListGridView.Location = new System.Drawing.Point(3, 3);
            // 
            // 
            // 
            this.BudgetListGridView.MasterTemplate.AutoGenerateColumns = false;
            this.BudgetListGridView.MasterTemplate.ColumnHeaderHeight = 35;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Line";
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 40;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "guildId";
            gridViewTextBoxColumn2.HeaderText = "guildId";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "GuildIdColumn";
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "Name";
            gridViewTextBoxColumn3.HeaderText = "نام اتحادیه";
            gridViewTextBoxColumn3.Name = "NameColumn";
            gridViewTextBoxColumn3.Width = 300;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "SumCostBudget";
            gridViewTextBoxColumn4.HeaderText = "هزینه";
            gridViewTextBoxColumn4.Name = "AmountCostColumn";
            gridViewTextBoxColumn4.Width = 200;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "SumIncomeBudget";
            gridViewTextBoxColumn5.HeaderText = "درآمد";
            gridViewTextBoxColumn5.Name = "AmountIncomeColumn";
            gridViewTextBoxColumn5.Width = 200;
            this.BudgetListGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5});
            this.BudgetListGridView.MasterTemplate.ShowFilteringRow = false;
            this.BudgetListGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.BudgetListGridView.Size = new System.Drawing.Size(880, 381);
            this.BudgetListGridView.TabIndex = 0;
            this.BudgetListGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.BudgetListGridView_CellDoubleClick);
            this.BudgetListGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.BudgetListGridView_CellFormatting);
            // 
            // GridPanel
            // 
            this.GridPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GridPanel.Controls.Add(this.BudgetListGridView);
            this.GridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridPanel.Location = new System.Drawing.Point(0, 55);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Size = new System.Drawing.Size(886, 387);
            this.GridPanel.TabIndex = 3;
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.radGroupBox1.Controls.Add(this.ClearDateButton);
            this.radGroupBox1.Controls.Add(this.GuildNameDropDownList);
            this.radGroupBox1.Controls.Add(this.SearchButton);
            this.radGroupBox1.Controls.Add(this.label4);
            this.radGroupBox1.Controls.Add(this.label1);
            this.radGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.radGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(886, 55);
            this.radGroupBox1.TabIndex = 19;
            this.radGroupBox1.UseCompatibleTextRendering = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(802, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "گروه: ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GuildNameDropDownList
            // 
            this.GuildNameDropDownList.AutoSize = false;
            this.GuildNameDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.GuildNameDropDownList.Location = new System.Drawing.Point(643, 7);
            this.GuildNameDropDownList.Name = "GuildNameDropDownList";
            this.GuildNameDropDownList.ShowImageInEditorArea = false;
            this.GuildNameDropDownList.Size = new System.Drawing.Size(155, 29);
            this.GuildNameDropDownList.TabIndex = 3;
            // 
            // SearchButton
            // 
            this.SearchButton.Image = global::Lorlavo.Properties.Resources.SearchIcon;
            this.SearchButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SearchButton.Location = new System.Drawing.Point(12, 7);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(110, 30);
            this.SearchButton.TabIndex = 1;
            this.SearchButton.Text = "       <u>م</u>شاهده";
            this.SearchButton.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.AutoSize = true;
            this.ButtonsPanel.Controls.Add(this.GridPanel);
            this.ButtonsPanel.Controls.Add(this.HelpBtn);
            this.ButtonsPanel.Controls.Add(this.ChartButton);
            this.ButtonsPanel.Controls.Add(this.ExitButton);
            this.ButtonsPanel.Controls.Add(this.radGroupBox1);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Location = new System.Drawing.Point(0, 0);
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Size = new System.Drawing.Size(886, 442);
            this.ButtonsPanel.TabIndex = 3;
            // 
            // HelpBtn
            // 
            this.HelpBtn.Image = global::Lorlavo.Properties.Resources.HelpIcon;
            this.HelpBtn.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.HelpBtn.Location = new System.Drawing.Point(372, 7);
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(110, 30);
            this.HelpBtn.TabIndex = 122;
            this.HelpBtn.Text = "         <u>ر</u>اهنما";
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // ChartButton
            // 
            this.ChartButton.Image = global::Lorlavo.Properties.Resources.ChartIcon;
            this.ChartButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ChartButton.Location = new System.Drawing.Point(259, 7);
            this.ChartButton.Name = "ChartButton";
            this.ChartButton.Size = new System.Drawing.Size(110, 30);
            this.ChartButton.TabIndex = 2;
            this.ChartButton.Text = "         <u>ن</u>مودار";
            this.ChartButton.Click += new System.EventHandler(this.ChartButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.Image = global::Lorlavo.Properties.Resources.CloseIcon;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.Location = new System.Drawing.Point(136, 7);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(110, 30);
            this.ExitButton.TabIndex = 4;
            this.ExitButton.Text = "       <u>ب</u>ستن";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // ChartPanel
            // 
            this.ChartPanel.BackColor = System.Drawing.Color.GhostWhite;
            this.ChartPanel.Controls.Add(this.chart1);
            this.ChartPanel.Dock = System.Windows.Forms.DockStyle.None;
            this.ChartPanel.Font = new System.Drawing.Font("b yekan", 9.75F);
            this.ChartPanel.Location = new System.Drawing.Point(0, 55);
            this.ChartPanel.Name = "ChartPanel";
            this.ChartPanel.Size = new System.Drawing.Size(886, 387);
            this.ChartPanel.TabIndex = 20;
            this.ChartPanel.Visible = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(365, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(271, 13);
            this.label4.TabIndex = 26;
            this.label4.Text = "برای مشاهده ی گزارش، روی هر ردیف دوبار کلیک کنید.";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ClearDateButton
            // 
            this.ClearDateButton.Image = global::Lorlavo.Properties.Resources.DeleteIcon;
            this.ClearDateButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ClearDateButton.Location = new System.Drawing.Point(259, 7);
            this.ClearDateButton.Name = "ClearDateButton";
            this.ClearDateButton.Size = new System.Drawing.Size(110, 30);
            this.ClearDateButton.TabIndex = 4;
            this.ClearDateButton.Text = "         <u>پ</u>اک کردن ";
            this.ClearDateButton.Click += new System.EventHandler(this.ClearDateButton_Click);
            // 
            // chart1
            // 
            this.chart1.BackColor = System.Drawing.Color.LightSteelBlue;
            chartArea1.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea1.AxisX.IsStartedFromZero = false;
            chartArea1.AxisX.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.LightSkyBlue;
            chartArea1.AxisY.IsStartedFromZero = false;
            chartArea1.AxisY.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.None;
            chartArea1.AxisY.LabelStyle.Format = "$#,0";
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.LightSkyBlue;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(0, 0);
            this.chart1.Name = "chart1";
            this.chart1.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.BrightPastel;
            this.chart1.Size = new System.Drawing.Size(886, 387);
            this.chart1.TabIndex = 1;
            this.chart1.Text = "chart1";
            // 
            // GuildBudgetListForm
            // 
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(886, 442);
            this.Controls.Add(this.ChartPanel);
            this.Controls.Add(this.ButtonsPanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GuildBudgetListForm";
            this.Text = "بودجه ی بسته 4";
            ((System.ComponentModel.ISupportInitialize)(this.BudgetListGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BudgetListGridView)).EndInit();
            this.GridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GuildNameDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            this.ChartPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ClearDateButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadDropDownList GuildNameDropDownList;
        private Telerik.WinControls.UI.RadButton SearchButton;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private System.Windows.Forms.Panel GridPanel;
        private Telerik.WinControls.UI.RadGridView BudgetListGridView;
        private Telerik.WinControls.UI.RadButton ChartButton;
        private System.Windows.Forms.Label label4;
        private Telerik.WinControls.UI.RadButton ClearDateButton;
        private System.Windows.Forms.Panel ChartPanel;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private Telerik.WinControls.UI.RadButton HelpBtn;







    }
}
