namespace CalneRex.UI.Cheque
{
    partial class PayChequeReportForm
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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.SearchPanel = new System.Windows.Forms.Panel();
            this.FromDateLabel = new Telerik.WinControls.UI.RadLabel();
            this.FromDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.ClearDateButton = new Telerik.WinControls.UI.RadButton();
            this.ToDateLabel = new Telerik.WinControls.UI.RadLabel();
            this.ToDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.ChequeNoLabel = new Telerik.WinControls.UI.RadLabel();
            this.ChequeNoTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.DescriptionLabel = new Telerik.WinControls.UI.RadLabel();
            this.DescriptionTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.costCenterPanel = new System.Windows.Forms.Panel();
            this.costCenterTitleLabel = new Telerik.WinControls.UI.RadLabel();
            this.costCenterDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.SearchButton = new Telerik.WinControls.UI.RadButton();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.NewButton = new Telerik.WinControls.UI.RadButton();
            this.EditButton = new Telerik.WinControls.UI.RadButton();
            this.DeleteButton = new Telerik.WinControls.UI.RadButton();
            this.PrintButton = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.PayChequeGridView = new Telerik.WinControls.UI.RadGridView();
            this.SearchPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearDateButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeNoLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeNoTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionTextBox)).BeginInit();
            this.costCenterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NewButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayChequeGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayChequeGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // SearchPanel
            // 
            this.SearchPanel.Controls.Add(this.SearchButton);
            this.SearchPanel.Controls.Add(this.costCenterPanel);
            this.SearchPanel.Controls.Add(this.DescriptionTextBox);
            this.SearchPanel.Controls.Add(this.DescriptionLabel);
            this.SearchPanel.Controls.Add(this.ChequeNoTextBox);
            this.SearchPanel.Controls.Add(this.ChequeNoLabel);
            this.SearchPanel.Controls.Add(this.ToDateTimePicker);
            this.SearchPanel.Controls.Add(this.ToDateLabel);
            this.SearchPanel.Controls.Add(this.ClearDateButton);
            this.SearchPanel.Controls.Add(this.FromDateTimePicker);
            this.SearchPanel.Controls.Add(this.FromDateLabel);
            this.SearchPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SearchPanel.Name = "SearchPanel";
            this.SearchPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchPanel.Size = new System.Drawing.Size(1000, 80);
            // 
            // FromDateLabel
            // 
            this.FromDateLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.FromDateLabel.AutoSize = false;
            this.FromDateLabel.Location = new System.Drawing.Point(930, 10);
            this.FromDateLabel.Name = "FromDateLabel";
            this.FromDateLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FromDateLabel.Size = new System.Drawing.Size(60, 24);
            this.FromDateLabel.Text = "از تاریخ:";
            // 
            // FromDateTimePicker
            // 
            this.FromDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.FromDateTimePicker.Location = new System.Drawing.Point(794, 10);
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
            this.ClearDateButton.Location = new System.Drawing.Point(758, 10);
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
            this.ToDateLabel.Location = new System.Drawing.Point(692, 10);
            this.ToDateLabel.Name = "ToDateLabel";
            this.ToDateLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ToDateLabel.Size = new System.Drawing.Size(60, 24);
            this.ToDateLabel.Text = "تا تاریخ:";
            // 
            // ToDateTimePicker
            // 
            this.ToDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ToDateTimePicker.Location = new System.Drawing.Point(556, 10);
            this.ToDateTimePicker.Name = "ToDateTimePicker";
            this.ToDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ToDateTimePicker.Size = new System.Drawing.Size(130, 24);
            this.ToDateTimePicker.TabIndex = 2;
            this.ToDateTimePicker.ThemeName = "Office2010Silver";
            // 
            // ChequeNoLabel
            // 
            this.ChequeNoLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ChequeNoLabel.AutoSize = false;
            this.ChequeNoLabel.Location = new System.Drawing.Point(470, 10);
            this.ChequeNoLabel.Name = "ChequeNoLabel";
            this.ChequeNoLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ChequeNoLabel.Size = new System.Drawing.Size(80, 24);
            this.ChequeNoLabel.Text = "شماره چک:";
            // 
            // ChequeNoTextBox
            // 
            this.ChequeNoTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ChequeNoTextBox.Location = new System.Drawing.Point(330, 10);
            this.ChequeNoTextBox.Name = "ChequeNoTextBox";
            this.ChequeNoTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ChequeNoTextBox.Size = new System.Drawing.Size(134, 24);
            this.ChequeNoTextBox.TabIndex = 3;
            this.ChequeNoTextBox.ThemeName = "Office2010Silver";
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DescriptionLabel.AutoSize = false;
            this.DescriptionLabel.Location = new System.Drawing.Point(930, 44);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DescriptionLabel.Size = new System.Drawing.Size(60, 24);
            this.DescriptionLabel.Text = "شرح:";
            // 
            // DescriptionTextBox
            // 
            this.DescriptionTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DescriptionTextBox.Location = new System.Drawing.Point(594, 44);
            this.DescriptionTextBox.Name = "DescriptionTextBox";
            this.DescriptionTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DescriptionTextBox.Size = new System.Drawing.Size(330, 24);
            this.DescriptionTextBox.TabIndex = 4;
            this.DescriptionTextBox.ThemeName = "Office2010Silver";
            // 
            // costCenterPanel
            // 
            this.costCenterPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.costCenterPanel.Controls.Add(this.costCenterDropDownList);
            this.costCenterPanel.Controls.Add(this.costCenterTitleLabel);
            this.costCenterPanel.Location = new System.Drawing.Point(330, 44);
            this.costCenterPanel.Name = "costCenterPanel";
            this.costCenterPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.costCenterPanel.Size = new System.Drawing.Size(260, 26);
            this.costCenterPanel.Visible = false;
            // 
            // costCenterTitleLabel
            // 
            this.costCenterTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.costCenterTitleLabel.AutoSize = false;
            this.costCenterTitleLabel.Location = new System.Drawing.Point(180, 1);
            this.costCenterTitleLabel.Name = "costCenterTitleLabel";
            this.costCenterTitleLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.costCenterTitleLabel.Size = new System.Drawing.Size(80, 24);
            this.costCenterTitleLabel.Text = "مرکز هزینه:";
            // 
            // costCenterDropDownList
            // 
            this.costCenterDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.costCenterDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.costCenterDropDownList.Location = new System.Drawing.Point(0, 1);
            this.costCenterDropDownList.Name = "costCenterDropDownList";
            this.costCenterDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.costCenterDropDownList.Size = new System.Drawing.Size(174, 24);
            this.costCenterDropDownList.TabIndex = 5;
            this.costCenterDropDownList.ThemeName = "Office2010Silver";
            // 
            // SearchButton
            // 
            this.SearchButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchButton.Image = global::CalneRex.Properties.Resources.Search;
            this.SearchButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SearchButton.Location = new System.Drawing.Point(200, 42);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchButton.Size = new System.Drawing.Size(110, 30);
            this.SearchButton.TabIndex = 6;
            this.SearchButton.Text = "جستجو";
            this.SearchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SearchButton.ThemeName = "Office2010Silver";
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.ExitButton);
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
            this.PrintButton.Text = "چاپ";
            this.PrintButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.PrintButton.ThemeName = "Office2010Silver";
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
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
            this.ExitButton.TabIndex = 11;
            this.ExitButton.Text = "خروج";
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.ThemeName = "Office2010Silver";
            // 
            // PayChequeGridView
            // 
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 40;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "PayChequeID";
            gridViewTextBoxColumn2.HeaderText = "PayChequeID";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "PayChequeIDColumn";
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "ModifiedDate";
            gridViewTextBoxColumn3.HeaderText = "تاریخ";
            gridViewTextBoxColumn3.Name = "ModifiedDateColumn";
            gridViewTextBoxColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn3.Width = 80;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "VoucherNo";
            gridViewTextBoxColumn4.HeaderText = "شماره سند";
            gridViewTextBoxColumn4.Name = "VoucherNoColumn";
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn4.Width = 70;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "chequeNo";
            gridViewTextBoxColumn5.HeaderText = "شماره چک ها";
            gridViewTextBoxColumn5.Name = "chequeNoColumn";
            gridViewTextBoxColumn5.Width = 120;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "bedAccountName";
            gridViewTextBoxColumn6.HeaderText = "حساب بدهکار";
            gridViewTextBoxColumn6.Name = "bedAccountNameColumn";
            gridViewTextBoxColumn6.Width = 160;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "chequeDesc";
            gridViewTextBoxColumn7.HeaderText = "بابت";
            gridViewTextBoxColumn7.Name = "chequeDescColumn";
            gridViewTextBoxColumn7.Width = 160;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "TotalDescription";
            gridViewTextBoxColumn8.HeaderText = "شرح";
            gridViewTextBoxColumn8.Name = "TotalDescriptionColumn";
            gridViewTextBoxColumn8.Width = 180;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "TotalAmount";
            gridViewTextBoxColumn9.HeaderText = "مبلغ";
            gridViewTextBoxColumn9.Name = "TotalAmountColumn";
            gridViewTextBoxColumn9.Width = 110;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "CostCenterId";
            gridViewTextBoxColumn10.HeaderText = "CostCenterId";
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "CostCenterIdColumn";
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "CostCenterName";
            gridViewTextBoxColumn11.HeaderText = "مرکز هزینه";
            gridViewTextBoxColumn11.Name = "CostCenterNameColumn";
            gridViewTextBoxColumn11.Width = 110;
            this.PayChequeGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PayChequeGridView.MasterTemplate.AllowAddNewRow = false;
            this.PayChequeGridView.MasterTemplate.AllowDeleteRow = false;
            this.PayChequeGridView.MasterTemplate.AllowEditRow = false;
            this.PayChequeGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.PayChequeGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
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
            gridViewTextBoxColumn11});
            this.PayChequeGridView.MasterTemplate.EnableAlternatingRowColor = true;
            this.PayChequeGridView.MasterTemplate.EnableGrouping = false;
            this.PayChequeGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.PayChequeGridView.Name = "PayChequeGridView";
            this.PayChequeGridView.ReadOnly = true;
            this.PayChequeGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PayChequeGridView.Size = new System.Drawing.Size(1000, 468);
            this.PayChequeGridView.TabIndex = 12;
            this.PayChequeGridView.ThemeName = "Office2010Silver";
            this.PayChequeGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.PayChequeGridView_CellFormatting);
            this.PayChequeGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.PayChequeGridView_CellDoubleClick);
            // 
            // PayChequeReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.PayChequeGridView);
            this.Controls.Add(this.ButtonsPanel);
            this.Controls.Add(this.SearchPanel);
            this.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.KeyPreview = true;
            this.Name = "PayChequeReportForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اسناد پرداخت چک";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.PayChequeReportForm_Load);
            this.SearchPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FromDateLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearDateButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeNoLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeNoTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionTextBox)).EndInit();
            this.costCenterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NewButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayChequeGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayChequeGridView)).EndInit();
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
        private Telerik.WinControls.UI.RadLabel ChequeNoLabel;
        private Telerik.WinControls.UI.RadTextBox ChequeNoTextBox;
        private Telerik.WinControls.UI.RadLabel DescriptionLabel;
        private Telerik.WinControls.UI.RadTextBox DescriptionTextBox;
        private System.Windows.Forms.Panel costCenterPanel;
        private Telerik.WinControls.UI.RadLabel costCenterTitleLabel;
        private Telerik.WinControls.UI.RadDropDownList costCenterDropDownList;
        private Telerik.WinControls.UI.RadButton SearchButton;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadButton NewButton;
        private Telerik.WinControls.UI.RadButton EditButton;
        private Telerik.WinControls.UI.RadButton DeleteButton;
        private Telerik.WinControls.UI.RadButton PrintButton;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private Telerik.WinControls.UI.RadGridView PayChequeGridView;
    }
}
