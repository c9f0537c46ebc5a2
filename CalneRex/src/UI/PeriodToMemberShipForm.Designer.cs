namespace CalneRex.UI
{
    partial class PeriodToMemberShipForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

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

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn11 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn12 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            this.PeriodToMemberShipLabel = new Telerik.WinControls.UI.RadLabel();
            this.PeriodGroupBox = new Telerik.WinControls.UI.RadGroupBox();
            this.PeriodsDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.periodToMemberShipTitleLabel = new Telerik.WinControls.UI.RadLabel();
            this.PeriodToMemberShipGridView = new Telerik.WinControls.UI.RadGridView();
            this.DegreeButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.ExcellExportButton = new Telerik.WinControls.UI.RadButton();
            this.SearchButton = new Telerik.WinControls.UI.RadButton();
            this.SubmitButton = new Telerik.WinControls.UI.RadButton();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            this.PeriodToMemberShipBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.PeriodToMemberShipProgressBar = new Telerik.WinControls.UI.RadProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodToMemberShipLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodGroupBox)).BeginInit();
            this.PeriodGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodsDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodToMemberShipTitleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodToMemberShipGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodToMemberShipGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegreeButtonsPanel)).BeginInit();
            this.DegreeButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellExportButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodToMemberShipProgressBar)).BeginInit();
            this.SuspendLayout();
            // 
            // PeriodToMemberShipLabel
            // 
            this.PeriodToMemberShipLabel.BackColor = System.Drawing.Color.Transparent;
            this.PeriodToMemberShipLabel.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Bold);
            this.PeriodToMemberShipLabel.ForeColor = System.Drawing.Color.White;
            this.PeriodToMemberShipLabel.Location = new System.Drawing.Point(205, 3);
            this.PeriodToMemberShipLabel.Name = "PeriodToMemberShipLabel";
            this.PeriodToMemberShipLabel.Size = new System.Drawing.Size(200, 30);
            this.PeriodToMemberShipLabel.TabIndex = 5;
            this.PeriodToMemberShipLabel.Text = "انتساب دوره به عضویت اشخاص";
            // 
            // PeriodGroupBox
            // 
            this.PeriodGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.PeriodGroupBox.Controls.Add(this.PeriodsDropDownList);
            this.PeriodGroupBox.Controls.Add(this.periodToMemberShipTitleLabel);
            this.PeriodGroupBox.ForeColor = System.Drawing.Color.Black;
            this.PeriodGroupBox.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.PeriodGroupBox.Location = new System.Drawing.Point(12, 48);
            this.PeriodGroupBox.Name = "PeriodGroupBox";
            this.PeriodGroupBox.Size = new System.Drawing.Size(648, 57);
            this.PeriodGroupBox.TabIndex = 0;
            this.PeriodGroupBox.TabStop = false;
            this.PeriodGroupBox.Text = "اطلاعات دوره";
            // 
            // PeriodsDropDownList
            // 
            this.PeriodsDropDownList.BackColor = System.Drawing.Color.Transparent;
            this.PeriodsDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.PeriodsDropDownList.Location = new System.Drawing.Point(8, 23);
            this.PeriodsDropDownList.Name = "PeriodsDropDownList";
            this.PeriodsDropDownList.Size = new System.Drawing.Size(150, 21);
            this.PeriodsDropDownList.TabIndex = 1;
            this.PeriodsDropDownList.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.PeriodsDropDownList_SelectedIndexChanged);
            this.PeriodsDropDownList.VisualListItemFormatting += new Telerik.WinControls.UI.VisualListItemFormattingEventHandler(this.PeriodsDropDownList_VisualListItemFormatting);
            // 
            // periodToMemberShipTitleLabel
            // 
            this.periodToMemberShipTitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.periodToMemberShipTitleLabel.Location = new System.Drawing.Point(521, 23);
            this.periodToMemberShipTitleLabel.Name = "periodToMemberShipTitleLabel";
            // 
            // 
            // 
            this.periodToMemberShipTitleLabel.RootElement.AlignmentOffset = new System.Drawing.SizeF(0F, 0F);
            this.periodToMemberShipTitleLabel.Size = new System.Drawing.Size(80, 18);
            this.periodToMemberShipTitleLabel.TabIndex = 0;
            this.periodToMemberShipTitleLabel.Text = "عنوان دوره :";
            // 
            // PeriodToMemberShipGridView
            // 
            this.PeriodToMemberShipGridView.BackColor = System.Drawing.Color.Transparent;
            this.PeriodToMemberShipGridView.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.PeriodToMemberShipGridView.ForeColor = System.Drawing.Color.Black;
            this.PeriodToMemberShipGridView.Location = new System.Drawing.Point(-2, 211);
            // 
            // 
            // 
            this.PeriodToMemberShipGridView.MasterTemplate.AllowCellContextMenu = false;
            this.PeriodToMemberShipGridView.MasterTemplate.AutoGenerateColumns = false;
            gridViewDateTimeColumn11.DataType = typeof(System.DateTime);
            gridViewDateTimeColumn11.EnableExpressionEditor = false;
            gridViewDateTimeColumn11.FieldName = "CreateDate";
            gridViewDateTimeColumn11.HeaderText = "تاریخ ایجاد";
            gridViewDateTimeColumn11.IsAutoGenerated = true;
            gridViewDateTimeColumn11.IsVisible = false;
            gridViewDateTimeColumn12.DataType = typeof(System.DateTime);
            gridViewDateTimeColumn12.EnableExpressionEditor = false;
            gridViewDateTimeColumn12.FieldName = "BirthDate";
            gridViewDateTimeColumn12.HeaderText = "تاریخ تولد";
            gridViewDateTimeColumn12.IsAutoGenerated = true;
            gridViewDateTimeColumn12.IsVisible = false;
            gridViewCheckBoxColumn1.HeaderText = "انتخاب";
            gridViewCheckBoxColumn1.Name = "Col_Selected";
            gridViewCheckBoxColumn1.Width = 50;
            gridViewTextBoxColumn1.FieldName = "Line";
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.Width = 40;
            gridViewTextBoxColumn2.FieldName = "NationalCode";
            gridViewTextBoxColumn2.HeaderText = "کد ملی";
            gridViewTextBoxColumn2.Name = "NationalCodeColumn";
            gridViewTextBoxColumn2.Width = 90;
            gridViewTextBoxColumn3.FieldName = "Firstname";
            gridViewTextBoxColumn3.HeaderText = "نام";
            gridViewTextBoxColumn3.Name = "FirstnameColumn";
            gridViewTextBoxColumn3.Width = 100;
            gridViewTextBoxColumn4.FieldName = "Lastname";
            gridViewTextBoxColumn4.HeaderText = "نام خانوادگی";
            gridViewTextBoxColumn4.Name = "LastnameColumn";
            gridViewTextBoxColumn4.Width = 120;
            gridViewTextBoxColumn5.FieldName = "BusinessSignTitle";
            gridViewTextBoxColumn5.HeaderText = "عنوان تابلو";
            gridViewTextBoxColumn5.Name = "BusinessSignTitleColumn";
            gridViewTextBoxColumn5.Width = 130;
            gridViewTextBoxColumn6.FieldName = "DegreeTitle";
            gridViewTextBoxColumn6.HeaderText = "درجه";
            gridViewTextBoxColumn6.Name = "DegreeTitleColumn";
            gridViewTextBoxColumn6.Width = 80;
            gridViewTextBoxColumn7.FieldName = "GuildName";
            gridViewTextBoxColumn7.HeaderText = "اتحادیه";
            gridViewTextBoxColumn7.Name = "GuildNameColumn";
            gridViewTextBoxColumn7.Width = 120;
            gridViewTextBoxColumn8.FieldName = "CostCenterName";
            gridViewTextBoxColumn8.HeaderText = "مرکز هزینه";
            gridViewTextBoxColumn8.Name = "CostCenterNameColumn";
            gridViewTextBoxColumn8.Width = 100;
            gridViewTextBoxColumn9.HeaderText = "حق عضویت";
            gridViewTextBoxColumn9.Name = "DegreeFeeColumn";
            gridViewTextBoxColumn9.Width = 90;
            gridViewTextBoxColumn10.FieldName = "BusinessDegreeID";
            gridViewTextBoxColumn10.HeaderText = "BusinessDegreeID";
            gridViewTextBoxColumn10.Name = "BusinessDegreeIDColumn";
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Width = 50;
            gridViewTextBoxColumn11.FieldName = "GuildBranchID";
            gridViewTextBoxColumn11.HeaderText = "GuildBranchID";
            gridViewTextBoxColumn11.Name = "GuildBranchIdColumn";
            gridViewTextBoxColumn11.IsVisible = false;
            gridViewTextBoxColumn11.Width = 50;
            gridViewTextBoxColumn12.FieldName = "CostCenterId";
            gridViewTextBoxColumn12.HeaderText = "CostCenterId";
            gridViewTextBoxColumn12.Name = "CostCenterIdColumn";
            gridViewTextBoxColumn12.IsVisible = false;
            gridViewTextBoxColumn12.Width = 50;
            gridViewTextBoxColumn13.FieldName = "BusinessLicenseID";
            gridViewTextBoxColumn13.HeaderText = "BusinessLicenseID";
            gridViewTextBoxColumn13.Name = "BusinessLicenseIdColumn";
            gridViewTextBoxColumn13.IsVisible = false;
            gridViewTextBoxColumn13.Width = 50;
            gridViewTextBoxColumn14.HeaderText = "MemberShipFeeId";
            gridViewTextBoxColumn14.Name = "MemberShipFeeIdColumn";
            gridViewTextBoxColumn14.IsVisible = false;
            gridViewTextBoxColumn14.Width = 50;
            this.PeriodToMemberShipGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewCheckBoxColumn1,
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
            gridViewTextBoxColumn13,
            gridViewTextBoxColumn14});
            this.PeriodToMemberShipGridView.MasterTemplate.Columns.Add(gridViewDateTimeColumn11);
            this.PeriodToMemberShipGridView.MasterTemplate.Columns.Add(gridViewDateTimeColumn12);
            this.PeriodToMemberShipGridView.MasterTemplate.EnableGrouping = false;
            this.PeriodToMemberShipGridView.MasterTemplate.ExpandAllButtonVisible = false;
            this.PeriodToMemberShipGridView.MasterTemplate.ShowHeaderSortButtons = true;
            this.PeriodToMemberShipGridView.MasterTemplate.ShowPinnedSelectedColumn = true;
            this.PeriodToMemberShipGridView.Name = "PeriodToMemberShipGridView";
            this.PeriodToMemberShipGridView.ReadOnly = true;
            this.PeriodToMemberShipGridView.ShowGroupPanel = false;
            this.PeriodToMemberShipGridView.Size = new System.Drawing.Size(672, 355);
            this.PeriodToMemberShipGridView.TabIndex = 3;
            this.PeriodToMemberShipGridView.Text = "radGridView1";
            this.PeriodToMemberShipGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MasterTemplate_CellFormatting);
            this.PeriodToMemberShipGridView.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.PeriodToMemberShipGridView_ContextMenuOpening);
            this.PeriodToMemberShipGridView.SortChanged += new Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.MasterTemplate_SortChanged);
            this.PeriodToMemberShipGridView.Click += new System.EventHandler(this.PeriodToMemberShipGridView_Click);
            // 
            // DegreeButtonsPanel
            // 
            this.DegreeButtonsPanel.BackColor = System.Drawing.Color.Transparent;
            this.DegreeButtonsPanel.Controls.Add(this.HelpBtn);
            this.DegreeButtonsPanel.Controls.Add(this.ExcellExportButton);
            this.DegreeButtonsPanel.Controls.Add(this.SearchButton);
            this.DegreeButtonsPanel.Controls.Add(this.SubmitButton);
            this.DegreeButtonsPanel.Controls.Add(this.CancelButton);
            this.DegreeButtonsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DegreeButtonsPanel.Location = new System.Drawing.Point(0, 0);
            this.DegreeButtonsPanel.Name = "DegreeButtonsPanel";
            this.DegreeButtonsPanel.Size = new System.Drawing.Size(672, 40);
            this.DegreeButtonsPanel.TabIndex = 0;
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.DegreeButtonsPanel.GetChildAt(0))).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(102)))), ((int)(((byte)(165)))));
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.DegreeButtonsPanel.GetChildAt(0))).GradientStyle = Telerik.WinControls.GradientStyles.Solid;
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.DegreeButtonsPanel.GetChildAt(0))).BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(102)))), ((int)(((byte)(165)))));
            // 
            // HelpBtn
            // 
            this.HelpBtn.Location = new System.Drawing.Point(145, 3);
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(35, 35);
            this.HelpBtn.TabIndex = 5;
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // ExcellExportButton
            // 
            this.ExcellExportButton.Image = global::CalneRex.Properties.Resources.export_to_excel;
            this.ExcellExportButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExcellExportButton.Location = new System.Drawing.Point(110, 3);
            this.ExcellExportButton.Name = "ExcellExportButton";
            this.ExcellExportButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ExcellExportButton.Size = new System.Drawing.Size(35, 35);
            this.ExcellExportButton.TabIndex = 7;
            this.ExcellExportButton.Click += new System.EventHandler(this.ExcellExportButton_Click);
            // 
            // SearchButton
            // 
            this.SearchButton.Image = global::CalneRex.Properties.Resources.preview;
            this.SearchButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SearchButton.Location = new System.Drawing.Point(75, 3);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SearchButton.Size = new System.Drawing.Size(35, 35);
            this.SearchButton.TabIndex = 6;
            this.SearchButton.Click += new System.EventHandler(this.CheckButton_Click);
            // 
            // SubmitButton
            // 
            this.SubmitButton.BackColor = System.Drawing.Color.Transparent;
            this.SubmitButton.Image = global::CalneRex.Properties.Resources.assign;
            this.SubmitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SubmitButton.Location = new System.Drawing.Point(40, 3);
            this.SubmitButton.Name = "SubmitButton";
            this.SubmitButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SubmitButton.Size = new System.Drawing.Size(35, 35);
            this.SubmitButton.TabIndex = 1;
            this.SubmitButton.Click += new System.EventHandler(this.SubmitButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.BackColor = System.Drawing.Color.Transparent;
            this.CancelButton.Image = global::CalneRex.Properties.Resources.cancel;
            this.CancelButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.CancelButton.Location = new System.Drawing.Point(5, 3);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CancelButton.Size = new System.Drawing.Size(35, 35);
            this.CancelButton.TabIndex = 0;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // PeriodToMemberShipBackgroundWorker
            // 
            this.PeriodToMemberShipBackgroundWorker.WorkerReportsProgress = true;
            this.PeriodToMemberShipBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.PeriodToMemberShipBackgroundWorker_DoWork);
            this.PeriodToMemberShipBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.PeriodToMemberShipBackgroundWorker_ProgressChanged);
            this.PeriodToMemberShipBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.PeriodToMemberShipBackgroundWorker_RunWorkerCompleted);
            // 
            // radLabel1
            // 
            this.radLabel1.BackColor = System.Drawing.Color.Transparent;
            this.radLabel1.Location = new System.Drawing.Point(575, 119);
            this.radLabel1.Name = "radLabel1";
            // 
            // 
            // 
            this.radLabel1.RootElement.AlignmentOffset = new System.Drawing.SizeF(0F, 0F);
            this.radLabel1.Size = new System.Drawing.Size(89, 18);
            this.radLabel1.TabIndex = 7;
            this.radLabel1.Text = "موارد مشخص شده :";
            // 
            // radLabel2
            // 
            this.radLabel2.BackColor = System.Drawing.Color.Transparent;
            this.radLabel2.ForeColor = System.Drawing.Color.Red;
            this.radLabel2.Location = new System.Drawing.Point(357, 118);
            this.radLabel2.Name = "radLabel2";
            // 
            // 
            // 
            this.radLabel2.RootElement.AlignmentOffset = new System.Drawing.SizeF(0F, 0F);
            this.radLabel2.Size = new System.Drawing.Size(211, 19);
            this.radLabel2.TabIndex = 8;
            this.radLabel2.Text = "موردی برای انتساب حق عضویت دوره ای وجود ندارد.";
            this.radLabel2.Visible = false;
            // 
            // PeriodToMemberShipProgressBar
            // 
            this.PeriodToMemberShipProgressBar.Location = new System.Drawing.Point(37, 574);
            this.PeriodToMemberShipProgressBar.Minimum = 0;
            this.PeriodToMemberShipProgressBar.Name = "PeriodToMemberShipProgressBar";
            this.PeriodToMemberShipProgressBar.Size = new System.Drawing.Size(598, 30);
            this.PeriodToMemberShipProgressBar.TabIndex = 9;
            // 
            // PeriodToMemberShipForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(672, 626);
            this.Controls.Add(this.PeriodToMemberShipLabel);
            this.Controls.Add(this.PeriodToMemberShipProgressBar);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.PeriodGroupBox);
            this.Controls.Add(this.PeriodToMemberShipGridView);
            this.Controls.Add(this.DegreeButtonsPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PeriodToMemberShipForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "انتساب دوره به عضویت اشخاص";
            this.Load += new System.EventHandler(this.PeriodToMemberShipForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PeriodToMemberShip_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.PeriodToMemberShipLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodGroupBox)).EndInit();
            this.PeriodGroupBox.ResumeLayout(false);
            this.PeriodGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodsDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodToMemberShipTitleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodToMemberShipGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodToMemberShipGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegreeButtonsPanel)).EndInit();
            this.DegreeButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellExportButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodToMemberShipProgressBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadLabel PeriodToMemberShipLabel;
        private Telerik.WinControls.UI.RadGroupBox PeriodGroupBox;
        private Telerik.WinControls.UI.RadPanel DegreeButtonsPanel;
        private Telerik.WinControls.UI.RadButton CancelButton;
        private Telerik.WinControls.UI.RadLabel periodToMemberShipTitleLabel;
        private Telerik.WinControls.UI.RadDropDownList PeriodsDropDownList;
        private System.ComponentModel.BackgroundWorker PeriodToMemberShipBackgroundWorker;
        private Telerik.WinControls.UI.RadButton SearchButton;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadButton ExcellExportButton;
        private Telerik.WinControls.UI.RadButton SubmitButton;
        private Telerik.WinControls.UI.RadButton HelpBtn;
        private Telerik.WinControls.UI.RadProgressBar PeriodToMemberShipProgressBar;
        private Telerik.WinControls.UI.RadGridView PeriodToMemberShipGridView;
    }
}
