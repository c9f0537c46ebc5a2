namespace CalneRex.UI.Salary
{
    partial class SalaryPaymentForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalaryPaymentForm));
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn1 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn2 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn24 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn2 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn3 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn25 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn26 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn27 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn28 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn29 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn30 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn31 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn32 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn33 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.SalaryCalculateDdl = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.NameTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PersonNationalCodeLabel = new Telerik.WinControls.UI.RadLabel();
            this.SalaryPaymentDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.VoucherDateLabel = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel15 = new Telerik.WinControls.UI.RadLabel();
            this.absentCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.overWorkCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel17 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel18 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel19 = new Telerik.WinControls.UI.RadLabel();
            this.obligationCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.radLabel21 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel22 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel23 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel24 = new Telerik.WinControls.UI.RadLabel();
            this.dayWorkInMonthTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.employeeWorkHourTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.noVacationDayTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.vacationDayTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.absentMinuteTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.noVacationHourTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.vacationHourTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.employeeWorkMinuteTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.absenceAmountTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.noVacationMinuteTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.vacationMinuteTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.childCountTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.overWorkHourTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.absentHourTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel25 = new Telerik.WinControls.UI.RadLabel();
            this.overWorkAmountTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel26 = new Telerik.WinControls.UI.RadLabel();
            this.overWorkMinuteTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel27 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel28 = new Telerik.WinControls.UI.RadLabel();
            this.insurancePercentTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.baseDailyWageTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.obligationHourTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.YearTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.obligationMinuteTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.taxAmountTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel29 = new Telerik.WinControls.UI.RadLabel();
            this.insuranceAmountTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel30 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel32 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.RatioPanel = new System.Windows.Forms.Panel();
            this.radLabel41 = new Telerik.WinControls.UI.RadLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.radLabel31 = new Telerik.WinControls.UI.RadLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.SubmitButton = new Telerik.WinControls.UI.RadButton();
            this.SalaryInfoButton = new System.Windows.Forms.Button();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radLabel37 = new Telerik.WinControls.UI.RadLabel();
            this.FinalAmountLabel = new Telerik.WinControls.UI.RadLabel();
            this.radLabel39 = new Telerik.WinControls.UI.RadLabel();
            this.AllAmountInInsurenceLabel = new Telerik.WinControls.UI.RadLabel();
            this.AllAmountInTaxLabel = new Telerik.WinControls.UI.RadLabel();
            this.radLabel36 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel38 = new Telerik.WinControls.UI.RadLabel();
            this.extraLabel = new Telerik.WinControls.UI.RadLabel();
            this.baseSalaryLabel = new Telerik.WinControls.UI.RadLabel();
            this.radLabel33 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel35 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel34 = new Telerik.WinControls.UI.RadLabel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.personIdLabel = new Telerik.WinControls.UI.RadLabel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.MonthsDropDownList = new System.Windows.Forms.ComboBox();
            this.noVacationAmountTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel40 = new Telerik.WinControls.UI.RadLabel();
            this.personAccountLabel = new Telerik.WinControls.UI.RadLabel();
            this.AddPaymentButton = new Telerik.WinControls.UI.RadButton();
            this.AgentListGridView = new Telerik.WinControls.UI.RadGridView();
            this.taxCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.warningTaxLabel = new Telerik.WinControls.UI.RadLabel();
            this.infoPictureBox = new System.Windows.Forms.PictureBox();
            this.personAccBtn = new Telerik.WinControls.UI.RadButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.selectPersonBtn = new Telerik.WinControls.UI.RadButton();
            this.AddAgentBtn = new Telerik.WinControls.UI.RadButton();
            this.insuranceCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.workingRatioLabel = new Telerik.WinControls.UI.RadLabel();
            this.radLabel20 = new Telerik.WinControls.UI.RadLabel();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.ThityPLabel = new Telerik.WinControls.UI.RadLabel();
            this.TwentyPTextBoxt = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel42 = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.SalaryCalculateDdl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonNationalCodeLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SalaryPaymentDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.absentCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.overWorkCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayWorkInMonthTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeWorkHourTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noVacationDayTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vacationDayTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.absentMinuteTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noVacationHourTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vacationHourTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeWorkMinuteTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.absenceAmountTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noVacationMinuteTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vacationMinuteTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.childCountTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.overWorkHourTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.absentHourTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.overWorkAmountTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.overWorkMinuteTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.insurancePercentTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDailyWageTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationHourTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationMinuteTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxAmountTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.insuranceAmountTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).BeginInit();
            this.panel3.SuspendLayout();
            this.RatioPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinalAmountLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AllAmountInInsurenceLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AllAmountInTaxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extraLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseSalaryLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personIdLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noVacationAmountTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personAccountLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddPaymentButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentListGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningTaxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personAccBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectPersonBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddAgentBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.insuranceCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.workingRatioLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThityPLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TwentyPTextBoxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // SalaryCalculateDdl
            // 
            this.SalaryCalculateDdl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SalaryCalculateDdl.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.SalaryCalculateDdl.AutoSize = false;
            this.SalaryCalculateDdl.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.SalaryCalculateDdl.Location = new System.Drawing.Point(567, 54);
            this.SalaryCalculateDdl.Name = "SalaryCalculateDdl";
            this.SalaryCalculateDdl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SalaryCalculateDdl.Size = new System.Drawing.Size(276, 32);
            this.SalaryCalculateDdl.TabIndex = 401;
            this.SalaryCalculateDdl.ThemeName = "Office2010Silver";
            this.SalaryCalculateDdl.SelectedIndexChanged += SalaryCalculateDdl_SelectedIndexChanged;
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.SalaryCalculateDdl.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.SalaryCalculateDdl.GetChildAt(0).GetChildAt(0))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.SalaryCalculateDdl.GetChildAt(0))).GetChildAt(3).Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            ((Telerik.WinControls.UI.RadDropDownTextBoxElement)(this.SalaryCalculateDdl.GetChildAt(0).GetChildAt(3).GetChildAt(2).GetChildAt(0).GetChildAt(0))).Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            // 
            // radLabel3
            // 
            this.radLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel3.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.radLabel3.Location = new System.Drawing.Point(841, 59);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel3.Size = new System.Drawing.Size(72, 23);
            this.radLabel3.TabIndex = 399;
            this.radLabel3.Text = "گروه حقوقی:";
            this.radLabel3.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // NameTextBox
            // 
            this.NameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NameTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.NameTextBox.Location = new System.Drawing.Point(633, 22);
            this.NameTextBox.MaxLength = 1500;
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.ReadOnly = true;
            this.NameTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.NameTextBox.Size = new System.Drawing.Size(210, 30);
            this.NameTextBox.TabIndex = 398;
            this.NameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.NameTextBox.UseGenericBorderPaint = true;
            ((Telerik.WinControls.UI.RadTextBoxElement)(this.NameTextBox.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.NameTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // PersonNationalCodeLabel
            // 
            this.PersonNationalCodeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PersonNationalCodeLabel.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.PersonNationalCodeLabel.Location = new System.Drawing.Point(841, 26);
            this.PersonNationalCodeLabel.Name = "PersonNationalCodeLabel";
            this.PersonNationalCodeLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PersonNationalCodeLabel.Size = new System.Drawing.Size(46, 23);
            this.PersonNationalCodeLabel.TabIndex = 397;
            this.PersonNationalCodeLabel.Text = "شخص:";
            this.PersonNationalCodeLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // SalaryPaymentDateTimePicker
            // 
            this.SalaryPaymentDateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SalaryPaymentDateTimePicker.AutoSize = false;
            this.SalaryPaymentDateTimePicker.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.SalaryPaymentDateTimePicker.Location = new System.Drawing.Point(21, 20);
            this.SalaryPaymentDateTimePicker.MinDate = new System.DateTime(622, 3, 22, 0, 0, 0, 0);
            this.SalaryPaymentDateTimePicker.Name = "SalaryPaymentDateTimePicker";
            this.SalaryPaymentDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SalaryPaymentDateTimePicker.Size = new System.Drawing.Size(121, 32);
            this.SalaryPaymentDateTimePicker.TabIndex = 404;
            this.SalaryPaymentDateTimePicker.TabStop = false;
            this.SalaryPaymentDateTimePicker.Text = "2018/04/01";
            this.SalaryPaymentDateTimePicker.ThemeName = "Office2010Silver";
            this.SalaryPaymentDateTimePicker.Value = new System.DateTime(2018, 4, 1, 14, 45, 0, 0);
            ((Telerik.WinControls.UI.RadDateTimePickerElement)(this.SalaryPaymentDateTimePicker.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.UI.RadDateTimePickerElement)(this.SalaryPaymentDateTimePicker.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.SalaryPaymentDateTimePicker.GetChildAt(0).GetChildAt(1))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // VoucherDateLabel
            // 
            this.VoucherDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.VoucherDateLabel.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.VoucherDateLabel.Location = new System.Drawing.Point(140, 26);
            this.VoucherDateLabel.Name = "VoucherDateLabel";
            this.VoucherDateLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherDateLabel.Size = new System.Drawing.Size(37, 23);
            this.VoucherDateLabel.TabIndex = 405;
            this.VoucherDateLabel.Text = "تاریخ:";
            this.VoucherDateLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radLabel1
            // 
            this.radLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel1.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.radLabel1.Location = new System.Drawing.Point(795, 134);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel1.Size = new System.Drawing.Size(79, 23);
            this.radLabel1.TabIndex = 407;
            this.radLabel1.Text = "کارکرد شخص:";
            this.radLabel1.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radLabel2
            // 
            this.radLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel2.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.radLabel2.Location = new System.Drawing.Point(795, 102);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel2.Size = new System.Drawing.Size(103, 23);
            this.radLabel2.TabIndex = 406;
            this.radLabel2.Text = "تعداد روز کاری ماه:";
            this.radLabel2.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radLabel4
            // 
            this.radLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel4.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.radLabel4.Location = new System.Drawing.Point(795, 198);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel4.Size = new System.Drawing.Size(112, 23);
            this.radLabel4.TabIndex = 409;
            this.radLabel4.Text = "مرخصی بدون حقوق:";
            this.radLabel4.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radLabel5
            // 
            this.radLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel5.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.radLabel5.Location = new System.Drawing.Point(795, 166);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel5.Size = new System.Drawing.Size(94, 23);
            this.radLabel5.TabIndex = 408;
            this.radLabel5.Text = "مرخصی با حقوق:";
            this.radLabel5.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radLabel7
            // 
            this.radLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel7.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.radLabel7.ForeColor = System.Drawing.Color.DimGray;
            this.radLabel7.Location = new System.Drawing.Point(729, 166);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel7.Size = new System.Drawing.Size(21, 22);
            this.radLabel7.TabIndex = 412;
            this.radLabel7.Text = "روز";
            this.radLabel7.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radLabel8
            // 
            this.radLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel8.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.radLabel8.ForeColor = System.Drawing.Color.DimGray;
            this.radLabel8.Location = new System.Drawing.Point(713, 134);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel8.Size = new System.Drawing.Size(37, 22);
            this.radLabel8.TabIndex = 411;
            this.radLabel8.Text = "ساعت";
            this.radLabel8.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radLabel10
            // 
            this.radLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel10.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.radLabel10.ForeColor = System.Drawing.Color.DimGray;
            this.radLabel10.Location = new System.Drawing.Point(630, 134);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel10.Size = new System.Drawing.Size(35, 22);
            this.radLabel10.TabIndex = 414;
            this.radLabel10.Text = "دقیقه";
            this.radLabel10.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radLabel11
            // 
            this.radLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel11.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.radLabel11.ForeColor = System.Drawing.Color.DimGray;
            this.radLabel11.Location = new System.Drawing.Point(541, 166);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel11.Size = new System.Drawing.Size(35, 22);
            this.radLabel11.TabIndex = 416;
            this.radLabel11.Text = "دقیقه";
            this.radLabel11.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radLabel12
            // 
            this.radLabel12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel12.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.radLabel12.ForeColor = System.Drawing.Color.DimGray;
            this.radLabel12.Location = new System.Drawing.Point(628, 166);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel12.Size = new System.Drawing.Size(37, 22);
            this.radLabel12.TabIndex = 415;
            this.radLabel12.Text = "ساعت";
            this.radLabel12.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radLabel13
            // 
            this.radLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel13.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.radLabel13.ForeColor = System.Drawing.Color.DimGray;
            this.radLabel13.Location = new System.Drawing.Point(541, 198);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel13.Size = new System.Drawing.Size(35, 22);
            this.radLabel13.TabIndex = 419;
            this.radLabel13.Text = "دقیقه";
            this.radLabel13.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radLabel14
            // 
            this.radLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel14.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.radLabel14.ForeColor = System.Drawing.Color.DimGray;
            this.radLabel14.Location = new System.Drawing.Point(628, 198);
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel14.Size = new System.Drawing.Size(37, 22);
            this.radLabel14.TabIndex = 418;
            this.radLabel14.Text = "ساعت";
            this.radLabel14.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radLabel15
            // 
            this.radLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel15.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.radLabel15.ForeColor = System.Drawing.Color.DimGray;
            this.radLabel15.Location = new System.Drawing.Point(729, 198);
            this.radLabel15.Name = "radLabel15";
            this.radLabel15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel15.Size = new System.Drawing.Size(21, 22);
            this.radLabel15.TabIndex = 417;
            this.radLabel15.Text = "روز";
            this.radLabel15.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // absentCheckBox
            // 
            this.absentCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.absentCheckBox.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.absentCheckBox.Location = new System.Drawing.Point(795, 230);
            this.absentCheckBox.Name = "absentCheckBox";
            this.absentCheckBox.Size = new System.Drawing.Size(53, 23);
            this.absentCheckBox.TabIndex = 420;
            this.absentCheckBox.Text = "غیبت:";
            this.absentCheckBox.CheckStateChanged += new System.EventHandler(this.absentCheckBox_CheckStateChanged);
            // 
            // overWorkCheckBox
            // 
            this.overWorkCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.overWorkCheckBox.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.overWorkCheckBox.Location = new System.Drawing.Point(795, 262);
            this.overWorkCheckBox.Name = "overWorkCheckBox";
            this.overWorkCheckBox.Size = new System.Drawing.Size(81, 23);
            this.overWorkCheckBox.TabIndex = 421;
            this.overWorkCheckBox.Text = "اضافه کاری:";
            this.overWorkCheckBox.CheckStateChanged += new System.EventHandler(this.overWorkCheckBox_CheckStateChanged);
            // 
            // radLabel16
            // 
            this.radLabel16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel16.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.radLabel16.ForeColor = System.Drawing.Color.DimGray;
            this.radLabel16.Location = new System.Drawing.Point(51, 134);
            this.radLabel16.Name = "radLabel16";
            this.radLabel16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel16.Size = new System.Drawing.Size(35, 22);
            this.radLabel16.TabIndex = 425;
            this.radLabel16.Text = "دقیقه";
            this.radLabel16.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radLabel17
            // 
            this.radLabel17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel17.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.radLabel17.ForeColor = System.Drawing.Color.DimGray;
            this.radLabel17.Location = new System.Drawing.Point(171, 134);
            this.radLabel17.Name = "radLabel17";
            this.radLabel17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel17.Size = new System.Drawing.Size(37, 22);
            this.radLabel17.TabIndex = 424;
            this.radLabel17.Text = "ساعت";
            this.radLabel17.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radLabel18
            // 
            this.radLabel18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel18.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.radLabel18.ForeColor = System.Drawing.Color.DimGray;
            this.radLabel18.Location = new System.Drawing.Point(630, 230);
            this.radLabel18.Name = "radLabel18";
            this.radLabel18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel18.Size = new System.Drawing.Size(35, 22);
            this.radLabel18.TabIndex = 423;
            this.radLabel18.Text = "دقیقه";
            this.radLabel18.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radLabel19
            // 
            this.radLabel19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel19.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.radLabel19.ForeColor = System.Drawing.Color.DimGray;
            this.radLabel19.Location = new System.Drawing.Point(713, 230);
            this.radLabel19.Name = "radLabel19";
            this.radLabel19.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel19.Size = new System.Drawing.Size(37, 22);
            this.radLabel19.TabIndex = 422;
            this.radLabel19.Text = "ساعت";
            this.radLabel19.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // obligationCheckBox
            // 
            this.obligationCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.obligationCheckBox.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.obligationCheckBox.Location = new System.Drawing.Point(251, 134);
            this.obligationCheckBox.Name = "obligationCheckBox";
            this.obligationCheckBox.Size = new System.Drawing.Size(109, 22);
            this.obligationCheckBox.TabIndex = 426;
            this.obligationCheckBox.Text = "موظفی فرد در ماه:";
            // 
            // radLabel21
            // 
            this.radLabel21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel21.AutoSize = false;
            this.radLabel21.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.radLabel21.Location = new System.Drawing.Point(254, 166);
            this.radLabel21.Name = "radLabel21";
            this.radLabel21.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel21.Size = new System.Drawing.Size(102, 23);
            this.radLabel21.TabIndex = 427;
            this.radLabel21.Text = "پایه حقوق روزانه:";
            this.radLabel21.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radLabel22
            // 
            this.radLabel22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel22.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.radLabel22.Location = new System.Drawing.Point(146, 102);
            this.radLabel22.Name = "radLabel22";
            this.radLabel22.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel22.Size = new System.Drawing.Size(27, 23);
            this.radLabel22.TabIndex = 431;
            this.radLabel22.Text = "ماه:";
            this.radLabel22.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radLabel23
            // 
            this.radLabel23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel23.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.radLabel23.Location = new System.Drawing.Point(254, 102);
            this.radLabel23.Name = "radLabel23";
            this.radLabel23.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel23.Size = new System.Drawing.Size(33, 23);
            this.radLabel23.TabIndex = 430;
            this.radLabel23.Text = "سال:";
            this.radLabel23.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radLabel24
            // 
            this.radLabel24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel24.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.radLabel24.Location = new System.Drawing.Point(466, 134);
            this.radLabel24.Name = "radLabel24";
            this.radLabel24.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel24.Size = new System.Drawing.Size(67, 23);
            this.radLabel24.TabIndex = 433;
            this.radLabel24.Text = "تعداد فرزند:";
            this.radLabel24.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // dayWorkInMonthTextBox
            // 
            this.dayWorkInMonthTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dayWorkInMonthTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.dayWorkInMonthTextBox.Location = new System.Drawing.Point(752, 98);
            this.dayWorkInMonthTextBox.MaxLength = 2;
            this.dayWorkInMonthTextBox.Name = "dayWorkInMonthTextBox";
            this.dayWorkInMonthTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dayWorkInMonthTextBox.Size = new System.Drawing.Size(42, 30);
            this.dayWorkInMonthTextBox.TabIndex = 434;
            this.dayWorkInMonthTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dayWorkInMonthTextBox.UseGenericBorderPaint = true;
            this.dayWorkInMonthTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dayWorkInMonthTextBox_KeyPress);
            this.dayWorkInMonthTextBox.TextChanged += new System.EventHandler(this.dayWorkInMonthTextBox_TextChanged);
            ((Telerik.WinControls.UI.RadTextBoxElement)(this.dayWorkInMonthTextBox.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.dayWorkInMonthTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // employeeWorkHourTextBox
            // 
            this.employeeWorkHourTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.employeeWorkHourTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.employeeWorkHourTextBox.Location = new System.Drawing.Point(752, 130);
            this.employeeWorkHourTextBox.MaxLength = 3;
            this.employeeWorkHourTextBox.Name = "employeeWorkHourTextBox";
            this.employeeWorkHourTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.employeeWorkHourTextBox.Size = new System.Drawing.Size(42, 30);
            this.employeeWorkHourTextBox.TabIndex = 435;
            this.employeeWorkHourTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.employeeWorkHourTextBox.UseGenericBorderPaint = true;
            this.employeeWorkHourTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dayWorkInMonthTextBox_KeyPress);
            this.employeeWorkHourTextBox.TextChanged += new System.EventHandler(this.dayWorkInMonthTextBox_TextChanged);
            ((Telerik.WinControls.UI.RadTextBoxElement)(this.employeeWorkHourTextBox.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.employeeWorkHourTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // noVacationDayTextBox
            // 
            this.noVacationDayTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.noVacationDayTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.noVacationDayTextBox.Location = new System.Drawing.Point(752, 194);
            this.noVacationDayTextBox.MaxLength = 2;
            this.noVacationDayTextBox.Name = "noVacationDayTextBox";
            this.noVacationDayTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.noVacationDayTextBox.Size = new System.Drawing.Size(42, 30);
            this.noVacationDayTextBox.TabIndex = 437;
            this.noVacationDayTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.noVacationDayTextBox.UseGenericBorderPaint = true;
            this.noVacationDayTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dayWorkInMonthTextBox_KeyPress);
            this.noVacationDayTextBox.TextChanged += new System.EventHandler(this.dayWorkInMonthTextBox_TextChanged);
            ((Telerik.WinControls.UI.RadTextBoxElement)(this.noVacationDayTextBox.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.noVacationDayTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // vacationDayTextBox
            // 
            this.vacationDayTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vacationDayTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.vacationDayTextBox.Location = new System.Drawing.Point(752, 162);
            this.vacationDayTextBox.MaxLength = 2;
            this.vacationDayTextBox.Name = "vacationDayTextBox";
            this.vacationDayTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.vacationDayTextBox.Size = new System.Drawing.Size(42, 30);
            this.vacationDayTextBox.TabIndex = 436;
            this.vacationDayTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.vacationDayTextBox.UseGenericBorderPaint = true;
            this.vacationDayTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dayWorkInMonthTextBox_KeyPress);
            this.vacationDayTextBox.TextChanged += new System.EventHandler(this.dayWorkInMonthTextBox_TextChanged);
            ((Telerik.WinControls.UI.RadTextBoxElement)(this.vacationDayTextBox.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.vacationDayTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // absentMinuteTextBox
            // 
            this.absentMinuteTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.absentMinuteTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.absentMinuteTextBox.Location = new System.Drawing.Point(663, 226);
            this.absentMinuteTextBox.MaxLength = 2;
            this.absentMinuteTextBox.Name = "absentMinuteTextBox";
            this.absentMinuteTextBox.ReadOnly = true;
            this.absentMinuteTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.absentMinuteTextBox.Size = new System.Drawing.Size(43, 30);
            this.absentMinuteTextBox.TabIndex = 441;
            this.absentMinuteTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.absentMinuteTextBox.UseGenericBorderPaint = true;
            this.absentMinuteTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dayWorkInMonthTextBox_KeyPress);
            this.absentMinuteTextBox.TextChanged += new System.EventHandler(this.absentHourTextBox_TextChanged);
            ((Telerik.WinControls.UI.RadTextBoxElement)(this.absentMinuteTextBox.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.absentMinuteTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // noVacationHourTextBox
            // 
            this.noVacationHourTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.noVacationHourTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.noVacationHourTextBox.Location = new System.Drawing.Point(663, 194);
            this.noVacationHourTextBox.MaxLength = 2;
            this.noVacationHourTextBox.Name = "noVacationHourTextBox";
            this.noVacationHourTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.noVacationHourTextBox.Size = new System.Drawing.Size(43, 30);
            this.noVacationHourTextBox.TabIndex = 440;
            this.noVacationHourTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.noVacationHourTextBox.UseGenericBorderPaint = true;
            this.noVacationHourTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dayWorkInMonthTextBox_KeyPress);
            this.noVacationHourTextBox.TextChanged += new System.EventHandler(this.dayWorkInMonthTextBox_TextChanged);
            ((Telerik.WinControls.UI.RadTextBoxElement)(this.noVacationHourTextBox.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.noVacationHourTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // vacationHourTextBox
            // 
            this.vacationHourTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vacationHourTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.vacationHourTextBox.Location = new System.Drawing.Point(663, 162);
            this.vacationHourTextBox.MaxLength = 2;
            this.vacationHourTextBox.Name = "vacationHourTextBox";
            this.vacationHourTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.vacationHourTextBox.Size = new System.Drawing.Size(43, 30);
            this.vacationHourTextBox.TabIndex = 439;
            this.vacationHourTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.vacationHourTextBox.UseGenericBorderPaint = true;
            this.vacationHourTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dayWorkInMonthTextBox_KeyPress);
            this.vacationHourTextBox.TextChanged += new System.EventHandler(this.dayWorkInMonthTextBox_TextChanged);
            ((Telerik.WinControls.UI.RadTextBoxElement)(this.vacationHourTextBox.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.vacationHourTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // employeeWorkMinuteTextBox
            // 
            this.employeeWorkMinuteTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.employeeWorkMinuteTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.employeeWorkMinuteTextBox.Location = new System.Drawing.Point(663, 130);
            this.employeeWorkMinuteTextBox.MaxLength = 2;
            this.employeeWorkMinuteTextBox.Name = "employeeWorkMinuteTextBox";
            this.employeeWorkMinuteTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.employeeWorkMinuteTextBox.Size = new System.Drawing.Size(43, 30);
            this.employeeWorkMinuteTextBox.TabIndex = 438;
            this.employeeWorkMinuteTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.employeeWorkMinuteTextBox.UseGenericBorderPaint = true;
            this.employeeWorkMinuteTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dayWorkInMonthTextBox_KeyPress);
            this.employeeWorkMinuteTextBox.TextChanged += new System.EventHandler(this.dayWorkInMonthTextBox_TextChanged);
            ((Telerik.WinControls.UI.RadTextBoxElement)(this.employeeWorkMinuteTextBox.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.employeeWorkMinuteTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // absenceAmountTextBox
            // 
            this.absenceAmountTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.absenceAmountTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.absenceAmountTextBox.Location = new System.Drawing.Point(420, 226);
            this.absenceAmountTextBox.MaxLength = 11;
            this.absenceAmountTextBox.Name = "absenceAmountTextBox";
            this.absenceAmountTextBox.ReadOnly = true;
            this.absenceAmountTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.absenceAmountTextBox.Size = new System.Drawing.Size(193, 30);
            this.absenceAmountTextBox.TabIndex = 445;
            this.absenceAmountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.absenceAmountTextBox.UseGenericBorderPaint = true;
            this.absenceAmountTextBox.TextChanged += new System.EventHandler(this.baseDailyWageTextBox_TextChanged);
            ((Telerik.WinControls.UI.RadTextBoxElement)(this.absenceAmountTextBox.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.absenceAmountTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // noVacationMinuteTextBox
            // 
            this.noVacationMinuteTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.noVacationMinuteTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.noVacationMinuteTextBox.Location = new System.Drawing.Point(575, 194);
            this.noVacationMinuteTextBox.MaxLength = 2;
            this.noVacationMinuteTextBox.Name = "noVacationMinuteTextBox";
            this.noVacationMinuteTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.noVacationMinuteTextBox.Size = new System.Drawing.Size(38, 30);
            this.noVacationMinuteTextBox.TabIndex = 444;
            this.noVacationMinuteTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.noVacationMinuteTextBox.UseGenericBorderPaint = true;
            this.noVacationMinuteTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dayWorkInMonthTextBox_KeyPress);
            this.noVacationMinuteTextBox.TextChanged += new System.EventHandler(this.dayWorkInMonthTextBox_TextChanged);
            ((Telerik.WinControls.UI.RadTextBoxElement)(this.noVacationMinuteTextBox.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.noVacationMinuteTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // vacationMinuteTextBox
            // 
            this.vacationMinuteTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vacationMinuteTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.vacationMinuteTextBox.Location = new System.Drawing.Point(575, 162);
            this.vacationMinuteTextBox.MaxLength = 2;
            this.vacationMinuteTextBox.Name = "vacationMinuteTextBox";
            this.vacationMinuteTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.vacationMinuteTextBox.Size = new System.Drawing.Size(38, 30);
            this.vacationMinuteTextBox.TabIndex = 443;
            this.vacationMinuteTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.vacationMinuteTextBox.UseGenericBorderPaint = true;
            this.vacationMinuteTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dayWorkInMonthTextBox_KeyPress);
            this.vacationMinuteTextBox.TextChanged += new System.EventHandler(this.dayWorkInMonthTextBox_TextChanged);
            ((Telerik.WinControls.UI.RadTextBoxElement)(this.vacationMinuteTextBox.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.vacationMinuteTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // childCountTextBox
            // 
            this.childCountTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.childCountTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.childCountTextBox.Location = new System.Drawing.Point(420, 130);
            this.childCountTextBox.MaxLength = 1;
            this.childCountTextBox.Name = "childCountTextBox";
            this.childCountTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.childCountTextBox.Size = new System.Drawing.Size(49, 30);
            this.childCountTextBox.TabIndex = 442;
            this.childCountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.childCountTextBox.UseGenericBorderPaint = true;
            this.childCountTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dayWorkInMonthTextBox_KeyPress);
            this.childCountTextBox.TextChanged += new System.EventHandler(this.dayWorkInMonthTextBox_TextChanged);
            ((Telerik.WinControls.UI.RadTextBoxElement)(this.childCountTextBox.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.childCountTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // overWorkHourTextBox
            // 
            this.overWorkHourTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.overWorkHourTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.overWorkHourTextBox.Location = new System.Drawing.Point(752, 258);
            this.overWorkHourTextBox.MaxLength = 3;
            this.overWorkHourTextBox.Name = "overWorkHourTextBox";
            this.overWorkHourTextBox.ReadOnly = true;
            this.overWorkHourTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.overWorkHourTextBox.Size = new System.Drawing.Size(42, 30);
            this.overWorkHourTextBox.TabIndex = 447;
            this.overWorkHourTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.overWorkHourTextBox.UseGenericBorderPaint = true;
            this.overWorkHourTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dayWorkInMonthTextBox_KeyPress);
            this.overWorkHourTextBox.TextChanged += new System.EventHandler(this.overWorkHourTextBox_TextChanged);
            ((Telerik.WinControls.UI.RadTextBoxElement)(this.overWorkHourTextBox.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.overWorkHourTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // absentHourTextBox
            // 
            this.absentHourTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.absentHourTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.absentHourTextBox.Location = new System.Drawing.Point(752, 226);
            this.absentHourTextBox.MaxLength = 3;
            this.absentHourTextBox.Name = "absentHourTextBox";
            this.absentHourTextBox.ReadOnly = true;
            this.absentHourTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.absentHourTextBox.Size = new System.Drawing.Size(42, 30);
            this.absentHourTextBox.TabIndex = 446;
            this.absentHourTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.absentHourTextBox.UseGenericBorderPaint = true;
            this.absentHourTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dayWorkInMonthTextBox_KeyPress);
            this.absentHourTextBox.TextChanged += new System.EventHandler(this.absentHourTextBox_TextChanged);
            ((Telerik.WinControls.UI.RadTextBoxElement)(this.absentHourTextBox.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.absentHourTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // radLabel25
            // 
            this.radLabel25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel25.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.radLabel25.ForeColor = System.Drawing.Color.DimGray;
            this.radLabel25.Location = new System.Drawing.Point(394, 230);
            this.radLabel25.Name = "radLabel25";
            this.radLabel25.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel25.Size = new System.Drawing.Size(27, 22);
            this.radLabel25.TabIndex = 448;
            this.radLabel25.Text = "ریال";
            this.radLabel25.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // overWorkAmountTextBox
            // 
            this.overWorkAmountTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.overWorkAmountTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.overWorkAmountTextBox.Location = new System.Drawing.Point(420, 258);
            this.overWorkAmountTextBox.MaxLength = 11;
            this.overWorkAmountTextBox.Name = "overWorkAmountTextBox";
            this.overWorkAmountTextBox.ReadOnly = true;
            this.overWorkAmountTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.overWorkAmountTextBox.Size = new System.Drawing.Size(193, 30);
            this.overWorkAmountTextBox.TabIndex = 451;
            this.overWorkAmountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.overWorkAmountTextBox.UseGenericBorderPaint = true;
            this.overWorkAmountTextBox.TextChanged += new System.EventHandler(this.baseDailyWageTextBox_TextChanged);
            ((Telerik.WinControls.UI.RadTextBoxElement)(this.overWorkAmountTextBox.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.overWorkAmountTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // radLabel26
            // 
            this.radLabel26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel26.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.radLabel26.ForeColor = System.Drawing.Color.DimGray;
            this.radLabel26.Location = new System.Drawing.Point(394, 262);
            this.radLabel26.Name = "radLabel26";
            this.radLabel26.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel26.Size = new System.Drawing.Size(27, 22);
            this.radLabel26.TabIndex = 452;
            this.radLabel26.Text = "ریال";
            this.radLabel26.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // overWorkMinuteTextBox
            // 
            this.overWorkMinuteTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.overWorkMinuteTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.overWorkMinuteTextBox.Location = new System.Drawing.Point(663, 258);
            this.overWorkMinuteTextBox.MaxLength = 2;
            this.overWorkMinuteTextBox.Name = "overWorkMinuteTextBox";
            this.overWorkMinuteTextBox.ReadOnly = true;
            this.overWorkMinuteTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.overWorkMinuteTextBox.Size = new System.Drawing.Size(43, 30);
            this.overWorkMinuteTextBox.TabIndex = 450;
            this.overWorkMinuteTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.overWorkMinuteTextBox.UseGenericBorderPaint = true;
            this.overWorkMinuteTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dayWorkInMonthTextBox_KeyPress);
            this.overWorkMinuteTextBox.TextChanged += new System.EventHandler(this.overWorkHourTextBox_TextChanged);
            ((Telerik.WinControls.UI.RadTextBoxElement)(this.overWorkMinuteTextBox.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.overWorkMinuteTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // radLabel27
            // 
            this.radLabel27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel27.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.radLabel27.ForeColor = System.Drawing.Color.DimGray;
            this.radLabel27.Location = new System.Drawing.Point(630, 262);
            this.radLabel27.Name = "radLabel27";
            this.radLabel27.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel27.Size = new System.Drawing.Size(35, 22);
            this.radLabel27.TabIndex = 449;
            this.radLabel27.Text = "دقیقه";
            this.radLabel27.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radLabel28
            // 
            this.radLabel28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel28.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.radLabel28.ForeColor = System.Drawing.Color.DimGray;
            this.radLabel28.Location = new System.Drawing.Point(713, 262);
            this.radLabel28.Name = "radLabel28";
            this.radLabel28.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel28.Size = new System.Drawing.Size(37, 22);
            this.radLabel28.TabIndex = 453;
            this.radLabel28.Text = "ساعت";
            this.radLabel28.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // insurancePercentTextBox
            // 
            this.insurancePercentTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.insurancePercentTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.insurancePercentTextBox.Location = new System.Drawing.Point(207, 194);
            this.insurancePercentTextBox.MaxLength = 2;
            this.insurancePercentTextBox.Name = "insurancePercentTextBox";
            this.insurancePercentTextBox.ReadOnly = true;
            this.insurancePercentTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.insurancePercentTextBox.Size = new System.Drawing.Size(49, 30);
            this.insurancePercentTextBox.TabIndex = 457;
            this.insurancePercentTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.insurancePercentTextBox.UseGenericBorderPaint = true;
            ((Telerik.WinControls.UI.RadTextBoxElement)(this.insurancePercentTextBox.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.insurancePercentTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // baseDailyWageTextBox
            // 
            this.baseDailyWageTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.baseDailyWageTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.baseDailyWageTextBox.Location = new System.Drawing.Point(65, 162);
            this.baseDailyWageTextBox.MaxLength = 11;
            this.baseDailyWageTextBox.Name = "baseDailyWageTextBox";
            this.baseDailyWageTextBox.ReadOnly = true;
            this.baseDailyWageTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.baseDailyWageTextBox.Size = new System.Drawing.Size(191, 30);
            this.baseDailyWageTextBox.TabIndex = 456;
            this.baseDailyWageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.baseDailyWageTextBox.UseGenericBorderPaint = true;
            this.baseDailyWageTextBox.TextChanged += new System.EventHandler(this.baseDailyWageTextBox_TextChanged);
            ((Telerik.WinControls.UI.RadTextBoxElement)(this.baseDailyWageTextBox.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.baseDailyWageTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // obligationHourTextBox
            // 
            this.obligationHourTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.obligationHourTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.obligationHourTextBox.Location = new System.Drawing.Point(207, 130);
            this.obligationHourTextBox.MaxLength = 3;
            this.obligationHourTextBox.Name = "obligationHourTextBox";
            this.obligationHourTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.obligationHourTextBox.Size = new System.Drawing.Size(49, 30);
            this.obligationHourTextBox.TabIndex = 455;
            this.obligationHourTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.obligationHourTextBox.UseGenericBorderPaint = true;
            this.obligationHourTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dayWorkInMonthTextBox_KeyPress);
            this.obligationHourTextBox.TextChanged += new System.EventHandler(this.obligationHourTextBox_TextChanged);
            ((Telerik.WinControls.UI.RadTextBoxElement)(this.obligationHourTextBox.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.obligationHourTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // YearTextBox
            // 
            this.YearTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.YearTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.YearTextBox.Location = new System.Drawing.Point(207, 98);
            this.YearTextBox.MaxLength = 4;
            this.YearTextBox.Name = "YearTextBox";
            this.YearTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YearTextBox.Size = new System.Drawing.Size(49, 30);
            this.YearTextBox.TabIndex = 454;
            this.YearTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.YearTextBox.UseGenericBorderPaint = true;
            this.YearTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dayWorkInMonthTextBox_KeyPress);
            ((Telerik.WinControls.UI.RadTextBoxElement)(this.YearTextBox.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.YearTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // obligationMinuteTextBox
            // 
            this.obligationMinuteTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.obligationMinuteTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.obligationMinuteTextBox.Location = new System.Drawing.Point(86, 130);
            this.obligationMinuteTextBox.MaxLength = 2;
            this.obligationMinuteTextBox.Name = "obligationMinuteTextBox";
            this.obligationMinuteTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.obligationMinuteTextBox.Size = new System.Drawing.Size(49, 30);
            this.obligationMinuteTextBox.TabIndex = 459;
            this.obligationMinuteTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.obligationMinuteTextBox.UseGenericBorderPaint = true;
            this.obligationMinuteTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dayWorkInMonthTextBox_KeyPress);
            this.obligationMinuteTextBox.TextChanged += new System.EventHandler(this.obligationHourTextBox_TextChanged);
            ((Telerik.WinControls.UI.RadTextBoxElement)(this.obligationMinuteTextBox.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.obligationMinuteTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // taxAmountTextBox
            // 
            this.taxAmountTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.taxAmountTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.taxAmountTextBox.Location = new System.Drawing.Point(65, 258);
            this.taxAmountTextBox.MaxLength = 11;
            this.taxAmountTextBox.Name = "taxAmountTextBox";
            this.taxAmountTextBox.ReadOnly = true;
            this.taxAmountTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.taxAmountTextBox.Size = new System.Drawing.Size(191, 30);
            this.taxAmountTextBox.TabIndex = 462;
            this.taxAmountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.taxAmountTextBox.UseGenericBorderPaint = true;
            this.taxAmountTextBox.TextChanged += new System.EventHandler(this.taxAmountTextBox_TextChanged);
            this.taxAmountTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dayWorkInMonthTextBox_KeyPress);
            this.taxAmountTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.taxAmountTextBox_KeyUp);
            ((Telerik.WinControls.UI.RadTextBoxElement)(this.taxAmountTextBox.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.taxAmountTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // radLabel29
            // 
            this.radLabel29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel29.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.radLabel29.ForeColor = System.Drawing.Color.DimGray;
            this.radLabel29.Location = new System.Drawing.Point(39, 262);
            this.radLabel29.Name = "radLabel29";
            this.radLabel29.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel29.Size = new System.Drawing.Size(27, 22);
            this.radLabel29.TabIndex = 463;
            this.radLabel29.Text = "ریال";
            this.radLabel29.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // insuranceAmountTextBox
            // 
            this.insuranceAmountTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.insuranceAmountTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.insuranceAmountTextBox.Location = new System.Drawing.Point(65, 194);
            this.insuranceAmountTextBox.MaxLength = 11;
            this.insuranceAmountTextBox.Name = "insuranceAmountTextBox";
            this.insuranceAmountTextBox.ReadOnly = true;
            this.insuranceAmountTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.insuranceAmountTextBox.Size = new System.Drawing.Size(108, 30);
            this.insuranceAmountTextBox.TabIndex = 460;
            this.insuranceAmountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.insuranceAmountTextBox.UseGenericBorderPaint = true;
            this.insuranceAmountTextBox.TextChanged += new System.EventHandler(this.insuranceAmountTextBox_TextChanged);
            this.insuranceAmountTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dayWorkInMonthTextBox_KeyPress);
            this.insuranceAmountTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.insuranceAmountTextBox_KeyUp);
            ((Telerik.WinControls.UI.RadTextBoxElement)(this.insuranceAmountTextBox.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.insuranceAmountTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // radLabel30
            // 
            this.radLabel30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel30.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.radLabel30.ForeColor = System.Drawing.Color.DimGray;
            this.radLabel30.Location = new System.Drawing.Point(39, 198);
            this.radLabel30.Name = "radLabel30";
            this.radLabel30.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel30.Size = new System.Drawing.Size(27, 22);
            this.radLabel30.TabIndex = 461;
            this.radLabel30.Text = "ریال";
            this.radLabel30.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radLabel32
            // 
            this.radLabel32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel32.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.radLabel32.ForeColor = System.Drawing.Color.DimGray;
            this.radLabel32.Location = new System.Drawing.Point(177, 198);
            this.radLabel32.Name = "radLabel32";
            this.radLabel32.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel32.Size = new System.Drawing.Size(32, 22);
            this.radLabel32.TabIndex = 464;
            this.radLabel32.Text = "درصد";
            this.radLabel32.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radLabel9
            // 
            this.radLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel9.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.radLabel9.ForeColor = System.Drawing.Color.DimGray;
            this.radLabel9.Location = new System.Drawing.Point(39, 166);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel9.Size = new System.Drawing.Size(27, 22);
            this.radLabel9.TabIndex = 467;
            this.radLabel9.Text = "ریال";
            this.radLabel9.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.RatioPanel);
            this.panel3.Controls.Add(this.HelpBtn);
            this.panel3.Controls.Add(this.SubmitButton);
            this.panel3.Controls.Add(this.SalaryInfoButton);
            this.panel3.Controls.Add(this.ExitButton);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 613);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.panel3.Size = new System.Drawing.Size(913, 50);
            this.panel3.TabIndex = 470;
            // 
            // RatioPanel
            // 
            this.RatioPanel.Controls.Add(this.radLabel41);
            this.RatioPanel.Controls.Add(this.pictureBox2);
            this.RatioPanel.Controls.Add(this.radLabel31);
            this.RatioPanel.Controls.Add(this.pictureBox1);
            this.RatioPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.RatioPanel.Location = new System.Drawing.Point(394, 2);
            this.RatioPanel.Name = "RatioPanel";
            this.RatioPanel.Size = new System.Drawing.Size(226, 45);
            this.RatioPanel.TabIndex = 495;
            this.RatioPanel.Visible = false;
            // 
            // radLabel41
            // 
            this.radLabel41.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel41.Font = new System.Drawing.Font("Vazir FD", 8F, System.Drawing.FontStyle.Bold);
            this.radLabel41.Location = new System.Drawing.Point(62, 4);
            this.radLabel41.Name = "radLabel41";
            this.radLabel41.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel41.Size = new System.Drawing.Size(138, 20);
            this.radLabel41.TabIndex = 498;
            this.radLabel41.Text = "محاسبه به نسبت ساعت کارکرد";
            this.radLabel41.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Image = global::CalneRex.Properties.Resources.bulletGreen;
            this.pictureBox2.Location = new System.Drawing.Point(208, 9);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Padding = new System.Windows.Forms.Padding(1);
            this.pictureBox2.Size = new System.Drawing.Size(10, 10);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 497;
            this.pictureBox2.TabStop = false;
            // 
            // radLabel31
            // 
            this.radLabel31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel31.Font = new System.Drawing.Font("Vazir FD", 8F);
            this.radLabel31.Location = new System.Drawing.Point(41, 23);
            this.radLabel31.Name = "radLabel31";
            this.radLabel31.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel31.Size = new System.Drawing.Size(159, 20);
            this.radLabel31.TabIndex = 496;
            this.radLabel31.Text = "عدم محاسبه به نسبت ساعت کارکرد";
            this.radLabel31.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::CalneRex.Properties.Resources.Bullet;
            this.pictureBox1.Location = new System.Drawing.Point(208, 28);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Padding = new System.Windows.Forms.Padding(1);
            this.pictureBox1.Size = new System.Drawing.Size(10, 10);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 495;
            this.pictureBox1.TabStop = false;
            // 
            // HelpBtn
            // 
            this.HelpBtn.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.HelpBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.HelpBtn.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.HelpBtn.Image = global::CalneRex.Properties.Resources.help;
            this.HelpBtn.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.HelpBtn.Location = new System.Drawing.Point(620, 2);
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(40, 45);
            this.HelpBtn.TabIndex = 493;
            this.HelpBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.HelpBtn.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.help;
            ((Telerik.WinControls.UI.RadButtonElement)(this.HelpBtn.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.HelpBtn.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.HelpBtn.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.HelpBtn.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.HelpBtn.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.HelpBtn.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.HelpBtn.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // SubmitButton
            // 
            this.SubmitButton.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.SubmitButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SubmitButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SubmitButton.Image = global::CalneRex.Properties.Resources.save;
            this.SubmitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SubmitButton.Location = new System.Drawing.Point(660, 2);
            this.SubmitButton.Name = "SubmitButton";
            this.SubmitButton.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.SubmitButton.Size = new System.Drawing.Size(105, 45);
            this.SubmitButton.TabIndex = 349;
            this.SubmitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.SubmitButton.ThemeName = "Office2010Silver";
            this.SubmitButton.Click += new System.EventHandler(this.SubmitButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.SubmitButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.save;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SubmitButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SubmitButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SubmitButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.UI.RadButtonElement)(this.SubmitButton.GetChildAt(0))).Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SubmitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SubmitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SubmitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            // 
            // SalaryInfoButton
            // 
            this.SalaryInfoButton.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.SalaryInfoButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SalaryInfoButton.Image = global::CalneRex.Properties.Resources.salaryInfoPic;
            this.SalaryInfoButton.Location = new System.Drawing.Point(765, 2);
            this.SalaryInfoButton.Name = "SalaryInfoButton";
            this.SalaryInfoButton.Padding = new System.Windows.Forms.Padding(10, 0, 0, 8);
            this.SalaryInfoButton.Size = new System.Drawing.Size(146, 45);
            this.SalaryInfoButton.TabIndex = 348;
            this.SalaryInfoButton.Tag = "2";
            this.SalaryInfoButton.Text = "جزئیات محاسبه  ";
            this.SalaryInfoButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.SalaryInfoButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.SalaryInfoButton.UseVisualStyleBackColor = false;
            this.SalaryInfoButton.Click += new System.EventHandler(this.SalaryInfoButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.Location = new System.Drawing.Point(2, 2);
            this.ExitButton.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExitButton.Size = new System.Drawing.Size(94, 45);
            this.ExitButton.TabIndex = 6;
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExitButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.exit;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExitButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExitButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExitButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radLabel37);
            this.panel1.Controls.Add(this.FinalAmountLabel);
            this.panel1.Controls.Add(this.radLabel39);
            this.panel1.Controls.Add(this.AllAmountInInsurenceLabel);
            this.panel1.Controls.Add(this.AllAmountInTaxLabel);
            this.panel1.Controls.Add(this.radLabel36);
            this.panel1.Controls.Add(this.radLabel38);
            this.panel1.Controls.Add(this.extraLabel);
            this.panel1.Controls.Add(this.baseSalaryLabel);
            this.panel1.Controls.Add(this.radLabel33);
            this.panel1.Controls.Add(this.radLabel35);
            this.panel1.Controls.Add(this.radLabel34);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 523);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(913, 90);
            this.panel1.TabIndex = 471;
            // 
            // radLabel37
            // 
            this.radLabel37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel37.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.radLabel37.Location = new System.Drawing.Point(103, 37);
            this.radLabel37.Name = "radLabel37";
            this.radLabel37.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel37.Size = new System.Drawing.Size(28, 23);
            this.radLabel37.TabIndex = 482;
            this.radLabel37.Text = "ریال";
            this.radLabel37.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // FinalAmountLabel
            // 
            this.FinalAmountLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FinalAmountLabel.AutoSize = false;
            this.FinalAmountLabel.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.FinalAmountLabel.Location = new System.Drawing.Point(139, 35);
            this.FinalAmountLabel.Name = "FinalAmountLabel";
            this.FinalAmountLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FinalAmountLabel.Size = new System.Drawing.Size(135, 27);
            this.FinalAmountLabel.TabIndex = 481;
            this.FinalAmountLabel.Text = "0";
            this.FinalAmountLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radLabel39
            // 
            this.radLabel39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel39.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.radLabel39.Location = new System.Drawing.Point(274, 37);
            this.radLabel39.Name = "radLabel39";
            this.radLabel39.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel39.Size = new System.Drawing.Size(108, 23);
            this.radLabel39.TabIndex = 480;
            this.radLabel39.Text = "حقوق قابل پرداخت:";
            this.radLabel39.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // AllAmountInInsurenceLabel
            // 
            this.AllAmountInInsurenceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AllAmountInInsurenceLabel.AutoSize = false;
            this.AllAmountInInsurenceLabel.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.AllAmountInInsurenceLabel.Location = new System.Drawing.Point(597, 61);
            this.AllAmountInInsurenceLabel.Name = "AllAmountInInsurenceLabel";
            this.AllAmountInInsurenceLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AllAmountInInsurenceLabel.Size = new System.Drawing.Size(135, 23);
            this.AllAmountInInsurenceLabel.TabIndex = 479;
            this.AllAmountInInsurenceLabel.Text = "0";
            this.AllAmountInInsurenceLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AllAmountInTaxLabel
            // 
            this.AllAmountInTaxLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AllAmountInTaxLabel.AutoSize = false;
            this.AllAmountInTaxLabel.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.AllAmountInTaxLabel.Location = new System.Drawing.Point(597, 34);
            this.AllAmountInTaxLabel.Name = "AllAmountInTaxLabel";
            this.AllAmountInTaxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AllAmountInTaxLabel.Size = new System.Drawing.Size(135, 23);
            this.AllAmountInTaxLabel.TabIndex = 478;
            this.AllAmountInTaxLabel.Text = "0";
            this.AllAmountInTaxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radLabel36
            // 
            this.radLabel36.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel36.Font = new System.Drawing.Font("Vazir FD", 8F);
            this.radLabel36.Location = new System.Drawing.Point(738, 62);
            this.radLabel36.Name = "radLabel36";
            this.radLabel36.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel36.Size = new System.Drawing.Size(151, 20);
            this.radLabel36.TabIndex = 477;
            this.radLabel36.Text = "جمع حقوق و مزایای مشمول بیمه:";
            this.radLabel36.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radLabel38
            // 
            this.radLabel38.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel38.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.radLabel38.Location = new System.Drawing.Point(103, 4);
            this.radLabel38.Name = "radLabel38";
            this.radLabel38.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel38.Size = new System.Drawing.Size(28, 23);
            this.radLabel38.TabIndex = 476;
            this.radLabel38.Text = "ریال";
            this.radLabel38.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // extraLabel
            // 
            this.extraLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.extraLabel.AutoSize = false;
            this.extraLabel.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.extraLabel.Location = new System.Drawing.Point(140, 4);
            this.extraLabel.Name = "extraLabel";
            this.extraLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.extraLabel.Size = new System.Drawing.Size(135, 23);
            this.extraLabel.TabIndex = 475;
            this.extraLabel.Text = "0";
            this.extraLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // baseSalaryLabel
            // 
            this.baseSalaryLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.baseSalaryLabel.AutoSize = false;
            this.baseSalaryLabel.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.baseSalaryLabel.Location = new System.Drawing.Point(597, 6);
            this.baseSalaryLabel.Name = "baseSalaryLabel";
            this.baseSalaryLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.baseSalaryLabel.Size = new System.Drawing.Size(135, 23);
            this.baseSalaryLabel.TabIndex = 473;
            this.baseSalaryLabel.Text = "0";
            this.baseSalaryLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radLabel33
            // 
            this.radLabel33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel33.Font = new System.Drawing.Font("Vazir FD", 8F);
            this.radLabel33.Location = new System.Drawing.Point(738, 35);
            this.radLabel33.Name = "radLabel33";
            this.radLabel33.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel33.Size = new System.Drawing.Size(161, 20);
            this.radLabel33.TabIndex = 472;
            this.radLabel33.Text = "جمع حقوق و مزایای مشمول مالیات:";
            this.radLabel33.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radLabel35
            // 
            this.radLabel35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel35.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.radLabel35.Location = new System.Drawing.Point(738, 6);
            this.radLabel35.Name = "radLabel35";
            this.radLabel35.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel35.Size = new System.Drawing.Size(82, 23);
            this.radLabel35.TabIndex = 471;
            this.radLabel35.Text = "حقوق پایه ماه:";
            this.radLabel35.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radLabel34
            // 
            this.radLabel34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel34.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.radLabel34.Location = new System.Drawing.Point(275, 6);
            this.radLabel34.Name = "radLabel34";
            this.radLabel34.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel34.Size = new System.Drawing.Size(128, 23);
            this.radLabel34.TabIndex = 470;
            this.radLabel34.Text = "جمع اضافات و کسورات:";
            this.radLabel34.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.BackgroundImage = global::CalneRex.Properties.Resources.HorizLine;
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 88);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(913, 2);
            this.panel4.TabIndex = 469;
            // 
            // personIdLabel
            // 
            this.personIdLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.personIdLabel.AutoSize = false;
            this.personIdLabel.BackColor = System.Drawing.SystemColors.Info;
            this.personIdLabel.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.personIdLabel.Location = new System.Drawing.Point(21, 54);
            this.personIdLabel.Name = "personIdLabel";
            this.personIdLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.personIdLabel.Size = new System.Drawing.Size(67, 23);
            this.personIdLabel.TabIndex = 474;
            this.personIdLabel.Text = "0";
            this.personIdLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.personIdLabel.Visible = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "up.png");
            this.imageList1.Images.SetKeyName(1, "down.png");
            // 
            // MonthsDropDownList
            // 
            this.MonthsDropDownList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MonthsDropDownList.Font = new System.Drawing.Font("IRANSans", 10F);
            this.MonthsDropDownList.FormattingEnabled = true;
            this.MonthsDropDownList.Location = new System.Drawing.Point(42, 98);
            this.MonthsDropDownList.Name = "MonthsDropDownList";
            this.MonthsDropDownList.Size = new System.Drawing.Size(93, 30);
            this.MonthsDropDownList.TabIndex = 475;
            this.MonthsDropDownList.SelectedIndexChanged += new System.EventHandler(this.dayWorkInMonthTextBox_TextChanged);
            // 
            // noVacationAmountTextBox
            // 
            this.noVacationAmountTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.noVacationAmountTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.noVacationAmountTextBox.Location = new System.Drawing.Point(420, 194);
            this.noVacationAmountTextBox.MaxLength = 11;
            this.noVacationAmountTextBox.Name = "noVacationAmountTextBox";
            this.noVacationAmountTextBox.ReadOnly = true;
            this.noVacationAmountTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.noVacationAmountTextBox.Size = new System.Drawing.Size(108, 30);
            this.noVacationAmountTextBox.TabIndex = 478;
            this.noVacationAmountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.noVacationAmountTextBox.UseGenericBorderPaint = true;
            ((Telerik.WinControls.UI.RadTextBoxElement)(this.noVacationAmountTextBox.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.noVacationAmountTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // radLabel40
            // 
            this.radLabel40.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel40.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.radLabel40.ForeColor = System.Drawing.Color.DimGray;
            this.radLabel40.Location = new System.Drawing.Point(394, 198);
            this.radLabel40.Name = "radLabel40";
            this.radLabel40.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel40.Size = new System.Drawing.Size(27, 22);
            this.radLabel40.TabIndex = 479;
            this.radLabel40.Text = "ریال";
            this.radLabel40.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // personAccountLabel
            // 
            this.personAccountLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.personAccountLabel.AutoSize = false;
            this.personAccountLabel.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.personAccountLabel.Location = new System.Drawing.Point(258, 26);
            this.personAccountLabel.Name = "personAccountLabel";
            this.personAccountLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.personAccountLabel.Size = new System.Drawing.Size(306, 23);
            this.personAccountLabel.TabIndex = 482;
            this.personAccountLabel.Text = "-";
            this.personAccountLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AddPaymentButton
            // 
            this.AddPaymentButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.AddPaymentButton.Font = new System.Drawing.Font("Vazir FD", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.AddPaymentButton.ForeColor = System.Drawing.Color.Black;
            this.AddPaymentButton.Image = global::CalneRex.Properties.Resources.insertintolist;
            this.AddPaymentButton.ImageAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.AddPaymentButton.Location = new System.Drawing.Point(617, 306);
            this.AddPaymentButton.Name = "AddPaymentButton";
            this.AddPaymentButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AddPaymentButton.Size = new System.Drawing.Size(258, 25);
            this.AddPaymentButton.TabIndex = 489;
            this.AddPaymentButton.TabStop = false;
            this.AddPaymentButton.Text = "درج اضافات/کسورات به حقوق این ماه";
            this.AddPaymentButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.AddPaymentButton.ThemeName = "Office2010Silver";
            this.AddPaymentButton.Click += new System.EventHandler(this.AddPaymentButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.AddPaymentButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.insertintolist;
            ((Telerik.WinControls.UI.RadButtonElement)(this.AddPaymentButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.AddPaymentButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.BottomCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.AddPaymentButton.GetChildAt(0))).TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.AddPaymentButton.GetChildAt(0))).Text = "درج اضافات/کسورات به حقوق این ماه";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.AddPaymentButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageLayout = System.Windows.Forms.ImageLayout.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.AddPaymentButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.AddPaymentButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.AddPaymentButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.AddPaymentButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // AgentListGridView
            // 
            this.AgentListGridView.AutoScroll = true;
            this.AgentListGridView.AutoSizeRows = true;
            this.AgentListGridView.BackColor = System.Drawing.SystemColors.Control;
            this.AgentListGridView.BeginEditMode = Telerik.WinControls.RadGridViewBeginEditMode.BeginEditOnKeystroke;
            this.AgentListGridView.Cursor = System.Windows.Forms.Cursors.Default;
            this.AgentListGridView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.AgentListGridView.EnterKeyMode = Telerik.WinControls.UI.RadGridViewEnterKeyMode.EnterMovesToNextRow;
            this.AgentListGridView.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.AgentListGridView.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AgentListGridView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.AgentListGridView.Location = new System.Drawing.Point(0, 339);
            this.AgentListGridView.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.AgentListGridView.MasterTemplate.AllowAddNewRow = false;
            this.AgentListGridView.MasterTemplate.AllowDeleteRow = false;
            this.AgentListGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn18.AllowResize = false;
            gridViewTextBoxColumn18.EnableExpressionEditor = false;
            gridViewTextBoxColumn18.FieldName = "Line";
            gridViewTextBoxColumn18.HeaderText = "#";
            gridViewTextBoxColumn18.Name = "RowNumberColumn";
            gridViewTextBoxColumn18.ReadOnly = true;
            gridViewTextBoxColumn18.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            gridViewTextBoxColumn18.Width = 22;
            gridViewImageColumn1.EnableExpressionEditor = false;
            gridViewImageColumn1.Name = "ImageColumn";
            gridViewImageColumn1.Width = 35;
            gridViewImageColumn2.EnableExpressionEditor = false;
            gridViewImageColumn2.IsVisible = false;
            gridViewImageColumn2.Name = "HasRatioImageColumn";
            gridViewImageColumn2.Width = 16;
            gridViewTextBoxColumn20.EnableExpressionEditor = false;
            gridViewTextBoxColumn20.FieldName = "LookupValue";
            gridViewTextBoxColumn20.HeaderText = "عنوان";
            gridViewTextBoxColumn20.Name = "LegalAgentLkpNameColumn";
            gridViewTextBoxColumn20.ReadOnly = true;
            gridViewTextBoxColumn20.Width = 375;
            gridViewTextBoxColumn22.DataType = typeof(decimal);
            gridViewTextBoxColumn22.EnableExpressionEditor = false;
            gridViewTextBoxColumn22.FieldName = "Amount";
            gridViewTextBoxColumn22.HeaderText = "مبلغ (ریال)";
            gridViewTextBoxColumn22.Name = "AmountColumn";
            gridViewTextBoxColumn22.Width = 210;
            gridViewTextBoxColumn24.EnableExpressionEditor = false;
            gridViewTextBoxColumn24.FieldName = "AmountTypeName";
            gridViewTextBoxColumn24.HeaderText = "ریال";
            gridViewTextBoxColumn24.IsVisible = false;
            gridViewTextBoxColumn24.Name = "AmountTypeNameColumn";
            gridViewTextBoxColumn24.ReadOnly = true;
            gridViewTextBoxColumn24.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn24.Width = 40;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "HasInsurence";
            gridViewCheckBoxColumn1.HeaderText = "مشمول بیمه";
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "HasInsurenceColumn";
            gridViewCheckBoxColumn1.ReadOnly = true;
            gridViewCheckBoxColumn1.Width = 93;
            gridViewCheckBoxColumn1.WrapText = true;
            gridViewCheckBoxColumn2.EnableExpressionEditor = false;
            gridViewCheckBoxColumn2.FieldName = "HasTax";
            gridViewCheckBoxColumn2.HeaderText = "مشمول مالیات";
            gridViewCheckBoxColumn2.MinWidth = 20;
            gridViewCheckBoxColumn2.Name = "HasTaxColumn";
            gridViewCheckBoxColumn2.ReadOnly = true;
            gridViewCheckBoxColumn2.Width = 113;
            gridViewCheckBoxColumn2.WrapText = true;
            gridViewCommandColumn2.EnableExpressionEditor = false;
            gridViewCommandColumn2.HeaderText = "حذف";
            gridViewCommandColumn2.Name = "Deletecolumn";
            gridViewCommandColumn2.Width = 69;
            gridViewCheckBoxColumn3.EnableExpressionEditor = false;
            gridViewCheckBoxColumn3.FieldName = "EffectiveBaseWage";
            gridViewCheckBoxColumn3.HeaderText = "موثر در حقوق پایه";
            gridViewCheckBoxColumn3.IsVisible = false;
            gridViewCheckBoxColumn3.MinWidth = 20;
            gridViewCheckBoxColumn3.Name = "EffectiveBaseWageColumn";
            gridViewCheckBoxColumn3.ReadOnly = true;
            gridViewCheckBoxColumn3.Width = 82;
            gridViewCheckBoxColumn3.WrapText = true;
            gridViewTextBoxColumn25.EnableExpressionEditor = false;
            gridViewTextBoxColumn25.FieldName = "AmountType";
            gridViewTextBoxColumn25.HeaderText = "درصد-ریال";
            gridViewTextBoxColumn25.IsVisible = false;
            gridViewTextBoxColumn25.Name = "AmountTypeColumn";
            gridViewTextBoxColumn25.Width = 37;
            gridViewTextBoxColumn26.EnableExpressionEditor = false;
            gridViewTextBoxColumn26.FieldName = "LegalAgentDetailId";
            gridViewTextBoxColumn26.HeaderText = "ای دی ردیف جدول عامل های حقوقی";
            gridViewTextBoxColumn26.IsVisible = false;
            gridViewTextBoxColumn26.Name = "LegalAgentDetailIdColumn";
            gridViewTextBoxColumn26.Width = 38;
            gridViewTextBoxColumn27.EnableExpressionEditor = false;
            gridViewTextBoxColumn27.FieldName = "LegalAgentLkpId";
            gridViewTextBoxColumn27.IsVisible = false;
            gridViewTextBoxColumn27.Name = "LegalAgentLkpIdColumn";
            gridViewTextBoxColumn27.Width = 45;
            gridViewTextBoxColumn28.EnableExpressionEditor = false;
            gridViewTextBoxColumn28.FieldName = "LookupType";
            gridViewTextBoxColumn28.IsVisible = false;
            gridViewTextBoxColumn28.Name = "LegalAgentTypeColumn";
            gridViewTextBoxColumn28.Width = 40;
            gridViewTextBoxColumn29.EnableExpressionEditor = false;
            gridViewTextBoxColumn29.FieldName = "SalaryPaymentDetailId";
            gridViewTextBoxColumn29.HeaderText = "column1";
            gridViewTextBoxColumn29.IsVisible = false;
            gridViewTextBoxColumn29.Name = "SalaryPaymentDetailIdColumn";
            gridViewTextBoxColumn29.Width = 49;
            gridViewTextBoxColumn30.EnableExpressionEditor = false;
            gridViewTextBoxColumn30.FieldName = "Description";
            gridViewTextBoxColumn30.HeaderText = "column1";
            gridViewTextBoxColumn30.IsVisible = false;
            gridViewTextBoxColumn30.Name = "DescriptionColumn";
            gridViewTextBoxColumn30.Width = 46;
            gridViewTextBoxColumn31.EnableExpressionEditor = false;
            gridViewTextBoxColumn31.FieldName = "MainAmount";
            gridViewTextBoxColumn31.HeaderText = "مبلغ اصلی عامل های حقوق";
            gridViewTextBoxColumn31.IsVisible = false;
            gridViewTextBoxColumn31.Name = "AmountMainColumn";
            gridViewTextBoxColumn31.Width = 109;
            gridViewTextBoxColumn32.EnableExpressionEditor = false;
            gridViewTextBoxColumn32.FieldName = "HasRatio";
            gridViewTextBoxColumn32.HeaderText = "شامل نسبت کارکرد است";
            gridViewTextBoxColumn32.IsVisible = false;
            gridViewTextBoxColumn32.Name = "HasRatioColumn";
            gridViewTextBoxColumn32.Width = 81;
            gridViewTextBoxColumn33.EnableExpressionEditor = false;
            gridViewTextBoxColumn33.FieldName = "IsLoan";
            gridViewTextBoxColumn33.HeaderText = "کسورات وام هست یا نه";
            gridViewTextBoxColumn33.IsVisible = false;
            gridViewTextBoxColumn33.Name = "IsLoancolumn";
            gridViewTextBoxColumn33.Width = 48;
            this.AgentListGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn18,
            gridViewImageColumn1,
            gridViewImageColumn2,
            gridViewTextBoxColumn20,
            gridViewTextBoxColumn22,
            gridViewTextBoxColumn24,
            gridViewCheckBoxColumn1,
            gridViewCheckBoxColumn2,
            gridViewCommandColumn2,
            gridViewCheckBoxColumn3,
            gridViewTextBoxColumn25,
            gridViewTextBoxColumn26,
            gridViewTextBoxColumn27,
            gridViewTextBoxColumn28,
            gridViewTextBoxColumn29,
            gridViewTextBoxColumn30,
            gridViewTextBoxColumn31,
            gridViewTextBoxColumn32,
            gridViewTextBoxColumn33});
            this.AgentListGridView.MasterTemplate.EnableAlternatingRowColor = true;
            this.AgentListGridView.MasterTemplate.EnableFiltering = true;
            this.AgentListGridView.MasterTemplate.EnableGrouping = false;
            this.AgentListGridView.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.FullRowSelect;
            this.AgentListGridView.MasterTemplate.ShowFilteringRow = false;
            this.AgentListGridView.MasterTemplate.ShowRowHeaderColumn = false;
            this.AgentListGridView.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.AgentListGridView.Name = "AgentListGridView";
            this.AgentListGridView.NewRowEnterKeyMode = Telerik.WinControls.UI.RadGridViewNewRowEnterKeyMode.EnterMovesToNextCell;
            this.AgentListGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AgentListGridView.Size = new System.Drawing.Size(913, 184);
            this.AgentListGridView.StandardTab = true;
            this.AgentListGridView.TabIndex = 490;
            this.AgentListGridView.ThemeName = "Office2010Silver";
            this.AgentListGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MasterTemplate_CellFormatting);
            this.AgentListGridView.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.AgentListGridView_CellEndEdit);
            this.AgentListGridView.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.MasterTemplate_CommandCellClick);
            this.AgentListGridView.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AgentListGridView_KeyPress);
            // 
            // taxCheckBox
            // 
            this.taxCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.taxCheckBox.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.taxCheckBox.Location = new System.Drawing.Point(253, 262);
            this.taxCheckBox.Name = "taxCheckBox";
            this.taxCheckBox.Size = new System.Drawing.Size(58, 23);
            this.taxCheckBox.TabIndex = 491;
            this.taxCheckBox.Text = "مالیات:";
            this.taxCheckBox.CheckStateChanged += new System.EventHandler(this.taxCheckBox_CheckStateChanged);
            // 
            // warningTaxLabel
            // 
            this.warningTaxLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.warningTaxLabel.Font = new System.Drawing.Font("Vazir FD", 8F, System.Drawing.FontStyle.Bold);
            this.warningTaxLabel.ForeColor = System.Drawing.Color.Maroon;
            this.warningTaxLabel.Location = new System.Drawing.Point(46, 292);
            this.warningTaxLabel.Name = "warningTaxLabel";
            this.warningTaxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.warningTaxLabel.Size = new System.Drawing.Size(211, 20);
            this.warningTaxLabel.TabIndex = 494;
            this.warningTaxLabel.Text = "درصد مالیات مشخص نشده است( کلیک نمایید)";
            this.warningTaxLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.warningTaxLabel.Visible = false;
            this.warningTaxLabel.Click += new System.EventHandler(this.warningTaxLabel_Click);
            // 
            // infoPictureBox
            // 
            this.infoPictureBox.Image = global::CalneRex.Properties.Resources.descIcon;
            this.infoPictureBox.Location = new System.Drawing.Point(20, 265);
            this.infoPictureBox.Name = "infoPictureBox";
            this.infoPictureBox.Size = new System.Drawing.Size(17, 16);
            this.infoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.infoPictureBox.TabIndex = 492;
            this.infoPictureBox.TabStop = false;
            this.infoPictureBox.Click += new System.EventHandler(this.infoPictureBox_Click);
            // 
            // personAccBtn
            // 
            this.personAccBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.personAccBtn.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.personAccBtn.Image = global::CalneRex.Properties.Resources.secretariatiamge;
            this.personAccBtn.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.personAccBtn.Location = new System.Drawing.Point(567, 22);
            this.personAccBtn.Name = "personAccBtn";
            this.personAccBtn.Size = new System.Drawing.Size(32, 30);
            this.personAccBtn.TabIndex = 481;
            this.personAccBtn.TabStop = false;
            this.personAccBtn.Click += new System.EventHandler(this.personAccBtn_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.personAccBtn.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.secretariatiamge;
            ((Telerik.WinControls.UI.RadButtonElement)(this.personAccBtn.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.personAccBtn.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.BackgroundImage = global::CalneRex.Properties.Resources.HorizLine;
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel5.Location = new System.Drawing.Point(17, 318);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(585, 2);
            this.panel5.TabIndex = 473;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImage = global::CalneRex.Properties.Resources.HorizLine;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Location = new System.Drawing.Point(72, 91);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(739, 2);
            this.panel2.TabIndex = 468;
            // 
            // selectPersonBtn
            // 
            this.selectPersonBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.selectPersonBtn.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.selectPersonBtn.Image = global::CalneRex.Properties.Resources.imgsearch;
            this.selectPersonBtn.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.selectPersonBtn.Location = new System.Drawing.Point(600, 22);
            this.selectPersonBtn.Name = "selectPersonBtn";
            this.selectPersonBtn.Size = new System.Drawing.Size(32, 30);
            this.selectPersonBtn.TabIndex = 403;
            this.selectPersonBtn.TabStop = false;
            this.selectPersonBtn.Click += new System.EventHandler(this.selectPersonBtn_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.selectPersonBtn.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.imgsearch;
            ((Telerik.WinControls.UI.RadButtonElement)(this.selectPersonBtn.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.selectPersonBtn.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // AddAgentBtn
            // 
            this.AddAgentBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddAgentBtn.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.AddAgentBtn.Image = global::CalneRex.Properties.Resources.add;
            this.AddAgentBtn.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.AddAgentBtn.Location = new System.Drawing.Point(94, 54);
            this.AddAgentBtn.Name = "AddAgentBtn";
            this.AddAgentBtn.Size = new System.Drawing.Size(32, 32);
            this.AddAgentBtn.TabIndex = 400;
            this.AddAgentBtn.TabStop = false;
            this.AddAgentBtn.Visible = false;
            this.AddAgentBtn.Click += new System.EventHandler(this.AddAgentBtn_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.AddAgentBtn.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.add;
            ((Telerik.WinControls.UI.RadButtonElement)(this.AddAgentBtn.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.AddAgentBtn.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // insuranceCheckBox
            // 
            this.insuranceCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.insuranceCheckBox.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.insuranceCheckBox.Location = new System.Drawing.Point(254, 198);
            this.insuranceCheckBox.Name = "insuranceCheckBox";
            this.insuranceCheckBox.Size = new System.Drawing.Size(47, 23);
            this.insuranceCheckBox.TabIndex = 495;
            this.insuranceCheckBox.Text = "بیمه:";
            this.insuranceCheckBox.CheckStateChanged += new System.EventHandler(this.insuranceCheckBox_CheckStateChanged);
            // 
            // workingRatioLabel
            // 
            this.workingRatioLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.workingRatioLabel.AutoSize = false;
            this.workingRatioLabel.Font = new System.Drawing.Font("Vazir FD", 9.5F, System.Drawing.FontStyle.Bold);
            this.workingRatioLabel.Location = new System.Drawing.Point(146, 61);
            this.workingRatioLabel.Name = "workingRatioLabel";
            this.workingRatioLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.workingRatioLabel.Size = new System.Drawing.Size(418, 22);
            this.workingRatioLabel.TabIndex = 498;
            this.workingRatioLabel.Text = "-";
            this.workingRatioLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.workingRatioLabel.Visible = false;
            // 
            // radLabel20
            // 
            this.radLabel20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel20.Font = new System.Drawing.Font("Vazir FD", 8F);
            this.radLabel20.ForeColor = System.Drawing.Color.Maroon;
            this.radLabel20.Location = new System.Drawing.Point(588, 104);
            this.radLabel20.Name = "radLabel20";
            this.radLabel20.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel20.Size = new System.Drawing.Size(164, 20);
            this.radLabel20.TabIndex = 499;
            this.radLabel20.Text = "(به منظور محاسبه موظفی کارکرد ماه)";
            this.radLabel20.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "bulletGreen.jpg");
            this.imageList2.Images.SetKeyName(1, "Bullet.png");
            // 
            // ThityPLabel
            // 
            this.ThityPLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ThityPLabel.AutoSize = false;
            this.ThityPLabel.BackColor = System.Drawing.SystemColors.Info;
            this.ThityPLabel.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.ThityPLabel.Location = new System.Drawing.Point(334, 289);
            this.ThityPLabel.Name = "ThityPLabel";
            this.ThityPLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ThityPLabel.Size = new System.Drawing.Size(48, 23);
            this.ThityPLabel.TabIndex = 501;
            this.ThityPLabel.Text = "0";
            this.ThityPLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.ThityPLabel.Visible = false;
            // 
            // TwentyPTextBoxt
            // 
            this.TwentyPTextBoxt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TwentyPTextBoxt.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.TwentyPTextBoxt.Location = new System.Drawing.Point(65, 226);
            this.TwentyPTextBoxt.MaxLength = 11;
            this.TwentyPTextBoxt.Name = "TwentyPTextBoxt";
            this.TwentyPTextBoxt.ReadOnly = true;
            this.TwentyPTextBoxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TwentyPTextBoxt.Size = new System.Drawing.Size(108, 30);
            this.TwentyPTextBoxt.TabIndex = 502;
            this.TwentyPTextBoxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TwentyPTextBoxt.UseGenericBorderPaint = true;
            this.TwentyPTextBoxt.TextChanged += new System.EventHandler(this.TwentyPTextBoxt_TextChanged);
            this.TwentyPTextBoxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dayWorkInMonthTextBox_KeyPress);
            this.TwentyPTextBoxt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TwentyPTextBoxt_KeyUp);
            ((Telerik.WinControls.UI.RadTextBoxElement)(this.TwentyPTextBoxt.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.TwentyPTextBoxt.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // radLabel6
            // 
            this.radLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel6.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.radLabel6.ForeColor = System.Drawing.Color.DimGray;
            this.radLabel6.Location = new System.Drawing.Point(39, 230);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel6.Size = new System.Drawing.Size(27, 22);
            this.radLabel6.TabIndex = 503;
            this.radLabel6.Text = "ریال";
            this.radLabel6.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radLabel42
            // 
            this.radLabel42.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel42.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.radLabel42.ForeColor = System.Drawing.Color.Black;
            this.radLabel42.Location = new System.Drawing.Point(170, 232);
            this.radLabel42.Name = "radLabel42";
            this.radLabel42.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel42.Size = new System.Drawing.Size(90, 22);
            this.radLabel42.TabIndex = 504;
            this.radLabel42.Text = "23 درصد کارفرما:";
            this.radLabel42.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // SalaryPaymentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(913, 663);
            this.Controls.Add(this.TwentyPTextBoxt);
            this.Controls.Add(this.radLabel42);
            this.Controls.Add(this.radLabel6);
            this.Controls.Add(this.ThityPLabel);
            this.Controls.Add(this.obligationHourTextBox);
            this.Controls.Add(this.dayWorkInMonthTextBox);
            this.Controls.Add(this.radLabel20);
            this.Controls.Add(this.workingRatioLabel);
            this.Controls.Add(this.insurancePercentTextBox);
            this.Controls.Add(this.insuranceCheckBox);
            this.Controls.Add(this.taxAmountTextBox);
            this.Controls.Add(this.warningTaxLabel);
            this.Controls.Add(this.taxCheckBox);
            this.Controls.Add(this.infoPictureBox);
            this.Controls.Add(this.AgentListGridView);
            this.Controls.Add(this.AddPaymentButton);
            this.Controls.Add(this.personAccountLabel);
            this.Controls.Add(this.personAccBtn);
            this.Controls.Add(this.overWorkHourTextBox);
            this.Controls.Add(this.absentHourTextBox);
            this.Controls.Add(this.noVacationDayTextBox);
            this.Controls.Add(this.vacationDayTextBox);
            this.Controls.Add(this.employeeWorkHourTextBox);
            this.Controls.Add(this.noVacationAmountTextBox);
            this.Controls.Add(this.radLabel40);
            this.Controls.Add(this.MonthsDropDownList);
            this.Controls.Add(this.personIdLabel);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.baseDailyWageTextBox);
            this.Controls.Add(this.radLabel9);
            this.Controls.Add(this.radLabel32);
            this.Controls.Add(this.radLabel29);
            this.Controls.Add(this.insuranceAmountTextBox);
            this.Controls.Add(this.radLabel30);
            this.Controls.Add(this.obligationMinuteTextBox);
            this.Controls.Add(this.YearTextBox);
            this.Controls.Add(this.radLabel28);
            this.Controls.Add(this.overWorkAmountTextBox);
            this.Controls.Add(this.radLabel26);
            this.Controls.Add(this.overWorkMinuteTextBox);
            this.Controls.Add(this.radLabel27);
            this.Controls.Add(this.absenceAmountTextBox);
            this.Controls.Add(this.radLabel25);
            this.Controls.Add(this.noVacationMinuteTextBox);
            this.Controls.Add(this.vacationMinuteTextBox);
            this.Controls.Add(this.childCountTextBox);
            this.Controls.Add(this.absentMinuteTextBox);
            this.Controls.Add(this.noVacationHourTextBox);
            this.Controls.Add(this.vacationHourTextBox);
            this.Controls.Add(this.employeeWorkMinuteTextBox);
            this.Controls.Add(this.radLabel24);
            this.Controls.Add(this.radLabel22);
            this.Controls.Add(this.radLabel23);
            this.Controls.Add(this.radLabel21);
            this.Controls.Add(this.obligationCheckBox);
            this.Controls.Add(this.radLabel16);
            this.Controls.Add(this.radLabel17);
            this.Controls.Add(this.radLabel18);
            this.Controls.Add(this.radLabel19);
            this.Controls.Add(this.overWorkCheckBox);
            this.Controls.Add(this.absentCheckBox);
            this.Controls.Add(this.radLabel13);
            this.Controls.Add(this.radLabel14);
            this.Controls.Add(this.radLabel15);
            this.Controls.Add(this.radLabel11);
            this.Controls.Add(this.radLabel12);
            this.Controls.Add(this.radLabel10);
            this.Controls.Add(this.radLabel7);
            this.Controls.Add(this.radLabel8);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.radLabel5);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.SalaryPaymentDateTimePicker);
            this.Controls.Add(this.VoucherDateLabel);
            this.Controls.Add(this.selectPersonBtn);
            this.Controls.Add(this.SalaryCalculateDdl);
            this.Controls.Add(this.AddAgentBtn);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.NameTextBox);
            this.Controls.Add(this.PersonNationalCodeLabel);
            this.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "SalaryPaymentForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "محاسبه ی حقوق";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.SalaryPaymentForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SalaryPaymentForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.SalaryCalculateDdl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonNationalCodeLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SalaryPaymentDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.absentCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.overWorkCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayWorkInMonthTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeWorkHourTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noVacationDayTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vacationDayTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.absentMinuteTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noVacationHourTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vacationHourTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeWorkMinuteTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.absenceAmountTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noVacationMinuteTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vacationMinuteTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.childCountTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.overWorkHourTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.absentHourTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.overWorkAmountTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.overWorkMinuteTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.insurancePercentTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDailyWageTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationHourTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationMinuteTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxAmountTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.insuranceAmountTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).EndInit();
            this.panel3.ResumeLayout(false);
            this.RatioPanel.ResumeLayout(false);
            this.RatioPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinalAmountLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AllAmountInInsurenceLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AllAmountInTaxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extraLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseSalaryLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personIdLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noVacationAmountTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personAccountLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddPaymentButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentListGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningTaxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personAccBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectPersonBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddAgentBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.insuranceCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.workingRatioLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThityPLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TwentyPTextBoxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
