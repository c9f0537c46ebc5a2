namespace CalneRex.UI.FreePayment
{
    partial class FreePaymentReportForm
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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.SearchPanel = new System.Windows.Forms.Panel();
            this.FromDateLabel = new Telerik.WinControls.UI.RadLabel();
            this.FromDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.ClearDateButton = new Telerik.WinControls.UI.RadButton();
            this.ToDateLabel = new Telerik.WinControls.UI.RadLabel();
            this.ToDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.PaymentNameLabel = new Telerik.WinControls.UI.RadLabel();
            this.PaymentNameTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.LearnCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.SearchButton = new Telerik.WinControls.UI.RadButton();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.NewButton = new Telerik.WinControls.UI.RadButton();
            this.EditButton = new Telerik.WinControls.UI.RadButton();
            this.DeleteButton = new Telerik.WinControls.UI.RadButton();
            this.PrintButton = new Telerik.WinControls.UI.RadButton();
            this.ImportExcellButton = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.ImportProgressBar = new Telerik.WinControls.UI.RadProgressBar();
            this.PaymentListGridView = new Telerik.WinControls.UI.RadGridView();
            this.ReceiptReport = new Stimulsoft.Report.StiReport();
            this.ofdExcelFile = new System.Windows.Forms.OpenFileDialog();
            this.SearchPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearDateButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentNameLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentNameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LearnCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NewButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportExcellButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportProgressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentListGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // SearchPanel
            // 
            this.SearchPanel.Controls.Add(this.SearchButton);
            this.SearchPanel.Controls.Add(this.LearnCheckBox);
            this.SearchPanel.Controls.Add(this.PaymentNameTextBox);
            this.SearchPanel.Controls.Add(this.PaymentNameLabel);
            this.SearchPanel.Controls.Add(this.ToDateTimePicker);
            this.SearchPanel.Controls.Add(this.ToDateLabel);
            this.SearchPanel.Controls.Add(this.ClearDateButton);
            this.SearchPanel.Controls.Add(this.FromDateTimePicker);
            this.SearchPanel.Controls.Add(this.FromDateLabel);
            this.SearchPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SearchPanel.Name = "SearchPanel";
            this.SearchPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchPanel.Size = new System.Drawing.Size(1000, 50);
            // 
            // FromDateLabel
            // 
            this.FromDateLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.FromDateLabel.AutoSize = false;
            this.FromDateLabel.Location = new System.Drawing.Point(930, 12);
            this.FromDateLabel.Name = "FromDateLabel";
            this.FromDateLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FromDateLabel.Size = new System.Drawing.Size(60, 24);
            this.FromDateLabel.Text = "از تاریخ:";
            // 
            // FromDateTimePicker
            // 
            this.FromDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.FromDateTimePicker.Location = new System.Drawing.Point(794, 12);
            this.FromDateTimePicker.Name = "FromDateTimePicker";
            this.FromDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FromDateTimePicker.Size = new System.Drawing.Size(130, 24);
            this.FromDateTimePicker.TabIndex = 0;
            this.FromDateTimePicker.ThemeName = "Office2010Silver";
            // 
            // ClearDateButton
            // 
            this.ClearDateButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ClearDateButton.Image = global::CalneRex.Properties.Resources.clear;
            this.ClearDateButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ClearDateButton.Location = new System.Drawing.Point(758, 12);
            this.ClearDateButton.Name = "ClearDateButton";
            this.ClearDateButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ClearDateButton.Size = new System.Drawing.Size(30, 24);
            this.ClearDateButton.TabIndex = 1;
            this.ClearDateButton.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.ClearDateButton.ThemeName = "Office2010Silver";
            this.ClearDateButton.Click += new System.EventHandler(this.ClearDateButton_Click);
            // 
            // ToDateLabel
            // 
            this.ToDateLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ToDateLabel.AutoSize = false;
            this.ToDateLabel.Location = new System.Drawing.Point(692, 12);
            this.ToDateLabel.Name = "ToDateLabel";
            this.ToDateLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ToDateLabel.Size = new System.Drawing.Size(60, 24);
            this.ToDateLabel.Text = "تا تاریخ:";
            // 
            // ToDateTimePicker
            // 
            this.ToDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ToDateTimePicker.Location = new System.Drawing.Point(556, 12);
            this.ToDateTimePicker.Name = "ToDateTimePicker";
            this.ToDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ToDateTimePicker.Size = new System.Drawing.Size(130, 24);
            this.ToDateTimePicker.TabIndex = 2;
            this.ToDateTimePicker.ThemeName = "Office2010Silver";
            // 
            // PaymentNameLabel
            // 
            this.PaymentNameLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentNameLabel.AutoSize = false;
            this.PaymentNameLabel.Location = new System.Drawing.Point(460, 12);
            this.PaymentNameLabel.Name = "PaymentNameLabel";
            this.PaymentNameLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentNameLabel.Size = new System.Drawing.Size(90, 24);
            this.PaymentNameLabel.Text = "پرداخت کننده:";
            // 
            // PaymentNameTextBox
            // 
            this.PaymentNameTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentNameTextBox.Location = new System.Drawing.Point(294, 12);
            this.PaymentNameTextBox.MaxLength = 500;
            this.PaymentNameTextBox.Name = "PaymentNameTextBox";
            this.PaymentNameTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentNameTextBox.Size = new System.Drawing.Size(160, 24);
            this.PaymentNameTextBox.TabIndex = 3;
            this.PaymentNameTextBox.ThemeName = "Office2010Silver";
            this.PaymentNameTextBox.Enter += new System.EventHandler(this.PersianTextBox_Enter);
            // 
            // LearnCheckBox
            // 
            this.LearnCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.LearnCheckBox.Location = new System.Drawing.Point(164, 12);
            this.LearnCheckBox.Name = "LearnCheckBox";
            this.LearnCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LearnCheckBox.Size = new System.Drawing.Size(120, 24);
            this.LearnCheckBox.TabIndex = 4;
            this.LearnCheckBox.Text = "دریافت های آموزش";
            this.LearnCheckBox.ThemeName = "Office2010Silver";
            // 
            // SearchButton
            // 
            this.SearchButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchButton.Image = global::CalneRex.Properties.Resources.Search;
            this.SearchButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SearchButton.Location = new System.Drawing.Point(40, 9);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchButton.Size = new System.Drawing.Size(110, 30);
            this.SearchButton.TabIndex = 5;
            this.SearchButton.Text = "جستجو";
            this.SearchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SearchButton.ThemeName = "Office2010Silver";
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.ImportProgressBar);
            this.ButtonsPanel.Controls.Add(this.ExitButton);
            this.ButtonsPanel.Controls.Add(this.ImportExcellButton);
            this.ButtonsPanel.Controls.Add(this.PrintButton);
            this.ButtonsPanel.Controls.Add(this.DeleteButton);
            this.ButtonsPanel.Controls.Add(this.EditButton);
            this.ButtonsPanel.Controls.Add(this.NewButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ButtonsPanel.Size = new System.Drawing.Size(1000, 52);
            // 
            // NewButton
            // 
            this.NewButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.NewButton.Image = global::CalneRex.Properties.Resources.add_md;
            this.NewButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.NewButton.Name = "NewButton";
            this.NewButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.NewButton.Size = new System.Drawing.Size(110, 52);
            this.NewButton.TabIndex = 7;
            this.NewButton.Text = "جدید";
            this.NewButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.NewButton.ThemeName = "Office2010Silver";
            this.NewButton.Click += new System.EventHandler(this.NewButton_Click);
            // 
            // EditButton
            // 
            this.EditButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.EditButton.Image = global::CalneRex.Properties.Resources.pen_512;
            this.EditButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.EditButton.Name = "EditButton";
            this.EditButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EditButton.Size = new System.Drawing.Size(110, 52);
            this.EditButton.TabIndex = 8;
            this.EditButton.Text = "ویرایش";
            this.EditButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.EditButton.ThemeName = "Office2010Silver";
            this.EditButton.Click += new System.EventHandler(this.EditButton_Click);
            // 
            // DeleteButton
            // 
            this.DeleteButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.DeleteButton.Image = global::CalneRex.Properties.Resources.deletered;
            this.DeleteButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DeleteButton.Size = new System.Drawing.Size(110, 52);
            this.DeleteButton.TabIndex = 9;
            this.DeleteButton.Text = "حذف";
            this.DeleteButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.DeleteButton.ThemeName = "Office2010Silver";
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // PrintButton
            // 
            this.PrintButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.PrintButton.Image = global::CalneRex.Properties.Resources.print;
            this.PrintButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PrintButton.Size = new System.Drawing.Size(110, 52);
            this.PrintButton.TabIndex = 10;
            this.PrintButton.Text = "چاپ رسید";
            this.PrintButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.PrintButton.ThemeName = "Office2010Silver";
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // ImportExcellButton
            // 
            this.ImportExcellButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.ImportExcellButton.Image = global::CalneRex.Properties.Resources.excell;
            this.ImportExcellButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ImportExcellButton.Name = "ImportExcellButton";
            this.ImportExcellButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ImportExcellButton.Size = new System.Drawing.Size(130, 52);
            this.ImportExcellButton.TabIndex = 11;
            this.ImportExcellButton.Text = "ورود از فایل اکسل";
            this.ImportExcellButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ImportExcellButton.ThemeName = "Office2010Silver";
            this.ImportExcellButton.Click += new System.EventHandler(this.ImportExcellButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExitButton.Size = new System.Drawing.Size(100, 52);
            this.ExitButton.TabIndex = 12;
            this.ExitButton.Text = "خروج";
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // ImportProgressBar
            // 
            this.ImportProgressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImportProgressBar.Name = "ImportProgressBar";
            this.ImportProgressBar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ImportProgressBar.Size = new System.Drawing.Size(220, 52);
            this.ImportProgressBar.TabIndex = 13;
            this.ImportProgressBar.ThemeName = "Office2010Silver";
            this.ImportProgressBar.Visible = false;
            // 
            // PaymentListGridView
            // 
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 40;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "MembershipPaymentID";
            gridViewTextBoxColumn2.HeaderText = "MembershipPaymentID";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "MembershipPaymentIDColumn";
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "PaymentDate";
            gridViewTextBoxColumn3.HeaderText = "تاریخ";
            gridViewTextBoxColumn3.Name = "PaymentDateColumn";
            gridViewTextBoxColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn3.Width = 85;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "PaymentName";
            gridViewTextBoxColumn4.HeaderText = "پرداخت کننده";
            gridViewTextBoxColumn4.Name = "PaymentNameColumn";
            gridViewTextBoxColumn4.Width = 150;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "accountName";
            gridViewTextBoxColumn5.HeaderText = "بابت";
            gridViewTextBoxColumn5.Name = "accountNameColumn";
            gridViewTextBoxColumn5.Width = 170;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "PaymentAmount";
            gridViewTextBoxColumn6.HeaderText = "مبلغ (ریال)";
            gridViewTextBoxColumn6.Name = "PaymentAmountColumn";
            gridViewTextBoxColumn6.Width = 110;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "PaymentType";
            gridViewTextBoxColumn7.HeaderText = "نحوه دریافت";
            gridViewTextBoxColumn7.Name = "PaymentTypeColumn";
            gridViewTextBoxColumn7.Width = 100;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "Learn";
            gridViewTextBoxColumn8.HeaderText = "شیوه آموزش";
            gridViewTextBoxColumn8.Name = "LearnColumn";
            gridViewTextBoxColumn8.Width = 90;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "UnionTeacherName";
            gridViewTextBoxColumn9.HeaderText = "مدرس";
            gridViewTextBoxColumn9.Name = "UnionTeacherNameColumn";
            gridViewTextBoxColumn9.Width = 100;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "guildName";
            gridViewTextBoxColumn10.HeaderText = "رسته";
            gridViewTextBoxColumn10.Name = "guildNameColumn";
            gridViewTextBoxColumn10.Width = 100;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "Description";
            gridViewTextBoxColumn11.HeaderText = "شرح";
            gridViewTextBoxColumn11.Name = "DescriptionColumn";
            gridViewTextBoxColumn11.Width = 160;
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "voucherNo";
            gridViewTextBoxColumn12.HeaderText = "شماره سند";
            gridViewTextBoxColumn12.Name = "voucherNoColumn";
            gridViewTextBoxColumn12.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn12.Width = 70;
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "IsLearnLKP";
            gridViewTextBoxColumn13.HeaderText = "IsLearnLKP";
            gridViewTextBoxColumn13.IsVisible = false;
            gridViewTextBoxColumn13.Name = "IsLearnLKPColumn";
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "CostCenterName";
            gridViewTextBoxColumn14.HeaderText = "مرکز هزینه";
            gridViewTextBoxColumn14.Name = "CostCenterNameColumn";
            gridViewTextBoxColumn14.Width = 100;
            this.PaymentListGridView.BackColor = System.Drawing.SystemColors.Control;
            this.PaymentListGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PaymentListGridView.MasterTemplate.AllowAddNewRow = false;
            this.PaymentListGridView.MasterTemplate.AutoGenerateColumns = false;
            this.PaymentListGridView.MasterTemplate.AllowDeleteRow = false;
            this.PaymentListGridView.MasterTemplate.AllowEditRow = false;
            this.PaymentListGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.PaymentListGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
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
            this.PaymentListGridView.MasterTemplate.EnableAlternatingRowColor = true;
            this.PaymentListGridView.MasterTemplate.EnableFiltering = false;
            this.PaymentListGridView.MasterTemplate.EnableGrouping = false;
            this.PaymentListGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.PaymentListGridView.Name = "PaymentListGridView";
            this.PaymentListGridView.ReadOnly = true;
            this.PaymentListGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentListGridView.Size = new System.Drawing.Size(1000, 498);
            this.PaymentListGridView.TabIndex = 6;
            this.PaymentListGridView.ThemeName = "Office2010Silver";
            this.PaymentListGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MasterTemplate_CellFormatting);
            this.PaymentListGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.MasterTemplate_CellDoubleClick);
            // 
            // ofdExcelFile
            // 
            this.ofdExcelFile.Filter = "Excel (*.xlsx;*.xls)|*.xlsx;*.xls";
            // 
            // FreePaymentReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.PaymentListGridView);
            this.Controls.Add(this.ButtonsPanel);
            this.Controls.Add(this.SearchPanel);
            this.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.KeyPreview = true;
            this.Name = "FreePaymentReportForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دریافت های متفرقه";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.FreePaymentReportForm_Load);
            this.SearchPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FromDateLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearDateButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentNameLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentNameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LearnCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NewButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportExcellButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportProgressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentListGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel SearchPanel;
        private Telerik.WinControls.UI.RadLabel FromDateLabel;
        private Telerik.WinControls.UI.RadDateTimePicker FromDateTimePicker;
        private Telerik.WinControls.UI.RadButton ClearDateButton;
        private Telerik.WinControls.UI.RadLabel ToDateLabel;
        private Telerik.WinControls.UI.RadDateTimePicker ToDateTimePicker;
        private Telerik.WinControls.UI.RadLabel PaymentNameLabel;
        private Telerik.WinControls.UI.RadTextBox PaymentNameTextBox;
        private Telerik.WinControls.UI.RadCheckBox LearnCheckBox;
        private Telerik.WinControls.UI.RadButton SearchButton;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadButton NewButton;
        private Telerik.WinControls.UI.RadButton EditButton;
        private Telerik.WinControls.UI.RadButton DeleteButton;
        private Telerik.WinControls.UI.RadButton PrintButton;
        private Telerik.WinControls.UI.RadButton ImportExcellButton;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private Telerik.WinControls.UI.RadProgressBar ImportProgressBar;
        private Telerik.WinControls.UI.RadGridView PaymentListGridView;
        private Stimulsoft.Report.StiReport ReceiptReport;
        private System.Windows.Forms.OpenFileDialog ofdExcelFile;
    }
}
