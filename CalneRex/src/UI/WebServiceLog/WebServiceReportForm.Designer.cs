namespace CalneRex.UI.WebServiceLog
{
    partial class WebServiceReportForm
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
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.SearchByVoucherDateFromLabel = new Telerik.WinControls.UI.RadLabel();
            this.VoucherDateFromDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.SaerchByVoucherDateToLabel = new Telerik.WinControls.UI.RadLabel();
            this.VoucherDateToDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.ToDateSetNowButton = new Telerik.WinControls.UI.RadButton();
            this.ToDateClearDateButton = new Telerik.WinControls.UI.RadButton();
            this.SearchButton = new Telerik.WinControls.UI.RadButton();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.DeleteLogButton = new Telerik.WinControls.UI.RadButton();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            this.radPanel2 = new Telerik.WinControls.UI.RadPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.WebServiceLogGridView = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            this.radPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherDateFromLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateFromDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaerchByVoucherDateToLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateToDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateSetNowButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateClearDateButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteLogButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel2)).BeginInit();
            this.radPanel2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WebServiceLogGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WebServiceLogGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radPanel1
            // 
            this.radPanel1.Controls.Add(this.SearchButton);
            this.radPanel1.Controls.Add(this.ToDateClearDateButton);
            this.radPanel1.Controls.Add(this.ToDateSetNowButton);
            this.radPanel1.Controls.Add(this.VoucherDateToDateTimePicker);
            this.radPanel1.Controls.Add(this.SaerchByVoucherDateToLabel);
            this.radPanel1.Controls.Add(this.VoucherDateFromDateTimePicker);
            this.radPanel1.Controls.Add(this.SearchByVoucherDateFromLabel);
            this.radPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radPanel1.Size = new System.Drawing.Size(900, 48);
            // 
            // SearchByVoucherDateFromLabel
            // 
            this.SearchByVoucherDateFromLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByVoucherDateFromLabel.AutoSize = false;
            this.SearchByVoucherDateFromLabel.Location = new System.Drawing.Point(830, 10);
            this.SearchByVoucherDateFromLabel.Name = "SearchByVoucherDateFromLabel";
            this.SearchByVoucherDateFromLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByVoucherDateFromLabel.Size = new System.Drawing.Size(60, 24);
            this.SearchByVoucherDateFromLabel.Text = "از تاریخ:";
            // 
            // VoucherDateFromDateTimePicker
            // 
            this.VoucherDateFromDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.VoucherDateFromDateTimePicker.Location = new System.Drawing.Point(694, 10);
            this.VoucherDateFromDateTimePicker.Name = "VoucherDateFromDateTimePicker";
            this.VoucherDateFromDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherDateFromDateTimePicker.Size = new System.Drawing.Size(130, 24);
            this.VoucherDateFromDateTimePicker.TabIndex = 0;
            this.VoucherDateFromDateTimePicker.ThemeName = "Office2010Silver";
            // 
            // SaerchByVoucherDateToLabel
            // 
            this.SaerchByVoucherDateToLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SaerchByVoucherDateToLabel.AutoSize = false;
            this.SaerchByVoucherDateToLabel.Location = new System.Drawing.Point(628, 10);
            this.SaerchByVoucherDateToLabel.Name = "SaerchByVoucherDateToLabel";
            this.SaerchByVoucherDateToLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SaerchByVoucherDateToLabel.Size = new System.Drawing.Size(60, 24);
            this.SaerchByVoucherDateToLabel.Text = "تا تاریخ:";
            // 
            // VoucherDateToDateTimePicker
            // 
            this.VoucherDateToDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.VoucherDateToDateTimePicker.Location = new System.Drawing.Point(492, 10);
            this.VoucherDateToDateTimePicker.Name = "VoucherDateToDateTimePicker";
            this.VoucherDateToDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherDateToDateTimePicker.Size = new System.Drawing.Size(130, 24);
            this.VoucherDateToDateTimePicker.TabIndex = 1;
            this.VoucherDateToDateTimePicker.ThemeName = "Office2010Silver";
            // 
            // ToDateSetNowButton
            // 
            this.ToDateSetNowButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ToDateSetNowButton.Image = global::CalneRex.Properties.Resources.Checked;
            this.ToDateSetNowButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ToDateSetNowButton.Location = new System.Drawing.Point(456, 10);
            this.ToDateSetNowButton.Name = "ToDateSetNowButton";
            this.ToDateSetNowButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ToDateSetNowButton.Size = new System.Drawing.Size(30, 24);
            this.ToDateSetNowButton.TabIndex = 2;
            this.ToDateSetNowButton.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.ToDateSetNowButton.ThemeName = "Office2010Silver";
            this.ToDateSetNowButton.Click += new System.EventHandler(this.ToDateSetNowButton_Click);
            // 
            // ToDateClearDateButton
            // 
            this.ToDateClearDateButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ToDateClearDateButton.Image = global::CalneRex.Properties.Resources.clear;
            this.ToDateClearDateButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ToDateClearDateButton.Location = new System.Drawing.Point(420, 10);
            this.ToDateClearDateButton.Name = "ToDateClearDateButton";
            this.ToDateClearDateButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ToDateClearDateButton.Size = new System.Drawing.Size(30, 24);
            this.ToDateClearDateButton.TabIndex = 3;
            this.ToDateClearDateButton.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.ToDateClearDateButton.ThemeName = "Office2010Silver";
            this.ToDateClearDateButton.Click += new System.EventHandler(this.ToDateClearDateButton_Click);
            // 
            // SearchButton
            // 
            this.SearchButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchButton.Image = global::CalneRex.Properties.Resources.Search;
            this.SearchButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SearchButton.Location = new System.Drawing.Point(284, 10);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchButton.Size = new System.Drawing.Size(110, 30);
            this.SearchButton.TabIndex = 4;
            this.SearchButton.Text = "جستجو";
            this.SearchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SearchButton.ThemeName = "Office2010Silver";
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.CancelButton);
            this.ButtonsPanel.Controls.Add(this.DeleteLogButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ButtonsPanel.Size = new System.Drawing.Size(900, 52);
            // 
            // DeleteLogButton
            // 
            this.DeleteLogButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.DeleteLogButton.Image = global::CalneRex.Properties.Resources.deletered;
            this.DeleteLogButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.DeleteLogButton.Name = "DeleteLogButton";
            this.DeleteLogButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DeleteLogButton.Size = new System.Drawing.Size(110, 52);
            this.DeleteLogButton.TabIndex = 5;
            this.DeleteLogButton.Text = "حذف سوابق قدیمی";
            this.DeleteLogButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.DeleteLogButton.ThemeName = "Office2010Silver";
            this.DeleteLogButton.Click += new System.EventHandler(this.DeleteLogButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.CancelButton.Image = global::CalneRex.Properties.Resources.exit;
            this.CancelButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CancelButton.Size = new System.Drawing.Size(100, 52);
            this.CancelButton.TabIndex = 6;
            this.CancelButton.Text = "خروج";
            this.CancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CancelButton.ThemeName = "Office2010Silver";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // radPanel2
            // 
            this.radPanel2.Controls.Add(this.panel2);
            this.radPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPanel2.Name = "radPanel2";
            this.radPanel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radPanel2.Size = new System.Drawing.Size(900, 460);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.WebServiceLogGridView);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel2.Size = new System.Drawing.Size(900, 460);
            // 
            // WebServiceLogGridView
            // 
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Line";
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 50;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "WSL_CallerFunction";
            gridViewTextBoxColumn2.HeaderText = "تابع فراخوان";
            gridViewTextBoxColumn2.Name = "CallerFunctionColumn";
            gridViewTextBoxColumn2.Width = 160;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "WSL_FunctionInput";
            gridViewTextBoxColumn3.HeaderText = "ورودی";
            gridViewTextBoxColumn3.Name = "FunctionInputColumn";
            gridViewTextBoxColumn3.Width = 220;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "WSL_FunctionOutPut";
            gridViewTextBoxColumn4.HeaderText = "خروجی";
            gridViewTextBoxColumn4.Name = "FunctionOutPutColumn";
            gridViewTextBoxColumn4.Width = 220;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "WSL_StartDate";
            gridViewTextBoxColumn5.HeaderText = "تاریخ";
            gridViewTextBoxColumn5.Name = "StartDateColumn";
            gridViewTextBoxColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn5.Width = 100;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "WSL_StartTime";
            gridViewTextBoxColumn6.HeaderText = "زمان شروع";
            gridViewTextBoxColumn6.Name = "StartTimeColumn";
            gridViewTextBoxColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn6.Width = 80;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "WSL_EndTime";
            gridViewTextBoxColumn7.HeaderText = "زمان پایان";
            gridViewTextBoxColumn7.Name = "EndTimeColumn";
            gridViewTextBoxColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn7.Width = 80;
            this.WebServiceLogGridView.BackColor = System.Drawing.SystemColors.Control;
            this.WebServiceLogGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebServiceLogGridView.MasterTemplate.AllowAddNewRow = false;
            this.WebServiceLogGridView.MasterTemplate.AllowDeleteRow = false;
            this.WebServiceLogGridView.MasterTemplate.AllowEditRow = false;
            this.WebServiceLogGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.WebServiceLogGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7});
            this.WebServiceLogGridView.MasterTemplate.EnableAlternatingRowColor = true;
            this.WebServiceLogGridView.MasterTemplate.EnableFiltering = false;
            this.WebServiceLogGridView.MasterTemplate.EnableGrouping = false;
            this.WebServiceLogGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.WebServiceLogGridView.Name = "WebServiceLogGridView";
            this.WebServiceLogGridView.ReadOnly = true;
            this.WebServiceLogGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.WebServiceLogGridView.Size = new System.Drawing.Size(900, 460);
            this.WebServiceLogGridView.TabIndex = 7;
            this.WebServiceLogGridView.ThemeName = "Office2010Silver";
            this.WebServiceLogGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MasterTemplate_CellFormatting);
            this.WebServiceLogGridView.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.WebServiceLogGridView_CellClick);
            // 
            // WebServiceReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.radPanel2);
            this.Controls.Add(this.ButtonsPanel);
            this.Controls.Add(this.radPanel1);
            this.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.KeyPreview = true;
            this.Name = "WebServiceReportForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش وب سرویس ها";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.WebServiceReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            this.radPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherDateFromLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateFromDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaerchByVoucherDateToLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateToDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateSetNowButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateClearDateButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DeleteLogButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel2)).EndInit();
            this.radPanel2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WebServiceLogGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WebServiceLogGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
