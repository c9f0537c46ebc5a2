namespace CalneRex.UI
{
    partial class AccountingBookForm
    {
        private System.ComponentModel.IContainer components = null;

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
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem1 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem2 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem3 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem4 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountingBookForm));
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            this.AccountHeadingCodeLabel = new Telerik.WinControls.UI.RadLabel();
            this.AccountHeadingCodeTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.AccountHeadingNameTexBox = new Telerik.WinControls.UI.RadLabel();
            this.FilterPanel = new Telerik.WinControls.UI.RadPanel();
            this.FinancialYearCmb = new System.Windows.Forms.ComboBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.OnlineSearchBtn = new Telerik.WinControls.UI.RadButton();
            this.OnlineSearchTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.ClearAllButton = new Telerik.WinControls.UI.RadButton();
            this.SelectAccountHeadingButton = new Telerik.WinControls.UI.RadButton();
            this.SearchByVoucherDescriptionTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.VoucherDateToDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.VoucherDateFromDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.SearchByCreditAmountFromTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.SearchByCreditAmountToLabel = new Telerik.WinControls.UI.RadLabel();
            this.SearchByDebitAmountToTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.SearchByDebitAmountFromTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.SearchByDebitAmountToLabel = new Telerik.WinControls.UI.RadLabel();
            this.SearchByDebitAmountFromLabel = new Telerik.WinControls.UI.RadLabel();
            this.SearchByVoucherNumberToTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.SearchByVoucherNumberToLabel = new Telerik.WinControls.UI.RadLabel();
            this.SearchByVoucherNumberFromTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.SearchButton = new Telerik.WinControls.UI.RadButton();
            this.SearchByVoucherDateFromLabel = new Telerik.WinControls.UI.RadLabel();
            this.SaerchByVoucherDateToLabel = new Telerik.WinControls.UI.RadLabel();
            this.SearchByCreditAmountFromLabel = new Telerik.WinControls.UI.RadLabel();
            this.SearchByVoucherNumberFromLabel = new Telerik.WinControls.UI.RadLabel();
            this.BookGridView = new Telerik.WinControls.UI.RadGridView();
            this.UserButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.ExcellprogressBar = new Telerik.WinControls.UI.RadProgressBar();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.ExcellExportButton = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.PrintButton = new Telerik.WinControls.UI.RadButton();
            this.AccountingBookReport = new Stimulsoft.Report.StiReport();
            this.costCenterPanel = new System.Windows.Forms.Panel();
            this.costCenterDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.costCenterTitleLabel = new Telerik.WinControls.UI.RadLabel();
            this.SearchByCreditAmountToTextBox = new Telerik.WinControls.UI.RadTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.AccountHeadingCodeLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountHeadingCodeTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountHeadingNameTexBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilterPanel)).BeginInit();
            this.FilterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnlineSearchBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnlineSearchTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearAllButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectAccountHeadingButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherDescriptionTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateToDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateFromDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByCreditAmountFromTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByCreditAmountToLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByDebitAmountToTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByDebitAmountFromTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByDebitAmountToLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByDebitAmountFromLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherNumberToTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherNumberToLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherNumberFromTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherDateFromLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaerchByVoucherDateToLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByCreditAmountFromLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherNumberFromLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BookGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BookGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserButtonsPanel)).BeginInit();
            this.UserButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellprogressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellExportButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).BeginInit();
            this.costCenterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByCreditAmountToTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // AccountHeadingCodeLabel
            // 
            this.AccountHeadingCodeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AccountHeadingCodeLabel.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.AccountHeadingCodeLabel.Location = new System.Drawing.Point(948, 19);
            this.AccountHeadingCodeLabel.Name = "AccountHeadingCodeLabel";
            this.AccountHeadingCodeLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AccountHeadingCodeLabel.Size = new System.Drawing.Size(58, 22);
            this.AccountHeadingCodeLabel.TabIndex = 0;
            this.AccountHeadingCodeLabel.Text = "کد حساب:";
            this.AccountHeadingCodeLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // AccountHeadingCodeTextBox
            // 
            this.AccountHeadingCodeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AccountHeadingCodeTextBox.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.AccountHeadingCodeTextBox.Location = new System.Drawing.Point(846, 12);
            this.AccountHeadingCodeTextBox.MaxLength = 12;
            this.AccountHeadingCodeTextBox.Name = "AccountHeadingCodeTextBox";
            this.AccountHeadingCodeTextBox.Size = new System.Drawing.Size(102, 29);
            this.AccountHeadingCodeTextBox.TabIndex = 0;
            this.AccountHeadingCodeTextBox.UseGenericBorderPaint = true;
            this.AccountHeadingCodeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AccountHeadingCodeTextBox_KeyDown);
            this.AccountHeadingCodeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AccountHeadingCodeTextBox_KeyPress);
            this.AccountHeadingCodeTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AccountHeadingCodeTextBox_KeyUp);
            this.AccountHeadingCodeTextBox.Leave += new System.EventHandler(this.AccountHeadingCodeTextBox_Leave);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.AccountHeadingCodeTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // AccountHeadingNameTexBox
            // 
            this.AccountHeadingNameTexBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AccountHeadingNameTexBox.AutoSize = false;
            this.AccountHeadingNameTexBox.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.AccountHeadingNameTexBox.Location = new System.Drawing.Point(447, 19);
            this.AccountHeadingNameTexBox.Name = "AccountHeadingNameTexBox";
            this.AccountHeadingNameTexBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AccountHeadingNameTexBox.Size = new System.Drawing.Size(360, 23);
            this.AccountHeadingNameTexBox.TabIndex = 1;
            this.AccountHeadingNameTexBox.Text = "--";
            this.AccountHeadingNameTexBox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FilterPanel
            // 
            this.FilterPanel.Controls.Add(this.SearchByCreditAmountToTextBox);
            this.FilterPanel.Controls.Add(this.costCenterPanel);
            this.FilterPanel.Controls.Add(this.FinancialYearCmb);
            this.FilterPanel.Controls.Add(this.radLabel4);
            this.FilterPanel.Controls.Add(this.radLabel3);
            this.FilterPanel.Controls.Add(this.OnlineSearchBtn);
            this.FilterPanel.Controls.Add(this.OnlineSearchTextBox);
            this.FilterPanel.Controls.Add(this.ClearAllButton);
            this.FilterPanel.Controls.Add(this.SelectAccountHeadingButton);
            this.FilterPanel.Controls.Add(this.SearchByVoucherDescriptionTextBox);
            this.FilterPanel.Controls.Add(this.VoucherDateToDateTimePicker);
            this.FilterPanel.Controls.Add(this.VoucherDateFromDateTimePicker);
            this.FilterPanel.Controls.Add(this.SearchByCreditAmountFromTextBox);
            this.FilterPanel.Controls.Add(this.SearchByCreditAmountToLabel);
            this.FilterPanel.Controls.Add(this.SearchByDebitAmountToTextBox);
            this.FilterPanel.Controls.Add(this.SearchByDebitAmountFromTextBox);
            this.FilterPanel.Controls.Add(this.SearchByDebitAmountToLabel);
            this.FilterPanel.Controls.Add(this.SearchByDebitAmountFromLabel);
            this.FilterPanel.Controls.Add(this.SearchByVoucherNumberToTextBox);
            this.FilterPanel.Controls.Add(this.SearchByVoucherNumberToLabel);
            this.FilterPanel.Controls.Add(this.SearchByVoucherNumberFromTextBox);
            this.FilterPanel.Controls.Add(this.SearchButton);
            this.FilterPanel.Controls.Add(this.SaerchByVoucherDateToLabel);
            this.FilterPanel.Controls.Add(this.AccountHeadingCodeTextBox);
            this.FilterPanel.Controls.Add(this.AccountHeadingNameTexBox);
            this.FilterPanel.Controls.Add(this.SearchByCreditAmountFromLabel);
            this.FilterPanel.Controls.Add(this.SearchByVoucherNumberFromLabel);
            this.FilterPanel.Controls.Add(this.radLabel2);
            this.FilterPanel.Controls.Add(this.radLabel1);
            this.FilterPanel.Controls.Add(this.SearchByVoucherDateFromLabel);
            this.FilterPanel.Controls.Add(this.AccountHeadingCodeLabel);
            this.FilterPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FilterPanel.Location = new System.Drawing.Point(0, 0);
            this.FilterPanel.Name = "FilterPanel";
            this.FilterPanel.Size = new System.Drawing.Size(1056, 187);
            this.FilterPanel.TabIndex = 0;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.FilterPanel.GetChildAt(0).GetChildAt(1))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // FinancialYearCmb
            // 
            this.FinancialYearCmb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FinancialYearCmb.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.FinancialYearCmb.FormattingEnabled = true;
            this.FinancialYearCmb.Items.AddRange(new object[] {
            "همه اعضاء",
            "اعضاء فعال",
            "اعضاء غیر فعال"});
            this.FinancialYearCmb.Location = new System.Drawing.Point(206, 15);
            this.FinancialYearCmb.Name = "FinancialYearCmb";
            this.FinancialYearCmb.Size = new System.Drawing.Size(137, 28);
            this.FinancialYearCmb.TabIndex = 102;
            this.FinancialYearCmb.SelectedIndexChanged += new System.EventHandler(this.FinancialYearCmb_SelectedIndexChanged);
            // 
            // radLabel4
            // 
            this.radLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel4.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.radLabel4.Location = new System.Drawing.Point(343, 17);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel4.Size = new System.Drawing.Size(93, 22);
            this.radLabel4.TabIndex = 103;
            this.radLabel4.Text = "انتخاب سال مالی:";
            this.radLabel4.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radLabel3
            // 
            this.radLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel3.AutoSize = false;
            this.radLabel3.Font = new System.Drawing.Font("IRANSans", 7.5F);
            this.radLabel3.ForeColor = System.Drawing.Color.Gray;
            this.radLabel3.Location = new System.Drawing.Point(632, 142);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.radLabel3.Size = new System.Drawing.Size(317, 36);
            this.radLabel3.TabIndex = 101;
            this.radLabel3.Text = "پس از مشاهده ی گزارش، با استفاده از امکان«جستجو در شرح»، عبارت مورد نظر خود را به صورت مشخص مشاهده نمایید";
            this.radLabel3.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radLabel2
            // 
            this.radLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel2.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.radLabel2.Location = new System.Drawing.Point(948, 109);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel2.Size = new System.Drawing.Size(103, 22);
            this.radLabel2.TabIndex = 100;
            this.radLabel2.Text = "جستجو درشرح(f3):";
            this.radLabel2.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // OnlineSearchBtn
            // 
            this.OnlineSearchBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OnlineSearchBtn.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.OnlineSearchBtn.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.OnlineSearchBtn.Image = global::CalneRex.Properties.Resources.imgsearch;
            this.OnlineSearchBtn.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.OnlineSearchBtn.Location = new System.Drawing.Point(644, 105);
            this.OnlineSearchBtn.Name = "OnlineSearchBtn";
            this.OnlineSearchBtn.Size = new System.Drawing.Size(28, 30);
            this.OnlineSearchBtn.TabIndex = 99;
            this.OnlineSearchBtn.TabStop = false;
            this.OnlineSearchBtn.Click += new System.EventHandler(this.OnlineSearchBtn_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.OnlineSearchBtn.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.imgsearch;
            ((Telerik.WinControls.UI.RadButtonElement)(this.OnlineSearchBtn.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.OnlineSearchBtn.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // OnlineSearchTextBox
            // 
            this.OnlineSearchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OnlineSearchTextBox.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.OnlineSearchTextBox.Location = new System.Drawing.Point(673, 106);
            this.OnlineSearchTextBox.MaxLength = 100;
            this.OnlineSearchTextBox.Name = "OnlineSearchTextBox";
            this.OnlineSearchTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.OnlineSearchTextBox.Size = new System.Drawing.Size(277, 29);
            this.OnlineSearchTextBox.TabIndex = 98;
            this.OnlineSearchTextBox.TabStop = false;
            this.OnlineSearchTextBox.UseGenericBorderPaint = true;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.OnlineSearchTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // ClearAllButton
            // 
            this.ClearAllButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClearAllButton.Image = global::CalneRex.Properties.Resources.clear;
            this.ClearAllButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ClearAllButton.Location = new System.Drawing.Point(102, 141);
            this.ClearAllButton.Name = "ClearAllButton";
            this.ClearAllButton.Size = new System.Drawing.Size(42, 42);
            this.ClearAllButton.TabIndex = 97;
            this.ClearAllButton.TabStop = false;
            this.ClearAllButton.Click += new System.EventHandler(this.ClearAllButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.ClearAllButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.clear;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ClearAllButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.ClearAllButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // SelectAccountHeadingButton
            // 
            this.SelectAccountHeadingButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SelectAccountHeadingButton.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.SelectAccountHeadingButton.Image = global::CalneRex.Properties.Resources.search2;
            this.SelectAccountHeadingButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.SelectAccountHeadingButton.Location = new System.Drawing.Point(812, 12);
            this.SelectAccountHeadingButton.Name = "SelectAccountHeadingButton";
            this.SelectAccountHeadingButton.Size = new System.Drawing.Size(33, 30);
            this.SelectAccountHeadingButton.TabIndex = 96;
            this.SelectAccountHeadingButton.TabStop = false;
            this.SelectAccountHeadingButton.ThemeName = "Office2010Silver";
            this.SelectAccountHeadingButton.Click += new System.EventHandler(this.SelectAccountHeadingButton_Click);
            // 
            // SearchByVoucherDescriptionTextBox
            // 
            this.SearchByVoucherDescriptionTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchByVoucherDescriptionTextBox.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.SearchByVoucherDescriptionTextBox.Location = new System.Drawing.Point(644, 76);
            this.SearchByVoucherDescriptionTextBox.MaxLength = 100;
            this.SearchByVoucherDescriptionTextBox.Name = "SearchByVoucherDescriptionTextBox";
            this.SearchByVoucherDescriptionTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByVoucherDescriptionTextBox.Size = new System.Drawing.Size(305, 29);
            this.SearchByVoucherDescriptionTextBox.TabIndex = 5;
            this.SearchByVoucherDescriptionTextBox.UseGenericBorderPaint = true;
            this.SearchByVoucherDescriptionTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AccountHeadingCodeTextBox_KeyUp);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.SearchByVoucherDescriptionTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // radLabel1
            // 
            this.radLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel1.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.radLabel1.Location = new System.Drawing.Point(948, 79);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel1.Size = new System.Drawing.Size(56, 22);
            this.radLabel1.TabIndex = 49;
            this.radLabel1.Text = "شرح سند:";
            this.radLabel1.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // VoucherDateToDateTimePicker
            // 
            this.VoucherDateToDateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.VoucherDateToDateTimePicker.AutoSize = false;
            this.VoucherDateToDateTimePicker.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.VoucherDateToDateTimePicker.Location = new System.Drawing.Point(644, 45);
            this.VoucherDateToDateTimePicker.MinDate = new System.DateTime(622, 3, 22, 0, 0, 0, 0);
            this.VoucherDateToDateTimePicker.Name = "VoucherDateToDateTimePicker";
            this.VoucherDateToDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherDateToDateTimePicker.Size = new System.Drawing.Size(137, 31);
            this.VoucherDateToDateTimePicker.TabIndex = 2;
            this.VoucherDateToDateTimePicker.TabStop = false;
            this.VoucherDateToDateTimePicker.Text = "2018/04/01";
            this.VoucherDateToDateTimePicker.ThemeName = "Office2010Silver";
            this.VoucherDateToDateTimePicker.Value = new System.DateTime(2018, 4, 1, 14, 45, 19, 288);
            this.VoucherDateToDateTimePicker.KeyUp += new System.Windows.Forms.KeyEventHandler(this.VoucherDateToDateTimePicker_KeyUp);
            ((Telerik.WinControls.UI.RadDateTimePickerElement)(this.VoucherDateToDateTimePicker.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.VoucherDateToDateTimePicker.GetChildAt(0).GetChildAt(1))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // VoucherDateFromDateTimePicker
            // 
            this.VoucherDateFromDateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.VoucherDateFromDateTimePicker.AutoSize = false;
            this.VoucherDateFromDateTimePicker.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.VoucherDateFromDateTimePicker.Location = new System.Drawing.Point(812, 45);
            this.VoucherDateFromDateTimePicker.MinDate = new System.DateTime(622, 3, 22, 0, 0, 0, 0);
            this.VoucherDateFromDateTimePicker.Name = "VoucherDateFromDateTimePicker";
            this.VoucherDateFromDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherDateFromDateTimePicker.Size = new System.Drawing.Size(137, 31);
            this.VoucherDateFromDateTimePicker.TabIndex = 1;
            this.VoucherDateFromDateTimePicker.TabStop = false;
            this.VoucherDateFromDateTimePicker.Text = "2018/04/01";
            this.VoucherDateFromDateTimePicker.ThemeName = "Office2010Silver";
            this.VoucherDateFromDateTimePicker.Value = new System.DateTime(2018, 4, 1, 14, 45, 19, 288);
            this.VoucherDateFromDateTimePicker.KeyUp += new System.Windows.Forms.KeyEventHandler(this.VoucherDateFromDateTimePicker_KeyUp);
            ((Telerik.WinControls.UI.RadDateTimePickerElement)(this.VoucherDateFromDateTimePicker.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.VoucherDateFromDateTimePicker.GetChildAt(0).GetChildAt(1))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // SearchByCreditAmountFromTextBox
            // 
            this.SearchByCreditAmountFromTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchByCreditAmountFromTextBox.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.SearchByCreditAmountFromTextBox.Location = new System.Drawing.Point(374, 76);
            this.SearchByCreditAmountFromTextBox.MaxLength = 12;
            this.SearchByCreditAmountFromTextBox.Name = "SearchByCreditAmountFromTextBox";
            this.SearchByCreditAmountFromTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByCreditAmountFromTextBox.Size = new System.Drawing.Size(137, 29);
            this.SearchByCreditAmountFromTextBox.TabIndex = 6;
            this.SearchByCreditAmountFromTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SearchByCreditAmountFromTextBox.UseGenericBorderPaint = true;
            this.SearchByCreditAmountFromTextBox.TextChanged += new System.EventHandler(this.SearchByDebitAmountFromTextBox_TextChanged);
            this.SearchByCreditAmountFromTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SearchByDebitAmountFromTextBox_KeyPress);
            this.SearchByCreditAmountFromTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AccountHeadingCodeTextBox_KeyUp);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.SearchByCreditAmountFromTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // SearchByCreditAmountToLabel
            // 
            this.SearchByCreditAmountToLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchByCreditAmountToLabel.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.SearchByCreditAmountToLabel.Location = new System.Drawing.Point(341, 79);
            this.SearchByCreditAmountToLabel.Name = "SearchByCreditAmountToLabel";
            this.SearchByCreditAmountToLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByCreditAmountToLabel.Size = new System.Drawing.Size(18, 22);
            this.SearchByCreditAmountToLabel.TabIndex = 57;
            this.SearchByCreditAmountToLabel.Text = "تا:";
            this.SearchByCreditAmountToLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // SearchByDebitAmountToTextBox
            // 
            this.SearchByDebitAmountToTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchByDebitAmountToTextBox.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.SearchByDebitAmountToTextBox.Location = new System.Drawing.Point(206, 106);
            this.SearchByDebitAmountToTextBox.MaxLength = 12;
            this.SearchByDebitAmountToTextBox.Name = "SearchByDebitAmountToTextBox";
            this.SearchByDebitAmountToTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByDebitAmountToTextBox.Size = new System.Drawing.Size(137, 29);
            this.SearchByDebitAmountToTextBox.TabIndex = 9;
            this.SearchByDebitAmountToTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SearchByDebitAmountToTextBox.UseGenericBorderPaint = true;
            this.SearchByDebitAmountToTextBox.TextChanged += new System.EventHandler(this.SearchByDebitAmountFromTextBox_TextChanged);
            this.SearchByDebitAmountToTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SearchByDebitAmountFromTextBox_KeyPress);
            this.SearchByDebitAmountToTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AccountHeadingCodeTextBox_KeyUp);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.SearchByDebitAmountToTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // SearchByDebitAmountFromTextBox
            // 
            this.SearchByDebitAmountFromTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchByDebitAmountFromTextBox.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.SearchByDebitAmountFromTextBox.Location = new System.Drawing.Point(374, 106);
            this.SearchByDebitAmountFromTextBox.MaxLength = 12;
            this.SearchByDebitAmountFromTextBox.Name = "SearchByDebitAmountFromTextBox";
            this.SearchByDebitAmountFromTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByDebitAmountFromTextBox.Size = new System.Drawing.Size(137, 29);
            this.SearchByDebitAmountFromTextBox.TabIndex = 8;
            this.SearchByDebitAmountFromTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SearchByDebitAmountFromTextBox.UseGenericBorderPaint = true;
            this.SearchByDebitAmountFromTextBox.TextChanged += new System.EventHandler(this.SearchByDebitAmountFromTextBox_TextChanged);
            this.SearchByDebitAmountFromTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SearchByDebitAmountFromTextBox_KeyPress);
            this.SearchByDebitAmountFromTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AccountHeadingCodeTextBox_KeyUp);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.SearchByDebitAmountFromTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // SearchByDebitAmountToLabel
            // 
            this.SearchByDebitAmountToLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchByDebitAmountToLabel.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.SearchByDebitAmountToLabel.Location = new System.Drawing.Point(341, 109);
            this.SearchByDebitAmountToLabel.Name = "SearchByDebitAmountToLabel";
            this.SearchByDebitAmountToLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByDebitAmountToLabel.Size = new System.Drawing.Size(18, 22);
            this.SearchByDebitAmountToLabel.TabIndex = 53;
            this.SearchByDebitAmountToLabel.Text = "تا:";
            this.SearchByDebitAmountToLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // SearchByDebitAmountFromLabel
            // 
            this.SearchByDebitAmountFromLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchByDebitAmountFromLabel.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.SearchByDebitAmountFromLabel.Location = new System.Drawing.Point(510, 109);
            this.SearchByDebitAmountFromLabel.Name = "SearchByDebitAmountFromLabel";
            this.SearchByDebitAmountFromLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByDebitAmountFromLabel.Size = new System.Drawing.Size(88, 22);
            this.SearchByDebitAmountFromLabel.TabIndex = 51;
            this.SearchByDebitAmountFromLabel.Text = "مبلغ بدهکاری از:";
            this.SearchByDebitAmountFromLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // SearchByVoucherNumberToTextBox
            // 
            this.SearchByVoucherNumberToTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchByVoucherNumberToTextBox.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.SearchByVoucherNumberToTextBox.Location = new System.Drawing.Point(206, 46);
            this.SearchByVoucherNumberToTextBox.MaxLength = 6;
            this.SearchByVoucherNumberToTextBox.Name = "SearchByVoucherNumberToTextBox";
            this.SearchByVoucherNumberToTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByVoucherNumberToTextBox.Size = new System.Drawing.Size(137, 29);
            this.SearchByVoucherNumberToTextBox.TabIndex = 4;
            this.SearchByVoucherNumberToTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SearchByVoucherNumberToTextBox.UseGenericBorderPaint = true;
            this.SearchByVoucherNumberToTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SearchByDebitAmountFromTextBox_KeyPress);
            this.SearchByVoucherNumberToTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AccountHeadingCodeTextBox_KeyUp);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.SearchByVoucherNumberToTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // SearchByVoucherNumberToLabel
            // 
            this.SearchByVoucherNumberToLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchByVoucherNumberToLabel.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.SearchByVoucherNumberToLabel.Location = new System.Drawing.Point(341, 49);
            this.SearchByVoucherNumberToLabel.Name = "SearchByVoucherNumberToLabel";
            this.SearchByVoucherNumberToLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByVoucherNumberToLabel.Size = new System.Drawing.Size(18, 22);
            this.SearchByVoucherNumberToLabel.TabIndex = 49;
            this.SearchByVoucherNumberToLabel.Text = "تا:";
            this.SearchByVoucherNumberToLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // SearchByVoucherNumberFromTextBox
            // 
            this.SearchByVoucherNumberFromTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchByVoucherNumberFromTextBox.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.SearchByVoucherNumberFromTextBox.Location = new System.Drawing.Point(374, 46);
            this.SearchByVoucherNumberFromTextBox.MaxLength = 6;
            this.SearchByVoucherNumberFromTextBox.Name = "SearchByVoucherNumberFromTextBox";
            this.SearchByVoucherNumberFromTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByVoucherNumberFromTextBox.Size = new System.Drawing.Size(137, 29);
            this.SearchByVoucherNumberFromTextBox.TabIndex = 3;
            this.SearchByVoucherNumberFromTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SearchByVoucherNumberFromTextBox.UseGenericBorderPaint = true;
            this.SearchByVoucherNumberFromTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SearchByDebitAmountFromTextBox_KeyPress);
            this.SearchByVoucherNumberFromTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AccountHeadingCodeTextBox_KeyUp);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.SearchByVoucherNumberFromTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // SearchButton
            // 
            this.SearchButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.SearchButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchButton.Image = global::CalneRex.Properties.Resources.Search;
            this.SearchButton.Location = new System.Drawing.Point(5, 141);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SearchButton.Size = new System.Drawing.Size(96, 42);
            this.SearchButton.TabIndex = 9;
            this.SearchButton.TabStop = false;
            this.SearchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.SearchButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.Search;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SearchButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SearchButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SearchButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SearchButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SearchButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SearchButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.SearchButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // SearchByVoucherDateFromLabel
            // 
            this.SearchByVoucherDateFromLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchByVoucherDateFromLabel.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.SearchByVoucherDateFromLabel.Location = new System.Drawing.Point(948, 49);
            this.SearchByVoucherDateFromLabel.Name = "SearchByVoucherDateFromLabel";
            this.SearchByVoucherDateFromLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByVoucherDateFromLabel.Size = new System.Drawing.Size(69, 22);
            this.SearchByVoucherDateFromLabel.TabIndex = 5;
            this.SearchByVoucherDateFromLabel.Text = "تاریخ سند از:";
            this.SearchByVoucherDateFromLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // SaerchByVoucherDateToLabel
            // 
            this.SaerchByVoucherDateToLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SaerchByVoucherDateToLabel.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.SaerchByVoucherDateToLabel.Location = new System.Drawing.Point(781, 49);
            this.SaerchByVoucherDateToLabel.Name = "SaerchByVoucherDateToLabel";
            this.SaerchByVoucherDateToLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SaerchByVoucherDateToLabel.Size = new System.Drawing.Size(18, 22);
            this.SaerchByVoucherDateToLabel.TabIndex = 7;
            this.SaerchByVoucherDateToLabel.Text = "تا:";
            this.SaerchByVoucherDateToLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // SearchByCreditAmountFromLabel
            // 
            this.SearchByCreditAmountFromLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchByCreditAmountFromLabel.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.SearchByCreditAmountFromLabel.Location = new System.Drawing.Point(510, 79);
            this.SearchByCreditAmountFromLabel.Name = "SearchByCreditAmountFromLabel";
            this.SearchByCreditAmountFromLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByCreditAmountFromLabel.Size = new System.Drawing.Size(94, 22);
            this.SearchByCreditAmountFromLabel.TabIndex = 55;
            this.SearchByCreditAmountFromLabel.Text = "مبلغ بستانکاری از:";
            this.SearchByCreditAmountFromLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // SearchByVoucherNumberFromLabel
            // 
            this.SearchByVoucherNumberFromLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchByVoucherNumberFromLabel.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.SearchByVoucherNumberFromLabel.Location = new System.Drawing.Point(510, 49);
            this.SearchByVoucherNumberFromLabel.Name = "SearchByVoucherNumberFromLabel";
            this.SearchByVoucherNumberFromLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByVoucherNumberFromLabel.Size = new System.Drawing.Size(73, 22);
            this.SearchByVoucherNumberFromLabel.TabIndex = 47;
            this.SearchByVoucherNumberFromLabel.Text = "شماره سند از:";
            this.SearchByVoucherNumberFromLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // BookGridView
            // 
            this.BookGridView.BackColor = System.Drawing.SystemColors.Control;
            this.BookGridView.Cursor = System.Windows.Forms.Cursors.Default;
            this.BookGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BookGridView.EnterKeyMode = Telerik.WinControls.UI.RadGridViewEnterKeyMode.EnterMovesToNextCell;
            this.BookGridView.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.BookGridView.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BookGridView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BookGridView.Location = new System.Drawing.Point(0, 187);
            // 
            // 
            // 
            this.BookGridView.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.BookGridView.MasterTemplate.AllowAddNewRow = false;
            this.BookGridView.MasterTemplate.AllowDeleteRow = false;
            this.BookGridView.MasterTemplate.AutoGenerateColumns = false;
            this.BookGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "VoucherID";
            gridViewTextBoxColumn1.HeaderText = "سند";
            gridViewTextBoxColumn1.Name = "VoucherIdColumn";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 66;
            gridViewTextBoxColumn2.AllowSort = false;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "VoucherDate";
            gridViewTextBoxColumn2.HeaderText = "تاریخ";
            gridViewTextBoxColumn2.Name = "VoucherDateColumn";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn2.Width = 109;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "DescriptionS";
            gridViewTextBoxColumn3.HeaderText = "به شرح دفتر روزنامه";
            gridViewTextBoxColumn3.Name = "DescriptionColumn";
            gridViewTextBoxColumn3.Width = 409;
            gridViewTextBoxColumn4.AllowSort = false;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "DebitAmount2";
            gridViewTextBoxColumn4.HeaderText = "بدهکار";
            gridViewTextBoxColumn4.Name = "DebitAmountColumn";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn4.Width = 125;
            gridViewTextBoxColumn5.AllowSort = false;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "CreditAmount2";
            gridViewTextBoxColumn5.HeaderText = "بستانکار";
            gridViewTextBoxColumn5.Name = "CreditAmountColumn";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn5.Width = 125;
            gridViewTextBoxColumn6.AllowSort = false;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "Status";
            gridViewTextBoxColumn6.HeaderText = "تشخیص";
            gridViewTextBoxColumn6.Name = "StatusColumn";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 77;
            gridViewTextBoxColumn7.AllowSort = false;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "Remain";
            gridViewTextBoxColumn7.HeaderText = "مانده";
            gridViewTextBoxColumn7.Name = "RemainColumn";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn7.Width = 130;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "TotalID";
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "TotalIdColumn";
            gridViewTextBoxColumn8.Width = 46;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "FullCode";
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "FullCodeColumn";
            gridViewTextBoxColumn9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn9.Width = 45;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "TotalName";
            gridViewTextBoxColumn10.HeaderText = "column1";
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "TotalNameColumn";
            gridViewTextBoxColumn10.Width = 45;
            this.BookGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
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
            this.BookGridView.MasterTemplate.EnableFiltering = true;
            this.BookGridView.MasterTemplate.ShowFilteringRow = false;
            this.BookGridView.MasterTemplate.ShowTotals = true;
            gridViewSummaryItem1.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem1.AggregateExpression = null;
            gridViewSummaryItem1.FormatString = "{0:N0}";
            gridViewSummaryItem1.Name = "DebitAmountColumn";
            gridViewSummaryItem2.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem2.AggregateExpression = null;
            gridViewSummaryItem2.FormatString = "{0:N0}";
            gridViewSummaryItem2.Name = "CreditAmountColumn";
            gridViewSummaryItem3.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Last;
            gridViewSummaryItem3.AggregateExpression = null;
            gridViewSummaryItem3.FormatString = "{0:N0}";
            gridViewSummaryItem3.Name = "RemainColumn";
            gridViewSummaryItem4.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Last;
            gridViewSummaryItem4.AggregateExpression = null;
            gridViewSummaryItem4.FormatString = "{0}";
            gridViewSummaryItem4.Name = "StatusColumn";
            this.BookGridView.MasterTemplate.SummaryRowsBottom.Add(new Telerik.WinControls.UI.GridViewSummaryRowItem(new Telerik.WinControls.UI.GridViewSummaryItem[] {
                gridViewSummaryItem1,
                gridViewSummaryItem2,
                gridViewSummaryItem3,
                gridViewSummaryItem4}));
            this.BookGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.BookGridView.Name = "BookGridView";
            this.BookGridView.NewRowEnterKeyMode = Telerik.WinControls.UI.RadGridViewNewRowEnterKeyMode.EnterMovesToNextCell;
            this.BookGridView.ReadOnly = true;
            this.BookGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BookGridView.ShowGroupPanel = false;
            this.BookGridView.Size = new System.Drawing.Size(1056, 382);
            this.BookGridView.TabIndex = 1;
            this.BookGridView.ThemeName = "Office2010Silver";
            this.BookGridView.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.BookGridView_RowFormatting);
            this.BookGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MasterTemplate_CellFormatting);
            this.BookGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.BookGridView_CellDoubleClick);
            this.BookGridView.GroupSummaryEvaluate += new Telerik.WinControls.UI.GroupSummaryEvaluateEventHandler(this.BookGridView_GroupSummaryEvaluate);
            // 
            // UserButtonsPanel
            // 
            this.UserButtonsPanel.Controls.Add(this.ExcellprogressBar);
            this.UserButtonsPanel.Controls.Add(this.HelpBtn);
            this.UserButtonsPanel.Controls.Add(this.ExcellExportButton);
            this.UserButtonsPanel.Controls.Add(this.ExitButton);
            this.UserButtonsPanel.Controls.Add(this.PrintButton);
            this.UserButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.UserButtonsPanel.Location = new System.Drawing.Point(0, 569);
            this.UserButtonsPanel.Name = "UserButtonsPanel";
            this.UserButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.UserButtonsPanel.Size = new System.Drawing.Size(1056, 52);
            this.UserButtonsPanel.TabIndex = 2;
            this.UserButtonsPanel.TabStop = false;
            // 
            // ExcellprogressBar
            // 
            this.ExcellprogressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExcellprogressBar.Location = new System.Drawing.Point(97, 3);
            this.ExcellprogressBar.Name = "ExcellprogressBar";
            this.ExcellprogressBar.Size = new System.Drawing.Size(694, 46);
            this.ExcellprogressBar.TabIndex = 61;
            this.ExcellprogressBar.Visible = false;
            // 
            // HelpBtn
            // 
            this.HelpBtn.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.HelpBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.HelpBtn.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.HelpBtn.Image = global::CalneRex.Properties.Resources.help;
            this.HelpBtn.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.HelpBtn.Location = new System.Drawing.Point(791, 3);
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(40, 46);
            this.HelpBtn.TabIndex = 60;
            this.HelpBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.HelpBtn.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.help;
            ((Telerik.WinControls.UI.RadButtonElement)(this.HelpBtn.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.HelpBtn.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.HelpBtn.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.HelpBtn.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.HelpBtn.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.HelpBtn.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.HelpBtn.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // ExcellExportButton
            // 
            this.ExcellExportButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ExcellExportButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.ExcellExportButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ExcellExportButton.Image = global::CalneRex.Properties.Resources.excell;
            this.ExcellExportButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExcellExportButton.Location = new System.Drawing.Point(831, 3);
            this.ExcellExportButton.Name = "ExcellExportButton";
            this.ExcellExportButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExcellExportButton.Size = new System.Drawing.Size(111, 46);
            this.ExcellExportButton.TabIndex = 57;
            this.ExcellExportButton.TabStop = false;
            this.ExcellExportButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.ExcellExportButton.Click += new System.EventHandler(this.ExcellExportButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExcellExportButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.excell;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExcellExportButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExcellExportButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExcellExportButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExcellExportButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageLayout = System.Windows.Forms.ImageLayout.Center;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExcellExportButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExcellExportButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExcellExportButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.ExcellExportButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // ExitButton
            // 
            this.ExitButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ExitButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.Location = new System.Drawing.Point(3, 3);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExitButton.Size = new System.Drawing.Size(94, 46);
            this.ExitButton.TabIndex = 42;
            this.ExitButton.TabStop = false;
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExitButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.exit;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExitButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExitButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExitButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // PrintButton
            // 
            this.PrintButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.PrintButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.PrintButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.PrintButton.Image = global::CalneRex.Properties.Resources.print2;
            this.PrintButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PrintButton.Location = new System.Drawing.Point(942, 3);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Padding = new System.Windows.Forms.Padding(7, 0, 0, 3);
            this.PrintButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PrintButton.Size = new System.Drawing.Size(111, 46);
            this.PrintButton.TabIndex = 0;
            this.PrintButton.TabStop = false;
            this.PrintButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.PrintButton.Click += new System.EventHandler(this.MemberShipBookPrintButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.PrintButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.print2;
            ((Telerik.WinControls.UI.RadButtonElement)(this.PrintButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.PrintButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.PrintButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.UI.RadButtonElement)(this.PrintButton.GetChildAt(0))).Padding = new System.Windows.Forms.Padding(7, 0, 0, 3);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.PrintButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageLayout = System.Windows.Forms.ImageLayout.Center;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.PrintButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.PrintButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.PrintButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.PrintButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // AccountingBookReport
            // 
            this.AccountingBookReport.CookieContainer = null;
            this.AccountingBookReport.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.AccountingBookReport.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.AccountingBookReport.ReportAlias = "Report";
            this.AccountingBookReport.ReportGuid = "0b846429af7a43a4842d4cec97852c72";
            this.AccountingBookReport.ReportImage = null;
            this.AccountingBookReport.ReportName = "Report";
            this.AccountingBookReport.ReportSource = resources.GetString("AccountingBookReport.ReportSource");
            this.AccountingBookReport.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.AccountingBookReport.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.AccountingBookReport.UseProgressInThread = false;
            // 
            // costCenterPanel
            // 
            this.costCenterPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.costCenterPanel.Controls.Add(this.costCenterDropDownList);
            this.costCenterPanel.Controls.Add(this.costCenterTitleLabel);
            this.costCenterPanel.Location = new System.Drawing.Point(188, 137);
            this.costCenterPanel.Name = "costCenterPanel";
            this.costCenterPanel.Size = new System.Drawing.Size(416, 33);
            this.costCenterPanel.TabIndex = 182;
            this.costCenterPanel.Visible = false;
            // 
            // costCenterDropDownList
            // 
            this.costCenterDropDownList.AllowShowFocusCues = true;
            this.costCenterDropDownList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.costCenterDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.costCenterDropDownList.AutoSize = false;
            this.costCenterDropDownList.Font = new System.Drawing.Font("Vazir FD", 9F);
            radListDataItem1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radListDataItem1.Text = "مرد";
            radListDataItem2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radListDataItem2.Text = "زن";
            this.costCenterDropDownList.Items.Add(radListDataItem1);
            this.costCenterDropDownList.Items.Add(radListDataItem2);
            this.costCenterDropDownList.Location = new System.Drawing.Point(18, 2);
            this.costCenterDropDownList.Name = "costCenterDropDownList";
            this.costCenterDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.costCenterDropDownList.Size = new System.Drawing.Size(308, 30);
            this.costCenterDropDownList.TabIndex = 179;
            this.costCenterDropDownList.ThemeName = "Office2010Silver";
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.costCenterDropDownList.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.costCenterDropDownList.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.costCenterDropDownList.GetChildAt(0).GetChildAt(0))).ForeColor = System.Drawing.Color.FromArgb(16, 18, 20);
            ((Telerik.WinControls.UI.RadDropDownListEditableAreaElement)(this.costCenterDropDownList.GetChildAt(0).GetChildAt(2).GetChildAt(0))).DrawText = false;
            ((Telerik.WinControls.UI.RadDropDownTextBoxElement)(this.costCenterDropDownList.GetChildAt(0).GetChildAt(2).GetChildAt(0).GetChildAt(0))).Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // costCenterTitleLabel
            // 
            this.costCenterTitleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.costCenterTitleLabel.AutoSize = false;
            this.costCenterTitleLabel.Font = new System.Drawing.Font("IRANSans", 9F);
            this.costCenterTitleLabel.Location = new System.Drawing.Point(325, 5);
            this.costCenterTitleLabel.Name = "costCenterTitleLabel";
            this.costCenterTitleLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.costCenterTitleLabel.Size = new System.Drawing.Size(84, 24);
            this.costCenterTitleLabel.TabIndex = 178;
            this.costCenterTitleLabel.Text = "مرکز هزینه:";
            this.costCenterTitleLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SearchByCreditAmountToTextBox
            // 
            this.SearchByCreditAmountToTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchByCreditAmountToTextBox.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.SearchByCreditAmountToTextBox.Location = new System.Drawing.Point(206, 76);
            this.SearchByCreditAmountToTextBox.MaxLength = 12;
            this.SearchByCreditAmountToTextBox.Name = "SearchByCreditAmountToTextBox";
            this.SearchByCreditAmountToTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByCreditAmountToTextBox.Size = new System.Drawing.Size(137, 29);
            this.SearchByCreditAmountToTextBox.TabIndex = 183;
            this.SearchByCreditAmountToTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SearchByCreditAmountToTextBox.UseGenericBorderPaint = true;
            this.SearchByCreditAmountToTextBox.TextChanged += new System.EventHandler(this.SearchByDebitAmountFromTextBox_TextChanged);
            this.SearchByCreditAmountToTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SearchByDebitAmountFromTextBox_KeyPress);
            this.SearchByCreditAmountToTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SearchByCreditAmountToTextBox_KeyUp);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.SearchByCreditAmountToTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // AccountingBookForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(1056, 621);
            this.Controls.Add(this.BookGridView);
            this.Controls.Add(this.UserButtonsPanel);
            this.Controls.Add(this.FilterPanel);
            this.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1004, 505);
            this.Name = "AccountingBookForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.AccountingBookForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AccountingBookForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.AccountHeadingCodeLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountHeadingCodeTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountHeadingNameTexBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilterPanel)).EndInit();
            this.FilterPanel.ResumeLayout(false);
            this.FilterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnlineSearchBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnlineSearchTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearAllButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectAccountHeadingButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherDescriptionTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateToDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateFromDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByCreditAmountFromTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByCreditAmountToLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByDebitAmountToTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByDebitAmountFromTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByDebitAmountToLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByDebitAmountFromLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherNumberToTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherNumberToLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherNumberFromTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherDateFromLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaerchByVoucherDateToLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByCreditAmountFromLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherNumberFromLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BookGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BookGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserButtonsPanel)).EndInit();
            this.UserButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ExcellprogressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellExportButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).EndInit();
            this.costCenterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.costCenterDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByCreditAmountToTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private Telerik.WinControls.UI.RadLabel AccountHeadingCodeLabel;
        private Telerik.WinControls.UI.RadTextBox AccountHeadingCodeTextBox;
        private Telerik.WinControls.UI.RadLabel AccountHeadingNameTexBox;
        private Telerik.WinControls.UI.RadPanel FilterPanel;
        private Telerik.WinControls.UI.RadButton PrintButton;
        private Telerik.WinControls.UI.RadGridView BookGridView;
        private Telerik.WinControls.UI.RadPanel UserButtonsPanel;
        private Telerik.WinControls.UI.RadLabel SearchByVoucherDateFromLabel;
        private Telerik.WinControls.UI.RadLabel SaerchByVoucherDateToLabel;
        private Telerik.WinControls.UI.RadButton SearchButton;
        private Stimulsoft.Report.StiReport AccountingBookReport;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private Telerik.WinControls.UI.RadTextBox SearchByDebitAmountToTextBox;
        private Telerik.WinControls.UI.RadTextBox SearchByDebitAmountFromTextBox;
        private Telerik.WinControls.UI.RadLabel SearchByDebitAmountToLabel;
        private Telerik.WinControls.UI.RadLabel SearchByDebitAmountFromLabel;
        private Telerik.WinControls.UI.RadTextBox SearchByVoucherNumberToTextBox;
        private Telerik.WinControls.UI.RadLabel SearchByVoucherNumberToLabel;
        private Telerik.WinControls.UI.RadLabel SearchByVoucherNumberFromLabel;
        private Telerik.WinControls.UI.RadTextBox SearchByVoucherNumberFromTextBox;
        private Telerik.WinControls.UI.RadTextBox SearchByCreditAmountFromTextBox;
        private Telerik.WinControls.UI.RadLabel SearchByCreditAmountToLabel;
        private Telerik.WinControls.UI.RadLabel SearchByCreditAmountFromLabel;
        private Telerik.WinControls.UI.RadDateTimePicker VoucherDateToDateTimePicker;
        private Telerik.WinControls.UI.RadDateTimePicker VoucherDateFromDateTimePicker;
        private Telerik.WinControls.UI.RadTextBox SearchByVoucherDescriptionTextBox;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadButton SelectAccountHeadingButton;
        private Telerik.WinControls.UI.RadButton ClearAllButton;
        private Telerik.WinControls.UI.RadButton ExcellExportButton;
        private Telerik.WinControls.UI.RadButton OnlineSearchBtn;
        private Telerik.WinControls.UI.RadTextBox OnlineSearchTextBox;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadProgressBar ExcellprogressBar;
        private Telerik.WinControls.UI.RadButton HelpBtn;
        private System.Windows.Forms.ComboBox FinancialYearCmb;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadTextBox SearchByCreditAmountToTextBox;
        private System.Windows.Forms.Panel costCenterPanel;
        private Telerik.WinControls.UI.RadDropDownList costCenterDropDownList;
        private Telerik.WinControls.UI.RadLabel costCenterTitleLabel;
    }
}
