namespace CalneRex.UI
{
    partial class PayChequeForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.TotalDescriptionLabel = new Telerik.WinControls.UI.RadLabel();
            this.TotalDescriptionTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.DirectlyBankCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.costCenterPanel = new System.Windows.Forms.Panel();
            this.costCenterTitleLabel = new Telerik.WinControls.UI.RadLabel();
            this.costCenterDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.ChequeSerialLabel = new Telerik.WinControls.UI.RadLabel();
            this.ChequeSerialDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.AddChequeGroupButton = new Telerik.WinControls.UI.RadButton();
            this.AccountLabel = new Telerik.WinControls.UI.RadLabel();
            this.AccountDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.IssueDateLabel = new Telerik.WinControls.UI.RadLabel();
            this.IssueDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.AmountLabel = new Telerik.WinControls.UI.RadLabel();
            this.AmountTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.NationalCodeLabel = new Telerik.WinControls.UI.RadLabel();
            this.NationalCodeTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PayToLabel = new Telerik.WinControls.UI.RadLabel();
            this.PayToTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.SayadNumberLabel = new Telerik.WinControls.UI.RadLabel();
            this.SayadNumberTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PaymentReasonLabel = new Telerik.WinControls.UI.RadLabel();
            this.PaymentReasonTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.BankIDLabel = new System.Windows.Forms.Label();
            this.BankAccountHeadingIDLabel = new System.Windows.Forms.Label();
            this.AddLineButton = new Telerik.WinControls.UI.RadButton();
            this.LinesGridView = new Telerik.WinControls.UI.RadGridView();
            this.TotalAmountLabel = new Telerik.WinControls.UI.RadLabel();
            this.SavePrintButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.TotalDescriptionLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalDescriptionTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DirectlyBankCheckBox)).BeginInit();
            this.costCenterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeSerialLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeSerialDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddChequeGroupButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IssueDateLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IssueDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NationalCodeLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NationalCodeTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SayadNumberLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SayadNumberTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentReasonLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentReasonTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddLineButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinesGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalAmountLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SavePrintButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // TotalDescriptionLabel
            // 
            this.TotalDescriptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.TotalDescriptionLabel.AutoSize = false;
            this.TotalDescriptionLabel.Location = new System.Drawing.Point(800, 12);
            this.TotalDescriptionLabel.Name = "TotalDescriptionLabel";
            this.TotalDescriptionLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TotalDescriptionLabel.Size = new System.Drawing.Size(90, 24);
            this.TotalDescriptionLabel.Text = "شرح سند:";
            // 
            // TotalDescriptionTextBox
            // 
            this.TotalDescriptionTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.TotalDescriptionTextBox.Location = new System.Drawing.Point(10, 12);
            this.TotalDescriptionTextBox.Name = "TotalDescriptionTextBox";
            this.TotalDescriptionTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TotalDescriptionTextBox.Size = new System.Drawing.Size(784, 24);
            this.TotalDescriptionTextBox.TabIndex = 0;
            this.TotalDescriptionTextBox.ThemeName = "Office2010Silver";
            // 
            // DirectlyBankCheckBox
            // 
            this.DirectlyBankCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DirectlyBankCheckBox.Location = new System.Drawing.Point(560, 48);
            this.DirectlyBankCheckBox.Name = "DirectlyBankCheckBox";
            this.DirectlyBankCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DirectlyBankCheckBox.Size = new System.Drawing.Size(330, 24);
            this.DirectlyBankCheckBox.TabIndex = 1;
            this.DirectlyBankCheckBox.Text = "پرداخت مستقیم از بانک (چک ها پاس می شوند)";
            this.DirectlyBankCheckBox.ThemeName = "Office2010Silver";
            // 
            // costCenterPanel
            // 
            this.costCenterPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.costCenterPanel.Controls.Add(this.costCenterTitleLabel);
            this.costCenterPanel.Controls.Add(this.costCenterDropDownList);
            this.costCenterPanel.Location = new System.Drawing.Point(10, 44);
            this.costCenterPanel.Name = "costCenterPanel";
            this.costCenterPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.costCenterPanel.Size = new System.Drawing.Size(400, 32);
            this.costCenterPanel.Visible = false;
            // 
            // costCenterTitleLabel
            // 
            this.costCenterTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.costCenterTitleLabel.AutoSize = false;
            this.costCenterTitleLabel.Location = new System.Drawing.Point(300, 4);
            this.costCenterTitleLabel.Name = "costCenterTitleLabel";
            this.costCenterTitleLabel.Size = new System.Drawing.Size(96, 24);
            this.costCenterTitleLabel.Text = "مرکز هزینه:";
            // 
            // costCenterDropDownList
            // 
            this.costCenterDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.costCenterDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.costCenterDropDownList.Location = new System.Drawing.Point(0, 4);
            this.costCenterDropDownList.Name = "costCenterDropDownList";
            this.costCenterDropDownList.Size = new System.Drawing.Size(294, 24);
            this.costCenterDropDownList.TabIndex = 2;
            this.costCenterDropDownList.ThemeName = "Office2010Silver";
            // 
            // ChequeSerialLabel
            // 
            this.ChequeSerialLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ChequeSerialLabel.AutoSize = false;
            this.ChequeSerialLabel.Location = new System.Drawing.Point(800, 90);
            this.ChequeSerialLabel.Name = "ChequeSerialLabel";
            this.ChequeSerialLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ChequeSerialLabel.Size = new System.Drawing.Size(90, 24);
            this.ChequeSerialLabel.Text = "سریال چک:";
            // 
            // ChequeSerialDropDownList
            // 
            this.ChequeSerialDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ChequeSerialDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.ChequeSerialDropDownList.Location = new System.Drawing.Point(544, 90);
            this.ChequeSerialDropDownList.Name = "ChequeSerialDropDownList";
            this.ChequeSerialDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ChequeSerialDropDownList.Size = new System.Drawing.Size(250, 24);
            this.ChequeSerialDropDownList.TabIndex = 3;
            this.ChequeSerialDropDownList.ThemeName = "Office2010Silver";
            this.ChequeSerialDropDownList.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.ChequeSerialDropDownList_SelectedIndexChanged);
            this.ChequeSerialDropDownList.VisualListItemFormatting += new Telerik.WinControls.UI.VisualListItemFormattingEventHandler(this.ChequeSerialDropDownList_VisualListItemFormatting);
            // 
            // AddChequeGroupButton
            // 
            this.AddChequeGroupButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AddChequeGroupButton.Image = global::CalneRex.Properties.Resources.add;
            this.AddChequeGroupButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.AddChequeGroupButton.Location = new System.Drawing.Point(418, 89);
            this.AddChequeGroupButton.Name = "AddChequeGroupButton";
            this.AddChequeGroupButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AddChequeGroupButton.Size = new System.Drawing.Size(120, 26);
            this.AddChequeGroupButton.TabIndex = 4;
            this.AddChequeGroupButton.Text = "دسته چک جدید";
            this.AddChequeGroupButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.AddChequeGroupButton.ThemeName = "Office2010Silver";
            this.AddChequeGroupButton.Click += new System.EventHandler(this.AddChequeGroupButton_Click);
            // 
            // AccountLabel
            // 
            this.AccountLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AccountLabel.AutoSize = false;
            this.AccountLabel.Location = new System.Drawing.Point(310, 90);
            this.AccountLabel.Name = "AccountLabel";
            this.AccountLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AccountLabel.Size = new System.Drawing.Size(86, 24);
            this.AccountLabel.Text = "حساب بدهکار:";
            // 
            // AccountDropDownList
            // 
            this.AccountDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AccountDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.AccountDropDownList.Location = new System.Drawing.Point(10, 90);
            this.AccountDropDownList.Name = "AccountDropDownList";
            this.AccountDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AccountDropDownList.Size = new System.Drawing.Size(294, 24);
            this.AccountDropDownList.TabIndex = 5;
            this.AccountDropDownList.ThemeName = "Office2010Silver";
            // 
            // IssueDateLabel
            // 
            this.IssueDateLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.IssueDateLabel.AutoSize = false;
            this.IssueDateLabel.Location = new System.Drawing.Point(800, 124);
            this.IssueDateLabel.Name = "IssueDateLabel";
            this.IssueDateLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.IssueDateLabel.Size = new System.Drawing.Size(90, 24);
            this.IssueDateLabel.Text = "تاریخ سررسید:";
            // 
            // IssueDateTimePicker
            // 
            this.IssueDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.IssueDateTimePicker.Location = new System.Drawing.Point(644, 124);
            this.IssueDateTimePicker.Name = "IssueDateTimePicker";
            this.IssueDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.IssueDateTimePicker.Size = new System.Drawing.Size(150, 24);
            this.IssueDateTimePicker.TabIndex = 6;
            this.IssueDateTimePicker.ThemeName = "Office2010Silver";
            // 
            // AmountLabel
            // 
            this.AmountLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AmountLabel.AutoSize = false;
            this.AmountLabel.Location = new System.Drawing.Point(558, 124);
            this.AmountLabel.Name = "AmountLabel";
            this.AmountLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AmountLabel.Size = new System.Drawing.Size(80, 24);
            this.AmountLabel.Text = "مبلغ (ریال):";
            // 
            // AmountTextBox
            // 
            this.AmountTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AmountTextBox.Location = new System.Drawing.Point(402, 124);
            this.AmountTextBox.Name = "AmountTextBox";
            this.AmountTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AmountTextBox.Size = new System.Drawing.Size(150, 24);
            this.AmountTextBox.TabIndex = 7;
            this.AmountTextBox.ThemeName = "Office2010Silver";
            // 
            // NationalCodeLabel
            // 
            this.NationalCodeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.NationalCodeLabel.AutoSize = false;
            this.NationalCodeLabel.Location = new System.Drawing.Point(310, 124);
            this.NationalCodeLabel.Name = "NationalCodeLabel";
            this.NationalCodeLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.NationalCodeLabel.Size = new System.Drawing.Size(86, 24);
            this.NationalCodeLabel.Text = "کد ملی:";
            // 
            // NationalCodeTextBox
            // 
            this.NationalCodeTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.NationalCodeTextBox.Location = new System.Drawing.Point(10, 124);
            this.NationalCodeTextBox.Name = "NationalCodeTextBox";
            this.NationalCodeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.NationalCodeTextBox.Size = new System.Drawing.Size(294, 24);
            this.NationalCodeTextBox.TabIndex = 8;
            this.NationalCodeTextBox.ThemeName = "Office2010Silver";
            // 
            // PayToLabel
            // 
            this.PayToLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PayToLabel.AutoSize = false;
            this.PayToLabel.Location = new System.Drawing.Point(800, 158);
            this.PayToLabel.Name = "PayToLabel";
            this.PayToLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PayToLabel.Size = new System.Drawing.Size(90, 24);
            this.PayToLabel.Text = "در وجه:";
            // 
            // PayToTextBox
            // 
            this.PayToTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PayToTextBox.Location = new System.Drawing.Point(402, 158);
            this.PayToTextBox.Name = "PayToTextBox";
            this.PayToTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PayToTextBox.Size = new System.Drawing.Size(392, 24);
            this.PayToTextBox.TabIndex = 9;
            this.PayToTextBox.ThemeName = "Office2010Silver";
            // 
            // SayadNumberLabel
            // 
            this.SayadNumberLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SayadNumberLabel.AutoSize = false;
            this.SayadNumberLabel.Location = new System.Drawing.Point(310, 158);
            this.SayadNumberLabel.Name = "SayadNumberLabel";
            this.SayadNumberLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SayadNumberLabel.Size = new System.Drawing.Size(86, 24);
            this.SayadNumberLabel.Text = "شماره صیادی:";
            // 
            // SayadNumberTextBox
            // 
            this.SayadNumberTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SayadNumberTextBox.Location = new System.Drawing.Point(10, 158);
            this.SayadNumberTextBox.Name = "SayadNumberTextBox";
            this.SayadNumberTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SayadNumberTextBox.Size = new System.Drawing.Size(294, 24);
            this.SayadNumberTextBox.TabIndex = 10;
            this.SayadNumberTextBox.ThemeName = "Office2010Silver";
            // 
            // PaymentReasonLabel
            // 
            this.PaymentReasonLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentReasonLabel.AutoSize = false;
            this.PaymentReasonLabel.Location = new System.Drawing.Point(800, 192);
            this.PaymentReasonLabel.Name = "PaymentReasonLabel";
            this.PaymentReasonLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentReasonLabel.Size = new System.Drawing.Size(90, 24);
            this.PaymentReasonLabel.Text = "بابت:";
            // 
            // PaymentReasonTextBox
            // 
            this.PaymentReasonTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentReasonTextBox.Location = new System.Drawing.Point(402, 192);
            this.PaymentReasonTextBox.Name = "PaymentReasonTextBox";
            this.PaymentReasonTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentReasonTextBox.Size = new System.Drawing.Size(392, 24);
            this.PaymentReasonTextBox.TabIndex = 11;
            this.PaymentReasonTextBox.ThemeName = "Office2010Silver";
            // 
            // BankIDLabel
            // 
            this.BankIDLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BankIDLabel.AutoSize = false;
            this.BankIDLabel.Location = new System.Drawing.Point(310, 192);
            this.BankIDLabel.Name = "BankIDLabel";
            this.BankIDLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BankIDLabel.Size = new System.Drawing.Size(40, 24);
            this.BankIDLabel.Visible = false;
            // 
            // BankAccountHeadingIDLabel
            // 
            this.BankAccountHeadingIDLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BankAccountHeadingIDLabel.AutoSize = false;
            this.BankAccountHeadingIDLabel.Location = new System.Drawing.Point(260, 192);
            this.BankAccountHeadingIDLabel.Name = "BankAccountHeadingIDLabel";
            this.BankAccountHeadingIDLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BankAccountHeadingIDLabel.Size = new System.Drawing.Size(40, 24);
            this.BankAccountHeadingIDLabel.Visible = false;
            // 
            // AddLineButton
            // 
            this.AddLineButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AddLineButton.Image = global::CalneRex.Properties.Resources.add;
            this.AddLineButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.AddLineButton.Location = new System.Drawing.Point(10, 190);
            this.AddLineButton.Name = "AddLineButton";
            this.AddLineButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AddLineButton.Size = new System.Drawing.Size(140, 28);
            this.AddLineButton.TabIndex = 12;
            this.AddLineButton.Text = "افزودن به لیست";
            this.AddLineButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.AddLineButton.ThemeName = "Office2010Silver";
            this.AddLineButton.Click += new System.EventHandler(this.AddLineButton_Click);
            // 
            // LinesGridView
            // 
            this.LinesGridView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.HeaderText = "PayChequeItemID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "PayChequeItemIDColumn";
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.HeaderText = "ChequeID";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "ChequeIDColumn";
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.HeaderText = "ChequeGroupID";
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "ChequeGroupIDColumn";
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.HeaderText = "DraweeID";
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "DraweeIDColumn";
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.HeaderText = "سریال چک";
            gridViewTextBoxColumn5.Name = "ChequeSerialColumn";
            gridViewTextBoxColumn5.Width = 100;
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.HeaderText = "سررسید";
            gridViewDateTimeColumn1.Name = "IssueDateColumn";
            gridViewDateTimeColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDateTimeColumn1.Width = 80;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.HeaderText = "مبلغ (ریال)";
            gridViewTextBoxColumn6.Name = "AmountColumn";
            gridViewTextBoxColumn6.Width = 110;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.HeaderText = "در وجه";
            gridViewTextBoxColumn7.Name = "PayToColumn";
            gridViewTextBoxColumn7.Width = 130;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.HeaderText = "بابت";
            gridViewTextBoxColumn8.Name = "ReasonColumn";
            gridViewTextBoxColumn8.Width = 150;
            gridViewComboBoxColumn1.EnableExpressionEditor = false;
            gridViewComboBoxColumn1.HeaderText = "حساب بدهکار";
            gridViewComboBoxColumn1.Name = "AccountColumn";
            gridViewComboBoxColumn1.Width = 150;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.HeaderText = "کد ملی";
            gridViewTextBoxColumn9.Name = "NationalCodeColumn";
            gridViewTextBoxColumn9.Width = 90;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.HeaderText = "شماره صیادی";
            gridViewTextBoxColumn10.Name = "SayadNumberColumn";
            gridViewTextBoxColumn10.Width = 110;
            gridViewCommandColumn1.DefaultText = "حذف";
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "حذف";
            gridViewCommandColumn1.Name = "DeleteColumn";
            gridViewCommandColumn1.UseDefaultText = true;
            gridViewCommandColumn1.Width = 50;
            this.LinesGridView.MasterTemplate.AllowAddNewRow = false;
            this.LinesGridView.MasterTemplate.AllowDeleteRow = false;
            this.LinesGridView.MasterTemplate.AllowEditRow = false;
            this.LinesGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.LinesGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewDateTimeColumn1,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewComboBoxColumn1,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10,
            gridViewCommandColumn1});
            this.LinesGridView.MasterTemplate.EnableGrouping = false;
            this.LinesGridView.MasterTemplate.EnableSorting = false;
            this.LinesGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.LinesGridView.Location = new System.Drawing.Point(10, 230);
            this.LinesGridView.Name = "LinesGridView";
            this.LinesGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LinesGridView.ShowGroupPanel = false;
            this.LinesGridView.Size = new System.Drawing.Size(880, 290);
            this.LinesGridView.TabIndex = 13;
            this.LinesGridView.ThemeName = "Office2010Silver";
            this.LinesGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.LinesGridView_CellFormatting);
            this.LinesGridView.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.LinesGridView_CommandCellClick);
            // 
            // TotalAmountLabel
            // 
            this.TotalAmountLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.TotalAmountLabel.AutoSize = false;
            this.TotalAmountLabel.Location = new System.Drawing.Point(590, 538);
            this.TotalAmountLabel.Name = "TotalAmountLabel";
            this.TotalAmountLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TotalAmountLabel.Size = new System.Drawing.Size(300, 24);
            // 
            // SavePrintButton
            // 
            this.SavePrintButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.SavePrintButton.Image = global::CalneRex.Properties.Resources.PrintSave;
            this.SavePrintButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SavePrintButton.Location = new System.Drawing.Point(10, 530);
            this.SavePrintButton.Name = "SavePrintButton";
            this.SavePrintButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SavePrintButton.Size = new System.Drawing.Size(160, 40);
            this.SavePrintButton.TabIndex = 14;
            this.SavePrintButton.Text = "ذخیره و چاپ";
            this.SavePrintButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SavePrintButton.ThemeName = "Office2010Silver";
            this.SavePrintButton.Click += new System.EventHandler(this.SavePrintButton_Click);
            // 
            // PayChequeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 580);
            this.Controls.Add(this.SavePrintButton);
            this.Controls.Add(this.TotalAmountLabel);
            this.Controls.Add(this.LinesGridView);
            this.Controls.Add(this.AddLineButton);
            this.Controls.Add(this.BankAccountHeadingIDLabel);
            this.Controls.Add(this.BankIDLabel);
            this.Controls.Add(this.PaymentReasonTextBox);
            this.Controls.Add(this.PaymentReasonLabel);
            this.Controls.Add(this.SayadNumberTextBox);
            this.Controls.Add(this.SayadNumberLabel);
            this.Controls.Add(this.PayToTextBox);
            this.Controls.Add(this.PayToLabel);
            this.Controls.Add(this.NationalCodeTextBox);
            this.Controls.Add(this.NationalCodeLabel);
            this.Controls.Add(this.AmountTextBox);
            this.Controls.Add(this.AmountLabel);
            this.Controls.Add(this.IssueDateTimePicker);
            this.Controls.Add(this.IssueDateLabel);
            this.Controls.Add(this.AccountDropDownList);
            this.Controls.Add(this.AccountLabel);
            this.Controls.Add(this.AddChequeGroupButton);
            this.Controls.Add(this.ChequeSerialDropDownList);
            this.Controls.Add(this.ChequeSerialLabel);
            this.Controls.Add(this.costCenterPanel);
            this.Controls.Add(this.DirectlyBankCheckBox);
            this.Controls.Add(this.TotalDescriptionTextBox);
            this.Controls.Add(this.TotalDescriptionLabel);
            this.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PayChequeForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پرداخت چک";
            this.ThemeName = "Office2010Silver";
            ((System.ComponentModel.ISupportInitialize)(this.TotalDescriptionLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalDescriptionTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DirectlyBankCheckBox)).EndInit();
            this.costCenterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeSerialLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeSerialDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddChequeGroupButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IssueDateLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IssueDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NationalCodeLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NationalCodeTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SayadNumberLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SayadNumberTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentReasonLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentReasonTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddLineButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinesGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalAmountLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SavePrintButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadLabel TotalDescriptionLabel;
        private Telerik.WinControls.UI.RadTextBox TotalDescriptionTextBox;
        private Telerik.WinControls.UI.RadCheckBox DirectlyBankCheckBox;
        private System.Windows.Forms.Panel costCenterPanel;
        private Telerik.WinControls.UI.RadLabel costCenterTitleLabel;
        private Telerik.WinControls.UI.RadDropDownList costCenterDropDownList;
        private Telerik.WinControls.UI.RadLabel ChequeSerialLabel;
        private Telerik.WinControls.UI.RadDropDownList ChequeSerialDropDownList;
        private Telerik.WinControls.UI.RadButton AddChequeGroupButton;
        private Telerik.WinControls.UI.RadLabel AccountLabel;
        private Telerik.WinControls.UI.RadDropDownList AccountDropDownList;
        private Telerik.WinControls.UI.RadLabel IssueDateLabel;
        private Telerik.WinControls.UI.RadDateTimePicker IssueDateTimePicker;
        private Telerik.WinControls.UI.RadLabel AmountLabel;
        private Telerik.WinControls.UI.RadTextBox AmountTextBox;
        private Telerik.WinControls.UI.RadLabel NationalCodeLabel;
        private Telerik.WinControls.UI.RadTextBox NationalCodeTextBox;
        private Telerik.WinControls.UI.RadLabel PayToLabel;
        private Telerik.WinControls.UI.RadTextBox PayToTextBox;
        private Telerik.WinControls.UI.RadLabel SayadNumberLabel;
        private Telerik.WinControls.UI.RadTextBox SayadNumberTextBox;
        private Telerik.WinControls.UI.RadLabel PaymentReasonLabel;
        private Telerik.WinControls.UI.RadTextBox PaymentReasonTextBox;
        private System.Windows.Forms.Label BankIDLabel;
        private System.Windows.Forms.Label BankAccountHeadingIDLabel;
        private Telerik.WinControls.UI.RadButton AddLineButton;
        private Telerik.WinControls.UI.RadGridView LinesGridView;
        private Telerik.WinControls.UI.RadLabel TotalAmountLabel;
        private Telerik.WinControls.UI.RadButton SavePrintButton;
    }
}
