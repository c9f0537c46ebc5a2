namespace CalneRex.UI
{
    partial class MemberShipPaymentForm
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.FilterPanel = new System.Windows.Forms.Panel();
            this.SearchByDateFromLabel = new Telerik.WinControls.UI.RadLabel();
            this.SearchByDateToLabel = new Telerik.WinControls.UI.RadLabel();
            this.SearchByVoucherNumberFromLabel = new Telerik.WinControls.UI.RadLabel();
            this.SearchByVoucherNumberToLabel = new Telerik.WinControls.UI.RadLabel();
            this.VerificationStatusLabel = new Telerik.WinControls.UI.RadLabel();
            this.FullMemberShipLabel = new Telerik.WinControls.UI.RadLabel();
            this.DescriptionLabel = new Telerik.WinControls.UI.RadLabel();
            this.PaymentReasonLabel = new Telerik.WinControls.UI.RadLabel();
            this.MembersLabel = new Telerik.WinControls.UI.RadLabel();
            this.FromDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.ToDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.VoucherNumberFromTextBox = new System.Windows.Forms.TextBox();
            this.VoucherNumberToTextBox = new System.Windows.Forms.TextBox();
            this.FullMemberShipTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.DescriptionTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.VerificationStatusDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.PaymentReasonDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.MembersDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.costCenterPanel = new System.Windows.Forms.Panel();
            this.costCenterTitleLabel = new Telerik.WinControls.UI.RadLabel();
            this.costCenterDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.SearchButton = new Telerik.WinControls.UI.RadButton();
            this.ClearButton = new Telerik.WinControls.UI.RadButton();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.NewMemberShipButton = new Telerik.WinControls.UI.RadButton();
            this.NewPaymentButton = new Telerik.WinControls.UI.RadButton();
            this.EditButton = new Telerik.WinControls.UI.RadButton();
            this.DeleteButton = new Telerik.WinControls.UI.RadButton();
            this.ConfirmButton = new Telerik.WinControls.UI.RadButton();
            this.RejectButton = new Telerik.WinControls.UI.RadButton();
            this.PrintButton = new Telerik.WinControls.UI.RadButton();
            this.GroupPrintButton = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.PaymentListGridView = new Telerik.WinControls.UI.RadGridView();
            this.PaymentReceiptReport = new Stimulsoft.Report.StiReport();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByDateFromLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByDateToLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherNumberFromLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherNumberToLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VerificationStatusLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FullMemberShipLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentReasonLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MembersLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FullMemberShipTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VerificationStatusDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentReasonDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MembersDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewMemberShipButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewPaymentButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfirmButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RejectButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupPrintButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentListGridView.MasterTemplate)).BeginInit();
            this.FilterPanel.SuspendLayout();
            this.costCenterPanel.SuspendLayout();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // FilterPanel
            // 
            this.FilterPanel.Controls.Add(this.SearchByDateFromLabel);
            this.FilterPanel.Controls.Add(this.SearchByDateToLabel);
            this.FilterPanel.Controls.Add(this.SearchByVoucherNumberFromLabel);
            this.FilterPanel.Controls.Add(this.SearchByVoucherNumberToLabel);
            this.FilterPanel.Controls.Add(this.VerificationStatusLabel);
            this.FilterPanel.Controls.Add(this.FullMemberShipLabel);
            this.FilterPanel.Controls.Add(this.DescriptionLabel);
            this.FilterPanel.Controls.Add(this.PaymentReasonLabel);
            this.FilterPanel.Controls.Add(this.MembersLabel);
            this.FilterPanel.Controls.Add(this.FromDateTimePicker);
            this.FilterPanel.Controls.Add(this.ToDateTimePicker);
            this.FilterPanel.Controls.Add(this.VoucherNumberFromTextBox);
            this.FilterPanel.Controls.Add(this.VoucherNumberToTextBox);
            this.FilterPanel.Controls.Add(this.FullMemberShipTextBox);
            this.FilterPanel.Controls.Add(this.DescriptionTextBox);
            this.FilterPanel.Controls.Add(this.VerificationStatusDropDownList);
            this.FilterPanel.Controls.Add(this.PaymentReasonDropDownList);
            this.FilterPanel.Controls.Add(this.MembersDropDownList);
            this.FilterPanel.Controls.Add(this.costCenterPanel);
            this.FilterPanel.Controls.Add(this.SearchButton);
            this.FilterPanel.Controls.Add(this.ClearButton);
            this.FilterPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FilterPanel.Name = "FilterPanel";
            this.FilterPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FilterPanel.Size = new System.Drawing.Size(1100, 112);
            // 
            // SearchByDateFromLabel
            // 
            this.SearchByDateFromLabel.AutoSize = false;
            this.SearchByDateFromLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByDateFromLabel.Location = new System.Drawing.Point(1030, 10);
            this.SearchByDateFromLabel.Name = "SearchByDateFromLabel";
            this.SearchByDateFromLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByDateFromLabel.Size = new System.Drawing.Size(60, 24);
            this.SearchByDateFromLabel.Text = "از تاریخ:";
            // 
            // SearchByDateToLabel
            // 
            this.SearchByDateToLabel.AutoSize = false;
            this.SearchByDateToLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByDateToLabel.Location = new System.Drawing.Point(828, 10);
            this.SearchByDateToLabel.Name = "SearchByDateToLabel";
            this.SearchByDateToLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByDateToLabel.Size = new System.Drawing.Size(60, 24);
            this.SearchByDateToLabel.Text = "تا تاریخ:";
            // 
            // SearchByVoucherNumberFromLabel
            // 
            this.SearchByVoucherNumberFromLabel.AutoSize = false;
            this.SearchByVoucherNumberFromLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByVoucherNumberFromLabel.Location = new System.Drawing.Point(636, 10);
            this.SearchByVoucherNumberFromLabel.Name = "SearchByVoucherNumberFromLabel";
            this.SearchByVoucherNumberFromLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByVoucherNumberFromLabel.Size = new System.Drawing.Size(50, 24);
            this.SearchByVoucherNumberFromLabel.Text = "از سند:";
            // 
            // SearchByVoucherNumberToLabel
            // 
            this.SearchByVoucherNumberToLabel.AutoSize = false;
            this.SearchByVoucherNumberToLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByVoucherNumberToLabel.Location = new System.Drawing.Point(494, 10);
            this.SearchByVoucherNumberToLabel.Name = "SearchByVoucherNumberToLabel";
            this.SearchByVoucherNumberToLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByVoucherNumberToLabel.Size = new System.Drawing.Size(50, 24);
            this.SearchByVoucherNumberToLabel.Text = "تا سند:";
            // 
            // VerificationStatusLabel
            // 
            this.VerificationStatusLabel.AutoSize = false;
            this.VerificationStatusLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.VerificationStatusLabel.Location = new System.Drawing.Point(338, 10);
            this.VerificationStatusLabel.Name = "VerificationStatusLabel";
            this.VerificationStatusLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VerificationStatusLabel.Size = new System.Drawing.Size(64, 24);
            this.VerificationStatusLabel.Text = "وضعیت:";
            // 
            // FullMemberShipLabel
            // 
            this.FullMemberShipLabel.AutoSize = false;
            this.FullMemberShipLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.FullMemberShipLabel.Location = new System.Drawing.Point(1030, 42);
            this.FullMemberShipLabel.Name = "FullMemberShipLabel";
            this.FullMemberShipLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FullMemberShipLabel.Size = new System.Drawing.Size(60, 24);
            this.FullMemberShipLabel.Text = "پرداخت کننده:";
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.AutoSize = false;
            this.DescriptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DescriptionLabel.Location = new System.Drawing.Point(764, 42);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DescriptionLabel.Size = new System.Drawing.Size(60, 24);
            this.DescriptionLabel.Text = "شرح:";
            // 
            // PaymentReasonLabel
            // 
            this.PaymentReasonLabel.AutoSize = false;
            this.PaymentReasonLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentReasonLabel.Location = new System.Drawing.Point(498, 42);
            this.PaymentReasonLabel.Name = "PaymentReasonLabel";
            this.PaymentReasonLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentReasonLabel.Size = new System.Drawing.Size(60, 24);
            this.PaymentReasonLabel.Text = "بابت:";
            // 
            // MembersLabel
            // 
            this.MembersLabel.AutoSize = false;
            this.MembersLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.MembersLabel.Location = new System.Drawing.Point(960, 74);
            this.MembersLabel.Name = "MembersLabel";
            this.MembersLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MembersLabel.Size = new System.Drawing.Size(130, 24);
            this.MembersLabel.Text = "عضو (دریافت جدید):";
            // 
            // FromDateTimePicker
            // 
            this.FromDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.FromDateTimePicker.Location = new System.Drawing.Point(894, 10);
            this.FromDateTimePicker.Name = "FromDateTimePicker";
            this.FromDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FromDateTimePicker.Size = new System.Drawing.Size(130, 24);
            this.FromDateTimePicker.TabIndex = 0;
            this.FromDateTimePicker.ThemeName = "Office2010Silver";
            // 
            // ToDateTimePicker
            // 
            this.ToDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ToDateTimePicker.Location = new System.Drawing.Point(692, 10);
            this.ToDateTimePicker.Name = "ToDateTimePicker";
            this.ToDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ToDateTimePicker.Size = new System.Drawing.Size(130, 24);
            this.ToDateTimePicker.TabIndex = 1;
            this.ToDateTimePicker.ThemeName = "Office2010Silver";
            // 
            // VoucherNumberFromTextBox
            // 
            this.VoucherNumberFromTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.VoucherNumberFromTextBox.Location = new System.Drawing.Point(550, 10);
            this.VoucherNumberFromTextBox.Name = "VoucherNumberFromTextBox";
            this.VoucherNumberFromTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherNumberFromTextBox.Size = new System.Drawing.Size(80, 24);
            this.VoucherNumberFromTextBox.TabIndex = 2;
            this.VoucherNumberFromTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.VoucherNumberTextBox_KeyPress);
            // 
            // VoucherNumberToTextBox
            // 
            this.VoucherNumberToTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.VoucherNumberToTextBox.Location = new System.Drawing.Point(408, 10);
            this.VoucherNumberToTextBox.Name = "VoucherNumberToTextBox";
            this.VoucherNumberToTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherNumberToTextBox.Size = new System.Drawing.Size(80, 24);
            this.VoucherNumberToTextBox.TabIndex = 3;
            this.VoucherNumberToTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.VoucherNumberTextBox_KeyPress);
            // 
            // VerificationStatusDropDownList
            // 
            this.VerificationStatusDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.VerificationStatusDropDownList.Location = new System.Drawing.Point(150, 10);
            this.VerificationStatusDropDownList.Name = "VerificationStatusDropDownList";
            this.VerificationStatusDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VerificationStatusDropDownList.Size = new System.Drawing.Size(182, 24);
            this.VerificationStatusDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.VerificationStatusDropDownList.TabIndex = 4;
            this.VerificationStatusDropDownList.ThemeName = "Office2010Silver";
            // 
            // FullMemberShipTextBox
            // 
            this.FullMemberShipTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.FullMemberShipTextBox.Location = new System.Drawing.Point(830, 42);
            this.FullMemberShipTextBox.Name = "FullMemberShipTextBox";
            this.FullMemberShipTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FullMemberShipTextBox.Size = new System.Drawing.Size(194, 24);
            this.FullMemberShipTextBox.TabIndex = 5;
            this.FullMemberShipTextBox.ThemeName = "Office2010Silver";
            // 
            // DescriptionTextBox
            // 
            this.DescriptionTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DescriptionTextBox.Location = new System.Drawing.Point(564, 42);
            this.DescriptionTextBox.Name = "DescriptionTextBox";
            this.DescriptionTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DescriptionTextBox.Size = new System.Drawing.Size(194, 24);
            this.DescriptionTextBox.TabIndex = 6;
            this.DescriptionTextBox.ThemeName = "Office2010Silver";
            // 
            // PaymentReasonDropDownList
            // 
            this.PaymentReasonDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentReasonDropDownList.Location = new System.Drawing.Point(298, 42);
            this.PaymentReasonDropDownList.Name = "PaymentReasonDropDownList";
            this.PaymentReasonDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentReasonDropDownList.Size = new System.Drawing.Size(194, 24);
            this.PaymentReasonDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.PaymentReasonDropDownList.TabIndex = 7;
            this.PaymentReasonDropDownList.ThemeName = "Office2010Silver";
            // 
            // costCenterPanel
            // 
            this.costCenterPanel.Controls.Add(this.costCenterDropDownList);
            this.costCenterPanel.Controls.Add(this.costCenterTitleLabel);
            this.costCenterPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.costCenterPanel.Location = new System.Drawing.Point(30, 42);
            this.costCenterPanel.Name = "costCenterPanel";
            this.costCenterPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.costCenterPanel.Size = new System.Drawing.Size(260, 26);
            this.costCenterPanel.Visible = false;
            // 
            // costCenterTitleLabel
            // 
            this.costCenterTitleLabel.AutoSize = false;
            this.costCenterTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.costCenterTitleLabel.Location = new System.Drawing.Point(180, 1);
            this.costCenterTitleLabel.Name = "costCenterTitleLabel";
            this.costCenterTitleLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.costCenterTitleLabel.Size = new System.Drawing.Size(80, 24);
            this.costCenterTitleLabel.Text = "مرکز هزینه:";
            // 
            // costCenterDropDownList
            // 
            this.costCenterDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.costCenterDropDownList.Location = new System.Drawing.Point(0, 1);
            this.costCenterDropDownList.Name = "costCenterDropDownList";
            this.costCenterDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.costCenterDropDownList.Size = new System.Drawing.Size(174, 24);
            this.costCenterDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.costCenterDropDownList.TabIndex = 8;
            this.costCenterDropDownList.ThemeName = "Office2010Silver";
            // 
            // MembersDropDownList
            // 
            this.MembersDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.MembersDropDownList.Location = new System.Drawing.Point(530, 74);
            this.MembersDropDownList.Name = "MembersDropDownList";
            this.MembersDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MembersDropDownList.Size = new System.Drawing.Size(424, 24);
            this.MembersDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.MembersDropDownList.TabIndex = 9;
            this.MembersDropDownList.ThemeName = "Office2010Silver";
            // 
            // SearchButton
            // 
            this.SearchButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchButton.Location = new System.Drawing.Point(260, 74);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchButton.Size = new System.Drawing.Size(110, 30);
            this.SearchButton.Image = global::CalneRex.Properties.Resources.Search;
            this.SearchButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SearchButton.TabIndex = 10;
            this.SearchButton.Text = "جستجو";
            this.SearchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SearchButton.ThemeName = "Office2010Silver";
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // ClearButton
            // 
            this.ClearButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ClearButton.Location = new System.Drawing.Point(144, 74);
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ClearButton.Size = new System.Drawing.Size(110, 30);
            this.ClearButton.Image = global::CalneRex.Properties.Resources.clear;
            this.ClearButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ClearButton.TabIndex = 11;
            this.ClearButton.Text = "پاک کردن";
            this.ClearButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ClearButton.ThemeName = "Office2010Silver";
            this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.ExitButton);
            this.ButtonsPanel.Controls.Add(this.GroupPrintButton);
            this.ButtonsPanel.Controls.Add(this.PrintButton);
            this.ButtonsPanel.Controls.Add(this.RejectButton);
            this.ButtonsPanel.Controls.Add(this.ConfirmButton);
            this.ButtonsPanel.Controls.Add(this.DeleteButton);
            this.ButtonsPanel.Controls.Add(this.EditButton);
            this.ButtonsPanel.Controls.Add(this.NewPaymentButton);
            this.ButtonsPanel.Controls.Add(this.NewMemberShipButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ButtonsPanel.Size = new System.Drawing.Size(1100, 52);
            // 
            // NewMemberShipButton
            // 
            this.NewMemberShipButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.NewMemberShipButton.Image = global::CalneRex.Properties.Resources.add_md;
            this.NewMemberShipButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.NewMemberShipButton.Name = "NewMemberShipButton";
            this.NewMemberShipButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.NewMemberShipButton.Size = new System.Drawing.Size(118, 52);
            this.NewMemberShipButton.TabIndex = 12;
            this.NewMemberShipButton.Text = "حق عضویت جدید";
            this.NewMemberShipButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.NewMemberShipButton.ThemeName = "Office2010Silver";
            this.NewMemberShipButton.Click += new System.EventHandler(this.NewMemberShipButton_Click);
            // 
            // NewPaymentButton
            // 
            this.NewPaymentButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.NewPaymentButton.Image = global::CalneRex.Properties.Resources.add_md;
            this.NewPaymentButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.NewPaymentButton.Name = "NewPaymentButton";
            this.NewPaymentButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.NewPaymentButton.Size = new System.Drawing.Size(118, 52);
            this.NewPaymentButton.TabIndex = 13;
            this.NewPaymentButton.Text = "دریافت جدید";
            this.NewPaymentButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.NewPaymentButton.ThemeName = "Office2010Silver";
            this.NewPaymentButton.Click += new System.EventHandler(this.NewPaymentButton_Click);
            // 
            // EditButton
            // 
            this.EditButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.EditButton.Image = global::CalneRex.Properties.Resources.pen_512;
            this.EditButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.EditButton.Name = "EditButton";
            this.EditButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EditButton.Size = new System.Drawing.Size(118, 52);
            this.EditButton.TabIndex = 14;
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
            this.DeleteButton.Size = new System.Drawing.Size(118, 52);
            this.DeleteButton.TabIndex = 15;
            this.DeleteButton.Text = "حذف";
            this.DeleteButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.DeleteButton.ThemeName = "Office2010Silver";
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // ConfirmButton
            // 
            this.ConfirmButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.ConfirmButton.Image = global::CalneRex.Properties.Resources.preview;
            this.ConfirmButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ConfirmButton.Name = "ConfirmButton";
            this.ConfirmButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ConfirmButton.Size = new System.Drawing.Size(118, 52);
            this.ConfirmButton.TabIndex = 16;
            this.ConfirmButton.Text = "تایید و صدور سند";
            this.ConfirmButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ConfirmButton.ThemeName = "Office2010Silver";
            this.ConfirmButton.Click += new System.EventHandler(this.ConfirmButton_Click);
            // 
            // RejectButton
            // 
            this.RejectButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.RejectButton.Image = global::CalneRex.Properties.Resources.DeleteMenu;
            this.RejectButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.RejectButton.Name = "RejectButton";
            this.RejectButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RejectButton.Size = new System.Drawing.Size(118, 52);
            this.RejectButton.TabIndex = 17;
            this.RejectButton.Text = "عدم تایید";
            this.RejectButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.RejectButton.ThemeName = "Office2010Silver";
            this.RejectButton.Click += new System.EventHandler(this.RejectButton_Click);
            // 
            // PrintButton
            // 
            this.PrintButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.PrintButton.Image = global::CalneRex.Properties.Resources.print;
            this.PrintButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PrintButton.Size = new System.Drawing.Size(118, 52);
            this.PrintButton.TabIndex = 18;
            this.PrintButton.Text = "چاپ رسید";
            this.PrintButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.PrintButton.ThemeName = "Office2010Silver";
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // GroupPrintButton
            // 
            this.GroupPrintButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.GroupPrintButton.Image = global::CalneRex.Properties.Resources.print;
            this.GroupPrintButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.GroupPrintButton.Name = "GroupPrintButton";
            this.GroupPrintButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GroupPrintButton.Size = new System.Drawing.Size(118, 52);
            this.GroupPrintButton.TabIndex = 19;
            this.GroupPrintButton.Text = "چاپ گروهی";
            this.GroupPrintButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.GroupPrintButton.ThemeName = "Office2010Silver";
            this.GroupPrintButton.Click += new System.EventHandler(this.GroupPrintButton_Click);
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
            this.ExitButton.TabIndex = 20;
            this.ExitButton.Text = "خروج";
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.ThemeName = "Office2010Silver";
            // 
            // PaymentListGridView
            // 
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.HeaderText = "انتخاب";
            gridViewCheckBoxColumn1.Name = "SelectedColumn";
            gridViewCheckBoxColumn1.Width = 45;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Line";
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.Width = 40;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "MembershipPaymentID";
            gridViewTextBoxColumn2.HeaderText = "MembershipPaymentID";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "MembershipPaymentIDColumn";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 60;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "BusinessLicenseID";
            gridViewTextBoxColumn3.HeaderText = "BusinessLicenseID";
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "BusinessLicenseIDColumn";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 60;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "type";
            gridViewTextBoxColumn4.HeaderText = "type";
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "typeColumn";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 40;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "PaymentDate";
            gridViewTextBoxColumn5.HeaderText = "تاریخ";
            gridViewTextBoxColumn5.Name = "PaymentDateColumn";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn5.Width = 85;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "FullMemberShip";
            gridViewTextBoxColumn6.HeaderText = "پرداخت کننده";
            gridViewTextBoxColumn6.Name = "FullMemberShipColumn";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 190;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "LicenseIdentifier";
            gridViewTextBoxColumn7.HeaderText = "شناسه صنفی";
            gridViewTextBoxColumn7.Name = "LicenseIdentifierColumn";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn7.Width = 90;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "PaymentReason";
            gridViewTextBoxColumn8.HeaderText = "بابت";
            gridViewTextBoxColumn8.Name = "PaymentReasonColumn";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.Width = 110;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "PaymentType";
            gridViewTextBoxColumn9.HeaderText = "نحوه دریافت";
            gridViewTextBoxColumn9.Name = "PaymentTypeColumn";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.Width = 100;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "PaymentNumber";
            gridViewTextBoxColumn10.HeaderText = "شماره پرداخت";
            gridViewTextBoxColumn10.Name = "PaymentNumberColumn";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn10.Width = 100;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "PaymentAmount";
            gridViewTextBoxColumn11.HeaderText = "مبلغ";
            gridViewTextBoxColumn11.Name = "PaymentAmountColumn";
            gridViewTextBoxColumn11.ReadOnly = true;
            gridViewTextBoxColumn11.Width = 100;
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "DiscountAmount";
            gridViewTextBoxColumn12.HeaderText = "تخفیف";
            gridViewTextBoxColumn12.Name = "DiscountAmountColumn";
            gridViewTextBoxColumn12.ReadOnly = true;
            gridViewTextBoxColumn12.Width = 80;
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "VerificationStatus";
            gridViewTextBoxColumn13.HeaderText = "وضعیت";
            gridViewTextBoxColumn13.Name = "VerificationStatusColumn";
            gridViewTextBoxColumn13.ReadOnly = true;
            gridViewTextBoxColumn13.Width = 110;
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "voucherNo";
            gridViewTextBoxColumn14.HeaderText = "شماره سند";
            gridViewTextBoxColumn14.Name = "voucherNoColumn";
            gridViewTextBoxColumn14.ReadOnly = true;
            gridViewTextBoxColumn14.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn14.Width = 70;
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.FieldName = "Description";
            gridViewTextBoxColumn15.HeaderText = "شرح";
            gridViewTextBoxColumn15.Name = "DescriptionColumn";
            gridViewTextBoxColumn15.ReadOnly = true;
            gridViewTextBoxColumn15.Width = 180;
            gridViewTextBoxColumn16.EnableExpressionEditor = false;
            gridViewTextBoxColumn16.FieldName = "CostCenterName";
            gridViewTextBoxColumn16.HeaderText = "مرکز هزینه";
            gridViewTextBoxColumn16.Name = "CostCenterNameColumn";
            gridViewTextBoxColumn16.ReadOnly = true;
            gridViewTextBoxColumn16.Width = 100;
            this.PaymentListGridView.BackColor = System.Drawing.SystemColors.Control;
            this.PaymentListGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PaymentListGridView.MasterTemplate.AllowAddNewRow = false;
            this.PaymentListGridView.MasterTemplate.AllowDeleteRow = false;
            this.PaymentListGridView.MasterTemplate.AutoGenerateColumns = false;
            this.PaymentListGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.PaymentListGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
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
            gridViewTextBoxColumn14,
            gridViewTextBoxColumn15,
            gridViewTextBoxColumn16});
            this.PaymentListGridView.MasterTemplate.EnableAlternatingRowColor = true;
            this.PaymentListGridView.MasterTemplate.EnableGrouping = false;
            this.PaymentListGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.PaymentListGridView.Name = "PaymentListGridView";
            this.PaymentListGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentListGridView.Size = new System.Drawing.Size(1100, 456);
            this.PaymentListGridView.TabIndex = 21;
            this.PaymentListGridView.ThemeName = "Office2010Silver";
            this.PaymentListGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MasterTemplate_CellFormatting);
            this.PaymentListGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.MasterTemplate_CellDoubleClick);
            // 
            // MemberShipPaymentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(1100, 620);
            this.Controls.Add(this.PaymentListGridView);
            this.Controls.Add(this.ButtonsPanel);
            this.Controls.Add(this.FilterPanel);
            this.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.KeyPreview = true;
            this.Name = "MemberShipPaymentForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دریافت ها";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.MemberShipPaymentForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.SearchByDateFromLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByDateToLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherNumberFromLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherNumberToLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VerificationStatusLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FullMemberShipLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentReasonLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MembersLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FullMemberShipTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VerificationStatusDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentReasonDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MembersDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewMemberShipButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewPaymentButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfirmButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RejectButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupPrintButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentListGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentListGridView)).EndInit();
            this.FilterPanel.ResumeLayout(false);
            this.FilterPanel.PerformLayout();
            this.costCenterPanel.ResumeLayout(false);
            this.ButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel FilterPanel;
        private Telerik.WinControls.UI.RadLabel SearchByDateFromLabel;
        private Telerik.WinControls.UI.RadLabel SearchByDateToLabel;
        private Telerik.WinControls.UI.RadLabel SearchByVoucherNumberFromLabel;
        private Telerik.WinControls.UI.RadLabel SearchByVoucherNumberToLabel;
        private Telerik.WinControls.UI.RadLabel VerificationStatusLabel;
        private Telerik.WinControls.UI.RadLabel FullMemberShipLabel;
        private Telerik.WinControls.UI.RadLabel DescriptionLabel;
        private Telerik.WinControls.UI.RadLabel PaymentReasonLabel;
        private Telerik.WinControls.UI.RadLabel MembersLabel;
        private Telerik.WinControls.UI.RadDateTimePicker FromDateTimePicker;
        private Telerik.WinControls.UI.RadDateTimePicker ToDateTimePicker;
        private System.Windows.Forms.TextBox VoucherNumberFromTextBox;
        private System.Windows.Forms.TextBox VoucherNumberToTextBox;
        private Telerik.WinControls.UI.RadTextBox FullMemberShipTextBox;
        private Telerik.WinControls.UI.RadTextBox DescriptionTextBox;
        private Telerik.WinControls.UI.RadDropDownList VerificationStatusDropDownList;
        private Telerik.WinControls.UI.RadDropDownList PaymentReasonDropDownList;
        private Telerik.WinControls.UI.RadDropDownList MembersDropDownList;
        private System.Windows.Forms.Panel costCenterPanel;
        private Telerik.WinControls.UI.RadLabel costCenterTitleLabel;
        private Telerik.WinControls.UI.RadDropDownList costCenterDropDownList;
        private Telerik.WinControls.UI.RadButton SearchButton;
        private Telerik.WinControls.UI.RadButton ClearButton;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadButton NewMemberShipButton;
        private Telerik.WinControls.UI.RadButton NewPaymentButton;
        private Telerik.WinControls.UI.RadButton EditButton;
        private Telerik.WinControls.UI.RadButton DeleteButton;
        private Telerik.WinControls.UI.RadButton ConfirmButton;
        private Telerik.WinControls.UI.RadButton RejectButton;
        private Telerik.WinControls.UI.RadButton PrintButton;
        private Telerik.WinControls.UI.RadButton GroupPrintButton;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private Telerik.WinControls.UI.RadGridView PaymentListGridView;
        private Stimulsoft.Report.StiReport PaymentReceiptReport;
    }
}
