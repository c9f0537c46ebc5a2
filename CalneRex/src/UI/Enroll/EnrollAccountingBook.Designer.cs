namespace CalneRex.UI.Enroll
{
    partial class EnrollAccountingBook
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.SearchPanel = new System.Windows.Forms.Panel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.EnrollListDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.FromDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.SearchButton = new Telerik.WinControls.UI.RadButton();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbDefaultSort = new Telerik.WinControls.UI.RadRadioButton();
            this.rbDateSort = new Telerik.WinControls.UI.RadRadioButton();
            this.rbEnrollNumberSort = new Telerik.WinControls.UI.RadRadioButton();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.PrintButton = new Telerik.WinControls.UI.RadButton();
            this.ExcellExportButton = new Telerik.WinControls.UI.RadButton();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.ExcellprogressBar = new Telerik.WinControls.UI.RadProgressBar();
            this.EnrollStiReport = new Stimulsoft.Report.StiReport();
            this.EnrollListGridView = new Telerik.WinControls.UI.RadGridView();
            this.SearchPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnrollListDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbDefaultSort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbDateSort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbEnrollNumberSort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellExportButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellprogressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnrollListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnrollListGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // SearchPanel
            // 
            this.SearchPanel.Controls.Add(this.panel1);
            this.SearchPanel.Controls.Add(this.radLabel4);
            this.SearchPanel.Controls.Add(this.SearchButton);
            this.SearchPanel.Controls.Add(this.FromDateTimePicker);
            this.SearchPanel.Controls.Add(this.radLabel1);
            this.SearchPanel.Controls.Add(this.EnrollListDropDownList);
            this.SearchPanel.Controls.Add(this.radLabel3);
            this.SearchPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SearchPanel.Name = "SearchPanel";
            this.SearchPanel.Size = new System.Drawing.Size(1000, 80);
            // 
            // radLabel3
            // 
            this.radLabel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel3.AutoSize = false;
            this.radLabel3.Location = new System.Drawing.Point(910, 10);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(80, 24);
            this.radLabel3.Text = "تنخواه دار:";
            // 
            // EnrollListDropDownList
            // 
            this.EnrollListDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.EnrollListDropDownList.Location = new System.Drawing.Point(654, 10);
            this.EnrollListDropDownList.Name = "EnrollListDropDownList";
            this.EnrollListDropDownList.Size = new System.Drawing.Size(250, 24);
            this.EnrollListDropDownList.TabIndex = 0;
            this.EnrollListDropDownList.ThemeName = "Office2010Silver";
            this.EnrollListDropDownList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnrollListDropDownList_KeyUp);
            // 
            // radLabel1
            // 
            this.radLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel1.AutoSize = false;
            this.radLabel1.Location = new System.Drawing.Point(588, 10);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(60, 24);
            this.radLabel1.Text = "از تاریخ:";
            // 
            // FromDateTimePicker
            // 
            this.FromDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.FromDateTimePicker.Location = new System.Drawing.Point(442, 10);
            this.FromDateTimePicker.Name = "FromDateTimePicker";
            this.FromDateTimePicker.Size = new System.Drawing.Size(140, 24);
            this.FromDateTimePicker.TabIndex = 1;
            this.FromDateTimePicker.ThemeName = "Office2010Silver";
            this.FromDateTimePicker.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FromDateTimePicker_KeyUp);
            // 
            // SearchButton
            // 
            this.SearchButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchButton.Image = global::CalneRex.Properties.Resources.Search;
            this.SearchButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SearchButton.Location = new System.Drawing.Point(336, 10);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(100, 28);
            this.SearchButton.TabIndex = 2;
            this.SearchButton.Text = "جستجو";
            this.SearchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SearchButton.ThemeName = "Office2010Silver";
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // radLabel4
            // 
            this.radLabel4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel4.AutoSize = false;
            this.radLabel4.Location = new System.Drawing.Point(910, 45);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(80, 24);
            this.radLabel4.Text = "مرتب سازی:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbEnrollNumberSort);
            this.panel1.Controls.Add(this.rbDateSort);
            this.panel1.Controls.Add(this.rbDefaultSort);
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.panel1.Location = new System.Drawing.Point(504, 45);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(400, 28);
            // 
            // rbDefaultSort
            // 
            this.rbDefaultSort.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rbDefaultSort.Location = new System.Drawing.Point(290, 2);
            this.rbDefaultSort.Name = "rbDefaultSort";
            this.rbDefaultSort.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.rbDefaultSort.Size = new System.Drawing.Size(100, 24);
            this.rbDefaultSort.TabIndex = 3;
            this.rbDefaultSort.Text = "پیش فرض";
            // 
            // rbDateSort
            // 
            this.rbDateSort.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rbDateSort.Location = new System.Drawing.Point(184, 2);
            this.rbDateSort.Name = "rbDateSort";
            this.rbDateSort.Size = new System.Drawing.Size(100, 24);
            this.rbDateSort.TabIndex = 4;
            this.rbDateSort.Text = "تاریخ";
            // 
            // rbEnrollNumberSort
            // 
            this.rbEnrollNumberSort.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rbEnrollNumberSort.Location = new System.Drawing.Point(58, 2);
            this.rbEnrollNumberSort.Name = "rbEnrollNumberSort";
            this.rbEnrollNumberSort.Size = new System.Drawing.Size(120, 24);
            this.rbEnrollNumberSort.TabIndex = 5;
            this.rbEnrollNumberSort.Text = "شماره تنخواه";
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
            this.PrintButton.TabIndex = 6;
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
            this.ExcellExportButton.TabIndex = 7;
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
            this.HelpBtn.TabIndex = 8;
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
            this.ExitButton.TabIndex = 9;
            this.ExitButton.Text = "خروج";
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // ExcellprogressBar
            // 
            this.ExcellprogressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExcellprogressBar.Name = "ExcellprogressBar";
            this.ExcellprogressBar.TabIndex = 10;
            this.ExcellprogressBar.Visible = false;
            // 
            // EnrollStiReport
            // 
            // 
            // EnrollListGridView
            // 
            this.EnrollListGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EnrollListGridView.MasterTemplate.AllowAddNewRow = false;
            this.EnrollListGridView.MasterTemplate.AllowDeleteRow = false;
            this.EnrollListGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Line";
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 40;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "EnrolRegDate";
            gridViewTextBoxColumn2.HeaderText = "تاریخ";
            gridViewTextBoxColumn2.Name = "EnrolDateColumn";
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "EnrollNumber";
            gridViewTextBoxColumn3.HeaderText = "شماره تنخواه";
            gridViewTextBoxColumn3.Name = "EnrollNumberColumn";
            gridViewTextBoxColumn3.Width = 90;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "description";
            gridViewTextBoxColumn4.HeaderText = "شرح";
            gridViewTextBoxColumn4.Name = "descriptionColumn";
            gridViewTextBoxColumn4.Width = 350;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "debt";
            gridViewTextBoxColumn5.HeaderText = "بدهکار";
            gridViewTextBoxColumn5.Name = "debtColumn";
            gridViewTextBoxColumn5.Width = 120;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "credit";
            gridViewTextBoxColumn6.HeaderText = "بستانکار";
            gridViewTextBoxColumn6.Name = "creditColumn";
            gridViewTextBoxColumn6.Width = 120;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "Remain";
            gridViewTextBoxColumn7.HeaderText = "مانده";
            gridViewTextBoxColumn7.Name = "RemainColumn";
            gridViewTextBoxColumn7.Width = 120;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "Status";
            gridViewTextBoxColumn8.HeaderText = "تشخیص";
            gridViewTextBoxColumn8.Name = "StatusColumn";
            gridViewTextBoxColumn8.Width = 60;
            this.EnrollListGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8});
            this.EnrollListGridView.MasterTemplate.AllowEditRow = false;
            this.EnrollListGridView.MasterTemplate.EnableGrouping = false;
            this.EnrollListGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.EnrollListGridView.Name = "EnrollListGridView";
            this.EnrollListGridView.ReadOnly = true;
            this.EnrollListGridView.ShowGroupPanel = false;
            this.EnrollListGridView.Size = new System.Drawing.Size(800, 400);
            this.EnrollListGridView.TabIndex = 11;
            this.EnrollListGridView.ThemeName = "Office2010Silver";
            this.EnrollListGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.EnrollListGridView_CellFormatting);
            this.EnrollListGridView.SortChanged += new Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.MasterTemplate_SortChanged);
            // 
            // EnrollAccountingBook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.EnrollListGridView);
            this.Controls.Add(this.ButtonsPanel);
            this.Controls.Add(this.SearchPanel);
            this.Name = "EnrollAccountingBook";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دفتر تنخواه";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.EnrollAccountingBook_Load);
            this.SearchPanel.ResumeLayout(false);
            this.SearchPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnrollListDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbDefaultSort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbDateSort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbEnrollNumberSort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellExportButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellprogressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnrollListGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnrollListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
