namespace CalneRex.UI
{
    partial class AuditLogForm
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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.FilterPanel = new Telerik.WinControls.UI.RadPanel();
            this.lblFromDate = new Telerik.WinControls.UI.RadLabel();
            this.dtpFromDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.lblTillDate = new Telerik.WinControls.UI.RadLabel();
            this.dtpToDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.SearchButton = new Telerik.WinControls.UI.RadButton();
            this.lblOperation = new Telerik.WinControls.UI.RadLabel();
            this.cmbOperation = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.formsOperation = new Telerik.WinControls.UI.RadDropDownList();
            this.AuditLogButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.AuditLogGridView = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.FilterPanel)).BeginInit();
            this.FilterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblFromDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTillDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOperation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOperation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formsOperation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditLogButtonsPanel)).BeginInit();
            this.AuditLogButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditLogGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditLogGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // FilterPanel
            // 
            this.FilterPanel.Controls.Add(this.formsOperation);
            this.FilterPanel.Controls.Add(this.radLabel1);
            this.FilterPanel.Controls.Add(this.cmbOperation);
            this.FilterPanel.Controls.Add(this.lblOperation);
            this.FilterPanel.Controls.Add(this.SearchButton);
            this.FilterPanel.Controls.Add(this.dtpToDate);
            this.FilterPanel.Controls.Add(this.lblTillDate);
            this.FilterPanel.Controls.Add(this.dtpFromDate);
            this.FilterPanel.Controls.Add(this.lblFromDate);
            this.FilterPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FilterPanel.Name = "FilterPanel";
            this.FilterPanel.Size = new System.Drawing.Size(1000, 80);
            this.FilterPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.FilterPanel_Paint);
            // 
            // lblFromDate
            // 
            this.lblFromDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblFromDate.AutoSize = false;
            this.lblFromDate.Location = new System.Drawing.Point(930, 10);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(60, 24);
            this.lblFromDate.Text = "از تاریخ:";
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.dtpFromDate.Location = new System.Drawing.Point(784, 10);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(140, 24);
            this.dtpFromDate.TabIndex = 0;
            this.dtpFromDate.ThemeName = "Office2010Silver";
            this.dtpFromDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtpFromDate_KeyUp);
            // 
            // lblTillDate
            // 
            this.lblTillDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblTillDate.AutoSize = false;
            this.lblTillDate.Location = new System.Drawing.Point(718, 10);
            this.lblTillDate.Name = "lblTillDate";
            this.lblTillDate.Size = new System.Drawing.Size(60, 24);
            this.lblTillDate.Text = "تا تاریخ:";
            // 
            // dtpToDate
            // 
            this.dtpToDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.dtpToDate.Location = new System.Drawing.Point(572, 10);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(140, 24);
            this.dtpToDate.TabIndex = 1;
            this.dtpToDate.ThemeName = "Office2010Silver";
            this.dtpToDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtpToDate_KeyUp);
            // 
            // SearchButton
            // 
            this.SearchButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchButton.Image = global::CalneRex.Properties.Resources.Search;
            this.SearchButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SearchButton.Location = new System.Drawing.Point(346, 44);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(100, 28);
            this.SearchButton.TabIndex = 2;
            this.SearchButton.Text = "جستجو";
            this.SearchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SearchButton.ThemeName = "Office2010Silver";
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // lblOperation
            // 
            this.lblOperation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblOperation.AutoSize = false;
            this.lblOperation.Location = new System.Drawing.Point(930, 44);
            this.lblOperation.Name = "lblOperation";
            this.lblOperation.Size = new System.Drawing.Size(60, 24);
            this.lblOperation.Text = "عملیات:";
            // 
            // cmbOperation
            // 
            this.cmbOperation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmbOperation.Location = new System.Drawing.Point(724, 44);
            this.cmbOperation.Name = "cmbOperation";
            this.cmbOperation.Size = new System.Drawing.Size(200, 24);
            this.cmbOperation.TabIndex = 3;
            this.cmbOperation.ThemeName = "Office2010Silver";
            this.cmbOperation.Enter += new System.EventHandler(this.cmbOperation_Enter);
            this.cmbOperation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbOperation_KeyUp);
            // 
            // radLabel1
            // 
            this.radLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel1.AutoSize = false;
            this.radLabel1.Location = new System.Drawing.Point(658, 44);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(60, 24);
            this.radLabel1.Text = "فرم:";
            // 
            // formsOperation
            // 
            this.formsOperation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.formsOperation.Location = new System.Drawing.Point(452, 44);
            this.formsOperation.Name = "formsOperation";
            this.formsOperation.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.formsOperation.Size = new System.Drawing.Size(200, 24);
            this.formsOperation.TabIndex = 4;
            this.formsOperation.ThemeName = "Office2010Silver";
            // 
            // AuditLogButtonsPanel
            // 
            this.AuditLogButtonsPanel.Controls.Add(this.ExitButton);
            this.AuditLogButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.AuditLogButtonsPanel.Name = "AuditLogButtonsPanel";
            this.AuditLogButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.AuditLogButtonsPanel.Size = new System.Drawing.Size(800, 51);
            // 
            // ExitButton
            // 
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(100, 45);
            this.ExitButton.TabIndex = 5;
            this.ExitButton.Text = "خروج";
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // AuditLogGridView
            // 
            this.AuditLogGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AuditLogGridView.MasterTemplate.AllowAddNewRow = false;
            this.AuditLogGridView.MasterTemplate.AllowDeleteRow = false;
            this.AuditLogGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Line";
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 40;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "Who";
            gridViewTextBoxColumn2.HeaderText = "کاربر";
            gridViewTextBoxColumn2.Name = "WhoColumn";
            gridViewTextBoxColumn2.Width = 150;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "What";
            gridViewTextBoxColumn3.HeaderText = "عملیات";
            gridViewTextBoxColumn3.Name = "WhatColumn";
            gridViewTextBoxColumn3.Width = 100;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "when";
            gridViewTextBoxColumn4.HeaderText = "زمان";
            gridViewTextBoxColumn4.Name = "WhenColumn";
            gridViewTextBoxColumn4.Width = 150;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "FormName";
            gridViewTextBoxColumn5.HeaderText = "فرم";
            gridViewTextBoxColumn5.Name = "FormNameColumn";
            gridViewTextBoxColumn5.Width = 150;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "Description";
            gridViewTextBoxColumn6.HeaderText = "شرح";
            gridViewTextBoxColumn6.Name = "DescriptionColumn";
            gridViewTextBoxColumn6.Width = 350;
            this.AuditLogGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6});
            this.AuditLogGridView.MasterTemplate.AllowEditRow = false;
            this.AuditLogGridView.MasterTemplate.EnableGrouping = false;
            this.AuditLogGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.AuditLogGridView.Name = "AuditLogGridView";
            this.AuditLogGridView.ReadOnly = true;
            this.AuditLogGridView.ShowGroupPanel = false;
            this.AuditLogGridView.Size = new System.Drawing.Size(800, 400);
            this.AuditLogGridView.TabIndex = 6;
            this.AuditLogGridView.ThemeName = "Office2010Silver";
            this.AuditLogGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.AuditLogGridView_CellFormatting);
            this.AuditLogGridView.SortChanged += new Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.MasterTemplate_SortChanged);
            // 
            // AuditLogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.AuditLogGridView);
            this.Controls.Add(this.AuditLogButtonsPanel);
            this.Controls.Add(this.FilterPanel);
            this.Name = "AuditLogForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش عملیات کاربران";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.AuditLogForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.FilterPanel)).EndInit();
            this.FilterPanel.ResumeLayout(false);
            this.FilterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblFromDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTillDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOperation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOperation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formsOperation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditLogButtonsPanel)).EndInit();
            this.AuditLogButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditLogGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditLogGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
