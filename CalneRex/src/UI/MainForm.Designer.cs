namespace CalneRex.UI
{
    partial class MainForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ScreensMenuStrip = new System.Windows.Forms.MenuStrip();
            this.BaseInformationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GuildFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PersonFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PersonPhoneFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BankAccountFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VouchersMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VoucherFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PaymentOtherTypeReportFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FreePaymentReportFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TwentyPercentVoucherFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EnrollReportFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EnrollAccountingBookMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChangeAcccountingCodeFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AccountMatchingFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TotalBookMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CertainBookMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DetailBookMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DefaultAccountHeaddingsFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DocumentDescriptionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VoucherDescMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChequesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChequeBookFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChequeGroupFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PayChequeReportFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MembersMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BusinessLicenseFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AccountHeaddingsToBusinessLicenseFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PeriodFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PeriodToMemberShipFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MemberShipPaymentFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DebtorsFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SummeryOfMembersReportFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SalaryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SalaryPaymentReportFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AdditionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeductionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SalaryTaxSettingFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BudgetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BudgetNewYearFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BudgetFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BudgetDeviationReportFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SendReportsFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GuildBudgetListFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReportsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FinancialBalanceFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ProfitLessFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OfficeSealsFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OfficeSealsDetailFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GraphicChartFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RecieveCostIncomeFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FinancialGuildBalanceReportFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SMSResultFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SecretariatMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OperationLetterListFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SendQueueHistoryFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ListFinancialYearFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BackupFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UserAccessLevelFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AuditLogFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WebServiceReportFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExcellColumnFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LoadFromBankExcellSettingFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SystemSettingFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NotesFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LockInformationFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WhyActivationFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.JobsTimer = new System.Windows.Forms.Timer(this.components);
            this.PaymentBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.ScreensMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ScreensMenuStrip
            // 
            this.ScreensMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BaseInformationMenuItem,
            this.VouchersMenuItem,
            this.ChequesMenuItem,
            this.MembersMenuItem,
            this.SalaryMenuItem,
            this.BudgetMenuItem,
            this.ReportsMenuItem,
            this.SecretariatMenuItem,
            this.ToolsMenuItem});
            this.ScreensMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.ScreensMenuStrip.Name = "ScreensMenuStrip";
            this.ScreensMenuStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ScreensMenuStrip.Size = new System.Drawing.Size(1000, 24);
            this.ScreensMenuStrip.TabIndex = 0;
            // 
            // BaseInformationMenuItem
            // 
            this.BaseInformationMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.GuildFormMenuItem,
            this.PersonFormMenuItem,
            this.PersonPhoneFormMenuItem,
            this.BankAccountFormMenuItem});
            this.BaseInformationMenuItem.Name = "BaseInformationMenuItem";
            this.BaseInformationMenuItem.Text = "اطلاعات پایه";
            // 
            // GuildFormMenuItem
            // 
            this.GuildFormMenuItem.Name = "GuildFormMenuItem";
            this.GuildFormMenuItem.Text = "اتحادیه";
            this.GuildFormMenuItem.Click += new System.EventHandler(this.GuildFormMenuItem_Click);
            // 
            // PersonFormMenuItem
            // 
            this.PersonFormMenuItem.Name = "PersonFormMenuItem";
            this.PersonFormMenuItem.Text = "اشخاص";
            this.PersonFormMenuItem.Click += new System.EventHandler(this.PersonFormMenuItem_Click);
            // 
            // PersonPhoneFormMenuItem
            // 
            this.PersonPhoneFormMenuItem.Name = "PersonPhoneFormMenuItem";
            this.PersonPhoneFormMenuItem.Text = "دفترچه تلفن";
            this.PersonPhoneFormMenuItem.Click += new System.EventHandler(this.PersonPhoneFormMenuItem_Click);
            // 
            // BankAccountFormMenuItem
            // 
            this.BankAccountFormMenuItem.Name = "BankAccountFormMenuItem";
            this.BankAccountFormMenuItem.Text = "حساب بانکی";
            this.BankAccountFormMenuItem.Click += new System.EventHandler(this.BankAccountFormMenuItem_Click);
            // 
            // VouchersMenuItem
            // 
            this.VouchersMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.VoucherFormMenuItem,
            this.PaymentOtherTypeReportFormMenuItem,
            this.FreePaymentReportFormMenuItem,
            this.TwentyPercentVoucherFormMenuItem,
            this.EnrollReportFormMenuItem,
            this.EnrollAccountingBookMenuItem,
            this.ChangeAcccountingCodeFormMenuItem,
            this.AccountMatchingFormMenuItem,
            this.TotalBookMenuItem,
            this.CertainBookMenuItem,
            this.DetailBookMenuItem,
            this.DefaultAccountHeaddingsFormMenuItem,
            this.DocumentDescriptionMenuItem,
            this.VoucherDescMenuItem});
            this.VouchersMenuItem.Name = "VouchersMenuItem";
            this.VouchersMenuItem.Text = "اسناد و حساب ها";
            // 
            // VoucherFormMenuItem
            // 
            this.VoucherFormMenuItem.Name = "VoucherFormMenuItem";
            this.VoucherFormMenuItem.Text = "اسناد حسابداری";
            this.VoucherFormMenuItem.Click += new System.EventHandler(this.VoucherFormMenuItem_Click);
            // 
            // PaymentOtherTypeReportFormMenuItem
            // 
            this.PaymentOtherTypeReportFormMenuItem.Name = "PaymentOtherTypeReportFormMenuItem";
            this.PaymentOtherTypeReportFormMenuItem.Text = "دریافت و پرداخت های متفرقه";
            this.PaymentOtherTypeReportFormMenuItem.Click += new System.EventHandler(this.PaymentOtherTypeReportFormMenuItem_Click);
            // 
            // FreePaymentReportFormMenuItem
            // 
            this.FreePaymentReportFormMenuItem.Name = "FreePaymentReportFormMenuItem";
            this.FreePaymentReportFormMenuItem.Text = "دریافت های متفرقه";
            this.FreePaymentReportFormMenuItem.Click += new System.EventHandler(this.FreePaymentReportFormMenuItem_Click);
            // 
            // TwentyPercentVoucherFormMenuItem
            // 
            this.TwentyPercentVoucherFormMenuItem.Name = "TwentyPercentVoucherFormMenuItem";
            this.TwentyPercentVoucherFormMenuItem.Text = "سند 20 درصد سهم اتحادیه";
            this.TwentyPercentVoucherFormMenuItem.Click += new System.EventHandler(this.TwentyPercentVoucherFormMenuItem_Click);
            // 
            // EnrollReportFormMenuItem
            // 
            this.EnrollReportFormMenuItem.Name = "EnrollReportFormMenuItem";
            this.EnrollReportFormMenuItem.Text = "لیست تنخواه";
            this.EnrollReportFormMenuItem.Click += new System.EventHandler(this.EnrollReportFormMenuItem_Click);
            // 
            // EnrollAccountingBookMenuItem
            // 
            this.EnrollAccountingBookMenuItem.Name = "EnrollAccountingBookMenuItem";
            this.EnrollAccountingBookMenuItem.Text = "دفتر تنخواه";
            this.EnrollAccountingBookMenuItem.Click += new System.EventHandler(this.EnrollAccountingBookMenuItem_Click);
            // 
            // ChangeAcccountingCodeFormMenuItem
            // 
            this.ChangeAcccountingCodeFormMenuItem.Name = "ChangeAcccountingCodeFormMenuItem";
            this.ChangeAcccountingCodeFormMenuItem.Text = "تغییر کد حساب";
            this.ChangeAcccountingCodeFormMenuItem.Click += new System.EventHandler(this.ChangeAcccountingCodeFormMenuItem_Click);
            // 
            // AccountMatchingFormMenuItem
            // 
            this.AccountMatchingFormMenuItem.Name = "AccountMatchingFormMenuItem";
            this.AccountMatchingFormMenuItem.Text = "تطابق حساب های مالی";
            this.AccountMatchingFormMenuItem.Click += new System.EventHandler(this.AccountMatchingFormMenuItem_Click);
            // 
            // TotalBookMenuItem
            // 
            this.TotalBookMenuItem.Name = "TotalBookMenuItem";
            this.TotalBookMenuItem.Text = "دفتر کل";
            this.TotalBookMenuItem.Click += new System.EventHandler(this.TotalBookMenuItem_Click);
            // 
            // CertainBookMenuItem
            // 
            this.CertainBookMenuItem.Name = "CertainBookMenuItem";
            this.CertainBookMenuItem.Text = "دفتر معین";
            this.CertainBookMenuItem.Click += new System.EventHandler(this.CertainBookMenuItem_Click);
            // 
            // DetailBookMenuItem
            // 
            this.DetailBookMenuItem.Name = "DetailBookMenuItem";
            this.DetailBookMenuItem.Text = "دفتر تفصیلی";
            this.DetailBookMenuItem.Click += new System.EventHandler(this.DetailBookMenuItem_Click);
            // 
            // DefaultAccountHeaddingsFormMenuItem
            // 
            this.DefaultAccountHeaddingsFormMenuItem.Name = "DefaultAccountHeaddingsFormMenuItem";
            this.DefaultAccountHeaddingsFormMenuItem.Text = "حساب های پیش فرض";
            this.DefaultAccountHeaddingsFormMenuItem.Click += new System.EventHandler(this.DefaultAccountHeaddingsFormMenuItem_Click);
            // 
            // DocumentDescriptionMenuItem
            // 
            this.DocumentDescriptionMenuItem.Name = "DocumentDescriptionMenuItem";
            this.DocumentDescriptionMenuItem.Text = "شرح سند حسابداری";
            this.DocumentDescriptionMenuItem.Click += new System.EventHandler(this.DocumentDescriptionMenuItem_Click);
            // 
            // VoucherDescMenuItem
            // 
            this.VoucherDescMenuItem.Name = "VoucherDescMenuItem";
            this.VoucherDescMenuItem.Text = "شرح سند ها";
            this.VoucherDescMenuItem.Click += new System.EventHandler(this.VoucherDescMenuItem_Click);
            // 
            // ChequesMenuItem
            // 
            this.ChequesMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ChequeBookFormMenuItem,
            this.ChequeGroupFormMenuItem,
            this.PayChequeReportFormMenuItem});
            this.ChequesMenuItem.Name = "ChequesMenuItem";
            this.ChequesMenuItem.Text = "چک";
            // 
            // ChequeBookFormMenuItem
            // 
            this.ChequeBookFormMenuItem.Name = "ChequeBookFormMenuItem";
            this.ChequeBookFormMenuItem.Text = "دفتر چک";
            this.ChequeBookFormMenuItem.Click += new System.EventHandler(this.ChequeBookFormMenuItem_Click);
            // 
            // ChequeGroupFormMenuItem
            // 
            this.ChequeGroupFormMenuItem.Name = "ChequeGroupFormMenuItem";
            this.ChequeGroupFormMenuItem.Text = "دسته چک";
            this.ChequeGroupFormMenuItem.Click += new System.EventHandler(this.ChequeGroupFormMenuItem_Click);
            // 
            // PayChequeReportFormMenuItem
            // 
            this.PayChequeReportFormMenuItem.Name = "PayChequeReportFormMenuItem";
            this.PayChequeReportFormMenuItem.Text = "اسناد پرداخت چک";
            this.PayChequeReportFormMenuItem.Click += new System.EventHandler(this.PayChequeReportFormMenuItem_Click);
            // 
            // MembersMenuItem
            // 
            this.MembersMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BusinessLicenseFormMenuItem,
            this.AccountHeaddingsToBusinessLicenseFormMenuItem,
            this.PeriodFormMenuItem,
            this.PeriodToMemberShipFormMenuItem,
            this.MemberShipPaymentFormMenuItem,
            this.DebtorsFormMenuItem,
            this.SummeryOfMembersReportFormMenuItem});
            this.MembersMenuItem.Name = "MembersMenuItem";
            this.MembersMenuItem.Text = "اعضا و پروانه ها";
            // 
            // BusinessLicenseFormMenuItem
            // 
            this.BusinessLicenseFormMenuItem.Name = "BusinessLicenseFormMenuItem";
            this.BusinessLicenseFormMenuItem.Text = "پروانه کسب اعضا";
            this.BusinessLicenseFormMenuItem.Click += new System.EventHandler(this.BusinessLicenseFormMenuItem_Click);
            // 
            // AccountHeaddingsToBusinessLicenseFormMenuItem
            // 
            this.AccountHeaddingsToBusinessLicenseFormMenuItem.Name = "AccountHeaddingsToBusinessLicenseFormMenuItem";
            this.AccountHeaddingsToBusinessLicenseFormMenuItem.Text = "حساب های پروانه های کسب";
            this.AccountHeaddingsToBusinessLicenseFormMenuItem.Click += new System.EventHandler(this.AccountHeaddingsToBusinessLicenseFormMenuItem_Click);
            // 
            // PeriodFormMenuItem
            // 
            this.PeriodFormMenuItem.Name = "PeriodFormMenuItem";
            this.PeriodFormMenuItem.Text = "دوره ها";
            this.PeriodFormMenuItem.Click += new System.EventHandler(this.PeriodFormMenuItem_Click);
            // 
            // PeriodToMemberShipFormMenuItem
            // 
            this.PeriodToMemberShipFormMenuItem.Name = "PeriodToMemberShipFormMenuItem";
            this.PeriodToMemberShipFormMenuItem.Text = "انتساب دوره به عضویت اشخاص";
            this.PeriodToMemberShipFormMenuItem.Click += new System.EventHandler(this.PeriodToMemberShipFormMenuItem_Click);
            // 
            // MemberShipPaymentFormMenuItem
            // 
            this.MemberShipPaymentFormMenuItem.Name = "MemberShipPaymentFormMenuItem";
            this.MemberShipPaymentFormMenuItem.Text = "دریافت ها";
            this.MemberShipPaymentFormMenuItem.Click += new System.EventHandler(this.MemberShipPaymentFormMenuItem_Click);
            // 
            // DebtorsFormMenuItem
            // 
            this.DebtorsFormMenuItem.Name = "DebtorsFormMenuItem";
            this.DebtorsFormMenuItem.Text = "بدهکاران";
            this.DebtorsFormMenuItem.Click += new System.EventHandler(this.DebtorsFormMenuItem_Click);
            // 
            // SummeryOfMembersReportFormMenuItem
            // 
            this.SummeryOfMembersReportFormMenuItem.Name = "SummeryOfMembersReportFormMenuItem";
            this.SummeryOfMembersReportFormMenuItem.Text = "خلاصه وضعیت بدهی اعضا";
            this.SummeryOfMembersReportFormMenuItem.Click += new System.EventHandler(this.SummeryOfMembersReportFormMenuItem_Click);
            // 
            // SalaryMenuItem
            // 
            this.SalaryMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SalaryPaymentReportFormMenuItem,
            this.AdditionsMenuItem,
            this.DeductionsMenuItem,
            this.SalaryTaxSettingFormMenuItem});
            this.SalaryMenuItem.Name = "SalaryMenuItem";
            this.SalaryMenuItem.Text = "حقوق";
            // 
            // SalaryPaymentReportFormMenuItem
            // 
            this.SalaryPaymentReportFormMenuItem.Name = "SalaryPaymentReportFormMenuItem";
            this.SalaryPaymentReportFormMenuItem.Text = "لیست حقوق";
            this.SalaryPaymentReportFormMenuItem.Click += new System.EventHandler(this.SalaryPaymentReportFormMenuItem_Click);
            // 
            // AdditionsMenuItem
            // 
            this.AdditionsMenuItem.Name = "AdditionsMenuItem";
            this.AdditionsMenuItem.Text = "اضافات";
            this.AdditionsMenuItem.Click += new System.EventHandler(this.AdditionsMenuItem_Click);
            // 
            // DeductionsMenuItem
            // 
            this.DeductionsMenuItem.Name = "DeductionsMenuItem";
            this.DeductionsMenuItem.Text = "کسورات";
            this.DeductionsMenuItem.Click += new System.EventHandler(this.DeductionsMenuItem_Click);
            // 
            // SalaryTaxSettingFormMenuItem
            // 
            this.SalaryTaxSettingFormMenuItem.Name = "SalaryTaxSettingFormMenuItem";
            this.SalaryTaxSettingFormMenuItem.Text = "جدول معافیت و نرخ مالیات حقوق";
            this.SalaryTaxSettingFormMenuItem.Click += new System.EventHandler(this.SalaryTaxSettingFormMenuItem_Click);
            // 
            // BudgetMenuItem
            // 
            this.BudgetMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BudgetNewYearFormMenuItem,
            this.BudgetFormMenuItem,
            this.BudgetDeviationReportFormMenuItem,
            this.SendReportsFormMenuItem,
            this.GuildBudgetListFormMenuItem});
            this.BudgetMenuItem.Name = "BudgetMenuItem";
            this.BudgetMenuItem.Text = "بودجه";
            // 
            // BudgetNewYearFormMenuItem
            // 
            this.BudgetNewYearFormMenuItem.Name = "BudgetNewYearFormMenuItem";
            this.BudgetNewYearFormMenuItem.Text = "سال جدید بودجه";
            this.BudgetNewYearFormMenuItem.Click += new System.EventHandler(this.BudgetNewYearFormMenuItem_Click);
            // 
            // BudgetFormMenuItem
            // 
            this.BudgetFormMenuItem.Name = "BudgetFormMenuItem";
            this.BudgetFormMenuItem.Text = "بودجه سالانه";
            this.BudgetFormMenuItem.Click += new System.EventHandler(this.BudgetFormMenuItem_Click);
            // 
            // BudgetDeviationReportFormMenuItem
            // 
            this.BudgetDeviationReportFormMenuItem.Name = "BudgetDeviationReportFormMenuItem";
            this.BudgetDeviationReportFormMenuItem.Text = "گزارش انحراف بودجه";
            this.BudgetDeviationReportFormMenuItem.Click += new System.EventHandler(this.BudgetDeviationReportFormMenuItem_Click);
            // 
            // SendReportsFormMenuItem
            // 
            this.SendReportsFormMenuItem.Name = "SendReportsFormMenuItem";
            this.SendReportsFormMenuItem.Text = "ارسال بودجه به اتاق";
            this.SendReportsFormMenuItem.Click += new System.EventHandler(this.SendReportsFormMenuItem_Click);
            // 
            // GuildBudgetListFormMenuItem
            // 
            this.GuildBudgetListFormMenuItem.Name = "GuildBudgetListFormMenuItem";
            this.GuildBudgetListFormMenuItem.Text = "بودجه ی بسته 4";
            this.GuildBudgetListFormMenuItem.Click += new System.EventHandler(this.GuildBudgetListFormMenuItem_Click);
            // 
            // ReportsMenuItem
            // 
            this.ReportsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FinancialBalanceFormMenuItem,
            this.ProfitLessFormMenuItem,
            this.OfficeSealsFormMenuItem,
            this.OfficeSealsDetailFormMenuItem,
            this.GraphicChartFormMenuItem,
            this.RecieveCostIncomeFormMenuItem,
            this.FinancialGuildBalanceReportFormMenuItem,
            this.SMSResultFormMenuItem});
            this.ReportsMenuItem.Name = "ReportsMenuItem";
            this.ReportsMenuItem.Text = "گزارش ها";
            // 
            // FinancialBalanceFormMenuItem
            // 
            this.FinancialBalanceFormMenuItem.Name = "FinancialBalanceFormMenuItem";
            this.FinancialBalanceFormMenuItem.Text = "تراز مالی";
            this.FinancialBalanceFormMenuItem.Click += new System.EventHandler(this.FinancialBalanceFormMenuItem_Click);
            // 
            // ProfitLessFormMenuItem
            // 
            this.ProfitLessFormMenuItem.Name = "ProfitLessFormMenuItem";
            this.ProfitLessFormMenuItem.Text = "گزارش سود و زیان";
            this.ProfitLessFormMenuItem.Click += new System.EventHandler(this.ProfitLessFormMenuItem_Click);
            // 
            // OfficeSealsFormMenuItem
            // 
            this.OfficeSealsFormMenuItem.Name = "OfficeSealsFormMenuItem";
            this.OfficeSealsFormMenuItem.Text = "گردش حساب دفاتر";
            this.OfficeSealsFormMenuItem.Click += new System.EventHandler(this.OfficeSealsFormMenuItem_Click);
            // 
            // OfficeSealsDetailFormMenuItem
            // 
            this.OfficeSealsDetailFormMenuItem.Name = "OfficeSealsDetailFormMenuItem";
            this.OfficeSealsDetailFormMenuItem.Text = "گردش حساب دفاتر (تفصیلی)";
            this.OfficeSealsDetailFormMenuItem.Click += new System.EventHandler(this.OfficeSealsDetailFormMenuItem_Click);
            // 
            // GraphicChartFormMenuItem
            // 
            this.GraphicChartFormMenuItem.Name = "GraphicChartFormMenuItem";
            this.GraphicChartFormMenuItem.Text = "نمودار گرافیکی درآمد و هزینه";
            this.GraphicChartFormMenuItem.Click += new System.EventHandler(this.GraphicChartFormMenuItem_Click);
            // 
            // RecieveCostIncomeFormMenuItem
            // 
            this.RecieveCostIncomeFormMenuItem.Name = "RecieveCostIncomeFormMenuItem";
            this.RecieveCostIncomeFormMenuItem.Text = "اتحادیه در یک نگاه";
            this.RecieveCostIncomeFormMenuItem.Click += new System.EventHandler(this.RecieveCostIncomeFormMenuItem_Click);
            // 
            // FinancialGuildBalanceReportFormMenuItem
            // 
            this.FinancialGuildBalanceReportFormMenuItem.Name = "FinancialGuildBalanceReportFormMenuItem";
            this.FinancialGuildBalanceReportFormMenuItem.Text = "صورت وضعیت مالی";
            this.FinancialGuildBalanceReportFormMenuItem.Click += new System.EventHandler(this.FinancialGuildBalanceReportFormMenuItem_Click);
            // 
            // SMSResultFormMenuItem
            // 
            this.SMSResultFormMenuItem.Name = "SMSResultFormMenuItem";
            this.SMSResultFormMenuItem.Text = "گزارش پیامک های ارسالی";
            this.SMSResultFormMenuItem.Click += new System.EventHandler(this.SMSResultFormMenuItem_Click);
            // 
            // SecretariatMenuItem
            // 
            this.SecretariatMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OperationLetterListFormMenuItem,
            this.SendQueueHistoryFormMenuItem});
            this.SecretariatMenuItem.Name = "SecretariatMenuItem";
            this.SecretariatMenuItem.Text = "دبیرخانه";
            // 
            // OperationLetterListFormMenuItem
            // 
            this.OperationLetterListFormMenuItem.Name = "OperationLetterListFormMenuItem";
            this.OperationLetterListFormMenuItem.Text = "نامه ها و عملیات نامه";
            this.OperationLetterListFormMenuItem.Click += new System.EventHandler(this.OperationLetterListFormMenuItem_Click);
            // 
            // SendQueueHistoryFormMenuItem
            // 
            this.SendQueueHistoryFormMenuItem.Name = "SendQueueHistoryFormMenuItem";
            this.SendQueueHistoryFormMenuItem.Text = "صف ارسال نامه ها";
            this.SendQueueHistoryFormMenuItem.Click += new System.EventHandler(this.SendQueueHistoryFormMenuItem_Click);
            // 
            // ToolsMenuItem
            // 
            this.ToolsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ListFinancialYearFormMenuItem,
            this.BackupFormMenuItem,
            this.UserAccessLevelFormMenuItem,
            this.AuditLogFormMenuItem,
            this.WebServiceReportFormMenuItem,
            this.ExcellColumnFormMenuItem,
            this.LoadFromBankExcellSettingFormMenuItem,
            this.SystemSettingFormMenuItem,
            this.NotesFormMenuItem,
            this.LockInformationFormMenuItem,
            this.WhyActivationFormMenuItem});
            this.ToolsMenuItem.Name = "ToolsMenuItem";
            this.ToolsMenuItem.Text = "ابزار و تنظیمات";
            // 
            // ListFinancialYearFormMenuItem
            // 
            this.ListFinancialYearFormMenuItem.Name = "ListFinancialYearFormMenuItem";
            this.ListFinancialYearFormMenuItem.Text = "انتخاب سال مالی";
            this.ListFinancialYearFormMenuItem.Click += new System.EventHandler(this.ListFinancialYearFormMenuItem_Click);
            // 
            // BackupFormMenuItem
            // 
            this.BackupFormMenuItem.Name = "BackupFormMenuItem";
            this.BackupFormMenuItem.Text = "تهیه نسخه پشتیبان";
            this.BackupFormMenuItem.Click += new System.EventHandler(this.BackupFormMenuItem_Click);
            // 
            // UserAccessLevelFormMenuItem
            // 
            this.UserAccessLevelFormMenuItem.Name = "UserAccessLevelFormMenuItem";
            this.UserAccessLevelFormMenuItem.Text = "تعیین سطوح دسترسی";
            this.UserAccessLevelFormMenuItem.Click += new System.EventHandler(this.UserAccessLevelFormMenuItem_Click);
            // 
            // AuditLogFormMenuItem
            // 
            this.AuditLogFormMenuItem.Name = "AuditLogFormMenuItem";
            this.AuditLogFormMenuItem.Text = "گزارش عملیات کاربران";
            this.AuditLogFormMenuItem.Click += new System.EventHandler(this.AuditLogFormMenuItem_Click);
            // 
            // WebServiceReportFormMenuItem
            // 
            this.WebServiceReportFormMenuItem.Name = "WebServiceReportFormMenuItem";
            this.WebServiceReportFormMenuItem.Text = "گزارش وب سرویس ها";
            this.WebServiceReportFormMenuItem.Click += new System.EventHandler(this.WebServiceReportFormMenuItem_Click);
            // 
            // ExcellColumnFormMenuItem
            // 
            this.ExcellColumnFormMenuItem.Name = "ExcellColumnFormMenuItem";
            this.ExcellColumnFormMenuItem.Text = "عنوان ستون های فایل اکسل";
            this.ExcellColumnFormMenuItem.Click += new System.EventHandler(this.ExcellColumnFormMenuItem_Click);
            // 
            // LoadFromBankExcellSettingFormMenuItem
            // 
            this.LoadFromBankExcellSettingFormMenuItem.Name = "LoadFromBankExcellSettingFormMenuItem";
            this.LoadFromBankExcellSettingFormMenuItem.Text = "تنظیمات برای بخش خواندن از اکسل";
            this.LoadFromBankExcellSettingFormMenuItem.Click += new System.EventHandler(this.LoadFromBankExcellSettingFormMenuItem_Click);
            // 
            // SystemSettingFormMenuItem
            // 
            this.SystemSettingFormMenuItem.Name = "SystemSettingFormMenuItem";
            this.SystemSettingFormMenuItem.Text = "تنظیمات سیستم";
            this.SystemSettingFormMenuItem.Click += new System.EventHandler(this.SystemSettingFormMenuItem_Click);
            // 
            // NotesFormMenuItem
            // 
            this.NotesFormMenuItem.Name = "NotesFormMenuItem";
            this.NotesFormMenuItem.Text = "یادداشت";
            this.NotesFormMenuItem.Click += new System.EventHandler(this.NotesFormMenuItem_Click);
            // 
            // LockInformationFormMenuItem
            // 
            this.LockInformationFormMenuItem.Name = "LockInformationFormMenuItem";
            this.LockInformationFormMenuItem.Text = "اطلاعات قفل";
            this.LockInformationFormMenuItem.Click += new System.EventHandler(this.LockInformationFormMenuItem_Click);
            // 
            // WhyActivationFormMenuItem
            // 
            this.WhyActivationFormMenuItem.Name = "WhyActivationFormMenuItem";
            this.WhyActivationFormMenuItem.Text = "چرا فعال سازی";
            this.WhyActivationFormMenuItem.Click += new System.EventHandler(this.WhyActivationFormMenuItem_Click);
            // 
            // JobsTimer
            // 
            this.JobsTimer.Interval = 60000;
            this.JobsTimer.Tick += new System.EventHandler(this.JobsTimer_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.ScreensMenuStrip);
            this.Font = new System.Drawing.Font("B Traffic", 11.25F, System.Drawing.FontStyle.Bold);
            this.MainMenuStrip = this.ScreensMenuStrip;
            this.Name = "MainForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نرم افزار جامع حسابداری";
            this.ThemeName = "Office2010Silver";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ScreensMenuStrip.ResumeLayout(false);
            this.ScreensMenuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip ScreensMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem BaseInformationMenuItem;
        private System.Windows.Forms.ToolStripMenuItem GuildFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PersonFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PersonPhoneFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BankAccountFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem VouchersMenuItem;
        private System.Windows.Forms.ToolStripMenuItem VoucherFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PaymentOtherTypeReportFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FreePaymentReportFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TwentyPercentVoucherFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EnrollReportFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EnrollAccountingBookMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ChangeAcccountingCodeFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AccountMatchingFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TotalBookMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CertainBookMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DetailBookMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DefaultAccountHeaddingsFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DocumentDescriptionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem VoucherDescMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ChequesMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ChequeBookFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ChequeGroupFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PayChequeReportFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MembersMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BusinessLicenseFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AccountHeaddingsToBusinessLicenseFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PeriodFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PeriodToMemberShipFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MemberShipPaymentFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DebtorsFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SummeryOfMembersReportFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SalaryMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SalaryPaymentReportFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AdditionsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DeductionsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SalaryTaxSettingFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BudgetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BudgetNewYearFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BudgetFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BudgetDeviationReportFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SendReportsFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem GuildBudgetListFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ReportsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FinancialBalanceFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ProfitLessFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OfficeSealsFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OfficeSealsDetailFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem GraphicChartFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RecieveCostIncomeFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FinancialGuildBalanceReportFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SMSResultFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SecretariatMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OperationLetterListFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SendQueueHistoryFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ListFinancialYearFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BackupFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UserAccessLevelFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AuditLogFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem WebServiceReportFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExcellColumnFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LoadFromBankExcellSettingFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SystemSettingFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NotesFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LockInformationFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem WhyActivationFormMenuItem;
        private System.Windows.Forms.Timer JobsTimer;
        private System.ComponentModel.BackgroundWorker PaymentBackgroundWorker;
    }
}
