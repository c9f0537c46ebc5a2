namespace CalneRex.UI
{
    partial class PersonDetailsForm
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
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem4 = new Telerik.WinControls.UI.RadListDataItem();
            this.SubmitButton = new Telerik.WinControls.UI.RadButton();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            this.Chk_Employee = new System.Windows.Forms.CheckBox();
            this.Chk_Keeper = new System.Windows.Forms.CheckBox();
            this.PersonGenderDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.PersonNameTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PersonDescriptionTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PersonGenderLabel = new Telerik.WinControls.UI.RadLabel();
            this.PersonFamilyTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PersonNationalCodeTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PersonMobilePhoneNumbersTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PersonNameLabel = new Telerik.WinControls.UI.RadLabel();
            this.PersonDescriptionLabel = new Telerik.WinControls.UI.RadLabel();
            this.PersonFamilyLabel = new Telerik.WinControls.UI.RadLabel();
            this.PersonNationalCodeLabel = new Telerik.WinControls.UI.RadLabel();
            this.PersonMobilePhoneNumbersLabel = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.DetailsAccountHeadingDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.AccountHeadingAddButton = new Telerik.WinControls.UI.RadButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.personBankAccountTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonGenderDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonNameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonDescriptionTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonGenderLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonFamilyTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonNationalCodeTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonMobilePhoneNumbersTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonNameLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonDescriptionLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonFamilyLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonNationalCodeLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonMobilePhoneNumbersLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailsAccountHeadingDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountHeadingAddButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBankAccountTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // SubmitButton
            // 
            this.SubmitButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.SubmitButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SubmitButton.Image = global::CalneRex.Properties.Resources.save;
            this.SubmitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SubmitButton.Location = new System.Drawing.Point(99, 338);
            this.SubmitButton.Name = "SubmitButton";
            this.SubmitButton.Size = new System.Drawing.Size(94, 42);
            this.SubmitButton.TabIndex = 1;
            this.SubmitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.SubmitButton.Click += new System.EventHandler(this.SubmitButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.SubmitButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.save;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SubmitButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SubmitButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SubmitButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SubmitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SubmitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SubmitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.SubmitButton.GetChildAt(0).GetChildAt(2))).InnerColor = System.Drawing.Color.Transparent;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.SubmitButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // CancelButton
            // 
            this.CancelButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CancelButton.Image = global::CalneRex.Properties.Resources.Enseraf;
            this.CancelButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.CancelButton.Location = new System.Drawing.Point(4, 338);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(94, 42);
            this.CancelButton.TabIndex = 2;
            this.CancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.Enseraf;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // Chk_Employee
            // 
            this.Chk_Employee.AutoSize = true;
            this.Chk_Employee.Font = new System.Drawing.Font("IRANSans", 9F);
            this.Chk_Employee.Location = new System.Drawing.Point(313, 171);
            this.Chk_Employee.Name = "Chk_Employee";
            this.Chk_Employee.Size = new System.Drawing.Size(57, 24);
            this.Chk_Employee.TabIndex = 81;
            this.Chk_Employee.Text = "کارمند";
            this.Chk_Employee.UseVisualStyleBackColor = true;
            // 
            // Chk_Keeper
            // 
            this.Chk_Keeper.AutoSize = true;
            this.Chk_Keeper.Font = new System.Drawing.Font("IRANSans", 9F);
            this.Chk_Keeper.Location = new System.Drawing.Point(37, 109);
            this.Chk_Keeper.Name = "Chk_Keeper";
            this.Chk_Keeper.Size = new System.Drawing.Size(91, 24);
            this.Chk_Keeper.TabIndex = 80;
            this.Chk_Keeper.Text = "تحویل گیرنده";
            this.Chk_Keeper.UseVisualStyleBackColor = true;
            // 
            // PersonGenderDropDownList
            // 
            this.PersonGenderDropDownList.AllowShowFocusCues = true;
            this.PersonGenderDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.PersonGenderDropDownList.AutoSize = false;
            this.PersonGenderDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.PersonGenderDropDownList.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radListDataItem1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radListDataItem1.Text = "مرد";
            radListDataItem2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radListDataItem2.Text = "زن";
            this.PersonGenderDropDownList.Items.Add(radListDataItem1);
            this.PersonGenderDropDownList.Items.Add(radListDataItem2);
            this.PersonGenderDropDownList.Location = new System.Drawing.Point(28, 78);
            this.PersonGenderDropDownList.Name = "PersonGenderDropDownList";
            this.PersonGenderDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PersonGenderDropDownList.Size = new System.Drawing.Size(100, 27);
            this.PersonGenderDropDownList.TabIndex = 73;
            this.PersonGenderDropDownList.ThemeName = "Office2010Silver";
            // 
            // PersonNameTextBox
            // 
            this.PersonNameTextBox.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.PersonNameTextBox.Location = new System.Drawing.Point(28, 17);
            this.PersonNameTextBox.MaxLength = 50;
            this.PersonNameTextBox.Name = "PersonNameTextBox";
            this.PersonNameTextBox.Size = new System.Drawing.Size(342, 28);
            this.PersonNameTextBox.TabIndex = 67;
            this.PersonNameTextBox.UseGenericBorderPaint = true;
            this.PersonNameTextBox.Enter += new System.EventHandler(this.PersonNameTextBox_Enter);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.PersonNameTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(197)))), ((int)(((byte)(199)))));
            // 
            // PersonDescriptionTextBox
            // 
            this.PersonDescriptionTextBox.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.PersonDescriptionTextBox.Location = new System.Drawing.Point(28, 137);
            this.PersonDescriptionTextBox.MaxLength = 2000;
            this.PersonDescriptionTextBox.Name = "PersonDescriptionTextBox";
            this.PersonDescriptionTextBox.Size = new System.Drawing.Size(342, 28);
            this.PersonDescriptionTextBox.TabIndex = 77;
            this.PersonDescriptionTextBox.UseGenericBorderPaint = true;
            ((Telerik.WinControls.UI.RadTextBoxElement)(this.PersonDescriptionTextBox.GetChildAt(0))).StretchVertically = false;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.PersonDescriptionTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(197)))), ((int)(((byte)(199)))));
            // 
            // PersonGenderLabel
            // 
            this.PersonGenderLabel.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.PersonGenderLabel.Location = new System.Drawing.Point(129, 80);
            this.PersonGenderLabel.Name = "PersonGenderLabel";
            this.PersonGenderLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PersonGenderLabel.Size = new System.Drawing.Size(48, 22);
            this.PersonGenderLabel.TabIndex = 72;
            this.PersonGenderLabel.Text = "جنسیت:";
            this.PersonGenderLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // PersonFamilyTextBox
            // 
            this.PersonFamilyTextBox.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.PersonFamilyTextBox.Location = new System.Drawing.Point(28, 47);
            this.PersonFamilyTextBox.MaxLength = 50;
            this.PersonFamilyTextBox.Name = "PersonFamilyTextBox";
            this.PersonFamilyTextBox.Size = new System.Drawing.Size(342, 28);
            this.PersonFamilyTextBox.TabIndex = 69;
            this.PersonFamilyTextBox.UseGenericBorderPaint = true;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.PersonFamilyTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(197)))), ((int)(((byte)(199)))));
            // 
            // PersonNationalCodeTextBox
            // 
            this.PersonNationalCodeTextBox.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.PersonNationalCodeTextBox.Location = new System.Drawing.Point(228, 77);
            this.PersonNationalCodeTextBox.MaxLength = 10;
            this.PersonNationalCodeTextBox.Name = "PersonNationalCodeTextBox";
            this.PersonNationalCodeTextBox.Size = new System.Drawing.Size(142, 28);
            this.PersonNationalCodeTextBox.TabIndex = 71;
            this.PersonNationalCodeTextBox.UseGenericBorderPaint = true;
            this.PersonNationalCodeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PersonNationalCodeTextBox_KeyPress);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.PersonNationalCodeTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(197)))), ((int)(((byte)(199)))));
            // 
            // PersonMobilePhoneNumbersTextBox
            // 
            this.PersonMobilePhoneNumbersTextBox.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.PersonMobilePhoneNumbersTextBox.Location = new System.Drawing.Point(228, 107);
            this.PersonMobilePhoneNumbersTextBox.MaxLength = 11;
            this.PersonMobilePhoneNumbersTextBox.Name = "PersonMobilePhoneNumbersTextBox";
            this.PersonMobilePhoneNumbersTextBox.Size = new System.Drawing.Size(142, 28);
            this.PersonMobilePhoneNumbersTextBox.TabIndex = 75;
            this.PersonMobilePhoneNumbersTextBox.UseGenericBorderPaint = true;
            this.PersonMobilePhoneNumbersTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PersonNationalCodeTextBox_KeyPress);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.PersonMobilePhoneNumbersTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(197)))), ((int)(((byte)(199)))));
            // 
            // PersonNameLabel
            // 
            this.PersonNameLabel.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.PersonNameLabel.Location = new System.Drawing.Point(369, 20);
            this.PersonNameLabel.Name = "PersonNameLabel";
            this.PersonNameLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PersonNameLabel.Size = new System.Drawing.Size(28, 22);
            this.PersonNameLabel.TabIndex = 66;
            this.PersonNameLabel.Text = "نــام:";
            this.PersonNameLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // PersonDescriptionLabel
            // 
            this.PersonDescriptionLabel.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.PersonDescriptionLabel.Location = new System.Drawing.Point(369, 140);
            this.PersonDescriptionLabel.Name = "PersonDescriptionLabel";
            this.PersonDescriptionLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PersonDescriptionLabel.Size = new System.Drawing.Size(56, 22);
            this.PersonDescriptionLabel.TabIndex = 76;
            this.PersonDescriptionLabel.Text = "توضیحات:";
            this.PersonDescriptionLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // PersonFamilyLabel
            // 
            this.PersonFamilyLabel.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.PersonFamilyLabel.Location = new System.Drawing.Point(369, 50);
            this.PersonFamilyLabel.Name = "PersonFamilyLabel";
            this.PersonFamilyLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PersonFamilyLabel.Size = new System.Drawing.Size(71, 22);
            this.PersonFamilyLabel.TabIndex = 68;
            this.PersonFamilyLabel.Text = "نام خانوادگی:";
            this.PersonFamilyLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // PersonNationalCodeLabel
            // 
            this.PersonNationalCodeLabel.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.PersonNationalCodeLabel.Location = new System.Drawing.Point(369, 80);
            this.PersonNationalCodeLabel.Name = "PersonNationalCodeLabel";
            this.PersonNationalCodeLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PersonNationalCodeLabel.Size = new System.Drawing.Size(45, 22);
            this.PersonNationalCodeLabel.TabIndex = 70;
            this.PersonNationalCodeLabel.Text = "کد ملی:";
            this.PersonNationalCodeLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // PersonMobilePhoneNumbersLabel
            // 
            this.PersonMobilePhoneNumbersLabel.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.PersonMobilePhoneNumbersLabel.Location = new System.Drawing.Point(369, 110);
            this.PersonMobilePhoneNumbersLabel.Name = "PersonMobilePhoneNumbersLabel";
            this.PersonMobilePhoneNumbersLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PersonMobilePhoneNumbersLabel.Size = new System.Drawing.Size(41, 22);
            this.PersonMobilePhoneNumbersLabel.TabIndex = 74;
            this.PersonMobilePhoneNumbersLabel.Text = "موبایل:";
            this.PersonMobilePhoneNumbersLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.radLabel1.Location = new System.Drawing.Point(369, 200);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel1.Size = new System.Drawing.Size(83, 22);
            this.radLabel1.TabIndex = 82;
            this.radLabel1.Text = "حساب تفصیلی:";
            this.radLabel1.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // DetailsAccountHeadingDropDownList
            // 
            this.DetailsAccountHeadingDropDownList.AllowShowFocusCues = true;
            this.DetailsAccountHeadingDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.DetailsAccountHeadingDropDownList.AutoSize = false;
            this.DetailsAccountHeadingDropDownList.Font = new System.Drawing.Font("Vazir FD", 9F);
            radListDataItem3.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radListDataItem3.Text = "مرد";
            radListDataItem4.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radListDataItem4.Text = "زن";
            this.DetailsAccountHeadingDropDownList.Items.Add(radListDataItem3);
            this.DetailsAccountHeadingDropDownList.Items.Add(radListDataItem4);
            this.DetailsAccountHeadingDropDownList.Location = new System.Drawing.Point(59, 196);
            this.DetailsAccountHeadingDropDownList.Name = "DetailsAccountHeadingDropDownList";
            this.DetailsAccountHeadingDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DetailsAccountHeadingDropDownList.Size = new System.Drawing.Size(310, 30);
            this.DetailsAccountHeadingDropDownList.TabIndex = 400;
            this.DetailsAccountHeadingDropDownList.ThemeName = "Office2010Silver";
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.DetailsAccountHeadingDropDownList.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.DetailsAccountHeadingDropDownList.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.DetailsAccountHeadingDropDownList.GetChildAt(0).GetChildAt(0))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(18)))), ((int)(((byte)(20)))));
            ((Telerik.WinControls.UI.RadDropDownListEditableAreaElement)(this.DetailsAccountHeadingDropDownList.GetChildAt(0).GetChildAt(2).GetChildAt(0))).DrawText = false;
            ((Telerik.WinControls.UI.RadDropDownTextBoxElement)(this.DetailsAccountHeadingDropDownList.GetChildAt(0).GetChildAt(2).GetChildAt(0).GetChildAt(0))).Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // AccountHeadingAddButton
            // 
            this.AccountHeadingAddButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.AccountHeadingAddButton.Image = global::CalneRex.Properties.Resources.add;
            this.AccountHeadingAddButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.AccountHeadingAddButton.Location = new System.Drawing.Point(28, 196);
            this.AccountHeadingAddButton.Name = "AccountHeadingAddButton";
            this.AccountHeadingAddButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AccountHeadingAddButton.Size = new System.Drawing.Size(30, 30);
            this.AccountHeadingAddButton.TabIndex = 401;
            this.AccountHeadingAddButton.TabStop = false;
            this.AccountHeadingAddButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.AccountHeadingAddButton.ThemeName = "Office2010Silver";
            this.AccountHeadingAddButton.Click += new System.EventHandler(this.AccountHeadingAddButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.AccountHeadingAddButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.add;
            ((Telerik.WinControls.UI.RadButtonElement)(this.AccountHeadingAddButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.AccountHeadingAddButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.AccountHeadingAddButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.AccountHeadingAddButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.SizeToFit;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.AccountHeadingAddButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(16, 16);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.AccountHeadingAddButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(16, 16);
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.BackgroundImage = global::CalneRex.Properties.Resources.HorizLine;
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Location = new System.Drawing.Point(16, 330);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(418, 2);
            this.panel6.TabIndex = 446;
            // 
            // radLabel2
            // 
            this.radLabel2.AutoSize = false;
            this.radLabel2.Font = new System.Drawing.Font("Vazir FD", 8F);
            this.radLabel2.ForeColor = System.Drawing.Color.DimGray;
            this.radLabel2.Location = new System.Drawing.Point(28, 230);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel2.Size = new System.Drawing.Size(412, 40);
            this.radLabel2.TabIndex = 447;
            this.radLabel2.Text = "حساب تفصیلی شخص در صورت کارمند بودن شخص ذخیره و به عنوان حساب بستانکاران حقوق وی در نظر گرفته می شود. (استفاده از این کد با توجه به تنظیمات حقوق می باشد)";
            this.radLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // personBankAccountTextBox
            // 
            this.personBankAccountTextBox.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.personBankAccountTextBox.Location = new System.Drawing.Point(28, 282);
            this.personBankAccountTextBox.MaxLength = 100;
            this.personBankAccountTextBox.Name = "personBankAccountTextBox";
            this.personBankAccountTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.personBankAccountTextBox.Size = new System.Drawing.Size(342, 28);
            this.personBankAccountTextBox.TabIndex = 449;
            this.personBankAccountTextBox.UseGenericBorderPaint = true;
            ((Telerik.WinControls.UI.RadTextBoxElement)(this.personBankAccountTextBox.GetChildAt(0))).StretchVertically = false;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.personBankAccountTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(197)))), ((int)(((byte)(199)))));
            // 
            // radLabel3
            // 
            this.radLabel3.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.radLabel3.Location = new System.Drawing.Point(369, 285);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel3.Size = new System.Drawing.Size(74, 22);
            this.radLabel3.TabIndex = 448;
            this.radLabel3.Text = "شماره حساب:";
            this.radLabel3.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // PersonDetailsForm
            // 
            this.AcceptButton = this.SubmitButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(470, 384);
            this.Controls.Add(this.personBankAccountTextBox);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.DetailsAccountHeadingDropDownList);
            this.Controls.Add(this.AccountHeadingAddButton);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.Chk_Employee);
            this.Controls.Add(this.Chk_Keeper);
            this.Controls.Add(this.PersonGenderDropDownList);
            this.Controls.Add(this.PersonNameTextBox);
            this.Controls.Add(this.PersonDescriptionTextBox);
            this.Controls.Add(this.PersonGenderLabel);
            this.Controls.Add(this.PersonFamilyTextBox);
            this.Controls.Add(this.PersonNationalCodeTextBox);
            this.Controls.Add(this.PersonMobilePhoneNumbersTextBox);
            this.Controls.Add(this.PersonNameLabel);
            this.Controls.Add(this.PersonDescriptionLabel);
            this.Controls.Add(this.PersonFamilyLabel);
            this.Controls.Add(this.PersonNationalCodeLabel);
            this.Controls.Add(this.PersonMobilePhoneNumbersLabel);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.SubmitButton);
            this.Font = new System.Drawing.Font("Vazir FD", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(478, 422);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(478, 422);
            this.Name = "PersonDetailsForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.MaxSize = new System.Drawing.Size(0, 0);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "اطلاعات شخص";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.PersonDetailsForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PersonDetailsForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonGenderDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonNameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonDescriptionTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonGenderLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonFamilyTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonNationalCodeTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonMobilePhoneNumbersTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonNameLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonDescriptionLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonFamilyLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonNationalCodeLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonMobilePhoneNumbersLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailsAccountHeadingDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountHeadingAddButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBankAccountTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadButton CancelButton;
        private Telerik.WinControls.UI.RadButton SubmitButton;
        private System.Windows.Forms.CheckBox Chk_Employee;
        private System.Windows.Forms.CheckBox Chk_Keeper;
        private Telerik.WinControls.UI.RadDropDownList PersonGenderDropDownList;
        private Telerik.WinControls.UI.RadTextBox PersonNameTextBox;
        private Telerik.WinControls.UI.RadTextBox PersonDescriptionTextBox;
        private Telerik.WinControls.UI.RadLabel PersonGenderLabel;
        private Telerik.WinControls.UI.RadTextBox PersonFamilyTextBox;
        private Telerik.WinControls.UI.RadTextBox PersonNationalCodeTextBox;
        private Telerik.WinControls.UI.RadTextBox PersonMobilePhoneNumbersTextBox;
        private Telerik.WinControls.UI.RadLabel PersonNameLabel;
        private Telerik.WinControls.UI.RadLabel PersonDescriptionLabel;
        private Telerik.WinControls.UI.RadLabel PersonFamilyLabel;
        private Telerik.WinControls.UI.RadLabel PersonNationalCodeLabel;
        private Telerik.WinControls.UI.RadLabel PersonMobilePhoneNumbersLabel;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadDropDownList DetailsAccountHeadingDropDownList;
        private Telerik.WinControls.UI.RadButton AccountHeadingAddButton;
        private System.Windows.Forms.Panel panel6;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadTextBox personBankAccountTextBox;
        private Telerik.WinControls.UI.RadLabel radLabel3;
    }
}
