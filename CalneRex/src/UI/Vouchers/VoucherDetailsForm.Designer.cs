namespace CalneRex.UI.Vouchers
{
    partial class VoucherDetailsForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn1 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn2 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn3 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem1 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem2 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.TopDataPanel = new Telerik.WinControls.UI.RadPanel();
            this.VoucherNumberLabel = new Telerik.WinControls.UI.RadLabel();
            this.VoucherNumberTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.VoucherDateLabel = new Telerik.WinControls.UI.RadLabel();
            this.VoucherDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.UltimateVoucherImage = new System.Windows.Forms.PictureBox();
            this.ChangesPictureBox = new System.Windows.Forms.PictureBox();
            this.AccountHeadingButton = new Telerik.WinControls.UI.RadButton();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.VoucherDescriptionLabel = new Telerik.WinControls.UI.RadLabel();
            this.VoucherDescriptionTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.SubmitButton = new Telerik.WinControls.UI.RadButton();
            this.SaveAndPrintButton = new Telerik.WinControls.UI.RadButton();
            this.SaveNewButton = new Telerik.WinControls.UI.RadButton();
            this.PrintButton = new Telerik.WinControls.UI.RadButton();
            this.AggregationPrintButton = new Telerik.WinControls.UI.RadButton();
            this.RetailVoucherButton = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.LastVoucherBtn = new Telerik.WinControls.UI.RadButton();
            this.NextVoucherBtn = new Telerik.WinControls.UI.RadButton();
            this.PreviouseVoucherBtn = new Telerik.WinControls.UI.RadButton();
            this.FirstVoucherBtn = new Telerik.WinControls.UI.RadButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.WarningLabel = new Telerik.WinControls.UI.RadLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.helpLabel = new Telerik.WinControls.UI.RadLabel();
            this.helpPictureBox = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.SubtarctLabel = new System.Windows.Forms.Label();
            this.VoucherGridView = new Telerik.WinControls.UI.RadGridView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.VoucherStiReport = new Stimulsoft.Report.StiReport();
            ((System.ComponentModel.ISupportInitialize)(this.TopDataPanel)).BeginInit();
            this.TopDataPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherNumberLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherNumberTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltimateVoucherImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChangesPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountHeadingButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            this.radPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDescriptionLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDescriptionTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveAndPrintButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveNewButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AggregationPrintButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RetailVoucherButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastVoucherBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NextVoucherBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreviouseVoucherBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstVoucherBtn)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarningLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            gridViewSummaryItem1.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem1.AggregateExpression = null;
            gridViewSummaryItem1.FormatString = "{0:N0}";
            gridViewSummaryItem1.Name = "DebitAmountColumn";
            gridViewSummaryItem2.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem2.AggregateExpression = null;
            gridViewSummaryItem2.FormatString = "{0:N0}";
            gridViewSummaryItem2.Name = "CreditAmountColumn";
            // 
            // TopDataPanel
            // 
            this.TopDataPanel.Controls.Add(this.AccountHeadingButton);
            this.TopDataPanel.Controls.Add(this.ChangesPictureBox);
            this.TopDataPanel.Controls.Add(this.UltimateVoucherImage);
            this.TopDataPanel.Controls.Add(this.VoucherDateTimePicker);
            this.TopDataPanel.Controls.Add(this.VoucherDateLabel);
            this.TopDataPanel.Controls.Add(this.VoucherNumberTextBox);
            this.TopDataPanel.Controls.Add(this.VoucherNumberLabel);
            this.TopDataPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopDataPanel.Name = "TopDataPanel";
            this.TopDataPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TopDataPanel.Size = new System.Drawing.Size(1100, 44);
            // 
            // VoucherNumberLabel
            // 
            this.VoucherNumberLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.VoucherNumberLabel.AutoSize = false;
            this.VoucherNumberLabel.Location = new System.Drawing.Point(1020, 9);
            this.VoucherNumberLabel.Name = "VoucherNumberLabel";
            this.VoucherNumberLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherNumberLabel.Size = new System.Drawing.Size(70, 24);
            this.VoucherNumberLabel.Text = "شماره سند:";
            // 
            // VoucherNumberTextBox
            // 
            this.VoucherNumberTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.VoucherNumberTextBox.Location = new System.Drawing.Point(914, 9);
            this.VoucherNumberTextBox.Name = "VoucherNumberTextBox";
            this.VoucherNumberTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherNumberTextBox.Size = new System.Drawing.Size(100, 24);
            this.VoucherNumberTextBox.TabIndex = 0;
            this.VoucherNumberTextBox.ThemeName = "Office2010Silver";
            this.VoucherNumberTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VoucherNumberTextBox_KeyDown);
            // 
            // VoucherDateLabel
            // 
            this.VoucherDateLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.VoucherDateLabel.AutoSize = false;
            this.VoucherDateLabel.Location = new System.Drawing.Point(838, 9);
            this.VoucherDateLabel.Name = "VoucherDateLabel";
            this.VoucherDateLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherDateLabel.Size = new System.Drawing.Size(70, 24);
            this.VoucherDateLabel.Text = "تاریخ سند:";
            // 
            // VoucherDateTimePicker
            // 
            this.VoucherDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.VoucherDateTimePicker.Location = new System.Drawing.Point(702, 9);
            this.VoucherDateTimePicker.Name = "VoucherDateTimePicker";
            this.VoucherDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherDateTimePicker.Size = new System.Drawing.Size(130, 24);
            this.VoucherDateTimePicker.TabIndex = 1;
            this.VoucherDateTimePicker.ThemeName = "Office2010Silver";
            this.VoucherDateTimePicker.KeyUp += new System.Windows.Forms.KeyEventHandler(this.VoucherDateTimePicker_KeyUp);
            // 
            // UltimateVoucherImage
            // 
            this.UltimateVoucherImage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.UltimateVoucherImage.Image = global::CalneRex.Properties.Resources.activeLock;
            this.UltimateVoucherImage.Location = new System.Drawing.Point(648, 9);
            this.UltimateVoucherImage.Name = "UltimateVoucherImage";
            this.UltimateVoucherImage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.UltimateVoucherImage.Size = new System.Drawing.Size(28, 24);
            this.UltimateVoucherImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // ChangesPictureBox
            // 
            this.ChangesPictureBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ChangesPictureBox.Image = global::CalneRex.Properties.Resources.mtWarning;
            this.ChangesPictureBox.Location = new System.Drawing.Point(614, 9);
            this.ChangesPictureBox.Name = "ChangesPictureBox";
            this.ChangesPictureBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ChangesPictureBox.Size = new System.Drawing.Size(28, 24);
            this.ChangesPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // AccountHeadingButton
            // 
            this.AccountHeadingButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AccountHeadingButton.Image = global::CalneRex.Properties.Resources.add;
            this.AccountHeadingButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.AccountHeadingButton.Location = new System.Drawing.Point(458, 9);
            this.AccountHeadingButton.Name = "AccountHeadingButton";
            this.AccountHeadingButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AccountHeadingButton.Size = new System.Drawing.Size(130, 28);
            this.AccountHeadingButton.TabIndex = 2;
            this.AccountHeadingButton.Text = "تعریف حساب";
            this.AccountHeadingButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.AccountHeadingButton.ThemeName = "Office2010Silver";
            this.AccountHeadingButton.Click += new System.EventHandler(this.AccountHeadingButton_Click);
            // 
            // radPanel1
            // 
            this.radPanel1.Controls.Add(this.VoucherDescriptionTextBox);
            this.radPanel1.Controls.Add(this.VoucherDescriptionLabel);
            this.radPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radPanel1.Size = new System.Drawing.Size(1100, 40);
            // 
            // VoucherDescriptionLabel
            // 
            this.VoucherDescriptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.VoucherDescriptionLabel.AutoSize = false;
            this.VoucherDescriptionLabel.Location = new System.Drawing.Point(1020, 8);
            this.VoucherDescriptionLabel.Name = "VoucherDescriptionLabel";
            this.VoucherDescriptionLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherDescriptionLabel.Size = new System.Drawing.Size(70, 24);
            this.VoucherDescriptionLabel.Text = "شرح سند:";
            // 
            // VoucherDescriptionTextBox
            // 
            this.VoucherDescriptionTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.VoucherDescriptionTextBox.Location = new System.Drawing.Point(254, 8);
            this.VoucherDescriptionTextBox.Name = "VoucherDescriptionTextBox";
            this.VoucherDescriptionTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherDescriptionTextBox.Size = new System.Drawing.Size(760, 24);
            this.VoucherDescriptionTextBox.TabIndex = 3;
            this.VoucherDescriptionTextBox.ThemeName = "Office2010Silver";
            this.VoucherDescriptionTextBox.DoubleClick += new System.EventHandler(this.VoucherDescriptionTextBox_DoubleClick);
            this.VoucherDescriptionTextBox.TextChanged += new System.EventHandler(this.VoucherDescriptionTextBox_TextChanged);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.FirstVoucherBtn);
            this.ButtonsPanel.Controls.Add(this.PreviouseVoucherBtn);
            this.ButtonsPanel.Controls.Add(this.NextVoucherBtn);
            this.ButtonsPanel.Controls.Add(this.LastVoucherBtn);
            this.ButtonsPanel.Controls.Add(this.ExitButton);
            this.ButtonsPanel.Controls.Add(this.RetailVoucherButton);
            this.ButtonsPanel.Controls.Add(this.AggregationPrintButton);
            this.ButtonsPanel.Controls.Add(this.PrintButton);
            this.ButtonsPanel.Controls.Add(this.SaveNewButton);
            this.ButtonsPanel.Controls.Add(this.SaveAndPrintButton);
            this.ButtonsPanel.Controls.Add(this.SubmitButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ButtonsPanel.Size = new System.Drawing.Size(1100, 52);
            // 
            // SubmitButton
            // 
            this.SubmitButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SubmitButton.Image = global::CalneRex.Properties.Resources.save;
            this.SubmitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SubmitButton.Name = "SubmitButton";
            this.SubmitButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SubmitButton.Size = new System.Drawing.Size(110, 52);
            this.SubmitButton.TabIndex = 4;
            this.SubmitButton.Text = "ذخیره";
            this.SubmitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SubmitButton.ThemeName = "Office2010Silver";
            this.SubmitButton.Click += new System.EventHandler(this.SubmitButton_Click);
            // 
            // SaveAndPrintButton
            // 
            this.SaveAndPrintButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SaveAndPrintButton.Image = global::CalneRex.Properties.Resources.PrintSave;
            this.SaveAndPrintButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SaveAndPrintButton.Name = "SaveAndPrintButton";
            this.SaveAndPrintButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SaveAndPrintButton.Size = new System.Drawing.Size(110, 52);
            this.SaveAndPrintButton.TabIndex = 5;
            this.SaveAndPrintButton.Text = "ذخیره و چاپ";
            this.SaveAndPrintButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SaveAndPrintButton.ThemeName = "Office2010Silver";
            this.SaveAndPrintButton.Click += new System.EventHandler(this.SaveAndPrintButton_Click);
            // 
            // SaveNewButton
            // 
            this.SaveNewButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SaveNewButton.Image = global::CalneRex.Properties.Resources.newOk;
            this.SaveNewButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SaveNewButton.Name = "SaveNewButton";
            this.SaveNewButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SaveNewButton.Size = new System.Drawing.Size(110, 52);
            this.SaveNewButton.TabIndex = 6;
            this.SaveNewButton.Text = "ذخیره و سند جدید";
            this.SaveNewButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SaveNewButton.ThemeName = "Office2010Silver";
            this.SaveNewButton.Click += new System.EventHandler(this.SaveNewButton_Click);
            // 
            // PrintButton
            // 
            this.PrintButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.PrintButton.Image = global::CalneRex.Properties.Resources.print;
            this.PrintButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PrintButton.Size = new System.Drawing.Size(110, 52);
            this.PrintButton.TabIndex = 7;
            this.PrintButton.Text = "چاپ";
            this.PrintButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.PrintButton.ThemeName = "Office2010Silver";
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // AggregationPrintButton
            // 
            this.AggregationPrintButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.AggregationPrintButton.Image = global::CalneRex.Properties.Resources.smallPrint2;
            this.AggregationPrintButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.AggregationPrintButton.Name = "AggregationPrintButton";
            this.AggregationPrintButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AggregationPrintButton.Size = new System.Drawing.Size(110, 52);
            this.AggregationPrintButton.TabIndex = 8;
            this.AggregationPrintButton.Text = "چاپ تجمیعی";
            this.AggregationPrintButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.AggregationPrintButton.ThemeName = "Office2010Silver";
            this.AggregationPrintButton.Click += new System.EventHandler(this.AggregationPrintButton_Click);
            // 
            // RetailVoucherButton
            // 
            this.RetailVoucherButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.RetailVoucherButton.Image = global::CalneRex.Properties.Resources.detailEnrol;
            this.RetailVoucherButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.RetailVoucherButton.Name = "RetailVoucherButton";
            this.RetailVoucherButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RetailVoucherButton.Size = new System.Drawing.Size(110, 52);
            this.RetailVoucherButton.TabIndex = 9;
            this.RetailVoucherButton.Text = "سند جزء";
            this.RetailVoucherButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.RetailVoucherButton.ThemeName = "Office2010Silver";
            this.RetailVoucherButton.Click += new System.EventHandler(this.RetailVoucherButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExitButton.Size = new System.Drawing.Size(100, 52);
            this.ExitButton.TabIndex = 10;
            this.ExitButton.Text = "خروج";
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // LastVoucherBtn
            // 
            this.LastVoucherBtn.Dock = System.Windows.Forms.DockStyle.Left;
            this.LastVoucherBtn.Name = "LastVoucherBtn";
            this.LastVoucherBtn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LastVoucherBtn.Size = new System.Drawing.Size(100, 52);
            this.LastVoucherBtn.TabIndex = 11;
            this.LastVoucherBtn.Text = "آخرین";
            this.LastVoucherBtn.ThemeName = "Office2010Silver";
            this.LastVoucherBtn.Click += new System.EventHandler(this.LastVoucherBtn_Click);
            // 
            // NextVoucherBtn
            // 
            this.NextVoucherBtn.Dock = System.Windows.Forms.DockStyle.Left;
            this.NextVoucherBtn.Name = "NextVoucherBtn";
            this.NextVoucherBtn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.NextVoucherBtn.Size = new System.Drawing.Size(100, 52);
            this.NextVoucherBtn.TabIndex = 12;
            this.NextVoucherBtn.Text = "بعدی";
            this.NextVoucherBtn.ThemeName = "Office2010Silver";
            this.NextVoucherBtn.Click += new System.EventHandler(this.NextVoucherBtn_Click);
            // 
            // PreviouseVoucherBtn
            // 
            this.PreviouseVoucherBtn.Dock = System.Windows.Forms.DockStyle.Left;
            this.PreviouseVoucherBtn.Name = "PreviouseVoucherBtn";
            this.PreviouseVoucherBtn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PreviouseVoucherBtn.Size = new System.Drawing.Size(100, 52);
            this.PreviouseVoucherBtn.TabIndex = 13;
            this.PreviouseVoucherBtn.Text = "قبلی";
            this.PreviouseVoucherBtn.ThemeName = "Office2010Silver";
            this.PreviouseVoucherBtn.Click += new System.EventHandler(this.PreviouseVoucherBtn_Click);
            // 
            // FirstVoucherBtn
            // 
            this.FirstVoucherBtn.Dock = System.Windows.Forms.DockStyle.Left;
            this.FirstVoucherBtn.Name = "FirstVoucherBtn";
            this.FirstVoucherBtn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FirstVoucherBtn.Size = new System.Drawing.Size(100, 52);
            this.FirstVoucherBtn.TabIndex = 14;
            this.FirstVoucherBtn.Text = "اولین";
            this.FirstVoucherBtn.ThemeName = "Office2010Silver";
            this.FirstVoucherBtn.Click += new System.EventHandler(this.FirstVoucherBtn_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.SubtarctLabel);
            this.panel1.Controls.Add(this.radLabel2);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.helpPictureBox);
            this.panel1.Controls.Add(this.helpLabel);
            this.panel1.Controls.Add(this.pictureBox4);
            this.panel1.Controls.Add(this.radLabel1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.WarningLabel);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel1.Size = new System.Drawing.Size(1100, 64);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox3.Image = global::CalneRex.Properties.Resources.Bullet;
            this.pictureBox3.Location = new System.Drawing.Point(1070, 6);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pictureBox3.Size = new System.Drawing.Size(20, 24);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // WarningLabel
            // 
            this.WarningLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.WarningLabel.AutoSize = false;
            this.WarningLabel.Location = new System.Drawing.Point(964, 6);
            this.WarningLabel.Name = "WarningLabel";
            this.WarningLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.WarningLabel.Size = new System.Drawing.Size(100, 24);
            this.WarningLabel.Text = "کلیدهای میانبر:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox1.Image = global::CalneRex.Properties.Resources.bullet_orang;
            this.pictureBox1.Location = new System.Drawing.Point(938, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pictureBox1.Size = new System.Drawing.Size(20, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // radLabel1
            // 
            this.radLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel1.AutoSize = false;
            this.radLabel1.Location = new System.Drawing.Point(372, 6);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel1.Size = new System.Drawing.Size(560, 24);
            this.radLabel1.Text = "F2: شرح استاندارد ردیف   F3: شرح استاندارد سند   F12: ماشین حساب   + / -: افزایش و کاهش مبلغ";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox4.Image = global::CalneRex.Properties.Resources.HelpIcon;
            this.pictureBox4.Location = new System.Drawing.Point(346, 6);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pictureBox4.Size = new System.Drawing.Size(20, 24);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // helpLabel
            // 
            this.helpLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.helpLabel.AutoSize = false;
            this.helpLabel.Location = new System.Drawing.Point(230, 6);
            this.helpLabel.Name = "helpLabel";
            this.helpLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.helpLabel.Size = new System.Drawing.Size(110, 24);
            this.helpLabel.Text = "راهنمای ثبت سند";
            this.helpLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.helpLabel.Click += new System.EventHandler(this.helpLabel_Click);
            // 
            // helpPictureBox
            // 
            this.helpPictureBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.helpPictureBox.Image = global::CalneRex.Properties.Resources.Logo_80x54;
            this.helpPictureBox.Location = new System.Drawing.Point(196, 6);
            this.helpPictureBox.Name = "helpPictureBox";
            this.helpPictureBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.helpPictureBox.Size = new System.Drawing.Size(28, 24);
            this.helpPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.helpPictureBox.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox2.Image = global::CalneRex.Properties.Resources.bullet_orang;
            this.pictureBox2.Location = new System.Drawing.Point(1070, 34);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pictureBox2.Size = new System.Drawing.Size(20, 24);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // radLabel2
            // 
            this.radLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel2.AutoSize = false;
            this.radLabel2.Location = new System.Drawing.Point(504, 34);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel2.Size = new System.Drawing.Size(560, 24);
            this.radLabel2.Text = "دوبار کلیک روی مبلغ ردیف حساب دریافتنی یا پرداختنی: ثبت چک";
            // 
            // SubtarctLabel
            // 
            this.SubtarctLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SubtarctLabel.AutoSize = false;
            this.SubtarctLabel.Location = new System.Drawing.Point(138, 34);
            this.SubtarctLabel.Name = "SubtarctLabel";
            this.SubtarctLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SubtarctLabel.Size = new System.Drawing.Size(320, 24);
            this.SubtarctLabel.Text = "-";
            // 
            // VoucherGridView
            // 
            gridViewImageColumn1.EnableExpressionEditor = false;
            gridViewImageColumn1.HeaderText = "";
            gridViewImageColumn1.Name = "ImageColumn";
            gridViewImageColumn1.ReadOnly = true;
            gridViewImageColumn1.Width = 30;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "VoucherItemID";
            gridViewTextBoxColumn1.HeaderText = "VoucherItemID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "VoucherItemIdColumn";
            gridViewTextBoxColumn1.Width = 100;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "AccountHeaddingsID";
            gridViewTextBoxColumn2.HeaderText = "AccountHeaddingsID";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "AccountHeaddingsIdColumn";
            gridViewTextBoxColumn2.Width = 100;
            gridViewComboBoxColumn1.AllowSort = false;
            gridViewComboBoxColumn1.EnableExpressionEditor = false;
            gridViewComboBoxColumn1.FieldName = "AccountHeaddingsID";
            gridViewComboBoxColumn1.HeaderText = "کد حساب";
            gridViewComboBoxColumn1.Name = "FullCodeColumn";
            gridViewComboBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewComboBoxColumn1.Width = 130;
            gridViewComboBoxColumn2.AllowSort = false;
            gridViewComboBoxColumn2.EnableExpressionEditor = false;
            gridViewComboBoxColumn2.FieldName = "AccountHeaddingsID";
            gridViewComboBoxColumn2.HeaderText = "نام حساب";
            gridViewComboBoxColumn2.Name = "NameColumn";
            gridViewComboBoxColumn2.Width = 220;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "CostCenterId";
            gridViewTextBoxColumn3.HeaderText = "CostCenterId";
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "CostCenterIdColumn";
            gridViewTextBoxColumn3.Width = 100;
            gridViewComboBoxColumn3.AllowSort = false;
            gridViewComboBoxColumn3.EnableExpressionEditor = false;
            gridViewComboBoxColumn3.FieldName = "CostCenterId";
            gridViewComboBoxColumn3.HeaderText = "مرکز هزینه";
            gridViewComboBoxColumn3.Name = "CostCenterNameColumn";
            gridViewComboBoxColumn3.Width = 120;
            gridViewTextBoxColumn4.AllowSort = false;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "Description";
            gridViewTextBoxColumn4.HeaderText = "شرح";
            gridViewTextBoxColumn4.Name = "DescriptionColumn";
            gridViewTextBoxColumn4.Width = 300;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "PartAmount";
            gridViewTextBoxColumn5.FormatString = "{0:N0}";
            gridViewTextBoxColumn5.HeaderText = "مبلغ جزء";
            gridViewTextBoxColumn5.Name = "PartAmountColumn";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn5.Width = 110;
            gridViewTextBoxColumn6.AllowSort = false;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "DebitAmount";
            gridViewTextBoxColumn6.FormatString = "{0:N0}";
            gridViewTextBoxColumn6.HeaderText = "بدهکار";
            gridViewTextBoxColumn6.Name = "DebitAmountColumn";
            gridViewTextBoxColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn6.Width = 120;
            gridViewTextBoxColumn7.AllowSort = false;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "CreditAmount";
            gridViewTextBoxColumn7.FormatString = "{0:N0}";
            gridViewTextBoxColumn7.HeaderText = "بستانکار";
            gridViewTextBoxColumn7.Name = "CreditAmountColumn";
            gridViewTextBoxColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn7.Width = 120;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "Name";
            gridViewTextBoxColumn8.HeaderText = "حساب کل";
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "TotalNameColumn";
            gridViewTextBoxColumn8.Width = 100;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "AccountHeaddingTypeID";
            gridViewTextBoxColumn9.HeaderText = "AccountHeaddingTypeID";
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "AccountHeaddingTypeIdColumn";
            gridViewTextBoxColumn9.Width = 100;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "ParentID";
            gridViewTextBoxColumn10.HeaderText = "ParentID";
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "ParentIdColumn";
            gridViewTextBoxColumn10.Width = 100;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "TotalID";
            gridViewTextBoxColumn11.HeaderText = "TotalID";
            gridViewTextBoxColumn11.IsVisible = false;
            gridViewTextBoxColumn11.Name = "TotalIdColumn";
            gridViewTextBoxColumn11.Width = 100;
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "Orders";
            gridViewTextBoxColumn12.HeaderText = "Orders";
            gridViewTextBoxColumn12.IsVisible = false;
            gridViewTextBoxColumn12.Name = "OrdersColumn";
            gridViewTextBoxColumn12.Width = 100;
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "DebitAmount2";
            gridViewTextBoxColumn13.HeaderText = "DebitAmount2";
            gridViewTextBoxColumn13.IsVisible = false;
            gridViewTextBoxColumn13.Name = "DebitAmount2Column";
            gridViewTextBoxColumn13.Width = 100;
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "CreditAmount2";
            gridViewTextBoxColumn14.HeaderText = "CreditAmount2";
            gridViewTextBoxColumn14.IsVisible = false;
            gridViewTextBoxColumn14.Name = "CreditAmount2Column";
            gridViewTextBoxColumn14.Width = 100;
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.HeaderText = "نوع عملیات چک";
            gridViewTextBoxColumn15.IsVisible = false;
            gridViewTextBoxColumn15.Name = "ChequeTypeOperationColumn";
            gridViewTextBoxColumn15.Width = 100;
            gridViewTextBoxColumn16.EnableExpressionEditor = false;
            gridViewTextBoxColumn16.FieldName = "ChequeID";
            gridViewTextBoxColumn16.HeaderText = "ChequeID";
            gridViewTextBoxColumn16.IsVisible = false;
            gridViewTextBoxColumn16.Name = "ChequeidColumn";
            gridViewTextBoxColumn16.Width = 100;
            gridViewTextBoxColumn17.EnableExpressionEditor = false;
            gridViewTextBoxColumn17.FieldName = "ChequeStatusLID";
            gridViewTextBoxColumn17.HeaderText = "ChequeStatusLID";
            gridViewTextBoxColumn17.IsVisible = false;
            gridViewTextBoxColumn17.Name = "ChequeStatusLIDColumn";
            gridViewTextBoxColumn17.Width = 100;
            gridViewTextBoxColumn18.EnableExpressionEditor = false;
            gridViewTextBoxColumn18.FieldName = "HeaderId";
            gridViewTextBoxColumn18.HeaderText = "HeaderId";
            gridViewTextBoxColumn18.IsVisible = false;
            gridViewTextBoxColumn18.Name = "HeaderIdColumn";
            gridViewTextBoxColumn18.Width = 100;
            gridViewTextBoxColumn19.EnableExpressionEditor = false;
            gridViewTextBoxColumn19.FieldName = "DetailId";
            gridViewTextBoxColumn19.HeaderText = "DetailId";
            gridViewTextBoxColumn19.IsVisible = false;
            gridViewTextBoxColumn19.Name = "DetailIdColumn";
            gridViewTextBoxColumn19.Width = 100;
            gridViewTextBoxColumn20.EnableExpressionEditor = false;
            gridViewTextBoxColumn20.FieldName = "TBL_ID";
            gridViewTextBoxColumn20.HeaderText = "TBL_ID";
            gridViewTextBoxColumn20.IsVisible = false;
            gridViewTextBoxColumn20.Name = "TBL_IDColumn";
            gridViewTextBoxColumn20.Width = 100;
            gridViewTextBoxColumn21.EnableExpressionEditor = false;
            gridViewTextBoxColumn21.FieldName = "VoucherOperationType";
            gridViewTextBoxColumn21.HeaderText = "VoucherOperationType";
            gridViewTextBoxColumn21.IsVisible = false;
            gridViewTextBoxColumn21.Name = "VoucherOperationTypeColumn";
            gridViewTextBoxColumn21.Width = 100;
            gridViewTextBoxColumn22.EnableExpressionEditor = false;
            gridViewTextBoxColumn22.HeaderText = "IsEdit";
            gridViewTextBoxColumn22.IsVisible = false;
            gridViewTextBoxColumn22.Name = "IsEditColumn";
            gridViewTextBoxColumn22.Width = 100;
            this.VoucherGridView.BackColor = System.Drawing.SystemColors.Control;
            this.VoucherGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VoucherGridView.MasterTemplate.AllowAddNewRow = true;
            this.VoucherGridView.MasterTemplate.AllowDeleteRow = true;
            this.VoucherGridView.MasterTemplate.AllowEditRow = true;
            this.VoucherGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.VoucherGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewImageColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewComboBoxColumn1,
            gridViewComboBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewComboBoxColumn3,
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
            gridViewTextBoxColumn15,
            gridViewTextBoxColumn16,
            gridViewTextBoxColumn17,
            gridViewTextBoxColumn18,
            gridViewTextBoxColumn19,
            gridViewTextBoxColumn20,
            gridViewTextBoxColumn21,
            gridViewTextBoxColumn22});
            this.VoucherGridView.MasterTemplate.EnableAlternatingRowColor = true;
            this.VoucherGridView.MasterTemplate.EnableFiltering = false;
            this.VoucherGridView.MasterTemplate.EnableGrouping = false;
            this.VoucherGridView.MasterTemplate.SummaryRowsBottom.Add(new Telerik.WinControls.UI.GridViewSummaryRowItem(new Telerik.WinControls.UI.GridViewSummaryItem[] {
            gridViewSummaryItem1,
            gridViewSummaryItem2}));
            this.VoucherGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.VoucherGridView.Name = "VoucherGridView";
            this.VoucherGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherGridView.Size = new System.Drawing.Size(1100, 460);
            this.VoucherGridView.TabIndex = 15;
            this.VoucherGridView.ThemeName = "Office2010Silver";
            this.VoucherGridView.CellValidated += new Telerik.WinControls.UI.CellValidatedEventHandler(this.VoucherGridView_CellValidated);
            this.VoucherGridView.CellValidating += new Telerik.WinControls.UI.CellValidatingEventHandler(this.VoucherGridView_CellValidating);
            this.VoucherGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MasterTemplate_CellFormatting);
            this.VoucherGridView.CellBeginEdit += new Telerik.WinControls.UI.GridViewCellCancelEventHandler(this.VoucherGridView_CellBeginEdit);
            this.VoucherGridView.UserDeletingRow += new Telerik.WinControls.UI.GridViewRowCancelEventHandler(this.VoucherGridView_UserDeletingRow);
            this.VoucherGridView.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.VoucherGridView_CellEndEdit);
            this.VoucherGridView.ValueChanged += new System.EventHandler(this.VoucherGridView_ValueChanged);
            this.VoucherGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.VoucherGridView_CellDoubleClick);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.Add(global::CalneRex.Properties.Resources.automat);
            this.imageList1.Images.Add(global::CalneRex.Properties.Resources.Handle);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // toolTip1
            // 
            this.toolTip1.SetToolTip(this.ChangesPictureBox, "تغییرات سند ذخیره نشده است");
            this.toolTip1.SetToolTip(this.UltimateVoucherImage, "سند قطعی شده است");
            // 
            // VoucherStiReport
            // 
            // 
            // VoucherDetailsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 660);
            this.Controls.Add(this.VoucherGridView);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ButtonsPanel);
            this.Controls.Add(this.radPanel1);
            this.Controls.Add(this.TopDataPanel);
            this.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.KeyPreview = true;
            this.Name = "VoucherDetailsForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سند حسابداری";
            this.ThemeName = "Office2010Silver";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VoucherDetailsForm_KeyDown);
            this.Load += new System.EventHandler(this.VoucherDetailsForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VoucherDetailsForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VoucherDetailsForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.TopDataPanel)).EndInit();
            this.TopDataPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VoucherNumberLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherNumberTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltimateVoucherImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChangesPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountHeadingButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            this.radPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDescriptionLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDescriptionTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveAndPrintButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveNewButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AggregationPrintButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RetailVoucherButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastVoucherBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NextVoucherBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreviouseVoucherBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstVoucherBtn)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarningLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadButton SaveNewButton;
    }
}
