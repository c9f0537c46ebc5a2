namespace CalneRex.UI
{
    partial class SummeryOfMembersReportForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.GuildsGroupBox = new Telerik.WinControls.UI.RadGroupBox();
            this.SearchButton = new Telerik.WinControls.UI.RadButton();
            this.ReturnButton = new Telerik.WinControls.UI.RadButton();
            this.DescLabel = new System.Windows.Forms.Label();
            this.DegreeButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.ExcellExportButton = new Telerik.WinControls.UI.RadButton();
            this.SendSMSButton = new Telerik.WinControls.UI.RadButton();
            this.WarningLetterButton = new Telerik.WinControls.UI.RadButton();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.ExcellprogressBar = new Telerik.WinControls.UI.RadProgressBar();
            this.ReportGridView = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.GuildsGroupBox)).BeginInit();
            this.GuildsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReturnButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegreeButtonsPanel)).BeginInit();
            this.DegreeButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellExportButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendSMSButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarningLetterButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellprogressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // GuildsGroupBox
            // 
            this.GuildsGroupBox.Controls.Add(this.DescLabel);
            this.GuildsGroupBox.Controls.Add(this.ReturnButton);
            this.GuildsGroupBox.Controls.Add(this.SearchButton);
            this.GuildsGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.GuildsGroupBox.Name = "GuildsGroupBox";
            this.GuildsGroupBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GuildsGroupBox.Size = new System.Drawing.Size(900, 60);
            this.GuildsGroupBox.HeaderText = "";
            // 
            // SearchButton
            // 
            this.SearchButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchButton.Image = global::CalneRex.Properties.Resources.Search;
            this.SearchButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SearchButton.Location = new System.Drawing.Point(780, 18);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchButton.Size = new System.Drawing.Size(110, 30);
            this.SearchButton.TabIndex = 0;
            this.SearchButton.Text = "جستجو";
            this.SearchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SearchButton.ThemeName = "Office2010Silver";
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // ReturnButton
            // 
            this.ReturnButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ReturnButton.Image = global::CalneRex.Properties.Resources.Enseraf;
            this.ReturnButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ReturnButton.Location = new System.Drawing.Point(664, 18);
            this.ReturnButton.Name = "ReturnButton";
            this.ReturnButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ReturnButton.Size = new System.Drawing.Size(110, 30);
            this.ReturnButton.TabIndex = 1;
            this.ReturnButton.Text = "بازگشت";
            this.ReturnButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ReturnButton.ThemeName = "Office2010Silver";
            this.ReturnButton.Visible = false;
            this.ReturnButton.Click += new System.EventHandler(this.ReturnButton_Click);
            // 
            // DescLabel
            // 
            this.DescLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DescLabel.AutoSize = false;
            this.DescLabel.Location = new System.Drawing.Point(88, 18);
            this.DescLabel.Name = "DescLabel";
            this.DescLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DescLabel.Size = new System.Drawing.Size(560, 24);
            this.DescLabel.Text = "لیست بدهی اعضای اتحادیه به تفیک دوره مالی";
            // 
            // DegreeButtonsPanel
            // 
            this.DegreeButtonsPanel.Controls.Add(this.ExcellprogressBar);
            this.DegreeButtonsPanel.Controls.Add(this.ExitButton);
            this.DegreeButtonsPanel.Controls.Add(this.HelpBtn);
            this.DegreeButtonsPanel.Controls.Add(this.WarningLetterButton);
            this.DegreeButtonsPanel.Controls.Add(this.SendSMSButton);
            this.DegreeButtonsPanel.Controls.Add(this.ExcellExportButton);
            this.DegreeButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DegreeButtonsPanel.Name = "DegreeButtonsPanel";
            this.DegreeButtonsPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DegreeButtonsPanel.Size = new System.Drawing.Size(900, 52);
            // 
            // ExcellExportButton
            // 
            this.ExcellExportButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.ExcellExportButton.Image = global::CalneRex.Properties.Resources.excell;
            this.ExcellExportButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExcellExportButton.Name = "ExcellExportButton";
            this.ExcellExportButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExcellExportButton.Size = new System.Drawing.Size(110, 52);
            this.ExcellExportButton.TabIndex = 2;
            this.ExcellExportButton.Text = "خروجی اکسل";
            this.ExcellExportButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExcellExportButton.ThemeName = "Office2010Silver";
            this.ExcellExportButton.Click += new System.EventHandler(this.ExcellExportButton_Click);
            // 
            // SendSMSButton
            // 
            this.SendSMSButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SendSMSButton.Name = "SendSMSButton";
            this.SendSMSButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SendSMSButton.Size = new System.Drawing.Size(110, 52);
            this.SendSMSButton.TabIndex = 3;
            this.SendSMSButton.Text = "ارسال پیامک";
            this.SendSMSButton.ThemeName = "Office2010Silver";
            this.SendSMSButton.Visible = false;
            this.SendSMSButton.Click += new System.EventHandler(this.SendSMSButton_Click);
            // 
            // WarningLetterButton
            // 
            this.WarningLetterButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.WarningLetterButton.Image = global::CalneRex.Properties.Resources.print;
            this.WarningLetterButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.WarningLetterButton.Name = "WarningLetterButton";
            this.WarningLetterButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.WarningLetterButton.Size = new System.Drawing.Size(110, 52);
            this.WarningLetterButton.TabIndex = 4;
            this.WarningLetterButton.Text = "اخطاریه";
            this.WarningLetterButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.WarningLetterButton.ThemeName = "Office2010Silver";
            this.WarningLetterButton.Visible = false;
            this.WarningLetterButton.Click += new System.EventHandler(this.WarningLetterButton_Click);
            // 
            // HelpBtn
            // 
            this.HelpBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.HelpBtn.Image = global::CalneRex.Properties.Resources.help;
            this.HelpBtn.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.HelpBtn.Size = new System.Drawing.Size(110, 52);
            this.HelpBtn.TabIndex = 5;
            this.HelpBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.HelpBtn.ThemeName = "Office2010Silver";
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExitButton.Size = new System.Drawing.Size(100, 52);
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
            this.ExcellprogressBar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExcellprogressBar.Size = new System.Drawing.Size(360, 52);
            this.ExcellprogressBar.TabIndex = 7;
            this.ExcellprogressBar.ThemeName = "Office2010Silver";
            this.ExcellprogressBar.Visible = false;
            // 
            // ReportGridView
            // 
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Line";
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 50;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.HeaderText = "";
            gridViewCheckBoxColumn1.Name = "SelectedColumn";
            gridViewCheckBoxColumn1.Width = 30;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "Year";
            gridViewTextBoxColumn2.HeaderText = "سال";
            gridViewTextBoxColumn2.Name = "YearColumn";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn2.Width = 80;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "decs1";
            gridViewTextBoxColumn3.HeaderText = "شرح";
            gridViewTextBoxColumn3.Name = "desc1Column";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 130;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "name";
            gridViewTextBoxColumn4.HeaderText = "نام";
            gridViewTextBoxColumn4.Name = "NameColumn";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 230;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "count_Bussiness";
            gridViewTextBoxColumn5.HeaderText = "تعداد واحد صنفی";
            gridViewTextBoxColumn5.Name = "BusinessLicenseIDColumn";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn5.Width = 110;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "MembershipFee";
            gridViewTextBoxColumn6.HeaderText = "مبلغ حق عضویت";
            gridViewTextBoxColumn6.Name = "MembershipFeeColumn";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 130;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "RemainingDebt";
            gridViewTextBoxColumn7.HeaderText = "مانده بدهی";
            gridViewTextBoxColumn7.Name = "RemainingDebtColumn";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.Width = 130;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "PeriodId";
            gridViewTextBoxColumn8.HeaderText = "PeriodId";
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "PeriodIdColumn";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.Width = 100;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "DegreeId";
            gridViewTextBoxColumn9.HeaderText = "DegreeId";
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "DegreeIDColumn";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.Width = 100;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "step";
            gridViewTextBoxColumn10.HeaderText = "step";
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "StepColumn";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn10.Width = 100;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "MoreInfo";
            gridViewTextBoxColumn11.HeaderText = "MoreInfo";
            gridViewTextBoxColumn11.IsVisible = false;
            gridViewTextBoxColumn11.Name = "MoreInfoColumn";
            gridViewTextBoxColumn11.ReadOnly = true;
            gridViewTextBoxColumn11.Width = 100;
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.HeaderText = "شناسه صنفی";
            gridViewTextBoxColumn12.IsVisible = false;
            gridViewTextBoxColumn12.Name = "LicenseIdentifierColumn";
            gridViewTextBoxColumn12.ReadOnly = true;
            gridViewTextBoxColumn12.Width = 100;
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.HeaderText = "کد پستی";
            gridViewTextBoxColumn13.IsVisible = false;
            gridViewTextBoxColumn13.Name = "BusinessPostalCodeColumn";
            gridViewTextBoxColumn13.ReadOnly = true;
            gridViewTextBoxColumn13.Width = 100;
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.HeaderText = "آدرس";
            gridViewTextBoxColumn14.IsVisible = false;
            gridViewTextBoxColumn14.Name = "BusinessAddressColumn";
            gridViewTextBoxColumn14.ReadOnly = true;
            gridViewTextBoxColumn14.Width = 100;
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.HeaderText = "درجه";
            gridViewTextBoxColumn15.IsVisible = false;
            gridViewTextBoxColumn15.Name = "DegreeTitleColumn";
            gridViewTextBoxColumn15.ReadOnly = true;
            gridViewTextBoxColumn15.Width = 100;
            this.ReportGridView.BackColor = System.Drawing.SystemColors.Control;
            this.ReportGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportGridView.MasterTemplate.AllowAddNewRow = false;
            this.ReportGridView.MasterTemplate.AllowDeleteRow = false;
            this.ReportGridView.MasterTemplate.AllowEditRow = true;
            this.ReportGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.ReportGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewCheckBoxColumn1,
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
            gridViewTextBoxColumn14,
            gridViewTextBoxColumn15});
            this.ReportGridView.MasterTemplate.EnableAlternatingRowColor = true;
            this.ReportGridView.MasterTemplate.EnableFiltering = false;
            this.ReportGridView.MasterTemplate.EnableGrouping = true;
            this.ReportGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.ReportGridView.Name = "ReportGridView";
            this.ReportGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ReportGridView.Size = new System.Drawing.Size(900, 488);
            this.ReportGridView.TabIndex = 8;
            this.ReportGridView.ThemeName = "Office2010Silver";
            this.ReportGridView.GroupSummaryEvaluate += new Telerik.WinControls.UI.GroupSummaryEvaluateEventHandler(this.ReportGridView_GroupSummaryEvaluate);
            this.ReportGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.ReportGridView_CellFormatting);
            this.ReportGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.MasterTemplate_CellDoubleClick);
            // 
            // SummeryOfMembersReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.ReportGridView);
            this.Controls.Add(this.DegreeButtonsPanel);
            this.Controls.Add(this.GuildsGroupBox);
            this.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.KeyPreview = true;
            this.Name = "SummeryOfMembersReportForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "خلاصه وضعیت بدهی اعضا";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.SummeryOfMembersReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GuildsGroupBox)).EndInit();
            this.GuildsGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReturnButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegreeButtonsPanel)).EndInit();
            this.DegreeButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ExcellExportButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendSMSButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarningLetterButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellprogressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
