namespace CalneRex.UI.AccountHeadding
{
    partial class NewAccountHeadingForm
    {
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
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn2 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn3 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.kolRb = new Telerik.WinControls.UI.RadRadioButton();
            this.moeinRb = new Telerik.WinControls.UI.RadRadioButton();
            this.tafziliRb = new Telerik.WinControls.UI.RadRadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.groupAccountsDdl = new Telerik.WinControls.UI.RadDropDownList();
            this.label2 = new System.Windows.Forms.Label();
            this.kolAccountsDdl = new Telerik.WinControls.UI.RadDropDownList();
            this.label4 = new System.Windows.Forms.Label();
            this.moeinAccountsDdl = new Telerik.WinControls.UI.RadDropDownList();
            this.label3 = new System.Windows.Forms.Label();
            this.AccountCodeTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.AccountNameTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.AccountNatureLabel = new Telerik.WinControls.UI.RadLabel();
            this.DeptorAccountNatureCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.CreditorAccountNatureCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.AccountTypeLabel = new Telerik.WinControls.UI.RadLabel();
            this.SubmitButton = new Telerik.WinControls.UI.RadButton();
            this.ClearAllButton = new Telerik.WinControls.UI.RadButton();
            this.panel9 = new System.Windows.Forms.Panel();
            this.PermenentAccountTypeRadioButton = new Telerik.WinControls.UI.RadRadioButton();
            this.TemporaryAccountTypeRadioButton = new Telerik.WinControls.UI.RadRadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.saveIdLabel = new System.Windows.Forms.Label();
            this.fullCodelabel = new System.Windows.Forms.Label();
            this.TypeLabel = new System.Windows.Forms.Label();
            this.ParentLabel = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.accountSearchNameTxt = new Telerik.WinControls.UI.RadTextBox();
            this.SearchButton = new Telerik.WinControls.UI.RadButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.PrintButton = new Telerik.WinControls.UI.RadButton();
            this.ExcellExportButton = new Telerik.WinControls.UI.RadButton();
            this.ImportButton = new Telerik.WinControls.UI.RadButton();
            this.ExportButton = new Telerik.WinControls.UI.RadButton();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            this.ExcellprogressBar = new Telerik.WinControls.UI.RadProgressBar();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.AccountGridView = new Telerik.WinControls.UI.RadGridView();
            this.AccountingTreeStiReport = new Stimulsoft.Report.StiReport();
            this.panel1.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kolRb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moeinRb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tafziliRb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAccountsDdl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kolAccountsDdl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moeinAccountsDdl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountCodeTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountNameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountNatureLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeptorAccountNatureCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreditorAccountNatureCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountTypeLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearAllButton)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PermenentAccountTypeRadioButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TemporaryAccountTypeRadioButton)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accountSearchNameTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellExportButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellprogressBar)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccountGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel9);
            this.panel1.Controls.Add(this.ClearAllButton);
            this.panel1.Controls.Add(this.SubmitButton);
            this.panel1.Controls.Add(this.AccountTypeLabel);
            this.panel1.Controls.Add(this.CreditorAccountNatureCheckBox);
            this.panel1.Controls.Add(this.DeptorAccountNatureCheckBox);
            this.panel1.Controls.Add(this.AccountNatureLabel);
            this.panel1.Controls.Add(this.AccountNameTextBox);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.AccountCodeTextBox);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.moeinAccountsDdl);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.kolAccountsDdl);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.groupAccountsDdl);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.panel8);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel1.Size = new System.Drawing.Size(1000, 214);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // label6
            // 
            this.label6.AutoSize = false;
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(1000, 26);
            this.label6.Text = "تعریف حساب جدید";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.tafziliRb);
            this.panel8.Controls.Add(this.moeinRb);
            this.panel8.Controls.Add(this.kolRb);
            this.panel8.Controls.Add(this.label8);
            this.panel8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.panel8.Location = new System.Drawing.Point(430, 30);
            this.panel8.Name = "panel8";
            this.panel8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel8.Size = new System.Drawing.Size(560, 30);
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = false;
            this.label8.Location = new System.Drawing.Point(470, 3);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(80, 24);
            this.label8.Text = "سطح حساب:";
            // 
            // kolRb
            // 
            this.kolRb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.kolRb.Location = new System.Drawing.Point(344, 3);
            this.kolRb.Name = "kolRb";
            this.kolRb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.kolRb.Size = new System.Drawing.Size(120, 24);
            this.kolRb.TabIndex = 0;
            this.kolRb.Text = "حساب کل";
            this.kolRb.ThemeName = "Office2010Silver";
            this.kolRb.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.kolRb_ToggleStateChanged);
            // 
            // moeinRb
            // 
            this.moeinRb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.moeinRb.Location = new System.Drawing.Point(218, 3);
            this.moeinRb.Name = "moeinRb";
            this.moeinRb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.moeinRb.Size = new System.Drawing.Size(120, 24);
            this.moeinRb.TabIndex = 1;
            this.moeinRb.Text = "حساب معین";
            this.moeinRb.ThemeName = "Office2010Silver";
            this.moeinRb.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.moeinRb_ToggleStateChanged);
            // 
            // tafziliRb
            // 
            this.tafziliRb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tafziliRb.Location = new System.Drawing.Point(92, 3);
            this.tafziliRb.Name = "tafziliRb";
            this.tafziliRb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tafziliRb.Size = new System.Drawing.Size(120, 24);
            this.tafziliRb.TabIndex = 2;
            this.tafziliRb.Text = "حساب تفصیلی";
            this.tafziliRb.ThemeName = "Office2010Silver";
            this.tafziliRb.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.tafziliRb_ToggleStateChanged);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = false;
            this.label1.Location = new System.Drawing.Point(910, 64);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(80, 24);
            this.label1.Text = "گروه حساب:";
            // 
            // groupAccountsDdl
            // 
            this.groupAccountsDdl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.groupAccountsDdl.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.groupAccountsDdl.Location = new System.Drawing.Point(704, 64);
            this.groupAccountsDdl.Name = "groupAccountsDdl";
            this.groupAccountsDdl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupAccountsDdl.Size = new System.Drawing.Size(200, 24);
            this.groupAccountsDdl.TabIndex = 3;
            this.groupAccountsDdl.ThemeName = "Office2010Silver";
            this.groupAccountsDdl.Enabled = false;
            this.groupAccountsDdl.SelectedValueChanged += new System.EventHandler(this.groupAccountsDdl_SelectedValueChanged);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = false;
            this.label2.Location = new System.Drawing.Point(628, 64);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(70, 24);
            this.label2.Text = "حساب کل:";
            // 
            // kolAccountsDdl
            // 
            this.kolAccountsDdl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.kolAccountsDdl.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.kolAccountsDdl.Location = new System.Drawing.Point(422, 64);
            this.kolAccountsDdl.Name = "kolAccountsDdl";
            this.kolAccountsDdl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.kolAccountsDdl.Size = new System.Drawing.Size(200, 24);
            this.kolAccountsDdl.TabIndex = 4;
            this.kolAccountsDdl.ThemeName = "Office2010Silver";
            this.kolAccountsDdl.Enabled = false;
            this.kolAccountsDdl.SelectedValueChanged += new System.EventHandler(this.kolAccountsDdl_SelectedValueChanged);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = false;
            this.label4.Location = new System.Drawing.Point(346, 64);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(70, 24);
            this.label4.Text = "حساب معین:";
            // 
            // moeinAccountsDdl
            // 
            this.moeinAccountsDdl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.moeinAccountsDdl.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.moeinAccountsDdl.Location = new System.Drawing.Point(140, 64);
            this.moeinAccountsDdl.Name = "moeinAccountsDdl";
            this.moeinAccountsDdl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.moeinAccountsDdl.Size = new System.Drawing.Size(200, 24);
            this.moeinAccountsDdl.TabIndex = 5;
            this.moeinAccountsDdl.ThemeName = "Office2010Silver";
            this.moeinAccountsDdl.Enabled = false;
            this.moeinAccountsDdl.SelectedValueChanged += new System.EventHandler(this.moeinAccountsDdl_SelectedValueChanged);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = false;
            this.label3.Location = new System.Drawing.Point(910, 98);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(80, 24);
            this.label3.Text = "کد حساب:";
            // 
            // AccountCodeTextBox
            // 
            this.AccountCodeTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AccountCodeTextBox.Location = new System.Drawing.Point(784, 98);
            this.AccountCodeTextBox.Name = "AccountCodeTextBox";
            this.AccountCodeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AccountCodeTextBox.Size = new System.Drawing.Size(120, 24);
            this.AccountCodeTextBox.TabIndex = 6;
            this.AccountCodeTextBox.ThemeName = "Office2010Silver";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = false;
            this.label5.Location = new System.Drawing.Point(708, 98);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(70, 24);
            this.label5.Text = "نام حساب:";
            // 
            // AccountNameTextBox
            // 
            this.AccountNameTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AccountNameTextBox.Location = new System.Drawing.Point(352, 98);
            this.AccountNameTextBox.Name = "AccountNameTextBox";
            this.AccountNameTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AccountNameTextBox.Size = new System.Drawing.Size(350, 24);
            this.AccountNameTextBox.TabIndex = 7;
            this.AccountNameTextBox.ThemeName = "Office2010Silver";
            // 
            // AccountNatureLabel
            // 
            this.AccountNatureLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AccountNatureLabel.AutoSize = false;
            this.AccountNatureLabel.Location = new System.Drawing.Point(910, 132);
            this.AccountNatureLabel.Name = "AccountNatureLabel";
            this.AccountNatureLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AccountNatureLabel.Size = new System.Drawing.Size(80, 24);
            this.AccountNatureLabel.Text = "ماهیت حساب:";
            // 
            // DeptorAccountNatureCheckBox
            // 
            this.DeptorAccountNatureCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DeptorAccountNatureCheckBox.Location = new System.Drawing.Point(814, 132);
            this.DeptorAccountNatureCheckBox.Name = "DeptorAccountNatureCheckBox";
            this.DeptorAccountNatureCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DeptorAccountNatureCheckBox.Size = new System.Drawing.Size(90, 24);
            this.DeptorAccountNatureCheckBox.TabIndex = 8;
            this.DeptorAccountNatureCheckBox.Text = "بدهکار";
            this.DeptorAccountNatureCheckBox.ThemeName = "Office2010Silver";
            // 
            // CreditorAccountNatureCheckBox
            // 
            this.CreditorAccountNatureCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CreditorAccountNatureCheckBox.Location = new System.Drawing.Point(718, 132);
            this.CreditorAccountNatureCheckBox.Name = "CreditorAccountNatureCheckBox";
            this.CreditorAccountNatureCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CreditorAccountNatureCheckBox.Size = new System.Drawing.Size(90, 24);
            this.CreditorAccountNatureCheckBox.TabIndex = 9;
            this.CreditorAccountNatureCheckBox.Text = "بستانکار";
            this.CreditorAccountNatureCheckBox.ThemeName = "Office2010Silver";
            // 
            // AccountTypeLabel
            // 
            this.AccountTypeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AccountTypeLabel.AutoSize = false;
            this.AccountTypeLabel.Location = new System.Drawing.Point(612, 132);
            this.AccountTypeLabel.Name = "AccountTypeLabel";
            this.AccountTypeLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AccountTypeLabel.Size = new System.Drawing.Size(70, 24);
            this.AccountTypeLabel.Text = "نوع حساب:";
            // 
            // SubmitButton
            // 
            this.SubmitButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SubmitButton.Image = global::CalneRex.Properties.Resources.save;
            this.SubmitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SubmitButton.Location = new System.Drawing.Point(880, 166);
            this.SubmitButton.Name = "SubmitButton";
            this.SubmitButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SubmitButton.Size = new System.Drawing.Size(110, 30);
            this.SubmitButton.TabIndex = 10;
            this.SubmitButton.Text = "ذخیره";
            this.SubmitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SubmitButton.ThemeName = "Office2010Silver";
            this.SubmitButton.Click += new System.EventHandler(this.SubmitButton_Click);
            // 
            // ClearAllButton
            // 
            this.ClearAllButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ClearAllButton.Image = global::CalneRex.Properties.Resources.Erase;
            this.ClearAllButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ClearAllButton.Location = new System.Drawing.Point(764, 166);
            this.ClearAllButton.Name = "ClearAllButton";
            this.ClearAllButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ClearAllButton.Size = new System.Drawing.Size(110, 30);
            this.ClearAllButton.TabIndex = 11;
            this.ClearAllButton.Text = "پاک کردن";
            this.ClearAllButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ClearAllButton.ThemeName = "Office2010Silver";
            this.ClearAllButton.Click += new System.EventHandler(this.ClearAllButton_Click);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.TemporaryAccountTypeRadioButton);
            this.panel9.Controls.Add(this.PermenentAccountTypeRadioButton);
            this.panel9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.panel9.Location = new System.Drawing.Point(380, 132);
            this.panel9.Name = "panel9";
            this.panel9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel9.Size = new System.Drawing.Size(220, 26);
            // 
            // PermenentAccountTypeRadioButton
            // 
            this.PermenentAccountTypeRadioButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PermenentAccountTypeRadioButton.Location = new System.Drawing.Point(114, 1);
            this.PermenentAccountTypeRadioButton.Name = "PermenentAccountTypeRadioButton";
            this.PermenentAccountTypeRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PermenentAccountTypeRadioButton.Size = new System.Drawing.Size(100, 24);
            this.PermenentAccountTypeRadioButton.TabIndex = 12;
            this.PermenentAccountTypeRadioButton.Text = "دائمی";
            this.PermenentAccountTypeRadioButton.ThemeName = "Office2010Silver";
            // 
            // TemporaryAccountTypeRadioButton
            // 
            this.TemporaryAccountTypeRadioButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.TemporaryAccountTypeRadioButton.Location = new System.Drawing.Point(6, 1);
            this.TemporaryAccountTypeRadioButton.Name = "TemporaryAccountTypeRadioButton";
            this.TemporaryAccountTypeRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TemporaryAccountTypeRadioButton.Size = new System.Drawing.Size(100, 24);
            this.TemporaryAccountTypeRadioButton.TabIndex = 13;
            this.TemporaryAccountTypeRadioButton.Text = "موقت";
            this.TemporaryAccountTypeRadioButton.ThemeName = "Office2010Silver";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.ParentLabel);
            this.panel4.Controls.Add(this.TypeLabel);
            this.panel4.Controls.Add(this.fullCodelabel);
            this.panel4.Controls.Add(this.saveIdLabel);
            this.panel4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.panel4.Location = new System.Drawing.Point(10, 170);
            this.panel4.Name = "panel4";
            this.panel4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel4.Size = new System.Drawing.Size(300, 30);
            this.panel4.Visible = false;
            // 
            // saveIdLabel
            // 
            this.saveIdLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.saveIdLabel.AutoSize = false;
            this.saveIdLabel.Location = new System.Drawing.Point(0, 0);
            this.saveIdLabel.Name = "saveIdLabel";
            this.saveIdLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.saveIdLabel.Size = new System.Drawing.Size(70, 24);
            // 
            // fullCodelabel
            // 
            this.fullCodelabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.fullCodelabel.AutoSize = false;
            this.fullCodelabel.Location = new System.Drawing.Point(75, 0);
            this.fullCodelabel.Name = "fullCodelabel";
            this.fullCodelabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fullCodelabel.Size = new System.Drawing.Size(70, 24);
            // 
            // TypeLabel
            // 
            this.TypeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.TypeLabel.AutoSize = false;
            this.TypeLabel.Location = new System.Drawing.Point(150, 0);
            this.TypeLabel.Name = "TypeLabel";
            this.TypeLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TypeLabel.Size = new System.Drawing.Size(70, 24);
            // 
            // ParentLabel
            // 
            this.ParentLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ParentLabel.AutoSize = false;
            this.ParentLabel.Location = new System.Drawing.Point(225, 0);
            this.ParentLabel.Name = "ParentLabel";
            this.ParentLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ParentLabel.Size = new System.Drawing.Size(70, 24);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel2.Size = new System.Drawing.Size(1000, 40);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.SearchButton);
            this.panel6.Controls.Add(this.accountSearchNameTxt);
            this.panel6.Controls.Add(this.label9);
            this.panel6.Controls.Add(this.label7);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Name = "panel6";
            this.panel6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel6.Size = new System.Drawing.Size(1000, 40);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = false;
            this.label7.Location = new System.Drawing.Point(870, 6);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(120, 24);
            this.label7.Text = "لیست حساب ها";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = false;
            this.label9.Location = new System.Drawing.Point(784, 6);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(60, 24);
            this.label9.Text = "جستجو:";
            // 
            // accountSearchNameTxt
            // 
            this.accountSearchNameTxt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.accountSearchNameTxt.Location = new System.Drawing.Point(528, 6);
            this.accountSearchNameTxt.Name = "accountSearchNameTxt";
            this.accountSearchNameTxt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.accountSearchNameTxt.Size = new System.Drawing.Size(250, 24);
            this.accountSearchNameTxt.TabIndex = 14;
            this.accountSearchNameTxt.ThemeName = "Office2010Silver";
            // 
            // SearchButton
            // 
            this.SearchButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchButton.Image = global::CalneRex.Properties.Resources.Search;
            this.SearchButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SearchButton.Location = new System.Drawing.Point(412, 6);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchButton.Size = new System.Drawing.Size(110, 28);
            this.SearchButton.TabIndex = 15;
            this.SearchButton.Text = "جستجو";
            this.SearchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SearchButton.ThemeName = "Office2010Silver";
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.ExcellprogressBar);
            this.panel5.Controls.Add(this.CancelButton);
            this.panel5.Controls.Add(this.HelpBtn);
            this.panel5.Controls.Add(this.ExportButton);
            this.panel5.Controls.Add(this.ImportButton);
            this.panel5.Controls.Add(this.ExcellExportButton);
            this.panel5.Controls.Add(this.PrintButton);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Name = "panel5";
            this.panel5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel5.Size = new System.Drawing.Size(1000, 52);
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
            // ImportButton
            // 
            this.ImportButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.ImportButton.Image = global::CalneRex.Properties.Resources.accimport;
            this.ImportButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ImportButton.Name = "ImportButton";
            this.ImportButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ImportButton.Size = new System.Drawing.Size(110, 52);
            this.ImportButton.TabIndex = 18;
            this.ImportButton.Text = "ورود سرفصل ها";
            this.ImportButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ImportButton.ThemeName = "Office2010Silver";
            this.ImportButton.Visible = false;
            // 
            // ExportButton
            // 
            this.ExportButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.ExportButton.Image = global::CalneRex.Properties.Resources.accexport;
            this.ExportButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExportButton.Name = "ExportButton";
            this.ExportButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExportButton.Size = new System.Drawing.Size(110, 52);
            this.ExportButton.TabIndex = 19;
            this.ExportButton.Text = "خروجی سرفصل ها";
            this.ExportButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExportButton.ThemeName = "Office2010Silver";
            this.ExportButton.Visible = false;
            this.ExportButton.Click += new System.EventHandler(this.ExportButton_Click);
            // 
            // HelpBtn
            // 
            this.HelpBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.HelpBtn.Image = global::CalneRex.Properties.Resources.help;
            this.HelpBtn.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.HelpBtn.Size = new System.Drawing.Size(110, 52);
            this.HelpBtn.TabIndex = 20;
            this.HelpBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.HelpBtn.ThemeName = "Office2010Silver";
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.CancelButton.Image = global::CalneRex.Properties.Resources.exit;
            this.CancelButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CancelButton.Size = new System.Drawing.Size(100, 52);
            this.CancelButton.TabIndex = 21;
            this.CancelButton.Text = "خروج";
            this.CancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CancelButton.ThemeName = "Office2010Silver";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // ExcellprogressBar
            // 
            this.ExcellprogressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExcellprogressBar.Name = "ExcellprogressBar";
            this.ExcellprogressBar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExcellprogressBar.Size = new System.Drawing.Size(350, 52);
            this.ExcellprogressBar.TabIndex = 22;
            this.ExcellprogressBar.ThemeName = "Office2010Silver";
            this.ExcellprogressBar.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel7);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Name = "panel3";
            this.panel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel3.Size = new System.Drawing.Size(1000, 374);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.AccountGridView);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Name = "panel7";
            this.panel7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel7.Size = new System.Drawing.Size(1000, 374);
            // 
            // AccountGridView
            // 
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "AccountHeaddingsID";
            gridViewTextBoxColumn1.HeaderText = "AccountHeaddingsID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "AccountHeaddingsIDColumn";
            gridViewTextBoxColumn1.Width = 100;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "ParentID";
            gridViewTextBoxColumn2.HeaderText = "ParentID";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "ParentIDColumn";
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "AccountHeaddingTypeID";
            gridViewTextBoxColumn3.HeaderText = "AccountHeaddingTypeID";
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "AccountTypeCol";
            gridViewTextBoxColumn3.Width = 100;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "TotalAccountNature";
            gridViewTextBoxColumn4.HeaderText = "TotalAccountNature";
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "TotalAccountNatureColumn";
            gridViewTextBoxColumn4.Width = 100;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "TotalAccountType";
            gridViewTextBoxColumn5.HeaderText = "TotalAccountType";
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "TotalAccountTypeColumn";
            gridViewTextBoxColumn5.Width = 100;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "Name1";
            gridViewTextBoxColumn6.HeaderText = "گروه";
            gridViewTextBoxColumn6.Name = "Name1Col";
            gridViewTextBoxColumn6.Width = 150;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "Name2";
            gridViewTextBoxColumn7.HeaderText = "کل";
            gridViewTextBoxColumn7.Name = "Name2Col";
            gridViewTextBoxColumn7.Width = 150;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "Name3";
            gridViewTextBoxColumn8.HeaderText = "معین";
            gridViewTextBoxColumn8.Name = "Name3Col";
            gridViewTextBoxColumn8.Width = 150;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "FullCode";
            gridViewTextBoxColumn9.HeaderText = "کد کامل";
            gridViewTextBoxColumn9.Name = "FullCodeCol";
            gridViewTextBoxColumn9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn9.Width = 110;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "Code";
            gridViewTextBoxColumn10.HeaderText = "کد";
            gridViewTextBoxColumn10.Name = "codeColumn";
            gridViewTextBoxColumn10.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn10.Width = 70;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "Name";
            gridViewTextBoxColumn11.HeaderText = "نام حساب";
            gridViewTextBoxColumn11.Name = "NameColumn";
            gridViewTextBoxColumn11.Width = 220;
            gridViewCommandColumn1.DefaultText = "ویرایش";
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "ویرایش";
            gridViewCommandColumn1.Name = "EditRowColumn";
            gridViewCommandColumn1.UseDefaultText = true;
            gridViewCommandColumn1.Width = 60;
            gridViewCommandColumn2.DefaultText = "جدید";
            gridViewCommandColumn2.EnableExpressionEditor = false;
            gridViewCommandColumn2.HeaderText = "زیرحساب";
            gridViewCommandColumn2.Name = "AddRowColumn";
            gridViewCommandColumn2.UseDefaultText = true;
            gridViewCommandColumn2.Width = 60;
            gridViewCommandColumn3.DefaultText = "حذف";
            gridViewCommandColumn3.EnableExpressionEditor = false;
            gridViewCommandColumn3.HeaderText = "حذف";
            gridViewCommandColumn3.Name = "DeleteRowColumn";
            gridViewCommandColumn3.UseDefaultText = true;
            gridViewCommandColumn3.Width = 60;
            this.AccountGridView.BackColor = System.Drawing.SystemColors.Control;
            this.AccountGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AccountGridView.MasterTemplate.AllowAddNewRow = false;
            this.AccountGridView.MasterTemplate.AllowDeleteRow = false;
            this.AccountGridView.MasterTemplate.AllowEditRow = false;
            this.AccountGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.AccountGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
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
            gridViewCommandColumn1,
            gridViewCommandColumn2,
            gridViewCommandColumn3});
            this.AccountGridView.MasterTemplate.EnableAlternatingRowColor = true;
            this.AccountGridView.MasterTemplate.EnableFiltering = false;
            this.AccountGridView.MasterTemplate.EnableGrouping = true;
            this.AccountGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.AccountGridView.Name = "AccountGridView";
            this.AccountGridView.ReadOnly = true;
            this.AccountGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AccountGridView.Size = new System.Drawing.Size(1000, 374);
            this.AccountGridView.TabIndex = 23;
            this.AccountGridView.ThemeName = "Office2010Silver";
            this.AccountGridView.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.AccountGridView_RowFormatting);
            this.AccountGridView.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.MasterTemplate_CommandCellClick);
            // 
            // AccountingTreeStiReport
            // 
            // 
            // NewAccountHeadingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.KeyPreview = true;
            this.Name = "NewAccountHeadingForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سرفصل حسابداری";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.NewAccountHeadingForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kolRb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moeinRb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tafziliRb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAccountsDdl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kolAccountsDdl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moeinAccountsDdl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountCodeTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountNameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountNatureLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeptorAccountNatureCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreditorAccountNatureCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountTypeLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearAllButton)).EndInit();
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PermenentAccountTypeRadioButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TemporaryAccountTypeRadioButton)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.accountSearchNameTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellExportButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellprogressBar)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AccountGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
