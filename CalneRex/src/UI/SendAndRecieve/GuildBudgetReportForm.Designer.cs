namespace CalneRex.UI.SendAndRecieve
{
    partial class GuildBudgetReportForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn budgetGridView_gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn budgetGridView_gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn budgetGridView_gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn budgetGridView_gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn budgetGridView_gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn budgetGridView_gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn budgetGridView_gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn budgetGridView_gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition budgetGridViewTableViewDefinition = new Telerik.WinControls.UI.TableViewDefinition();
            this.BudgetGridViewPanel = new Telerik.WinControls.UI.RadPanel();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.BudgetGridView = new Telerik.WinControls.UI.RadGridView();
            this.DetailButton = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.BudgetGridViewPanel)).BeginInit();
            this.BudgetGridViewPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BudgetGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BudgetGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // BudgetGridViewPanel
            // 
            this.BudgetGridViewPanel.Controls.Add(this.BudgetGridView);
            this.BudgetGridViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BudgetGridViewPanel.Name = "BudgetGridViewPanel";
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.DetailButton);
            this.ButtonsPanel.Controls.Add(this.ExitButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonsPanel.Size = new System.Drawing.Size(760, 51);
            // 
            // BudgetGridView
            // 
            this.BudgetGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BudgetGridView.MasterTemplate.AllowAddNewRow = false;
            this.BudgetGridView.MasterTemplate.AllowDeleteRow = false;
            this.BudgetGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            budgetGridView_gridViewTextBoxColumn1.EnableExpressionEditor = false;
            budgetGridView_gridViewTextBoxColumn1.HeaderText = "#";
            budgetGridView_gridViewTextBoxColumn1.Name = "RowNumberColumn";
            budgetGridView_gridViewTextBoxColumn1.ReadOnly = true;
            budgetGridView_gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            budgetGridView_gridViewTextBoxColumn1.AllowSort = false;
            budgetGridView_gridViewTextBoxColumn1.Width = 40;
            budgetGridView_gridViewTextBoxColumn2.EnableExpressionEditor = false;
            budgetGridView_gridViewTextBoxColumn2.FieldName = "ID";
            budgetGridView_gridViewTextBoxColumn2.HeaderText = "ID";
            budgetGridView_gridViewTextBoxColumn2.IsVisible = false;
            budgetGridView_gridViewTextBoxColumn2.Name = "IdColumn";
            budgetGridView_gridViewTextBoxColumn2.ReadOnly = true;
            budgetGridView_gridViewTextBoxColumn2.Width = 100;
            budgetGridView_gridViewTextBoxColumn3.EnableExpressionEditor = false;
            budgetGridView_gridViewTextBoxColumn3.FieldName = "BudgetMasterId";
            budgetGridView_gridViewTextBoxColumn3.HeaderText = "BudgetMasterId";
            budgetGridView_gridViewTextBoxColumn3.IsVisible = false;
            budgetGridView_gridViewTextBoxColumn3.Name = "BudgetMasterIdColumn";
            budgetGridView_gridViewTextBoxColumn3.ReadOnly = true;
            budgetGridView_gridViewTextBoxColumn3.Width = 100;
            budgetGridView_gridViewTextBoxColumn4.EnableExpressionEditor = false;
            budgetGridView_gridViewTextBoxColumn4.FieldName = "AccountHeaddingsID";
            budgetGridView_gridViewTextBoxColumn4.HeaderText = "AccountHeaddingsID";
            budgetGridView_gridViewTextBoxColumn4.IsVisible = false;
            budgetGridView_gridViewTextBoxColumn4.Name = "AccountHeaddingsIdColumn";
            budgetGridView_gridViewTextBoxColumn4.ReadOnly = true;
            budgetGridView_gridViewTextBoxColumn4.Width = 100;
            budgetGridView_gridViewTextBoxColumn5.EnableExpressionEditor = false;
            budgetGridView_gridViewTextBoxColumn5.FieldName = "AccountHeaddingsName";
            budgetGridView_gridViewTextBoxColumn5.HeaderText = "سرفصل";
            budgetGridView_gridViewTextBoxColumn5.Name = "AccountHeaddingsNameColumn";
            budgetGridView_gridViewTextBoxColumn5.ReadOnly = true;
            budgetGridView_gridViewTextBoxColumn5.Width = 260;
            budgetGridView_gridViewTextBoxColumn6.EnableExpressionEditor = false;
            budgetGridView_gridViewTextBoxColumn6.FieldName = "count";
            budgetGridView_gridViewTextBoxColumn6.HeaderText = "تعداد";
            budgetGridView_gridViewTextBoxColumn6.Name = "CountColumn";
            budgetGridView_gridViewTextBoxColumn6.ReadOnly = true;
            budgetGridView_gridViewTextBoxColumn6.Width = 70;
            budgetGridView_gridViewTextBoxColumn7.EnableExpressionEditor = false;
            budgetGridView_gridViewTextBoxColumn7.FieldName = "Amount";
            budgetGridView_gridViewTextBoxColumn7.HeaderText = "مبلغ";
            budgetGridView_gridViewTextBoxColumn7.Name = "AmountColumn";
            budgetGridView_gridViewTextBoxColumn7.ReadOnly = true;
            budgetGridView_gridViewTextBoxColumn7.Width = 140;
            budgetGridView_gridViewTextBoxColumn8.EnableExpressionEditor = false;
            budgetGridView_gridViewTextBoxColumn8.FieldName = "sumAmount";
            budgetGridView_gridViewTextBoxColumn8.HeaderText = "جمع مبلغ";
            budgetGridView_gridViewTextBoxColumn8.Name = "SumAmountColumn";
            budgetGridView_gridViewTextBoxColumn8.ReadOnly = true;
            budgetGridView_gridViewTextBoxColumn8.Width = 150;
            this.BudgetGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            budgetGridView_gridViewTextBoxColumn1,
            budgetGridView_gridViewTextBoxColumn2,
            budgetGridView_gridViewTextBoxColumn3,
            budgetGridView_gridViewTextBoxColumn4,
            budgetGridView_gridViewTextBoxColumn5,
            budgetGridView_gridViewTextBoxColumn6,
            budgetGridView_gridViewTextBoxColumn7,
            budgetGridView_gridViewTextBoxColumn8});
            this.BudgetGridView.MasterTemplate.AllowEditRow = false;
            this.BudgetGridView.MasterTemplate.EnableGrouping = false;
            this.BudgetGridView.MasterTemplate.ViewDefinition = budgetGridViewTableViewDefinition;
            this.BudgetGridView.Name = "BudgetGridView";
            this.BudgetGridView.ReadOnly = true;
            this.BudgetGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BudgetGridView.ShowGroupPanel = false;
            this.BudgetGridView.TabIndex = 0;
            this.BudgetGridView.ThemeName = "Office2010Silver";
            this.BudgetGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.BudgetGridView_CellFormatting);
            this.BudgetGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.BudgetGridView_CellDoubleClick);
            // 
            // DetailButton
            // 
            this.DetailButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.DetailButton.Image = global::CalneRex.Properties.Resources.Search;
            this.DetailButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.DetailButton.Name = "DetailButton";
            this.DetailButton.Size = new System.Drawing.Size(110, 45);
            this.DetailButton.TabIndex = 1;
            this.DetailButton.Text = "ریز بودجه";
            this.DetailButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.DetailButton.ThemeName = "Office2010Silver";
            this.DetailButton.Click += new System.EventHandler(this.DetailButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(100, 45);
            this.ExitButton.TabIndex = 2;
            this.ExitButton.Text = "خروج";
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // GuildBudgetReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.BudgetGridViewPanel);
            this.Controls.Add(this.ButtonsPanel);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.Name = "GuildBudgetReportForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بودجه اتحادیه";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.GuildBudgetReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BudgetGridViewPanel)).EndInit();
            this.BudgetGridViewPanel.ResumeLayout(false);
            this.BudgetGridViewPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            this.ButtonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BudgetGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BudgetGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadPanel BudgetGridViewPanel;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadGridView BudgetGridView;
        private Telerik.WinControls.UI.RadButton DetailButton;
        private Telerik.WinControls.UI.RadButton ExitButton;
    }
}
