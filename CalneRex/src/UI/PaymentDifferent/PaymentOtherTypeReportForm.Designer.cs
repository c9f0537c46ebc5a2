namespace CalneRex.UI.PaymentDifferent
{
    partial class PaymentOtherTypeReportForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SearchByVoucherDateFromLabel = new Telerik.WinControls.UI.RadLabel();
            this.FromDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.ClearDateButton = new Telerik.WinControls.UI.RadButton();
            this.SaerchByVoucherDateToLabel = new Telerik.WinControls.UI.RadLabel();
            this.ToDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.SearchByVoucherNumberFromLabel = new Telerik.WinControls.UI.RadLabel();
            this.VoucherNumberFromTextBox = new System.Windows.Forms.TextBox();
            this.SearchByVoucherNumberToLabel = new Telerik.WinControls.UI.RadLabel();
            this.VoucherNumberToTextBox = new System.Windows.Forms.TextBox();
            this.PaymentNumberLabel = new Telerik.WinControls.UI.RadLabel();
            this.PaymentNumberTextBox = new System.Windows.Forms.TextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.DescriptionTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.SearchButton = new Telerik.WinControls.UI.RadButton();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.costCenterPanel = new System.Windows.Forms.Panel();
            this.costCenterTitleLabel = new Telerik.WinControls.UI.RadLabel();
            this.costCenterDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.NewButton = new Telerik.WinControls.UI.RadButton();
            this.EditButton = new Telerik.WinControls.UI.RadButton();
            this.DeleteButton = new Telerik.WinControls.UI.RadButton();
            this.PrintButton = new Telerik.WinControls.UI.RadButton();
            this.ExcellExportButton = new Telerik.WinControls.UI.RadButton();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.ExcellprogressBar = new Telerik.WinControls.UI.RadProgressBar();
            this.panel3 = new System.Windows.Forms.Panel();
            this.PaymentListGridView = new Telerik.WinControls.UI.RadGridView();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.insertMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EditMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PrintMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.excellMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.voucherMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PaymentReceiptReport = new Stimulsoft.Report.StiReport();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherDateFromLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearDateButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaerchByVoucherDateToLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherNumberFromLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherNumberToLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentNumberLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            this.costCenterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NewButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellExportButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellprogressBar)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentListGridView.MasterTemplate)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.costCenterPanel);
            this.panel1.Controls.Add(this.radLabel4);
            this.panel1.Controls.Add(this.SearchButton);
            this.panel1.Controls.Add(this.DescriptionTextBox);
            this.panel1.Controls.Add(this.radLabel2);
            this.panel1.Controls.Add(this.PaymentNumberTextBox);
            this.panel1.Controls.Add(this.PaymentNumberLabel);
            this.panel1.Controls.Add(this.VoucherNumberToTextBox);
            this.panel1.Controls.Add(this.SearchByVoucherNumberToLabel);
            this.panel1.Controls.Add(this.VoucherNumberFromTextBox);
            this.panel1.Controls.Add(this.SearchByVoucherNumberFromLabel);
            this.panel1.Controls.Add(this.ToDateTimePicker);
            this.panel1.Controls.Add(this.SaerchByVoucherDateToLabel);
            this.panel1.Controls.Add(this.ClearDateButton);
            this.panel1.Controls.Add(this.FromDateTimePicker);
            this.panel1.Controls.Add(this.SearchByVoucherDateFromLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel1.Size = new System.Drawing.Size(1000, 84);
            // 
            // SearchByVoucherDateFromLabel
            // 
            this.SearchByVoucherDateFromLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByVoucherDateFromLabel.AutoSize = false;
            this.SearchByVoucherDateFromLabel.Location = new System.Drawing.Point(930, 10);
            this.SearchByVoucherDateFromLabel.Name = "SearchByVoucherDateFromLabel";
            this.SearchByVoucherDateFromLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByVoucherDateFromLabel.Size = new System.Drawing.Size(60, 24);
            this.SearchByVoucherDateFromLabel.Text = "از تاریخ:";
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
            // SaerchByVoucherDateToLabel
            // 
            this.SaerchByVoucherDateToLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SaerchByVoucherDateToLabel.AutoSize = false;
            this.SaerchByVoucherDateToLabel.Location = new System.Drawing.Point(692, 10);
            this.SaerchByVoucherDateToLabel.Name = "SaerchByVoucherDateToLabel";
            this.SaerchByVoucherDateToLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SaerchByVoucherDateToLabel.Size = new System.Drawing.Size(60, 24);
            this.SaerchByVoucherDateToLabel.Text = "تا تاریخ:";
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
            // SearchByVoucherNumberFromLabel
            // 
            this.SearchByVoucherNumberFromLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByVoucherNumberFromLabel.AutoSize = false;
            this.SearchByVoucherNumberFromLabel.Location = new System.Drawing.Point(500, 10);
            this.SearchByVoucherNumberFromLabel.Name = "SearchByVoucherNumberFromLabel";
            this.SearchByVoucherNumberFromLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByVoucherNumberFromLabel.Size = new System.Drawing.Size(50, 24);
            this.SearchByVoucherNumberFromLabel.Text = "از سند:";
            // 
            // VoucherNumberFromTextBox
            // 
            this.VoucherNumberFromTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.VoucherNumberFromTextBox.Location = new System.Drawing.Point(414, 10);
            this.VoucherNumberFromTextBox.Name = "VoucherNumberFromTextBox";
            this.VoucherNumberFromTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherNumberFromTextBox.Size = new System.Drawing.Size(80, 24);
            this.VoucherNumberFromTextBox.TabIndex = 3;
            this.VoucherNumberFromTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.VoucherNumberFromTextBox_KeyPress);
            // 
            // SearchByVoucherNumberToLabel
            // 
            this.SearchByVoucherNumberToLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByVoucherNumberToLabel.AutoSize = false;
            this.SearchByVoucherNumberToLabel.Location = new System.Drawing.Point(358, 10);
            this.SearchByVoucherNumberToLabel.Name = "SearchByVoucherNumberToLabel";
            this.SearchByVoucherNumberToLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByVoucherNumberToLabel.Size = new System.Drawing.Size(50, 24);
            this.SearchByVoucherNumberToLabel.Text = "تا سند:";
            // 
            // VoucherNumberToTextBox
            // 
            this.VoucherNumberToTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.VoucherNumberToTextBox.Location = new System.Drawing.Point(272, 10);
            this.VoucherNumberToTextBox.Name = "VoucherNumberToTextBox";
            this.VoucherNumberToTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherNumberToTextBox.Size = new System.Drawing.Size(80, 24);
            this.VoucherNumberToTextBox.TabIndex = 4;
            // 
            // PaymentNumberLabel
            // 
            this.PaymentNumberLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentNumberLabel.AutoSize = false;
            this.PaymentNumberLabel.Location = new System.Drawing.Point(176, 10);
            this.PaymentNumberLabel.Name = "PaymentNumberLabel";
            this.PaymentNumberLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentNumberLabel.Size = new System.Drawing.Size(90, 24);
            this.PaymentNumberLabel.Text = "شماره پرداخت:";
            // 
            // PaymentNumberTextBox
            // 
            this.PaymentNumberTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentNumberTextBox.Location = new System.Drawing.Point(50, 10);
            this.PaymentNumberTextBox.Name = "PaymentNumberTextBox";
            this.PaymentNumberTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentNumberTextBox.Size = new System.Drawing.Size(120, 24);
            this.PaymentNumberTextBox.TabIndex = 5;
            // 
            // radLabel2
            // 
            this.radLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel2.AutoSize = false;
            this.radLabel2.Location = new System.Drawing.Point(930, 42);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel2.Size = new System.Drawing.Size(60, 24);
            this.radLabel2.Text = "شرح:";
            // 
            // DescriptionTextBox
            // 
            this.DescriptionTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DescriptionTextBox.Location = new System.Drawing.Point(594, 42);
            this.DescriptionTextBox.Name = "DescriptionTextBox";
            this.DescriptionTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DescriptionTextBox.Size = new System.Drawing.Size(330, 24);
            this.DescriptionTextBox.TabIndex = 6;
            this.DescriptionTextBox.ThemeName = "Office2010Silver";
            // 
            // SearchButton
            // 
            this.SearchButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchButton.Image = global::CalneRex.Properties.Resources.Search;
            this.SearchButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SearchButton.Location = new System.Drawing.Point(192, 42);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchButton.Size = new System.Drawing.Size(110, 30);
            this.SearchButton.TabIndex = 7;
            this.SearchButton.Text = "جستجو";
            this.SearchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SearchButton.ThemeName = "Office2010Silver";
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // radLabel4
            // 
            this.radLabel4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel4.AutoSize = false;
            this.radLabel4.Location = new System.Drawing.Point(126, 42);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel4.Size = new System.Drawing.Size(60, 24);
            this.radLabel4.Text = "";
            // 
            // costCenterPanel
            // 
            this.costCenterPanel.Controls.Add(this.costCenterDropDownList);
            this.costCenterPanel.Controls.Add(this.costCenterTitleLabel);
            this.costCenterPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.costCenterPanel.Location = new System.Drawing.Point(330, 42);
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
            this.costCenterDropDownList.TabIndex = 8;
            this.costCenterDropDownList.ThemeName = "Office2010Silver";
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.ExcellprogressBar);
            this.ButtonsPanel.Controls.Add(this.ExitButton);
            this.ButtonsPanel.Controls.Add(this.HelpBtn);
            this.ButtonsPanel.Controls.Add(this.ExcellExportButton);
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
            this.NewButton.TabIndex = 9;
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
            this.EditButton.TabIndex = 10;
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
            this.DeleteButton.TabIndex = 11;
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
            this.PrintButton.TabIndex = 12;
            this.PrintButton.Text = "چاپ";
            this.PrintButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.PrintButton.ThemeName = "Office2010Silver";
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // ExcellExportButton
            // 
            this.ExcellExportButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.ExcellExportButton.Image = global::CalneRex.Properties.Resources.excell;
            this.ExcellExportButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExcellExportButton.Name = "ExcellExportButton";
            this.ExcellExportButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExcellExportButton.Size = new System.Drawing.Size(110, 52);
            this.ExcellExportButton.TabIndex = 13;
            this.ExcellExportButton.Text = "خروجی اکسل";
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
            this.HelpBtn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.HelpBtn.Size = new System.Drawing.Size(110, 52);
            this.HelpBtn.TabIndex = 14;
            this.HelpBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.HelpBtn.ThemeName = "Office2010Silver";
            this.HelpBtn.Visible = false;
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
            this.ExitButton.TabIndex = 15;
            this.ExitButton.Text = "خروج";
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.ThemeName = "Office2010Silver";
            // 
            // ExcellprogressBar
            // 
            this.ExcellprogressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExcellprogressBar.Name = "ExcellprogressBar";
            this.ExcellprogressBar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExcellprogressBar.Size = new System.Drawing.Size(240, 52);
            this.ExcellprogressBar.TabIndex = 16;
            this.ExcellprogressBar.ThemeName = "Office2010Silver";
            this.ExcellprogressBar.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.PaymentListGridView);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Name = "panel3";
            this.panel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel3.Size = new System.Drawing.Size(1000, 464);
            // 
            // PaymentListGridView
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
            gridViewTextBoxColumn2.FieldName = "PaymentID";
            gridViewTextBoxColumn2.HeaderText = "PaymentID";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "PaymentIDColumn";
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "PaymentDate";
            gridViewTextBoxColumn3.HeaderText = "تاریخ";
            gridViewTextBoxColumn3.Name = "PaymentDateColumn";
            gridViewTextBoxColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn3.Width = 90;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "voucherNo";
            gridViewTextBoxColumn4.HeaderText = "شماره سند";
            gridViewTextBoxColumn4.Name = "voucherNoColumn";
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn4.Width = 80;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "PaymentType";
            gridViewTextBoxColumn5.HeaderText = "نوع";
            gridViewTextBoxColumn5.Name = "PaymentTypeColumn";
            gridViewTextBoxColumn5.Width = 120;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "accountName";
            gridViewTextBoxColumn6.HeaderText = "حساب";
            gridViewTextBoxColumn6.Name = "accountNameColumn";
            gridViewTextBoxColumn6.Width = 180;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "Description";
            gridViewTextBoxColumn7.HeaderText = "شرح";
            gridViewTextBoxColumn7.Name = "DescriptionColumn";
            gridViewTextBoxColumn7.Width = 260;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "TotalAmount";
            gridViewTextBoxColumn8.HeaderText = "مبلغ";
            gridViewTextBoxColumn8.Name = "TotalAmountColumn";
            gridViewTextBoxColumn8.Width = 120;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "CostCenterId";
            gridViewTextBoxColumn9.HeaderText = "CostCenterId";
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "CostCenterIdColumn";
            gridViewTextBoxColumn9.Width = 100;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "CostCenterName";
            gridViewTextBoxColumn10.HeaderText = "مرکز هزینه";
            gridViewTextBoxColumn10.Name = "CostCenterNameColumn";
            gridViewTextBoxColumn10.Width = 120;
            this.PaymentListGridView.BackColor = System.Drawing.SystemColors.Control;
            this.PaymentListGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PaymentListGridView.MasterTemplate.AllowAddNewRow = false;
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
            gridViewTextBoxColumn10});
            this.PaymentListGridView.MasterTemplate.EnableAlternatingRowColor = true;
            this.PaymentListGridView.MasterTemplate.EnableFiltering = false;
            this.PaymentListGridView.MasterTemplate.EnableGrouping = false;
            this.PaymentListGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.PaymentListGridView.Name = "PaymentListGridView";
            this.PaymentListGridView.ReadOnly = true;
            this.PaymentListGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentListGridView.Size = new System.Drawing.Size(1000, 464);
            this.PaymentListGridView.TabIndex = 17;
            this.PaymentListGridView.ThemeName = "Office2010Silver";
            this.PaymentListGridView.ContextMenuStrip = this.contextMenuStrip2;
            this.PaymentListGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MasterTemplate_CellFormatting);
            this.PaymentListGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.MasterTemplate_CellDoubleClick);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertMenuItem,
            this.EditMenuItem,
            this.deleteMenuItem,
            this.PrintMenuItem,
            this.excellMenuItem,
            this.voucherMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip2.Size = new System.Drawing.Size(180, 136);
            // 
            // insertMenuItem
            // 
            this.insertMenuItem.Image = global::CalneRex.Properties.Resources.add_md;
            this.insertMenuItem.Name = "insertMenuItem";
            this.insertMenuItem.Size = new System.Drawing.Size(179, 22);
            this.insertMenuItem.Text = "جدید";
            this.insertMenuItem.Click += new System.EventHandler(this.insertMenuItem_Click);
            // 
            // EditMenuItem
            // 
            this.EditMenuItem.Image = global::CalneRex.Properties.Resources.EditMenu;
            this.EditMenuItem.Name = "EditMenuItem";
            this.EditMenuItem.Size = new System.Drawing.Size(179, 22);
            this.EditMenuItem.Text = "ویرایش";
            this.EditMenuItem.Click += new System.EventHandler(this.EditMenuItem_Click);
            // 
            // deleteMenuItem
            // 
            this.deleteMenuItem.Image = global::CalneRex.Properties.Resources.DeleteMenu;
            this.deleteMenuItem.Name = "deleteMenuItem";
            this.deleteMenuItem.Size = new System.Drawing.Size(179, 22);
            this.deleteMenuItem.Text = "حذف";
            this.deleteMenuItem.Click += new System.EventHandler(this.deleteMenuItem_Click);
            // 
            // PrintMenuItem
            // 
            this.PrintMenuItem.Image = global::CalneRex.Properties.Resources.print;
            this.PrintMenuItem.Name = "PrintMenuItem";
            this.PrintMenuItem.Size = new System.Drawing.Size(179, 22);
            this.PrintMenuItem.Text = "چاپ";
            this.PrintMenuItem.Click += new System.EventHandler(this.PrintMenuItem_Click);
            // 
            // excellMenuItem
            // 
            this.excellMenuItem.Image = global::CalneRex.Properties.Resources.excell;
            this.excellMenuItem.Name = "excellMenuItem";
            this.excellMenuItem.Size = new System.Drawing.Size(179, 22);
            this.excellMenuItem.Text = "خروجی اکسل";
            this.excellMenuItem.Click += new System.EventHandler(this.excellMenuItem_Click);
            // 
            // voucherMenuItem
            // 
            this.voucherMenuItem.Image = global::CalneRex.Properties.Resources.preview;
            this.voucherMenuItem.Name = "voucherMenuItem";
            this.voucherMenuItem.Size = new System.Drawing.Size(179, 22);
            this.voucherMenuItem.Text = "مشاهده سند";
            this.voucherMenuItem.Click += new System.EventHandler(this.voucherMenuItem_Click);
            // 
            // PaymentReceiptReport
            // 
            // 
            // PaymentOtherTypeReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.ButtonsPanel);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.KeyPreview = true;
            this.Name = "PaymentOtherTypeReportForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دریافت و پرداخت های متفرقه";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.PaymentOtherTypeReportForm_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherDateFromLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearDateButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaerchByVoucherDateToLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherNumberFromLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherNumberToLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentNumberLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            this.costCenterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NewButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellExportButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellprogressBar)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PaymentListGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentListGridView)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
