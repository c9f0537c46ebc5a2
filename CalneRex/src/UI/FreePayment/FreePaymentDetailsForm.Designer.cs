namespace CalneRex.UI.FreePayment
{
    partial class FreePaymentDetailsForm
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
            Telerik.WinControls.UI.GridViewTextBoxColumn column1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn column4 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn column5 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.HeaderPanel = new System.Windows.Forms.Panel();
            this.PaymentDateLabel = new Telerik.WinControls.UI.RadLabel();
            this.PaymentTypeLabel = new Telerik.WinControls.UI.RadLabel();
            this.BankAccountLabel = new Telerik.WinControls.UI.RadLabel();
            this.PaymentNumberLabel = new Telerik.WinControls.UI.RadLabel();
            this.PaymentNameLabel = new Telerik.WinControls.UI.RadLabel();
            this.LearnTypeLabel = new Telerik.WinControls.UI.RadLabel();
            this.NationalCodeLabel = new Telerik.WinControls.UI.RadLabel();
            this.PaymentMobileLabel = new Telerik.WinControls.UI.RadLabel();
            this.BussinessTitleLabel = new Telerik.WinControls.UI.RadLabel();
            this.DescriptionLabel = new Telerik.WinControls.UI.RadLabel();
            this.PaymentDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.PaymentTypeDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.BankAccountDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.ChequeButton = new Telerik.WinControls.UI.RadButton();
            this.PaymentNumberTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PaymentNameTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.LearnTypeDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.NationalCodeTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PaymentMobileTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.BussinessTitleTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.DescriptionTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.LearnCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.SharingPlanCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.costCenterPanel = new System.Windows.Forms.Panel();
            this.costCenterTitleLabel = new Telerik.WinControls.UI.RadLabel();
            this.costCenterDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.ItemsGridView = new Telerik.WinControls.UI.RadGridView();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.TotalAmountLabel = new Telerik.WinControls.UI.RadLabel();
            this.SubmitButton = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.HeaderPanel.SuspendLayout();
            this.costCenterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentDateLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentTypeLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccountLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentNumberLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentNameLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LearnTypeLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NationalCodeLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentMobileLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussinessTitleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentTypeDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccountDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentNumberTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentNameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LearnTypeDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NationalCodeTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentMobileTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussinessTitleTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LearnCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharingPlanCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalAmountLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemsGridView.MasterTemplate)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.Controls.Add(this.PaymentDateLabel);
            this.HeaderPanel.Controls.Add(this.PaymentTypeLabel);
            this.HeaderPanel.Controls.Add(this.BankAccountLabel);
            this.HeaderPanel.Controls.Add(this.PaymentNumberLabel);
            this.HeaderPanel.Controls.Add(this.PaymentNameLabel);
            this.HeaderPanel.Controls.Add(this.LearnTypeLabel);
            this.HeaderPanel.Controls.Add(this.NationalCodeLabel);
            this.HeaderPanel.Controls.Add(this.PaymentMobileLabel);
            this.HeaderPanel.Controls.Add(this.BussinessTitleLabel);
            this.HeaderPanel.Controls.Add(this.DescriptionLabel);
            this.HeaderPanel.Controls.Add(this.PaymentDateTimePicker);
            this.HeaderPanel.Controls.Add(this.PaymentTypeDropDownList);
            this.HeaderPanel.Controls.Add(this.BankAccountDropDownList);
            this.HeaderPanel.Controls.Add(this.ChequeButton);
            this.HeaderPanel.Controls.Add(this.PaymentNumberTextBox);
            this.HeaderPanel.Controls.Add(this.PaymentNameTextBox);
            this.HeaderPanel.Controls.Add(this.LearnTypeDropDownList);
            this.HeaderPanel.Controls.Add(this.NationalCodeTextBox);
            this.HeaderPanel.Controls.Add(this.PaymentMobileTextBox);
            this.HeaderPanel.Controls.Add(this.BussinessTitleTextBox);
            this.HeaderPanel.Controls.Add(this.DescriptionTextBox);
            this.HeaderPanel.Controls.Add(this.LearnCheckBox);
            this.HeaderPanel.Controls.Add(this.SharingPlanCheckBox);
            this.HeaderPanel.Controls.Add(this.costCenterPanel);
            this.HeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.HeaderPanel.Name = "HeaderPanel";
            this.HeaderPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.HeaderPanel.Size = new System.Drawing.Size(760, 205);
            // 
            // PaymentDateLabel
            // 
            this.PaymentDateLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentDateLabel.AutoSize = false;
            this.PaymentDateLabel.Location = new System.Drawing.Point(650, 10);
            this.PaymentDateLabel.Name = "PaymentDateLabel";
            this.PaymentDateLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentDateLabel.Size = new System.Drawing.Size(100, 24);
            this.PaymentDateLabel.Text = "تاریخ:";
            // 
            // PaymentTypeLabel
            // 
            this.PaymentTypeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentTypeLabel.AutoSize = false;
            this.PaymentTypeLabel.Location = new System.Drawing.Point(280, 10);
            this.PaymentTypeLabel.Name = "PaymentTypeLabel";
            this.PaymentTypeLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentTypeLabel.Size = new System.Drawing.Size(100, 24);
            this.PaymentTypeLabel.Text = "نحوه دریافت:";
            // 
            // BankAccountLabel
            // 
            this.BankAccountLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BankAccountLabel.AutoSize = false;
            this.BankAccountLabel.Location = new System.Drawing.Point(650, 42);
            this.BankAccountLabel.Name = "BankAccountLabel";
            this.BankAccountLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BankAccountLabel.Size = new System.Drawing.Size(100, 24);
            this.BankAccountLabel.Text = "حساب بانکی:";
            // 
            // PaymentNumberLabel
            // 
            this.PaymentNumberLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentNumberLabel.AutoSize = false;
            this.PaymentNumberLabel.Location = new System.Drawing.Point(280, 42);
            this.PaymentNumberLabel.Name = "PaymentNumberLabel";
            this.PaymentNumberLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentNumberLabel.Size = new System.Drawing.Size(100, 24);
            this.PaymentNumberLabel.Text = "شماره پیگیری:";
            // 
            // PaymentNameLabel
            // 
            this.PaymentNameLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentNameLabel.AutoSize = false;
            this.PaymentNameLabel.Location = new System.Drawing.Point(650, 74);
            this.PaymentNameLabel.Name = "PaymentNameLabel";
            this.PaymentNameLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentNameLabel.Size = new System.Drawing.Size(100, 24);
            this.PaymentNameLabel.Text = "پرداخت کننده:";
            // 
            // LearnTypeLabel
            // 
            this.LearnTypeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.LearnTypeLabel.AutoSize = false;
            this.LearnTypeLabel.Location = new System.Drawing.Point(650, 74);
            this.LearnTypeLabel.Name = "LearnTypeLabel";
            this.LearnTypeLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LearnTypeLabel.Size = new System.Drawing.Size(100, 24);
            this.LearnTypeLabel.Text = "شیوه آموزش:";
            // 
            // NationalCodeLabel
            // 
            this.NationalCodeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.NationalCodeLabel.AutoSize = false;
            this.NationalCodeLabel.Location = new System.Drawing.Point(280, 74);
            this.NationalCodeLabel.Name = "NationalCodeLabel";
            this.NationalCodeLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.NationalCodeLabel.Size = new System.Drawing.Size(100, 24);
            this.NationalCodeLabel.Text = "کد ملی:";
            // 
            // PaymentMobileLabel
            // 
            this.PaymentMobileLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentMobileLabel.AutoSize = false;
            this.PaymentMobileLabel.Location = new System.Drawing.Point(650, 106);
            this.PaymentMobileLabel.Name = "PaymentMobileLabel";
            this.PaymentMobileLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentMobileLabel.Size = new System.Drawing.Size(100, 24);
            this.PaymentMobileLabel.Text = "تلفن همراه:";
            // 
            // BussinessTitleLabel
            // 
            this.BussinessTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BussinessTitleLabel.AutoSize = false;
            this.BussinessTitleLabel.Location = new System.Drawing.Point(280, 106);
            this.BussinessTitleLabel.Name = "BussinessTitleLabel";
            this.BussinessTitleLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BussinessTitleLabel.Size = new System.Drawing.Size(100, 24);
            this.BussinessTitleLabel.Text = "عنوان کسب:";
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DescriptionLabel.AutoSize = false;
            this.DescriptionLabel.Location = new System.Drawing.Point(650, 138);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DescriptionLabel.Size = new System.Drawing.Size(100, 24);
            this.DescriptionLabel.Text = "شرح:";
            // 
            // PaymentDateTimePicker
            // 
            this.PaymentDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentDateTimePicker.Location = new System.Drawing.Point(515, 10);
            this.PaymentDateTimePicker.Name = "PaymentDateTimePicker";
            this.PaymentDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentDateTimePicker.Size = new System.Drawing.Size(130, 24);
            this.PaymentDateTimePicker.TabIndex = 0;
            this.PaymentDateTimePicker.ThemeName = "Office2010Silver";
            // 
            // PaymentTypeDropDownList
            // 
            this.PaymentTypeDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentTypeDropDownList.Location = new System.Drawing.Point(85, 10);
            this.PaymentTypeDropDownList.Name = "PaymentTypeDropDownList";
            this.PaymentTypeDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentTypeDropDownList.Size = new System.Drawing.Size(190, 24);
            this.PaymentTypeDropDownList.TabIndex = 1;
            this.PaymentTypeDropDownList.ThemeName = "Office2010Silver";
            this.PaymentTypeDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.PaymentTypeDropDownList.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.PaymentTypeDropDownList_SelectedIndexChanged);
            // 
            // BankAccountDropDownList
            // 
            this.BankAccountDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BankAccountDropDownList.Location = new System.Drawing.Point(455, 42);
            this.BankAccountDropDownList.Name = "BankAccountDropDownList";
            this.BankAccountDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BankAccountDropDownList.Size = new System.Drawing.Size(190, 24);
            this.BankAccountDropDownList.TabIndex = 2;
            this.BankAccountDropDownList.ThemeName = "Office2010Silver";
            this.BankAccountDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            // 
            // ChequeButton
            // 
            this.ChequeButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ChequeButton.Location = new System.Drawing.Point(455, 40);
            this.ChequeButton.Name = "ChequeButton";
            this.ChequeButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ChequeButton.Size = new System.Drawing.Size(190, 28);
            this.ChequeButton.TabIndex = 3;
            this.ChequeButton.ThemeName = "Office2010Silver";
            this.ChequeButton.Text = "ثبت مشخصات چک";
            this.ChequeButton.Visible = false;
            this.ChequeButton.Click += new System.EventHandler(this.ChequeButton_Click);
            // 
            // PaymentNumberTextBox
            // 
            this.PaymentNumberTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentNumberTextBox.Location = new System.Drawing.Point(85, 42);
            this.PaymentNumberTextBox.Name = "PaymentNumberTextBox";
            this.PaymentNumberTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentNumberTextBox.Size = new System.Drawing.Size(190, 24);
            this.PaymentNumberTextBox.TabIndex = 4;
            this.PaymentNumberTextBox.ThemeName = "Office2010Silver";
            this.PaymentNumberTextBox.MaxLength = 50;
            // 
            // PaymentNameTextBox
            // 
            this.PaymentNameTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentNameTextBox.Location = new System.Drawing.Point(455, 74);
            this.PaymentNameTextBox.Name = "PaymentNameTextBox";
            this.PaymentNameTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentNameTextBox.Size = new System.Drawing.Size(190, 24);
            this.PaymentNameTextBox.TabIndex = 5;
            this.PaymentNameTextBox.ThemeName = "Office2010Silver";
            this.PaymentNameTextBox.MaxLength = 500;
            this.PaymentNameTextBox.Enter += new System.EventHandler(this.PersianTextBox_Enter);
            // 
            // LearnTypeDropDownList
            // 
            this.LearnTypeDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.LearnTypeDropDownList.Location = new System.Drawing.Point(455, 74);
            this.LearnTypeDropDownList.Name = "LearnTypeDropDownList";
            this.LearnTypeDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LearnTypeDropDownList.Size = new System.Drawing.Size(190, 24);
            this.LearnTypeDropDownList.TabIndex = 6;
            this.LearnTypeDropDownList.ThemeName = "Office2010Silver";
            this.LearnTypeDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            // 
            // NationalCodeTextBox
            // 
            this.NationalCodeTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.NationalCodeTextBox.Location = new System.Drawing.Point(85, 74);
            this.NationalCodeTextBox.Name = "NationalCodeTextBox";
            this.NationalCodeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.NationalCodeTextBox.Size = new System.Drawing.Size(190, 24);
            this.NationalCodeTextBox.TabIndex = 7;
            this.NationalCodeTextBox.ThemeName = "Office2010Silver";
            this.NationalCodeTextBox.MaxLength = 50;
            // 
            // PaymentMobileTextBox
            // 
            this.PaymentMobileTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentMobileTextBox.Location = new System.Drawing.Point(455, 106);
            this.PaymentMobileTextBox.Name = "PaymentMobileTextBox";
            this.PaymentMobileTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentMobileTextBox.Size = new System.Drawing.Size(190, 24);
            this.PaymentMobileTextBox.TabIndex = 8;
            this.PaymentMobileTextBox.ThemeName = "Office2010Silver";
            this.PaymentMobileTextBox.MaxLength = 50;
            // 
            // BussinessTitleTextBox
            // 
            this.BussinessTitleTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BussinessTitleTextBox.Location = new System.Drawing.Point(85, 106);
            this.BussinessTitleTextBox.Name = "BussinessTitleTextBox";
            this.BussinessTitleTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BussinessTitleTextBox.Size = new System.Drawing.Size(190, 24);
            this.BussinessTitleTextBox.TabIndex = 9;
            this.BussinessTitleTextBox.ThemeName = "Office2010Silver";
            this.BussinessTitleTextBox.MaxLength = 500;
            this.BussinessTitleTextBox.Enter += new System.EventHandler(this.PersianTextBox_Enter);
            // 
            // DescriptionTextBox
            // 
            this.DescriptionTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DescriptionTextBox.Location = new System.Drawing.Point(85, 138);
            this.DescriptionTextBox.Name = "DescriptionTextBox";
            this.DescriptionTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DescriptionTextBox.Size = new System.Drawing.Size(560, 24);
            this.DescriptionTextBox.TabIndex = 10;
            this.DescriptionTextBox.ThemeName = "Office2010Silver";
            this.DescriptionTextBox.Enter += new System.EventHandler(this.PersianTextBox_Enter);
            // 
            // LearnCheckBox
            // 
            this.LearnCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.LearnCheckBox.Location = new System.Drawing.Point(640, 170);
            this.LearnCheckBox.Name = "LearnCheckBox";
            this.LearnCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LearnCheckBox.Size = new System.Drawing.Size(110, 24);
            this.LearnCheckBox.TabIndex = 11;
            this.LearnCheckBox.ThemeName = "Office2010Silver";
            this.LearnCheckBox.Text = "دریافت آموزش";
            this.LearnCheckBox.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.LearnCheckBox_ToggleStateChanged);
            // 
            // SharingPlanCheckBox
            // 
            this.SharingPlanCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SharingPlanCheckBox.Location = new System.Drawing.Point(520, 170);
            this.SharingPlanCheckBox.Name = "SharingPlanCheckBox";
            this.SharingPlanCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SharingPlanCheckBox.Size = new System.Drawing.Size(110, 24);
            this.SharingPlanCheckBox.TabIndex = 12;
            this.SharingPlanCheckBox.ThemeName = "Office2010Silver";
            this.SharingPlanCheckBox.Text = "طرح تسهیم";
            // 
            // costCenterPanel
            // 
            this.costCenterPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.costCenterPanel.Controls.Add(this.costCenterDropDownList);
            this.costCenterPanel.Controls.Add(this.costCenterTitleLabel);
            this.costCenterPanel.Location = new System.Drawing.Point(85, 170);
            this.costCenterPanel.Name = "costCenterPanel";
            this.costCenterPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.costCenterPanel.Size = new System.Drawing.Size(295, 26);
            this.costCenterPanel.Visible = false;
            // 
            // costCenterTitleLabel
            // 
            this.costCenterTitleLabel.AutoSize = false;
            this.costCenterTitleLabel.Location = new System.Drawing.Point(195, 1);
            this.costCenterTitleLabel.Name = "costCenterTitleLabel";
            this.costCenterTitleLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.costCenterTitleLabel.Size = new System.Drawing.Size(100, 24);
            this.costCenterTitleLabel.Text = "مرکز هزینه:";
            // 
            // costCenterDropDownList
            // 
            this.costCenterDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.costCenterDropDownList.Location = new System.Drawing.Point(0, 1);
            this.costCenterDropDownList.Name = "costCenterDropDownList";
            this.costCenterDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.costCenterDropDownList.Size = new System.Drawing.Size(190, 24);
            this.costCenterDropDownList.TabIndex = 13;
            this.costCenterDropDownList.ThemeName = "Office2010Silver";
            // 
            // ItemsGridView
            // 
            column1.EnableExpressionEditor = false;
            column1.HeaderText = "id";
            column1.Name = "IdColumn";
            column1.IsVisible = false;
            column2.EnableExpressionEditor = false;
            column2.HeaderText = "نام فراگیر";
            column2.Name = "LearnerNameColumn";
            column2.Width = 150;
            column3.EnableExpressionEditor = false;
            column3.HeaderText = "مدرس";
            column3.Name = "TeacherNameColumn";
            column3.Width = 130;
            column4.EnableExpressionEditor = false;
            column4.HeaderText = "رسته";
            column4.Name = "UnionColumn";
            column4.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            column4.Width = 140;
            column5.EnableExpressionEditor = false;
            column5.HeaderText = "بابت (حساب)";
            column5.Name = "AccountColumn";
            column5.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            column5.Width = 260;
            column6.EnableExpressionEditor = false;
            column6.HeaderText = "مبلغ (ریال)";
            column6.Name = "AmountColumn";
            column6.Width = 140;
            this.ItemsGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ItemsGridView.MasterTemplate.AllowAddNewRow = true;
            this.ItemsGridView.MasterTemplate.AllowDeleteRow = true;
            this.ItemsGridView.MasterTemplate.AllowEditRow = true;
            this.ItemsGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.ItemsGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            column1,
            column2,
            column3,
            column4,
            column5,
            column6});
            this.ItemsGridView.MasterTemplate.EnableGrouping = false;
            this.ItemsGridView.MasterTemplate.EnableSorting = false;
            this.ItemsGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.ItemsGridView.Name = "ItemsGridView";
            this.ItemsGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ItemsGridView.ShowGroupPanel = false;
            this.ItemsGridView.Size = new System.Drawing.Size(760, 243);
            this.ItemsGridView.TabIndex = 14;
            this.ItemsGridView.ThemeName = "Office2010Silver";
            this.ItemsGridView.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.ItemsGridView_CellEndEdit);
            this.ItemsGridView.UserDeletingRow += new Telerik.WinControls.UI.GridViewRowCancelEventHandler(this.ItemsGridView_UserDeletingRow);
            this.ItemsGridView.RowsChanged += new Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.ItemsGridView_RowsChanged);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.TotalAmountLabel);
            this.ButtonsPanel.Controls.Add(this.ExitButton);
            this.ButtonsPanel.Controls.Add(this.SubmitButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ButtonsPanel.Size = new System.Drawing.Size(760, 52);
            // 
            // TotalAmountLabel
            // 
            this.TotalAmountLabel.AutoSize = false;
            this.TotalAmountLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TotalAmountLabel.Name = "TotalAmountLabel";
            this.TotalAmountLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TotalAmountLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SubmitButton
            // 
            this.SubmitButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SubmitButton.Image = global::CalneRex.Properties.Resources.save;
            this.SubmitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SubmitButton.Name = "SubmitButton";
            this.SubmitButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SubmitButton.Size = new System.Drawing.Size(110, 52);
            this.SubmitButton.TabIndex = 15;
            this.SubmitButton.Text = "ثبت";
            this.SubmitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SubmitButton.ThemeName = "Office2010Silver";
            this.SubmitButton.Click += new System.EventHandler(this.SubmitButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExitButton.Size = new System.Drawing.Size(110, 52);
            this.ExitButton.TabIndex = 16;
            this.ExitButton.Text = "خروج";
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // FreePaymentDetailsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(760, 500);
            this.Controls.Add(this.ItemsGridView);
            this.Controls.Add(this.ButtonsPanel);
            this.Controls.Add(this.HeaderPanel);
            this.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FreePaymentDetailsForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دریافت متفرقه";
            this.ThemeName = "Office2010Silver";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FreePaymentDetailsForm_FormClosing);
            this.Load += new System.EventHandler(this.FreePaymentDetailsForm_Load);
            this.HeaderPanel.ResumeLayout(false);
            this.costCenterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PaymentDateLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentTypeLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccountLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentNumberLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentNameLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LearnTypeLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NationalCodeLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentMobileLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussinessTitleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentTypeDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccountDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentNumberTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentNameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LearnTypeDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NationalCodeTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentMobileTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussinessTitleTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LearnCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharingPlanCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemsGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalAmountLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel HeaderPanel;
        private Telerik.WinControls.UI.RadLabel PaymentDateLabel;
        private Telerik.WinControls.UI.RadLabel PaymentTypeLabel;
        private Telerik.WinControls.UI.RadLabel BankAccountLabel;
        private Telerik.WinControls.UI.RadLabel PaymentNumberLabel;
        private Telerik.WinControls.UI.RadLabel PaymentNameLabel;
        private Telerik.WinControls.UI.RadLabel LearnTypeLabel;
        private Telerik.WinControls.UI.RadLabel NationalCodeLabel;
        private Telerik.WinControls.UI.RadLabel PaymentMobileLabel;
        private Telerik.WinControls.UI.RadLabel BussinessTitleLabel;
        private Telerik.WinControls.UI.RadLabel DescriptionLabel;
        private Telerik.WinControls.UI.RadDateTimePicker PaymentDateTimePicker;
        private Telerik.WinControls.UI.RadDropDownList PaymentTypeDropDownList;
        private Telerik.WinControls.UI.RadDropDownList BankAccountDropDownList;
        private Telerik.WinControls.UI.RadButton ChequeButton;
        private Telerik.WinControls.UI.RadTextBox PaymentNumberTextBox;
        private Telerik.WinControls.UI.RadTextBox PaymentNameTextBox;
        private Telerik.WinControls.UI.RadDropDownList LearnTypeDropDownList;
        private Telerik.WinControls.UI.RadTextBox NationalCodeTextBox;
        private Telerik.WinControls.UI.RadTextBox PaymentMobileTextBox;
        private Telerik.WinControls.UI.RadTextBox BussinessTitleTextBox;
        private Telerik.WinControls.UI.RadTextBox DescriptionTextBox;
        private Telerik.WinControls.UI.RadCheckBox LearnCheckBox;
        private Telerik.WinControls.UI.RadCheckBox SharingPlanCheckBox;
        private System.Windows.Forms.Panel costCenterPanel;
        private Telerik.WinControls.UI.RadLabel costCenterTitleLabel;
        private Telerik.WinControls.UI.RadDropDownList costCenterDropDownList;
        private Telerik.WinControls.UI.RadGridView ItemsGridView;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadLabel TotalAmountLabel;
        private Telerik.WinControls.UI.RadButton SubmitButton;
        private Telerik.WinControls.UI.RadButton ExitButton;
    }
}
