namespace CalneRex.UI.Budget
{
    partial class BudgetDeviationReportDetailForm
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.AccountNameLabel = new System.Windows.Forms.Label();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.OkButton = new Telerik.WinControls.UI.RadButton();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.CurrentAmountCoulmnSumLabel = new System.Windows.Forms.Label();
            this.BudgetAmountCoulmnSumLabel = new System.Windows.Forms.Label();
            this.BudgetDeviationDetailStiReport = new Stimulsoft.Report.StiReport();
            this.CostDetailListGridView = new Telerik.WinControls.UI.RadGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OkButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            this.radPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CostDetailListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostDetailListGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.AccountNameLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(850, 36);
            // 
            // AccountNameLabel
            // 
            this.AccountNameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AccountNameLabel.Name = "AccountNameLabel";
            this.AccountNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.CancelButton);
            this.ButtonsPanel.Controls.Add(this.OkButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonsPanel.Size = new System.Drawing.Size(800, 51);
            // 
            // OkButton
            // 
            this.OkButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.OkButton.Image = global::CalneRex.Properties.Resources.print2;
            this.OkButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(100, 45);
            this.OkButton.TabIndex = 0;
            this.OkButton.Text = "چاپ";
            this.OkButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.OkButton.ThemeName = "Office2010Silver";
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.CancelButton.Image = global::CalneRex.Properties.Resources.exit;
            this.CancelButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(100, 45);
            this.CancelButton.TabIndex = 1;
            this.CancelButton.Text = "خروج";
            this.CancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CancelButton.ThemeName = "Office2010Silver";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // radPanel1
            // 
            this.radPanel1.Controls.Add(this.BudgetAmountCoulmnSumLabel);
            this.radPanel1.Controls.Add(this.CurrentAmountCoulmnSumLabel);
            this.radPanel1.Controls.Add(this.label5);
            this.radPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(850, 34);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = false;
            this.label5.Location = new System.Drawing.Point(780, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 24);
            this.label5.Text = "جمع:";
            // 
            // CurrentAmountCoulmnSumLabel
            // 
            this.CurrentAmountCoulmnSumLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CurrentAmountCoulmnSumLabel.AutoSize = false;
            this.CurrentAmountCoulmnSumLabel.Location = new System.Drawing.Point(624, 5);
            this.CurrentAmountCoulmnSumLabel.Name = "CurrentAmountCoulmnSumLabel";
            this.CurrentAmountCoulmnSumLabel.Size = new System.Drawing.Size(150, 24);
            this.CurrentAmountCoulmnSumLabel.Text = "0";
            // 
            // BudgetAmountCoulmnSumLabel
            // 
            this.BudgetAmountCoulmnSumLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BudgetAmountCoulmnSumLabel.AutoSize = false;
            this.BudgetAmountCoulmnSumLabel.Location = new System.Drawing.Point(468, 5);
            this.BudgetAmountCoulmnSumLabel.Name = "BudgetAmountCoulmnSumLabel";
            this.BudgetAmountCoulmnSumLabel.Size = new System.Drawing.Size(150, 24);
            this.BudgetAmountCoulmnSumLabel.Text = "0";
            // 
            // BudgetDeviationDetailStiReport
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
            gridViewTextBoxColumn2.FieldName = "AccountHeaddingsID";
            gridViewTextBoxColumn2.HeaderText = "AccountHeaddingsID";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "AccountHeaddingsIDColumn";
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "Name";
            gridViewTextBoxColumn3.HeaderText = "عنوان حساب";
            gridViewTextBoxColumn3.Name = "NameColumn";
            gridViewTextBoxColumn3.Width = 250;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "currentAmount";
            gridViewTextBoxColumn4.HeaderText = "عملکرد";
            gridViewTextBoxColumn4.Name = "CurrentAmountColumn";
            gridViewTextBoxColumn4.Width = 130;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "yearlyAmount";
            gridViewTextBoxColumn5.HeaderText = "بودجه";
            gridViewTextBoxColumn5.Name = "BudgetAmountColumn";
            gridViewTextBoxColumn5.Width = 130;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.HeaderText = "اختلاف";
            gridViewTextBoxColumn6.Name = "DifferenceColumn";
            gridViewTextBoxColumn6.Width = 130;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "Deviation";
            gridViewTextBoxColumn7.HeaderText = "درصد انحراف";
            gridViewTextBoxColumn7.Name = "PercentColumn";
            gridViewTextBoxColumn7.Width = 100;
            this.CostDetailListGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7});
            this.CostDetailListGridView.MasterTemplate.AllowEditRow = false;
            this.CostDetailListGridView.MasterTemplate.EnableGrouping = false;
            this.CostDetailListGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.CostDetailListGridView.Name = "CostDetailListGridView";
            this.CostDetailListGridView.ReadOnly = true;
            this.CostDetailListGridView.ShowGroupPanel = false;
            this.CostDetailListGridView.Size = new System.Drawing.Size(800, 400);
            this.CostDetailListGridView.TabIndex = 2;
            this.CostDetailListGridView.ThemeName = "Office2010Silver";
            this.CostDetailListGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.CostDetailListGridView_CellFormatting);
            this.CostDetailListGridView.SortChanged += new Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.CostDetailListGridView_SortChanged);
            // 
            // BudgetDeviationReportDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 550);
            this.Controls.Add(this.CostDetailListGridView);
            this.Controls.Add(this.radPanel1);
            this.Controls.Add(this.ButtonsPanel);
            this.Controls.Add(this.panel1);
            this.Name = "BudgetDeviationReportDetailForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ریز انحراف بودجه";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.BudgetDeviationReportDetailForm_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OkButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            this.radPanel1.ResumeLayout(false);
            this.radPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CostDetailListGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostDetailListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
