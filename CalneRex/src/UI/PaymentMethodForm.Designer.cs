namespace CalneRex.UI
{
    partial class PaymentMethodForm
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
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn2 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.PaymentNumberTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PaymentNumberLabel = new Telerik.WinControls.UI.RadLabel();
            this.BankAccountDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.BankAccountLabel = new Telerik.WinControls.UI.RadLabel();
            this.PaymentTypeDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.PaymentTypeLabel = new Telerik.WinControls.UI.RadLabel();
            this.MemeberShipPaymentStiReport = new Stimulsoft.Report.StiReport();
            this.panel1 = new System.Windows.Forms.Panel();
            this.EblaghAmountTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.UseEblaghCheckBox = new System.Windows.Forms.CheckBox();
            this.ErrorLable = new Telerik.WinControls.UI.RadLabel();
            this.SenAmountButton = new Telerik.WinControls.UI.RadButton();
            this.savedIdLabel = new System.Windows.Forms.Label();
            this.ClearButton = new Telerik.WinControls.UI.RadButton();
            this.RowIndexLabel = new System.Windows.Forms.Label();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.RemainLabel = new System.Windows.Forms.Label();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.AmountTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.SharingPlanCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.AddPaymentButton = new Telerik.WinControls.UI.RadButton();
            this.PaymentsGridView = new Telerik.WinControls.UI.RadGridView();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.TotalPaymentMoneyLabel = new System.Windows.Forms.Label();
            this.BankAccountAddButton = new Telerik.WinControls.UI.RadButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.SavetPrintButton = new Telerik.WinControls.UI.RadButton();
            this.SubmitButton = new Telerik.WinControls.UI.RadButton();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            this.ChequeInfoLabel = new System.Windows.Forms.Label();
            this.PaymentByCheckButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentNumberTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentNumberLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccountDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccountLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentTypeDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentTypeLabel)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EblaghAmountTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorLable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SenAmountButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharingPlanCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddPaymentButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentsGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccountAddButton)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SavetPrintButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentByCheckButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // PaymentNumberTextBox
            // 
            this.PaymentNumberTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PaymentNumberTextBox.AutoSize = false;
            this.PaymentNumberTextBox.Font = new System.Drawing.Font("B Yekan", 10F);
            this.PaymentNumberTextBox.Location = new System.Drawing.Point(358, 54);
            this.PaymentNumberTextBox.MaxLength = 50;
            this.PaymentNumberTextBox.Name = "PaymentNumberTextBox";
            this.PaymentNumberTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentNumberTextBox.Size = new System.Drawing.Size(254, 34);
            this.PaymentNumberTextBox.TabIndex = 0;
            this.PaymentNumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PaymentNumberTextBox.UseGenericBorderPaint = true;
            this.PaymentNumberTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PaymentNumberTextBox_KeyPress);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.PaymentNumberTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // PaymentNumberLabel
            // 
            this.PaymentNumberLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PaymentNumberLabel.BackColor = System.Drawing.SystemColors.Control;
            this.PaymentNumberLabel.Font = new System.Drawing.Font("IRANSans", 8.5F);
            this.PaymentNumberLabel.Location = new System.Drawing.Point(613, 61);
            this.PaymentNumberLabel.Name = "PaymentNumberLabel";
            this.PaymentNumberLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentNumberLabel.Size = new System.Drawing.Size(63, 23);
            this.PaymentNumberLabel.TabIndex = 17;
            this.PaymentNumberLabel.Text = "شماره فیش:";
            this.PaymentNumberLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // BankAccountDropDownList
            // 
            this.BankAccountDropDownList.AllowShowFocusCues = true;
            this.BankAccountDropDownList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BankAccountDropDownList.AutoSize = false;
            this.BankAccountDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.BankAccountDropDownList.Font = new System.Drawing.Font("B Yekan", 10F);
            this.BankAccountDropDownList.Location = new System.Drawing.Point(390, 98);
            this.BankAccountDropDownList.Name = "BankAccountDropDownList";
            this.BankAccountDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BankAccountDropDownList.Size = new System.Drawing.Size(223, 31);
            this.BankAccountDropDownList.TabIndex = 2;
            this.BankAccountDropDownList.ThemeName = "Office2010Silver";
            this.BankAccountDropDownList.VisualListItemFormatting += new Telerik.WinControls.UI.VisualListItemFormattingEventHandler(this.PaymentTypeDropDownList_VisualListItemFormatting);
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.BankAccountDropDownList.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.BankAccountDropDownList.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.BankAccountDropDownList.GetChildAt(0).GetChildAt(0))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // BankAccountLabel
            // 
            this.BankAccountLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BankAccountLabel.BackColor = System.Drawing.SystemColors.Control;
            this.BankAccountLabel.Font = new System.Drawing.Font("IRANSans", 8.5F);
            this.BankAccountLabel.Location = new System.Drawing.Point(615, 102);
            this.BankAccountLabel.Name = "BankAccountLabel";
            this.BankAccountLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BankAccountLabel.Size = new System.Drawing.Size(48, 23);
            this.BankAccountLabel.TabIndex = 13;
            this.BankAccountLabel.Text = "نزد بانک:";
            this.BankAccountLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // PaymentTypeDropDownList
            // 
            this.PaymentTypeDropDownList.AllowShowFocusCues = true;
            this.PaymentTypeDropDownList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PaymentTypeDropDownList.AutoSize = false;
            this.PaymentTypeDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.PaymentTypeDropDownList.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.PaymentTypeDropDownList.Location = new System.Drawing.Point(358, 16);
            this.PaymentTypeDropDownList.Name = "PaymentTypeDropDownList";
            this.PaymentTypeDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentTypeDropDownList.Size = new System.Drawing.Size(255, 32);
            this.PaymentTypeDropDownList.TabIndex = 16;
            this.PaymentTypeDropDownList.ThemeName = "Office2010Silver";
            this.PaymentTypeDropDownList.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.PaymentTypeDropDownList_SelectedIndexChanged);
            this.PaymentTypeDropDownList.VisualListItemFormatting += new Telerik.WinControls.UI.VisualListItemFormattingEventHandler(this.PaymentTypeDropDownList_VisualListItemFormatting);
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.PaymentTypeDropDownList.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.PaymentTypeDropDownList.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.PaymentTypeDropDownList.GetChildAt(0).GetChildAt(0))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // PaymentTypeLabel
            // 
            this.PaymentTypeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PaymentTypeLabel.BackColor = System.Drawing.SystemColors.Control;
            this.PaymentTypeLabel.Font = new System.Drawing.Font("IRANSans", 8.5F);
            this.PaymentTypeLabel.Location = new System.Drawing.Point(613, 20);
            this.PaymentTypeLabel.Name = "PaymentTypeLabel";
            this.PaymentTypeLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentTypeLabel.Size = new System.Drawing.Size(71, 23);
            this.PaymentTypeLabel.TabIndex = 14;
            this.PaymentTypeLabel.Text = "نحوه پرداخت:";
            this.PaymentTypeLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // MemeberShipPaymentStiReport
            // 
            this.MemeberShipPaymentStiReport.CookieContainer = null;
            this.MemeberShipPaymentStiReport.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.MemeberShipPaymentStiReport.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.MemeberShipPaymentStiReport.ReportAlias = "Report";
            this.MemeberShipPaymentStiReport.ReportGuid = "aae7974c40794170be6bc235c9d98a44";
            this.MemeberShipPaymentStiReport.ReportImage = null;
            this.MemeberShipPaymentStiReport.ReportName = "Report";
            this.MemeberShipPaymentStiReport.ReportSource = null;
            this.MemeberShipPaymentStiReport.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.MemeberShipPaymentStiReport.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.MemeberShipPaymentStiReport.UseProgressInThread = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.EblaghAmountTextBox);
            this.panel1.Controls.Add(this.UseEblaghCheckBox);
            this.panel1.Controls.Add(this.ErrorLable);
            this.panel1.Controls.Add(this.SenAmountButton);
            this.panel1.Controls.Add(this.savedIdLabel);
            this.panel1.Controls.Add(this.ClearButton);
            this.panel1.Controls.Add(this.RowIndexLabel);
            this.panel1.Controls.Add(this.BankAccountDropDownList);
            this.panel1.Controls.Add(this.radLabel3);
            this.panel1.Controls.Add(this.RemainLabel);
            this.panel1.Controls.Add(this.radLabel2);
            this.panel1.Controls.Add(this.AmountTextBox);
            this.panel1.Controls.Add(this.SharingPlanCheckBox);
            this.panel1.Controls.Add(this.AddPaymentButton);
            this.panel1.Controls.Add(this.PaymentsGridView);
            this.panel1.Controls.Add(this.BankAccountLabel);
            this.panel1.Controls.Add(this.radLabel1);
            this.panel1.Controls.Add(this.TotalPaymentMoneyLabel);
            this.panel1.Controls.Add(this.BankAccountAddButton);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.ChequeInfoLabel);
            this.panel1.Controls.Add(this.PaymentByCheckButton);
            this.panel1.Controls.Add(this.PaymentTypeDropDownList);
            this.panel1.Controls.Add(this.PaymentTypeLabel);
            this.panel1.Controls.Add(this.PaymentNumberTextBox);
            this.panel1.Controls.Add(this.PaymentNumberLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("Vazir FD", 8.5F);
            this.panel1.Location = new System.Drawing.Point(3, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(685, 421);
            this.panel1.TabIndex = 24;
            // 
            // EblaghAmountTextBox
            // 
            this.EblaghAmountTextBox.AutoSize = false;
            this.EblaghAmountTextBox.Font = new System.Drawing.Font("B Yekan", 10F);
            this.EblaghAmountTextBox.Location = new System.Drawing.Point(24, 133);
            this.EblaghAmountTextBox.MaxLength = 12;
            this.EblaghAmountTextBox.Name = "EblaghAmountTextBox";
            this.EblaghAmountTextBox.ReadOnly = true;
            this.EblaghAmountTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EblaghAmountTextBox.Size = new System.Drawing.Size(220, 31);
            this.EblaghAmountTextBox.TabIndex = 408;
            this.EblaghAmountTextBox.Text = "0";
            this.EblaghAmountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.EblaghAmountTextBox.UseGenericBorderPaint = true;
            ((Telerik.WinControls.UI.RadTextBoxElement)(this.EblaghAmountTextBox.GetChildAt(0))).Text = "0";
            ((Telerik.WinControls.UI.RadTextBoxItem)(this.EblaghAmountTextBox.GetChildAt(0).GetChildAt(0))).BackColor = System.Drawing.SystemColors.Control;
            ((Telerik.WinControls.UI.RadTextBoxItem)(this.EblaghAmountTextBox.GetChildAt(0).GetChildAt(0))).Font = new System.Drawing.Font("B Yekan", 10F);
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.EblaghAmountTextBox.GetChildAt(0).GetChildAt(1))).BackColor = System.Drawing.SystemColors.Control;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.EblaghAmountTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // UseEblaghCheckBox
            // 
            this.UseEblaghCheckBox.AutoSize = true;
            this.UseEblaghCheckBox.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.UseEblaghCheckBox.Location = new System.Drawing.Point(252, 137);
            this.UseEblaghCheckBox.Name = "UseEblaghCheckBox";
            this.UseEblaghCheckBox.Size = new System.Drawing.Size(82, 22);
            this.UseEblaghCheckBox.TabIndex = 407;
            this.UseEblaghCheckBox.Text = "هزینه ابلاغ:";
            this.UseEblaghCheckBox.UseVisualStyleBackColor = true;
            this.UseEblaghCheckBox.CheckedChanged += new System.EventHandler(this.UseEblaghCheckBox_CheckedChanged);
            // 
            // ErrorLable
            // 
            this.ErrorLable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ErrorLable.AutoSize = false;
            this.ErrorLable.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ErrorLable.Font = new System.Drawing.Font("IRANSans", 8.5F, System.Drawing.FontStyle.Bold);
            this.ErrorLable.ForeColor = System.Drawing.Color.Maroon;
            this.ErrorLable.Location = new System.Drawing.Point(241, 229);
            this.ErrorLable.Name = "ErrorLable";
            this.ErrorLable.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ErrorLable.Size = new System.Drawing.Size(430, 23);
            this.ErrorLable.TabIndex = 99;
            this.ErrorLable.Text = "نتیجه دستگاه پوز.مخصوصا وقتی خطا میدهد";
            this.ErrorLable.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ErrorLable.Visible = false;
            // 
            // SenAmountButton
            // 
            this.SenAmountButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.SenAmountButton.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.SenAmountButton.Font = new System.Drawing.Font("IRANSans", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SenAmountButton.ForeColor = System.Drawing.Color.Black;
            this.SenAmountButton.Image = global::CalneRex.Properties.Resources.senAmountIcon;
            this.SenAmountButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SenAmountButton.Location = new System.Drawing.Point(21, 214);
            this.SenAmountButton.Name = "SenAmountButton";
            this.SenAmountButton.Padding = new System.Windows.Forms.Padding(40, 0, 0, 5);
            this.SenAmountButton.Size = new System.Drawing.Size(218, 38);
            this.SenAmountButton.TabIndex = 98;
            this.SenAmountButton.TabStop = false;
            this.SenAmountButton.ThemeName = "Office2010Silver";
            this.SenAmountButton.Click += new System.EventHandler(this.SenAmountButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.SenAmountButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.senAmountIcon;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SenAmountButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SenAmountButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SenAmountButton.GetChildAt(0))).TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SenAmountButton.GetChildAt(0))).DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SenAmountButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.UI.RadButtonElement)(this.SenAmountButton.GetChildAt(0))).Padding = new System.Windows.Forms.Padding(40, 0, 0, 5);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SenAmountButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageLayout = System.Windows.Forms.ImageLayout.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SenAmountButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SenAmountButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SenAmountButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.SenAmountButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // savedIdLabel
            // 
            this.savedIdLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.savedIdLabel.AutoSize = true;
            this.savedIdLabel.Location = new System.Drawing.Point(653, 155);
            this.savedIdLabel.Name = "savedIdLabel";
            this.savedIdLabel.Size = new System.Drawing.Size(13, 18);
            this.savedIdLabel.TabIndex = 92;
            this.savedIdLabel.Text = "0";
            this.savedIdLabel.Visible = false;
            // 
            // ClearButton
            // 
            this.ClearButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClearButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ClearButton.Image = global::CalneRex.Properties.Resources.clear;
            this.ClearButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ClearButton.Location = new System.Drawing.Point(206, 170);
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ClearButton.Size = new System.Drawing.Size(35, 37);
            this.ClearButton.TabIndex = 91;
            this.ClearButton.TabStop = false;
            this.ClearButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.ClearButton.ThemeName = "Office2010Silver";
            this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.ClearButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.clear;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ClearButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ClearButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ClearButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ClearButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.SizeToFit;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ClearButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(16, 16);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ClearButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(16, 16);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.ClearButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // RowIndexLabel
            // 
            this.RowIndexLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RowIndexLabel.AutoSize = true;
            this.RowIndexLabel.Location = new System.Drawing.Point(653, 135);
            this.RowIndexLabel.Name = "RowIndexLabel";
            this.RowIndexLabel.Size = new System.Drawing.Size(13, 18);
            this.RowIndexLabel.TabIndex = 90;
            this.RowIndexLabel.Text = "0";
            this.RowIndexLabel.Visible = false;
            // 
            // radLabel3
            // 
            this.radLabel3.BackColor = System.Drawing.SystemColors.Control;
            this.radLabel3.Font = new System.Drawing.Font("Vazir FD", 8.5F);
            this.radLabel3.Location = new System.Drawing.Point(252, 98);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel3.Size = new System.Drawing.Size(56, 21);
            this.radLabel3.TabIndex = 89;
            this.radLabel3.Text = "باقی مانده:";
            this.radLabel3.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // RemainLabel
            // 
            this.RemainLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(217)))), ((int)(((byte)(226)))));
            this.RemainLabel.Font = new System.Drawing.Font("IRANSans", 13F);
            this.RemainLabel.Location = new System.Drawing.Point(24, 92);
            this.RemainLabel.Name = "RemainLabel";
            this.RemainLabel.Size = new System.Drawing.Size(220, 31);
            this.RemainLabel.TabIndex = 88;
            this.RemainLabel.Text = "0";
            this.RemainLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radLabel2
            // 
            this.radLabel2.BackColor = System.Drawing.SystemColors.Control;
            this.radLabel2.Font = new System.Drawing.Font("Vazir FD", 8.5F);
            this.radLabel2.Location = new System.Drawing.Point(252, 58);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel2.Size = new System.Drawing.Size(46, 21);
            this.radLabel2.TabIndex = 83;
            this.radLabel2.Text = "پرداختی:";
            this.radLabel2.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // AmountTextBox
            // 
            this.AmountTextBox.AutoSize = false;
            this.AmountTextBox.Font = new System.Drawing.Font("B Yekan", 10F);
            this.AmountTextBox.Location = new System.Drawing.Point(24, 54);
            this.AmountTextBox.MaxLength = 12;
            this.AmountTextBox.Name = "AmountTextBox";
            this.AmountTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AmountTextBox.Size = new System.Drawing.Size(220, 31);
            this.AmountTextBox.TabIndex = 1;
            this.AmountTextBox.Text = "0";
            this.AmountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.AmountTextBox.UseGenericBorderPaint = true;
            this.AmountTextBox.TextChanged += new System.EventHandler(this.AmountTextBox_TextChanged);
            this.AmountTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AmountTextBox_KeyPress);
            this.AmountTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AmountTextBox_KeyUp);
            this.AmountTextBox.Leave += new System.EventHandler(this.AmountTextBox_Leave);
            ((Telerik.WinControls.UI.RadTextBoxElement)(this.AmountTextBox.GetChildAt(0))).Text = "0";
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.AmountTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // SharingPlanCheckBox
            // 
            this.SharingPlanCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SharingPlanCheckBox.Font = new System.Drawing.Font("IRANSans", 9F);
            this.SharingPlanCheckBox.Location = new System.Drawing.Point(536, 134);
            this.SharingPlanCheckBox.Name = "SharingPlanCheckBox";
            this.SharingPlanCheckBox.Size = new System.Drawing.Size(77, 24);
            this.SharingPlanCheckBox.TabIndex = 81;
            this.SharingPlanCheckBox.Text = "طرح تسهیم";
            // 
            // AddPaymentButton
            // 
            this.AddPaymentButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.AddPaymentButton.Font = new System.Drawing.Font("IRANSans", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.AddPaymentButton.ForeColor = System.Drawing.Color.Black;
            this.AddPaymentButton.Image = global::CalneRex.Properties.Resources.DownArrow;
            this.AddPaymentButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.AddPaymentButton.Location = new System.Drawing.Point(22, 170);
            this.AddPaymentButton.Name = "AddPaymentButton";
            this.AddPaymentButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AddPaymentButton.Size = new System.Drawing.Size(181, 37);
            this.AddPaymentButton.TabIndex = 80;
            this.AddPaymentButton.TabStop = false;
            this.AddPaymentButton.Text = "اضافه به لیست پرداخت\r\n";
            this.AddPaymentButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.AddPaymentButton.ThemeName = "Office2010Silver";
            this.AddPaymentButton.Click += new System.EventHandler(this.AddPaymentButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.AddPaymentButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.DownArrow;
            ((Telerik.WinControls.UI.RadButtonElement)(this.AddPaymentButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.AddPaymentButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.AddPaymentButton.GetChildAt(0))).TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.AddPaymentButton.GetChildAt(0))).Text = "اضافه به لیست پرداخت\r\n";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.AddPaymentButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageLayout = System.Windows.Forms.ImageLayout.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.AddPaymentButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.AddPaymentButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.AddPaymentButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.AddPaymentButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // PaymentsGridView
            // 
            this.PaymentsGridView.AutoSizeRows = true;
            this.PaymentsGridView.BackColor = System.Drawing.SystemColors.Control;
            this.PaymentsGridView.BeginEditMode = Telerik.WinControls.RadGridViewBeginEditMode.BeginEditOnKeystroke;
            this.PaymentsGridView.Cursor = System.Windows.Forms.Cursors.Default;
            this.PaymentsGridView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PaymentsGridView.EnterKeyMode = Telerik.WinControls.UI.RadGridViewEnterKeyMode.EnterMovesToNextRow;
            this.PaymentsGridView.Font = new System.Drawing.Font("Vazir FD", 8.5F);
            this.PaymentsGridView.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PaymentsGridView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.PaymentsGridView.Location = new System.Drawing.Point(0, 257);
            // 
            // 
            // 
            this.PaymentsGridView.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.PaymentsGridView.MasterTemplate.AllowAddNewRow = false;
            this.PaymentsGridView.MasterTemplate.AllowDeleteRow = false;
            this.PaymentsGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Line";
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 26;
            gridViewCheckBoxColumn1.AllowSort = false;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "SharingPlan";
            gridViewCheckBoxColumn1.HeaderText = "تسهیم";
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "SharingPlanColumn";
            gridViewCheckBoxColumn1.ReadOnly = true;
            gridViewCheckBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewCheckBoxColumn1.Width = 36;
            gridViewTextBoxColumn2.AllowSort = false;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "PaymentType";
            gridViewTextBoxColumn2.HeaderText = "نحوه پرداخت";
            gridViewTextBoxColumn2.Name = "PaymentTypeColumn";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 85;
            gridViewTextBoxColumn3.AllowSort = false;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "PaymentNumber";
            gridViewTextBoxColumn3.HeaderText = "شماره فیش/چک";
            gridViewTextBoxColumn3.Name = "PaymentNumberColumn";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 82;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "BankAccountName";
            gridViewTextBoxColumn4.HeaderText = "بانک";
            gridViewTextBoxColumn4.Name = "BankAccountNameColumn";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 121;
            gridViewTextBoxColumn5.AllowSort = false;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "Amount";
            gridViewTextBoxColumn5.HeaderText = "مبلغ پرداختی(ریال)";
            gridViewTextBoxColumn5.Name = "AmountColumn";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn5.Width = 115;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "EblaghCostAmount";
            gridViewTextBoxColumn6.HeaderText = "هزینه ی ابلاغ";
            gridViewTextBoxColumn6.Name = "EblaghCostColumn";
            gridViewTextBoxColumn6.Width = 91;
            gridViewCommandColumn1.AllowSort = false;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "حذف";
            gridViewCommandColumn1.Name = "DeleteRowColumn";
            gridViewCommandColumn1.Width = 58;
            gridViewCommandColumn2.AllowSort = false;
            gridViewCommandColumn2.EnableExpressionEditor = false;
            gridViewCommandColumn2.HeaderText = "ویرایش";
            gridViewCommandColumn2.Name = "EditRowColumn";
            gridViewCommandColumn2.Width = 58;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "PaymentTypeLID";
            gridViewTextBoxColumn7.HeaderText = "PaymentReasonLIdColumn";
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "PaymentTypeLIDColumn";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.Width = 122;
            gridViewTextBoxColumn8.AllowSort = false;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "MembershipPaymentMethodsId";
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "IdColumn";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.Width = 44;
            gridViewTextBoxColumn9.AllowSort = false;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "ChequeId";
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "ChequeIdColumn";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.Width = 37;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "ChequeInfoColumn";
            gridViewTextBoxColumn10.Width = 45;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "BankAccountID";
            gridViewTextBoxColumn11.IsVisible = false;
            gridViewTextBoxColumn11.Name = "BankAccountIdColumn";
            gridViewTextBoxColumn11.Width = 45;
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.HeaderText = "ردیف ویرایش شده یا خیر؟";
            gridViewTextBoxColumn12.IsVisible = false;
            gridViewTextBoxColumn12.Name = "IsEditRowColumn";
            gridViewTextBoxColumn12.ReadOnly = true;
            gridViewTextBoxColumn12.Width = 47;
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.HeaderText = "ایا ردیف باید چک داشته باشد";
            gridViewTextBoxColumn13.IsVisible = false;
            gridViewTextBoxColumn13.Name = "IsChequeRowColumn";
            gridViewTextBoxColumn13.Width = 47;
            this.PaymentsGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewCommandColumn1,
            gridViewCommandColumn2,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11,
            gridViewTextBoxColumn12,
            gridViewTextBoxColumn13});
            this.PaymentsGridView.MasterTemplate.EnableAlternatingRowColor = true;
            this.PaymentsGridView.MasterTemplate.EnableGrouping = false;
            this.PaymentsGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.PaymentsGridView.Name = "PaymentsGridView";
            this.PaymentsGridView.NewRowEnterKeyMode = Telerik.WinControls.UI.RadGridViewNewRowEnterKeyMode.EnterMovesToNextCell;
            this.PaymentsGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.PaymentsGridView.RootElement.ApplyShapeToControl = false;
            this.PaymentsGridView.RootElement.AutoSize = true;
            this.PaymentsGridView.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.FitToAvailableSize;
            this.PaymentsGridView.RootElement.FitToSizeMode = Telerik.WinControls.RadFitToSizeMode.FitToParentBounds;
            this.PaymentsGridView.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.PaymentsGridView.RootElement.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.PaymentsGridView.Size = new System.Drawing.Size(685, 112);
            this.PaymentsGridView.StandardTab = true;
            this.PaymentsGridView.TabIndex = 79;
            this.PaymentsGridView.ThemeName = "Office2010Silver";
            this.PaymentsGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MasterTemplate_CellFormatting);
            this.PaymentsGridView.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.PaymentsGridView_CommandCellClick);
            // 
            // radLabel1
            // 
            this.radLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.radLabel1.Font = new System.Drawing.Font("Vazir FD", 8.5F);
            this.radLabel1.Location = new System.Drawing.Point(252, 22);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel1.Size = new System.Drawing.Size(47, 21);
            this.radLabel1.TabIndex = 60;
            this.radLabel1.Text = "مبلغ کل:";
            this.radLabel1.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // TotalPaymentMoneyLabel
            // 
            this.TotalPaymentMoneyLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(217)))), ((int)(((byte)(226)))));
            this.TotalPaymentMoneyLabel.Font = new System.Drawing.Font("IRANSans", 12F);
            this.TotalPaymentMoneyLabel.Location = new System.Drawing.Point(24, 17);
            this.TotalPaymentMoneyLabel.Name = "TotalPaymentMoneyLabel";
            this.TotalPaymentMoneyLabel.Size = new System.Drawing.Size(220, 31);
            this.TotalPaymentMoneyLabel.TabIndex = 59;
            this.TotalPaymentMoneyLabel.Text = "0";
            this.TotalPaymentMoneyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BankAccountAddButton
            // 
            this.BankAccountAddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BankAccountAddButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.BankAccountAddButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BankAccountAddButton.Image = global::CalneRex.Properties.Resources.add;
            this.BankAccountAddButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.BankAccountAddButton.Location = new System.Drawing.Point(358, 98);
            this.BankAccountAddButton.Name = "BankAccountAddButton";
            this.BankAccountAddButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BankAccountAddButton.Size = new System.Drawing.Size(31, 31);
            this.BankAccountAddButton.TabIndex = 25;
            this.BankAccountAddButton.TabStop = false;
            this.BankAccountAddButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.BankAccountAddButton.ThemeName = "Office2010Silver";
            this.BankAccountAddButton.Click += new System.EventHandler(this.BankAccountAddButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.BankAccountAddButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.add;
            ((Telerik.WinControls.UI.RadButtonElement)(this.BankAccountAddButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.BankAccountAddButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.BankAccountAddButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.BankAccountAddButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.SizeToFit;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.BankAccountAddButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(16, 16);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.BankAccountAddButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(16, 16);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.BankAccountAddButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.HelpBtn);
            this.panel2.Controls.Add(this.SavetPrintButton);
            this.panel2.Controls.Add(this.SubmitButton);
            this.panel2.Controls.Add(this.CancelButton);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 369);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3);
            this.panel2.Size = new System.Drawing.Size(685, 52);
            this.panel2.TabIndex = 58;
            // 
            // HelpBtn
            // 
            this.HelpBtn.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.HelpBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.HelpBtn.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.HelpBtn.Image = global::CalneRex.Properties.Resources.help;
            this.HelpBtn.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.HelpBtn.Location = new System.Drawing.Point(431, 3);
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(43, 44);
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
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.HelpBtn.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // SavetPrintButton
            // 
            this.SavetPrintButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.SavetPrintButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SavetPrintButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SavetPrintButton.Image = global::CalneRex.Properties.Resources.PrintSave;
            this.SavetPrintButton.Location = new System.Drawing.Point(474, 3);
            this.SavetPrintButton.Name = "SavetPrintButton";
            this.SavetPrintButton.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.SavetPrintButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SavetPrintButton.Size = new System.Drawing.Size(112, 44);
            this.SavetPrintButton.TabIndex = 30;
            this.SavetPrintButton.Click += new System.EventHandler(this.SavetPrintButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.SavetPrintButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.PrintSave;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SavetPrintButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SavetPrintButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SavetPrintButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.UI.RadButtonElement)(this.SavetPrintButton.GetChildAt(0))).Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SavetPrintButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SavetPrintButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SavetPrintButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.SavetPrintButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // SubmitButton
            // 
            this.SubmitButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.SubmitButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SubmitButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SubmitButton.Image = global::CalneRex.Properties.Resources.save;
            this.SubmitButton.Location = new System.Drawing.Point(586, 3);
            this.SubmitButton.Name = "SubmitButton";
            this.SubmitButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SubmitButton.Size = new System.Drawing.Size(94, 44);
            this.SubmitButton.TabIndex = 29;
            this.SubmitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.SubmitButton.Click += new System.EventHandler(this.SubmitButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.SubmitButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.save;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SubmitButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SubmitButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SubmitButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SubmitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SubmitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SubmitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.SubmitButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // CancelButton
            // 
            this.CancelButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.CancelButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CancelButton.Image = global::CalneRex.Properties.Resources.Enseraf;
            this.CancelButton.Location = new System.Drawing.Point(3, 3);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CancelButton.Size = new System.Drawing.Size(94, 44);
            this.CancelButton.TabIndex = 26;
            this.CancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.Enseraf;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // ChequeInfoLabel
            // 
            this.ChequeInfoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChequeInfoLabel.BackColor = System.Drawing.SystemColors.Control;
            this.ChequeInfoLabel.Font = new System.Drawing.Font("IRANSans", 8.5F);
            this.ChequeInfoLabel.ForeColor = System.Drawing.Color.Navy;
            this.ChequeInfoLabel.Location = new System.Drawing.Point(348, 101);
            this.ChequeInfoLabel.Name = "ChequeInfoLabel";
            this.ChequeInfoLabel.Size = new System.Drawing.Size(322, 44);
            this.ChequeInfoLabel.TabIndex = 57;
            // 
            // PaymentByCheckButton
            // 
            this.PaymentByCheckButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PaymentByCheckButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.PaymentByCheckButton.Font = new System.Drawing.Font("IRANSans", 10F);
            this.PaymentByCheckButton.ForeColor = System.Drawing.Color.Black;
            this.PaymentByCheckButton.Image = global::CalneRex.Properties.Resources.paymentChequeInfoPic;
            this.PaymentByCheckButton.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.PaymentByCheckButton.Location = new System.Drawing.Point(358, 53);
            this.PaymentByCheckButton.Name = "PaymentByCheckButton";
            this.PaymentByCheckButton.Padding = new System.Windows.Forms.Padding(20, 0, 0, 5);
            this.PaymentByCheckButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentByCheckButton.Size = new System.Drawing.Size(254, 40);
            this.PaymentByCheckButton.TabIndex = 19;
            this.PaymentByCheckButton.TabStop = false;
            this.PaymentByCheckButton.Text = "مشخصات چک";
            this.PaymentByCheckButton.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.PaymentByCheckButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.PaymentByCheckButton.Click += new System.EventHandler(this.PaymentByCheckButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.PaymentByCheckButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.paymentChequeInfoPic;
            ((Telerik.WinControls.UI.RadButtonElement)(this.PaymentByCheckButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.PaymentByCheckButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.PaymentByCheckButton.GetChildAt(0))).TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.PaymentByCheckButton.GetChildAt(0))).Text = "مشخصات چک";
            ((Telerik.WinControls.UI.RadButtonElement)(this.PaymentByCheckButton.GetChildAt(0))).Padding = new System.Windows.Forms.Padding(20, 0, 0, 5);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.PaymentByCheckButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.PaymentByCheckButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.PaymentByCheckButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.PaymentByCheckButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // PaymentMethodForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(691, 430);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("IRANSans", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PaymentMethodForm";
            this.Padding = new System.Windows.Forms.Padding(3, 5, 3, 4);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.MaxSize = new System.Drawing.Size(0, 0);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "نحوه پرداخت وجه";
            this.ThemeName = "Office2010Silver";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PaymentMethodForm_FormClosing);
            this.Load += new System.EventHandler(this.PaymentMethodForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PaymentMethodForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.PaymentNumberTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentNumberLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccountDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccountLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentTypeDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentTypeLabel)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EblaghAmountTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorLable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SenAmountButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharingPlanCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddPaymentButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentsGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccountAddButton)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SavetPrintButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentByCheckButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private Telerik.WinControls.UI.RadButton PaymentByCheckButton;
        private Telerik.WinControls.UI.RadTextBox PaymentNumberTextBox;
        private Telerik.WinControls.UI.RadLabel PaymentNumberLabel;
        private Telerik.WinControls.UI.RadDropDownList BankAccountDropDownList;
        private Telerik.WinControls.UI.RadLabel BankAccountLabel;
        private Telerik.WinControls.UI.RadDropDownList PaymentTypeDropDownList;
        private Telerik.WinControls.UI.RadLabel PaymentTypeLabel;
        private Stimulsoft.Report.StiReport MemeberShipPaymentStiReport;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadButton BankAccountAddButton;
        private System.Windows.Forms.Label ChequeInfoLabel;
        private System.Windows.Forms.Panel panel2;
        private Telerik.WinControls.UI.RadButton SavetPrintButton;
        private Telerik.WinControls.UI.RadButton SubmitButton;
        private Telerik.WinControls.UI.RadButton CancelButton;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private System.Windows.Forms.Label TotalPaymentMoneyLabel;
        private Telerik.WinControls.UI.RadGridView PaymentsGridView;
        private Telerik.WinControls.UI.RadButton AddPaymentButton;
        private Telerik.WinControls.UI.RadCheckBox SharingPlanCheckBox;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private System.Windows.Forms.Label RemainLabel;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadTextBox AmountTextBox;
        private System.Windows.Forms.Label RowIndexLabel;
        private Telerik.WinControls.UI.RadButton ClearButton;
        private System.Windows.Forms.Label savedIdLabel;
        private Telerik.WinControls.UI.RadButton HelpBtn;
        private Telerik.WinControls.UI.RadButton SenAmountButton;
        private Telerik.WinControls.UI.RadLabel ErrorLable;
        private System.Windows.Forms.CheckBox UseEblaghCheckBox;
        private Telerik.WinControls.UI.RadTextBox EblaghAmountTextBox;
    }
}
