namespace CalneRex.UI.Vouchers
{
    partial class VoucherForm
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
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn1 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.FilterPanel = new Telerik.WinControls.UI.RadPanel();
            this.SearchByVoucherDateFromLabel = new Telerik.WinControls.UI.RadLabel();
            this.VoucherDateFromDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.SaerchByVoucherDateToLabel = new Telerik.WinControls.UI.RadLabel();
            this.VoucherDateToDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.ToDateSetNowButton = new Telerik.WinControls.UI.RadButton();
            this.ToDateClearDateButton = new Telerik.WinControls.UI.RadButton();
            this.SearchByVoucherNumberFromLabel = new Telerik.WinControls.UI.RadLabel();
            this.SearchByVoucherNumberFromTextBox = new System.Windows.Forms.TextBox();
            this.SearchByVoucherNumberToLabel = new Telerik.WinControls.UI.RadLabel();
            this.SearchByVoucherNumberToTextBox = new System.Windows.Forms.TextBox();
            this.SearchByDebitAmountFromLabel = new Telerik.WinControls.UI.RadLabel();
            this.SearchByDebitAmountFromTextBox = new System.Windows.Forms.TextBox();
            this.SearchByDebitAmountToLabel = new Telerik.WinControls.UI.RadLabel();
            this.SearchByDebitAmountToTextBox = new System.Windows.Forms.TextBox();
            this.SearchByCreditAmountFromLabel = new Telerik.WinControls.UI.RadLabel();
            this.SearchByCreditAmountFromTextBox = new System.Windows.Forms.TextBox();
            this.SearchByCreditAmountToLabel = new Telerik.WinControls.UI.RadLabel();
            this.SearchByCreditAmountToTextBox = new System.Windows.Forms.TextBox();
            this.SearchByVoucherItemDescriptionLabel = new Telerik.WinControls.UI.RadLabel();
            this.SearchByVoucherItemDescriptionTextBox = new System.Windows.Forms.TextBox();
            this.SearchButton = new Telerik.WinControls.UI.RadButton();
            this.VoucherButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.AddVoucherButton = new Telerik.WinControls.UI.RadButton();
            this.EditVoucherButton = new Telerik.WinControls.UI.RadButton();
            this.CopyVoucherButton = new Telerik.WinControls.UI.RadButton();
            this.DeleteButton = new Telerik.WinControls.UI.RadButton();
            this.PrintButton = new Telerik.WinControls.UI.RadButton();
            this.ExcellExportButton = new Telerik.WinControls.UI.RadButton();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.ExcellprogressBar = new Telerik.WinControls.UI.RadProgressBar();
            this.VoucherGridView = new Telerik.WinControls.UI.RadGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.FilterPanel)).BeginInit();
            this.FilterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherDateFromLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateFromDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaerchByVoucherDateToLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateToDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateSetNowButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateClearDateButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherNumberFromLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherNumberToLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByDebitAmountFromLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByDebitAmountToLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByCreditAmountFromLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByCreditAmountToLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherItemDescriptionLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherButtonsPanel)).BeginInit();
            this.VoucherButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AddVoucherButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditVoucherButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CopyVoucherButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellExportButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellprogressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // FilterPanel
            // 
            this.FilterPanel.Controls.Add(this.SearchButton);
            this.FilterPanel.Controls.Add(this.SearchByVoucherItemDescriptionTextBox);
            this.FilterPanel.Controls.Add(this.SearchByVoucherItemDescriptionLabel);
            this.FilterPanel.Controls.Add(this.SearchByCreditAmountToTextBox);
            this.FilterPanel.Controls.Add(this.SearchByCreditAmountToLabel);
            this.FilterPanel.Controls.Add(this.SearchByCreditAmountFromTextBox);
            this.FilterPanel.Controls.Add(this.SearchByCreditAmountFromLabel);
            this.FilterPanel.Controls.Add(this.SearchByDebitAmountToTextBox);
            this.FilterPanel.Controls.Add(this.SearchByDebitAmountToLabel);
            this.FilterPanel.Controls.Add(this.SearchByDebitAmountFromTextBox);
            this.FilterPanel.Controls.Add(this.SearchByDebitAmountFromLabel);
            this.FilterPanel.Controls.Add(this.SearchByVoucherNumberToTextBox);
            this.FilterPanel.Controls.Add(this.SearchByVoucherNumberToLabel);
            this.FilterPanel.Controls.Add(this.SearchByVoucherNumberFromTextBox);
            this.FilterPanel.Controls.Add(this.SearchByVoucherNumberFromLabel);
            this.FilterPanel.Controls.Add(this.ToDateClearDateButton);
            this.FilterPanel.Controls.Add(this.ToDateSetNowButton);
            this.FilterPanel.Controls.Add(this.VoucherDateToDateTimePicker);
            this.FilterPanel.Controls.Add(this.SaerchByVoucherDateToLabel);
            this.FilterPanel.Controls.Add(this.VoucherDateFromDateTimePicker);
            this.FilterPanel.Controls.Add(this.SearchByVoucherDateFromLabel);
            this.FilterPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FilterPanel.Name = "FilterPanel";
            this.FilterPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FilterPanel.Size = new System.Drawing.Size(1000, 112);
            // 
            // SearchByVoucherDateFromLabel
            // 
            this.SearchByVoucherDateFromLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByVoucherDateFromLabel.AutoSize = false;
            this.SearchByVoucherDateFromLabel.Location = new System.Drawing.Point(920, 10);
            this.SearchByVoucherDateFromLabel.Name = "SearchByVoucherDateFromLabel";
            this.SearchByVoucherDateFromLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByVoucherDateFromLabel.Size = new System.Drawing.Size(70, 24);
            this.SearchByVoucherDateFromLabel.Text = "از تاریخ:";
            // 
            // VoucherDateFromDateTimePicker
            // 
            this.VoucherDateFromDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.VoucherDateFromDateTimePicker.Location = new System.Drawing.Point(784, 10);
            this.VoucherDateFromDateTimePicker.Name = "VoucherDateFromDateTimePicker";
            this.VoucherDateFromDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherDateFromDateTimePicker.Size = new System.Drawing.Size(130, 24);
            this.VoucherDateFromDateTimePicker.TabIndex = 0;
            this.VoucherDateFromDateTimePicker.ThemeName = "Office2010Silver";
            this.VoucherDateFromDateTimePicker.KeyUp += new System.Windows.Forms.KeyEventHandler(this.VoucherDateFromDateTimePicker_KeyUp);
            // 
            // SaerchByVoucherDateToLabel
            // 
            this.SaerchByVoucherDateToLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SaerchByVoucherDateToLabel.AutoSize = false;
            this.SaerchByVoucherDateToLabel.Location = new System.Drawing.Point(718, 10);
            this.SaerchByVoucherDateToLabel.Name = "SaerchByVoucherDateToLabel";
            this.SaerchByVoucherDateToLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SaerchByVoucherDateToLabel.Size = new System.Drawing.Size(60, 24);
            this.SaerchByVoucherDateToLabel.Text = "تا تاریخ:";
            // 
            // VoucherDateToDateTimePicker
            // 
            this.VoucherDateToDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.VoucherDateToDateTimePicker.Location = new System.Drawing.Point(582, 10);
            this.VoucherDateToDateTimePicker.Name = "VoucherDateToDateTimePicker";
            this.VoucherDateToDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherDateToDateTimePicker.Size = new System.Drawing.Size(130, 24);
            this.VoucherDateToDateTimePicker.TabIndex = 1;
            this.VoucherDateToDateTimePicker.ThemeName = "Office2010Silver";
            this.VoucherDateToDateTimePicker.KeyUp += new System.Windows.Forms.KeyEventHandler(this.VoucherDateToDateTimePicker_KeyUp);
            // 
            // ToDateSetNowButton
            // 
            this.ToDateSetNowButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ToDateSetNowButton.Image = global::CalneRex.Properties.Resources.Checked;
            this.ToDateSetNowButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ToDateSetNowButton.Location = new System.Drawing.Point(546, 10);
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
            this.ToDateClearDateButton.Location = new System.Drawing.Point(510, 10);
            this.ToDateClearDateButton.Name = "ToDateClearDateButton";
            this.ToDateClearDateButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ToDateClearDateButton.Size = new System.Drawing.Size(30, 24);
            this.ToDateClearDateButton.TabIndex = 3;
            this.ToDateClearDateButton.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.ToDateClearDateButton.ThemeName = "Office2010Silver";
            this.ToDateClearDateButton.Click += new System.EventHandler(this.ToDateClearDateButton_Click);
            // 
            // SearchByVoucherNumberFromLabel
            // 
            this.SearchByVoucherNumberFromLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByVoucherNumberFromLabel.AutoSize = false;
            this.SearchByVoucherNumberFromLabel.Location = new System.Drawing.Point(394, 10);
            this.SearchByVoucherNumberFromLabel.Name = "SearchByVoucherNumberFromLabel";
            this.SearchByVoucherNumberFromLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByVoucherNumberFromLabel.Size = new System.Drawing.Size(90, 24);
            this.SearchByVoucherNumberFromLabel.Text = "از شماره سند:";
            // 
            // SearchByVoucherNumberFromTextBox
            // 
            this.SearchByVoucherNumberFromTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByVoucherNumberFromTextBox.Location = new System.Drawing.Point(298, 10);
            this.SearchByVoucherNumberFromTextBox.Name = "SearchByVoucherNumberFromTextBox";
            this.SearchByVoucherNumberFromTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByVoucherNumberFromTextBox.Size = new System.Drawing.Size(90, 24);
            this.SearchByVoucherNumberFromTextBox.TabIndex = 4;
            this.SearchByVoucherNumberFromTextBox.TextChanged += new System.EventHandler(this.SearchByTextBox_TextChanged);
            this.SearchByVoucherNumberFromTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SearchByVoucherNumberFromTextBox_KeyPress);
            this.SearchByVoucherNumberFromTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SearchByVoucherNumberFromTextBox_KeyUp);
            // 
            // SearchByVoucherNumberToLabel
            // 
            this.SearchByVoucherNumberToLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByVoucherNumberToLabel.AutoSize = false;
            this.SearchByVoucherNumberToLabel.Location = new System.Drawing.Point(202, 10);
            this.SearchByVoucherNumberToLabel.Name = "SearchByVoucherNumberToLabel";
            this.SearchByVoucherNumberToLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByVoucherNumberToLabel.Size = new System.Drawing.Size(90, 24);
            this.SearchByVoucherNumberToLabel.Text = "تا شماره سند:";
            // 
            // SearchByVoucherNumberToTextBox
            // 
            this.SearchByVoucherNumberToTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByVoucherNumberToTextBox.Location = new System.Drawing.Point(106, 10);
            this.SearchByVoucherNumberToTextBox.Name = "SearchByVoucherNumberToTextBox";
            this.SearchByVoucherNumberToTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByVoucherNumberToTextBox.Size = new System.Drawing.Size(90, 24);
            this.SearchByVoucherNumberToTextBox.TabIndex = 5;
            this.SearchByVoucherNumberToTextBox.TextChanged += new System.EventHandler(this.SearchByTextBox_TextChanged);
            // 
            // SearchByDebitAmountFromLabel
            // 
            this.SearchByDebitAmountFromLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByDebitAmountFromLabel.AutoSize = false;
            this.SearchByDebitAmountFromLabel.Location = new System.Drawing.Point(920, 42);
            this.SearchByDebitAmountFromLabel.Name = "SearchByDebitAmountFromLabel";
            this.SearchByDebitAmountFromLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByDebitAmountFromLabel.Size = new System.Drawing.Size(70, 24);
            this.SearchByDebitAmountFromLabel.Text = "بدهکار از:";
            // 
            // SearchByDebitAmountFromTextBox
            // 
            this.SearchByDebitAmountFromTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByDebitAmountFromTextBox.Location = new System.Drawing.Point(784, 42);
            this.SearchByDebitAmountFromTextBox.Name = "SearchByDebitAmountFromTextBox";
            this.SearchByDebitAmountFromTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByDebitAmountFromTextBox.Size = new System.Drawing.Size(130, 24);
            this.SearchByDebitAmountFromTextBox.TabIndex = 6;
            this.SearchByDebitAmountFromTextBox.TextChanged += new System.EventHandler(this.SearchByTextBox_TextChanged);
            // 
            // SearchByDebitAmountToLabel
            // 
            this.SearchByDebitAmountToLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByDebitAmountToLabel.AutoSize = false;
            this.SearchByDebitAmountToLabel.Location = new System.Drawing.Point(718, 42);
            this.SearchByDebitAmountToLabel.Name = "SearchByDebitAmountToLabel";
            this.SearchByDebitAmountToLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByDebitAmountToLabel.Size = new System.Drawing.Size(60, 24);
            this.SearchByDebitAmountToLabel.Text = "تا:";
            // 
            // SearchByDebitAmountToTextBox
            // 
            this.SearchByDebitAmountToTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByDebitAmountToTextBox.Location = new System.Drawing.Point(582, 42);
            this.SearchByDebitAmountToTextBox.Name = "SearchByDebitAmountToTextBox";
            this.SearchByDebitAmountToTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByDebitAmountToTextBox.Size = new System.Drawing.Size(130, 24);
            this.SearchByDebitAmountToTextBox.TabIndex = 7;
            this.SearchByDebitAmountToTextBox.TextChanged += new System.EventHandler(this.SearchByTextBox_TextChanged);
            // 
            // SearchByCreditAmountFromLabel
            // 
            this.SearchByCreditAmountFromLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByCreditAmountFromLabel.AutoSize = false;
            this.SearchByCreditAmountFromLabel.Location = new System.Drawing.Point(394, 42);
            this.SearchByCreditAmountFromLabel.Name = "SearchByCreditAmountFromLabel";
            this.SearchByCreditAmountFromLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByCreditAmountFromLabel.Size = new System.Drawing.Size(90, 24);
            this.SearchByCreditAmountFromLabel.Text = "بستانکار از:";
            // 
            // SearchByCreditAmountFromTextBox
            // 
            this.SearchByCreditAmountFromTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByCreditAmountFromTextBox.Location = new System.Drawing.Point(298, 42);
            this.SearchByCreditAmountFromTextBox.Name = "SearchByCreditAmountFromTextBox";
            this.SearchByCreditAmountFromTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByCreditAmountFromTextBox.Size = new System.Drawing.Size(90, 24);
            this.SearchByCreditAmountFromTextBox.TabIndex = 8;
            this.SearchByCreditAmountFromTextBox.TextChanged += new System.EventHandler(this.SearchByTextBox_TextChanged);
            // 
            // SearchByCreditAmountToLabel
            // 
            this.SearchByCreditAmountToLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByCreditAmountToLabel.AutoSize = false;
            this.SearchByCreditAmountToLabel.Location = new System.Drawing.Point(202, 42);
            this.SearchByCreditAmountToLabel.Name = "SearchByCreditAmountToLabel";
            this.SearchByCreditAmountToLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByCreditAmountToLabel.Size = new System.Drawing.Size(90, 24);
            this.SearchByCreditAmountToLabel.Text = "تا:";
            // 
            // SearchByCreditAmountToTextBox
            // 
            this.SearchByCreditAmountToTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByCreditAmountToTextBox.Location = new System.Drawing.Point(106, 42);
            this.SearchByCreditAmountToTextBox.Name = "SearchByCreditAmountToTextBox";
            this.SearchByCreditAmountToTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByCreditAmountToTextBox.Size = new System.Drawing.Size(90, 24);
            this.SearchByCreditAmountToTextBox.TabIndex = 9;
            this.SearchByCreditAmountToTextBox.TextChanged += new System.EventHandler(this.SearchByTextBox_TextChanged);
            // 
            // SearchByVoucherItemDescriptionLabel
            // 
            this.SearchByVoucherItemDescriptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByVoucherItemDescriptionLabel.AutoSize = false;
            this.SearchByVoucherItemDescriptionLabel.Location = new System.Drawing.Point(920, 74);
            this.SearchByVoucherItemDescriptionLabel.Name = "SearchByVoucherItemDescriptionLabel";
            this.SearchByVoucherItemDescriptionLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByVoucherItemDescriptionLabel.Size = new System.Drawing.Size(70, 24);
            this.SearchByVoucherItemDescriptionLabel.Text = "شرح سند:";
            // 
            // SearchByVoucherItemDescriptionTextBox
            // 
            this.SearchByVoucherItemDescriptionTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByVoucherItemDescriptionTextBox.Location = new System.Drawing.Point(448, 74);
            this.SearchByVoucherItemDescriptionTextBox.Name = "SearchByVoucherItemDescriptionTextBox";
            this.SearchByVoucherItemDescriptionTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByVoucherItemDescriptionTextBox.Size = new System.Drawing.Size(466, 24);
            this.SearchByVoucherItemDescriptionTextBox.TabIndex = 10;
            this.SearchByVoucherItemDescriptionTextBox.Enter += new System.EventHandler(this.TextBox_Enter);
            this.SearchByVoucherItemDescriptionTextBox.TextChanged += new System.EventHandler(this.SearchByTextBox_TextChanged);
            this.SearchByVoucherItemDescriptionTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SearchByVoucherItemDescriptionTextBox_KeyUp);
            // 
            // SearchButton
            // 
            this.SearchButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchButton.Image = global::CalneRex.Properties.Resources.Search;
            this.SearchButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SearchButton.Location = new System.Drawing.Point(312, 74);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchButton.Size = new System.Drawing.Size(110, 30);
            this.SearchButton.TabIndex = 11;
            this.SearchButton.Text = "جستجو";
            this.SearchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SearchButton.ThemeName = "Office2010Silver";
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // VoucherButtonsPanel
            // 
            this.VoucherButtonsPanel.Controls.Add(this.ExcellprogressBar);
            this.VoucherButtonsPanel.Controls.Add(this.ExitButton);
            this.VoucherButtonsPanel.Controls.Add(this.HelpBtn);
            this.VoucherButtonsPanel.Controls.Add(this.ExcellExportButton);
            this.VoucherButtonsPanel.Controls.Add(this.PrintButton);
            this.VoucherButtonsPanel.Controls.Add(this.DeleteButton);
            this.VoucherButtonsPanel.Controls.Add(this.CopyVoucherButton);
            this.VoucherButtonsPanel.Controls.Add(this.EditVoucherButton);
            this.VoucherButtonsPanel.Controls.Add(this.AddVoucherButton);
            this.VoucherButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.VoucherButtonsPanel.Name = "VoucherButtonsPanel";
            this.VoucherButtonsPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherButtonsPanel.Size = new System.Drawing.Size(1000, 52);
            // 
            // AddVoucherButton
            // 
            this.AddVoucherButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.AddVoucherButton.Image = global::CalneRex.Properties.Resources.add_md;
            this.AddVoucherButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.AddVoucherButton.Name = "AddVoucherButton";
            this.AddVoucherButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AddVoucherButton.Size = new System.Drawing.Size(110, 52);
            this.AddVoucherButton.TabIndex = 12;
            this.AddVoucherButton.Text = "سند جدید";
            this.AddVoucherButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.AddVoucherButton.ThemeName = "Office2010Silver";
            this.AddVoucherButton.Click += new System.EventHandler(this.AddVoucherButton_Click);
            // 
            // EditVoucherButton
            // 
            this.EditVoucherButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.EditVoucherButton.Image = global::CalneRex.Properties.Resources.pen_512;
            this.EditVoucherButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.EditVoucherButton.Name = "EditVoucherButton";
            this.EditVoucherButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EditVoucherButton.Size = new System.Drawing.Size(110, 52);
            this.EditVoucherButton.TabIndex = 13;
            this.EditVoucherButton.Text = "ویرایش";
            this.EditVoucherButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.EditVoucherButton.ThemeName = "Office2010Silver";
            this.EditVoucherButton.Click += new System.EventHandler(this.EditVoucherButton_Click);
            // 
            // CopyVoucherButton
            // 
            this.CopyVoucherButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.CopyVoucherButton.Image = global::CalneRex.Properties.Resources.imgsmallcopy2;
            this.CopyVoucherButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.CopyVoucherButton.Name = "CopyVoucherButton";
            this.CopyVoucherButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CopyVoucherButton.Size = new System.Drawing.Size(110, 52);
            this.CopyVoucherButton.TabIndex = 14;
            this.CopyVoucherButton.Text = "کپی سند";
            this.CopyVoucherButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CopyVoucherButton.ThemeName = "Office2010Silver";
            this.CopyVoucherButton.Click += new System.EventHandler(this.CopyVoucherButton_Click);
            // 
            // DeleteButton
            // 
            this.DeleteButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.DeleteButton.Image = global::CalneRex.Properties.Resources.deletered;
            this.DeleteButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DeleteButton.Size = new System.Drawing.Size(110, 52);
            this.DeleteButton.TabIndex = 15;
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
            this.PrintButton.TabIndex = 16;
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
            this.ExcellExportButton.TabIndex = 17;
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
            this.HelpBtn.TabIndex = 18;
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
            this.ExitButton.TabIndex = 19;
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
            this.ExcellprogressBar.Size = new System.Drawing.Size(130, 52);
            this.ExcellprogressBar.TabIndex = 20;
            this.ExcellprogressBar.ThemeName = "Office2010Silver";
            this.ExcellprogressBar.Visible = false;
            // 
            // VoucherGridView
            // 
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "VoucherID";
            gridViewTextBoxColumn1.HeaderText = "VoucherID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "VoucherIdColumn";
            gridViewTextBoxColumn1.Width = 100;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "VoucherNo";
            gridViewTextBoxColumn2.HeaderText = "شماره سند";
            gridViewTextBoxColumn2.Name = "VoucherNoColumn";
            gridViewTextBoxColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn2.Width = 90;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "VoucherDate";
            gridViewTextBoxColumn3.HeaderText = "تاریخ سند";
            gridViewTextBoxColumn3.Name = "VoucherDateColumn";
            gridViewTextBoxColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn3.Width = 100;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "Description";
            gridViewTextBoxColumn4.HeaderText = "شرح سند";
            gridViewTextBoxColumn4.Name = "DescriptionColumn";
            gridViewTextBoxColumn4.Width = 360;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "CirculatingDebit";
            gridViewTextBoxColumn5.HeaderText = "گردش بدهکار";
            gridViewTextBoxColumn5.Name = "CirculatingDebitColumn";
            gridViewTextBoxColumn5.Width = 140;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "CirculatingCredit";
            gridViewTextBoxColumn6.HeaderText = "گردش بستانکار";
            gridViewTextBoxColumn6.Name = "CirculatingCreditColumn";
            gridViewTextBoxColumn6.Width = 140;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "BalanceStatus";
            gridViewTextBoxColumn7.HeaderText = "BalanceStatus";
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "BalanceStatusColumn";
            gridViewTextBoxColumn7.Width = 100;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "AutoVocher";
            gridViewTextBoxColumn8.HeaderText = "AutoVocher";
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "AutoVocherColumn";
            gridViewTextBoxColumn8.Width = 100;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "UltimateVoucher";
            gridViewTextBoxColumn9.HeaderText = "UltimateVoucher";
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "UltimateVoucherColumn";
            gridViewTextBoxColumn9.Width = 100;
            gridViewImageColumn1.EnableExpressionEditor = false;
            gridViewImageColumn1.HeaderText = "قطعی";
            gridViewImageColumn1.Name = "UltimateImageColumn";
            gridViewImageColumn1.Width = 50;
            gridViewCommandColumn1.DefaultText = "پیوست";
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "پیوست";
            gridViewCommandColumn1.Name = "FileColumn";
            gridViewCommandColumn1.UseDefaultText = true;
            gridViewCommandColumn1.Width = 70;
            this.VoucherGridView.BackColor = System.Drawing.SystemColors.Control;
            this.VoucherGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VoucherGridView.MasterTemplate.AllowAddNewRow = false;
            this.VoucherGridView.MasterTemplate.AllowDeleteRow = false;
            this.VoucherGridView.MasterTemplate.AllowEditRow = false;
            this.VoucherGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.VoucherGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewImageColumn1,
            gridViewCommandColumn1});
            this.VoucherGridView.MasterTemplate.EnableAlternatingRowColor = true;
            this.VoucherGridView.MasterTemplate.EnableFiltering = false;
            this.VoucherGridView.MasterTemplate.EnableGrouping = false;
            this.VoucherGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.VoucherGridView.Name = "VoucherGridView";
            this.VoucherGridView.ReadOnly = true;
            this.VoucherGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherGridView.Size = new System.Drawing.Size(1000, 456);
            this.VoucherGridView.TabIndex = 21;
            this.VoucherGridView.ThemeName = "Office2010Silver";
            this.VoucherGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MasterTemplate_CellFormatting);
            this.VoucherGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.VoucherGridView_CellDoubleClick);
            this.VoucherGridView.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.VoucherGridView_RowFormatting);
            this.VoucherGridView.SortChanged += new Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.VoucherGridView_SortChanged);
            this.VoucherGridView.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.MasterTemplate_CommandCellClick);
            this.VoucherGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VoucherGridView_KeyDown);
            this.VoucherGridView.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.VoucherGridView_ViewCellFormatting);
            // 
            // toolTip1
            // 
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.Add(global::CalneRex.Properties.Resources.Checked);
            // 
            // VoucherForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 620);
            this.Controls.Add(this.VoucherGridView);
            this.Controls.Add(this.VoucherButtonsPanel);
            this.Controls.Add(this.FilterPanel);
            this.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.KeyPreview = true;
            this.Name = "VoucherForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اسناد حسابداری";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.VoucherForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VoucherForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.FilterPanel)).EndInit();
            this.FilterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherDateFromLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateFromDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaerchByVoucherDateToLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateToDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateSetNowButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateClearDateButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherNumberFromLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherNumberToLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByDebitAmountFromLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByDebitAmountToLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByCreditAmountFromLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByCreditAmountToLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherItemDescriptionLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherButtonsPanel)).EndInit();
            this.VoucherButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AddVoucherButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditVoucherButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CopyVoucherButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellExportButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellprogressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
