namespace CalneRex.UI.SendAndRecieve
{
    partial class CostDetailBudgetGuildForm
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
            this.CostDetailListGridView = new Telerik.WinControls.UI.RadGridView();
            this.DetailBudgetStiReport = new Stimulsoft.Report.StiReport();
            this.panel1 = new System.Windows.Forms.Panel();
            this.AccountNameLabel = new System.Windows.Forms.Label();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.CostCoulmnSumLabel = new System.Windows.Forms.Label();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.CostDetailListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostDetailListGridView.MasterTemplate)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            this.SuspendLayout();
            // 
            // CostDetailListGridView
            // 
            this.CostDetailListGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CostDetailListGridView.Location = new System.Drawing.Point(0, 41);
            // 
            // 
            // 
            this.CostDetailListGridView.MasterTemplate.AutoGenerateColumns = false;
            this.CostDetailListGridView.MasterTemplate.ColumnHeaderHeight = 35;
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Line";
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 43;
            gridViewTextBoxColumn2.AllowSort = false;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "AccountHeaddingsName";
            gridViewTextBoxColumn2.HeaderText = "شرح هزینه";
            gridViewTextBoxColumn2.Name = "NameColumn";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 217;
            gridViewTextBoxColumn3.AllowSort = false;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "Count";
            gridViewTextBoxColumn3.HeaderText = "تعداد";
            gridViewTextBoxColumn3.Name = "CountColumn";
            gridViewTextBoxColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn3.Width = 99;
            gridViewTextBoxColumn4.AllowSort = false;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "MonthlyAmount";
            gridViewTextBoxColumn4.HeaderText = "ماهیانه";
            gridViewTextBoxColumn4.Name = "AmountMonthColumn";
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn4.Width = 94;
            gridViewTextBoxColumn5.AllowSort = false;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "YearlyAmount";
            gridViewTextBoxColumn5.HeaderText = "سالانه";
            gridViewTextBoxColumn5.Name = "AmountYearColumn";
            gridViewTextBoxColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn5.Width = 125;
            this.CostDetailListGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5});
            this.CostDetailListGridView.MasterTemplate.HorizontalScrollState = Telerik.WinControls.UI.ScrollState.AlwaysHide;
            this.CostDetailListGridView.MasterTemplate.ShowFilteringRow = false;
            this.CostDetailListGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.CostDetailListGridView.Size = new System.Drawing.Size(759, 318);
            this.CostDetailListGridView.TabIndex = 0;
            this.CostDetailListGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.CostDetailListGridView_CellFormatting);
            // 
            // DetailBudgetStiReport
            // 
            this.DetailBudgetStiReport.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Telerik.WinControls.Dll",
        "Microsoft.VisualBasic.dll",
        "System.Data.DataSetExtensions.dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Database.Dll",
        "Stimulsoft.Report.Dll"};
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.CostDetailListGridView);
            this.panel1.Controls.Add(this.AccountNameLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(759, 381);
            this.panel1.TabIndex = 3;
            // 
            // AccountNameLabel
            // 
            this.AccountNameLabel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.AccountNameLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AccountNameLabel.Font = new System.Drawing.Font("b yekan", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.AccountNameLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(64)))), ((int)(((byte)(98)))));
            this.AccountNameLabel.Location = new System.Drawing.Point(0, 0);
            this.AccountNameLabel.Name = "AccountNameLabel";
            this.AccountNameLabel.Size = new System.Drawing.Size(759, 41);
            this.AccountNameLabel.TabIndex = 16;
            this.AccountNameLabel.Text = "ردیف های بودجه ی بسته 4";
            this.AccountNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.AutoSize = true;
            this.ButtonsPanel.Controls.Add(this.label5);
            this.ButtonsPanel.Controls.Add(this.CostCoulmnSumLabel);
            this.ButtonsPanel.Controls.Add(this.CancelButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Location = new System.Drawing.Point(0, 381);
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Size = new System.Drawing.Size(759, 48);
            this.ButtonsPanel.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(651, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 14);
            this.label5.TabIndex = 28;
            this.label5.Text = "جمع مبالغ: ";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CostCoulmnSumLabel
            // 
            this.CostCoulmnSumLabel.BackColor = System.Drawing.Color.Transparent;
            this.CostCoulmnSumLabel.Location = new System.Drawing.Point(528, 15);
            this.CostCoulmnSumLabel.Name = "CostCoulmnSumLabel";
            this.CostCoulmnSumLabel.Size = new System.Drawing.Size(117, 13);
            this.CostCoulmnSumLabel.TabIndex = 27;
            this.CostCoulmnSumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CancelButton
            // 
            this.CancelButton.Image = global::Lorlavo.Properties.Resources.CloseIcon;
            this.CancelButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.CancelButton.Location = new System.Drawing.Point(12, 8);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(110, 30);
            this.CancelButton.TabIndex = 1;
            this.CancelButton.Text = "       <u>ب</u>ستن";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // CostDetailBudgetGuildForm
            // 
            this.AutoSize = false;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(759, 429);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ButtonsPanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CostDetailBudgetGuildForm";
            this.Text = "آزمایشی";
            this.Padding = new System.Windows.Forms.Padding(5, 76, 5, 6);
            this.Load += new System.EventHandler(this.CostDetailBudgetGuildForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CostDetailListGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostDetailListGridView)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            this.ButtonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadGridView CostDetailListGridView;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label AccountNameLabel;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label CostCoulmnSumLabel;
        private Telerik.WinControls.UI.RadButton CancelButton;
        private Stimulsoft.Report.StiReport DetailBudgetStiReport;

    }
}
