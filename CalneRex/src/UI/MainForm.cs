/*
 * Routes each menu click through ShowScreen, which checks the view permission under a given name,
 * builds the screen only if allowed, shows it modally and refreshes the title afterwards. On load
 * the form sets its icon, its title and one menu caption. StartBackgroundJobs then runs a first
 * pass of RunJobs and starts JobsTimer, whose ticks repeat the pass. RunJobs decides on each pass
 * which jobs are configured and hands each one to StartThread, which gives it a fresh background
 * thread. The three job objects in the fields live as long as the form, so every pass reuses the
 * same instances, while the letter exchange keeps its busy flag and last start time in two fields
 * of its own.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Common.Secretariat;
using CalneRex.UI.AccountHeadding;
using CalneRex.UI.Budget;
using CalneRex.UI.ChangeAccountCode;
using CalneRex.UI.Cheque;
using CalneRex.UI.ElectronicPayment;
using CalneRex.UI.ElectronicPaymentBySms;
using CalneRex.UI.Enroll;
using CalneRex.UI.FinancialBalance;
using CalneRex.UI.FreePayment;
using CalneRex.UI.GraphicChart;
using CalneRex.UI.LoadFromBankExcell;
using CalneRex.UI.LockUtils;
using CalneRex.UI.Notes;
using CalneRex.UI.PaymentDifferent;
using CalneRex.UI.Salary;
using CalneRex.UI.Secretariat.Operation;
using CalneRex.UI.Secretariat.RegLetterReport;
using CalneRex.UI.SendAndRecieve;
using CalneRex.UI.TwentyPercentVoucher;
using CalneRex.UI.Vouchers;
using CalneRex.UI.WebServiceLog;
using CalneRex.UI.WelnotixApi;
using Telerik.WinControls.UI;

namespace CalneRex.UI
{
    /// <summary>
    /// The program's main window, opened by LoginForm: a menu of the screens that no other screen
    /// opens, and the background jobs of the session (queued SMS and their status, the electronic
    /// payment links and their status, queued backups, the letters exchanged with the union portal).
    /// Closing it ends the program.
    /// </summary>
    public partial class MainForm : RadForm
    {
        /// <summary>
        /// One instance of each job object exists for the life of the form. Every pass hands
        /// methods of these same objects to StartThread, so any state they keep carries over from
        /// one pass to the next.
        /// </summary>
        private readonly SmsThread smsThread = new SmsThread();
        private readonly PaymentThread paymentThread = new PaymentThread();
        private readonly BackUpThread backUpThread = new BackUpThread();
        /// <summary>
        /// Holds 0 while no letter exchange is running and 1 while one is. It is an int because
        /// ExchangeLettersWithSite swaps it atomically with Interlocked.Exchange across the job
        /// threads.
        /// </summary>
        private int exchangingLetters;
        /// <summary>
        /// Start time of the last letter exchange, read and set only in RunJobs. It begins at
        /// DateTime.MinValue, so the first pass in which the portal keys are set starts an exchange
        /// at once. After that, with SendLetterTimer at 60000, a start at time T blocks every pass
        /// before T plus one minute, and the first pass at or after that time starts the next
        /// exchange.
        /// </summary>
        private DateTime lettersExchanged;

        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The window takes the icon associated with the running executable file, so it matches
            // the program file rather than a fixed image.
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            SetTitle();
            // The caption of this one item depends on CommonBll.IsLockUnion and chooses between
            // two fixed texts. Its click handler opens the same RecieveCostIncomeForm either way.
            RecieveCostIncomeFormMenuItem.Text = CommonBll.IsLockUnion ? "اتاق در یک نگاه" : "اتحادیه در یک نگاه";
            // The background jobs start last, once the window is set up, and only once per form
            // because Load fires once.
            StartBackgroundJobs();
        }

        /// <summary>The title names the financial year the session is in, which a screen may switch.</summary>
        private void SetTitle()
        {
            Text = CommonBll.MainTitle + " - " + CommonBll.GuildName + " - " + CommonBll.FinancialYearName;
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Every way of closing the main window reaches CommonUtile.ForceCloseApplication,
            // whatever reason FormClosedEventArgs carries; the handler does not look at e.
            CommonUtile.ForceCloseApplication();
        }

        #region Screens

        /// <summary>
        /// Opens a screen as the program opens its screens, as a dialog, when the user may view
        /// it (CommonBll.Actions.AcView on the form's name, as TwentyPercentVoucherForm checks it
        /// before opening AccountingBookForm); once it is closed the title shows the year again.
        /// </summary>
        private void ShowScreen(string formName, Func<Form> createScreen)
        {
            // The permission is checked before createScreen is called, which is why each screen is
            // passed as a factory. A user without view access never causes the form to be
            // constructed, so its constructor does not run.
            if (!CommonUtile.HavePermission(formName, (int)CommonBll.Actions.AcView)) return;
            // Disposal here is needed because a form shown with ShowDialog is hidden, not
            // disposed, when it closes. Without it, each opening would leave a form and its
            // handles behind.
            using (Form screen = createScreen())
            {
                // ShowDialog blocks this handler until the screen closes. So the menu opens one
                // screen at a time, and the title refresh below waits for it.
                screen.ShowDialog();
            }
            SetTitle();
        }

        private void GuildFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("GuildForm", () => new GuildForm());
        }

        private void PersonFormMenuItem_Click(object sender, EventArgs e)
        {
            // PersonForm serves two menu items: mode 0 here under the PersonForm permission, and
            // mode 1 below under PersonPhoneForm. The two can therefore be allowed separately
            // although both build the same class.
            ShowScreen("PersonForm", () => new PersonForm(0));
        }

        private void PersonPhoneFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("PersonPhoneForm", () => new PersonForm(1));
        }

        private void BankAccountFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("BankAccountForm", () => new BankAccountForm());
        }

        private void VoucherFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("VoucherForm", () => new VoucherForm());
        }

        private void PaymentOtherTypeReportFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("PaymentOtherTypeReportForm", () => new PaymentOtherTypeReportForm());
        }

        private void FreePaymentReportFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("FreePaymentReportForm", () => new FreePaymentReportForm());
        }

        private void TwentyPercentVoucherFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("TwentyPercentVoucherForm", () => new TwentyPercentVoucherForm());
        }

        private void EnrollReportFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("EnrollReportForm", () => new EnrollReportForm());
        }

        private void EnrollAccountingBookMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("EnrollAccountingBook", () => new EnrollAccountingBook());
        }

        private void ChangeAcccountingCodeFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("ChangeAcccountingCodeForm", () => new ChangeAcccountingCodeForm());
        }

        private void AccountMatchingFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("AccountMatchingForm", () => new AccountMatchingForm());
        }

        // The account books open without an account (the form's own picker); each item's text is
        // the title AccountingBookForm gives its book type.
        private void TotalBookMenuItem_Click(object sender, EventArgs e)
        {
            // All three books share the AccountingBookForm permission, so a user who may view one
            // may view all of them; only the book type argument differs.
            ShowScreen("AccountingBookForm", () => new AccountingBookForm(Enums.CalneRexBookType.تفصیلی));
        }

        private void CertainBookMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("AccountingBookForm", () => new AccountingBookForm(Enums.CalneRexBookType.کل));
        }

        private void DetailBookMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("AccountingBookForm", () => new AccountingBookForm(Enums.CalneRexBookType.معین));
        }

        private void DefaultAccountHeaddingsFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("DefaultAccountHeaddingsForm", () => new DefaultAccountHeaddingsForm(0));
        }

        // The lookup lists users keep open in LookUpForm's main-window mode (1), titled as
        // VoucherDetailsForm opens them.
        private void DocumentDescriptionMenuItem_Click(object sender, EventArgs e)
        {
            // Every lookup list opened from this menu is checked against the single LookUpForm
            // permission. The first argument picks the list and the second is its title.
            ShowScreen("LookUpForm", () => new LookUpForm(CommonBll.LKP_DocumentDescription, "توضیح سند حسابداری", 1));
        }

        private void VoucherDescMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("LookUpForm", () => new LookUpForm(CommonBll.LKP_VoucherDesc, "شرح سند", 1));
        }

        private void ChequeBookFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("ChequeBookForm", () => new ChequeBookForm());
        }

        private void ChequeGroupFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("ChequeGroupForm", () => new ChequeGroupForm());
        }

        private void PayChequeReportFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("PayChequeReportForm", () => new PayChequeReportForm());
        }

        private void BusinessLicenseFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("BusinessLicenseForm", () => new BusinessLicenseForm());
        }

        private void AccountHeaddingsToBusinessLicenseFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("AccountHeaddingsToBusinessLicenseForm", () => new AccountHeaddingsToBusinessLicenseForm());
        }

        private void PeriodFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("PeriodForm", () => new PeriodForm());
        }

        private void PeriodToMemberShipFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("PeriodToMemberShipForm", () => new PeriodToMemberShipForm());
        }

        private void MemberShipPaymentFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("MemberShipPaymentForm", () => new MemberShipPaymentForm());
        }

        private void DebtorsFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("DebtorsForm", () => new DebtorsForm());
        }

        private void SummeryOfMembersReportFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("SummeryOfMembersReportForm", () => new SummeryOfMembersReportForm());
        }

        private void SalaryPaymentReportFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("SalaryPaymentReportForm", () => new SalaryPaymentReportForm());
        }

        private void AdditionsMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("LookUpForm", () => new LookUpForm(CommonBll.LKP_ADDITIONS, "اضافات", 1));
        }

        private void DeductionsMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("LookUpForm", () => new LookUpForm(CommonBll.LKP_DEDUNCTIONS, "کسورات", 1));
        }

        private void SalaryTaxSettingFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("SalaryTaxSettingForm", () => new SalaryTaxSettingForm());
        }

        private void BudgetNewYearFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("BudgetNewYearForm", () => new BudgetNewYearForm());
        }

        private void BudgetFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("BudgetForm", () => new BudgetForm());
        }

        private void BudgetDeviationReportFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("BudgetDeviationReportForm", () => new BudgetDeviationReportForm());
        }

        private void SendReportsFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("SendReportsForm", () => new SendReportsForm());
        }

        private void GuildBudgetListFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("GuildBudgetListForm", () => new GuildBudgetListForm());
        }

        private void FinancialBalanceFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("FinancialBalanceForm", () => new FinancialBalanceForm());
        }

        private void ProfitLessFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("ProfitLessForm", () => new ProfitLessForm());
        }

        private void OfficeSealsFormMenuItem_Click(object sender, EventArgs e)
        {
            // Both office seal items build OfficeSealsForm and share its permission; the mode
            // argument, 0 or 1, is all that separates them.
            ShowScreen("OfficeSealsForm", () => new OfficeSealsForm(0));
        }

        private void OfficeSealsDetailFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("OfficeSealsForm", () => new OfficeSealsForm(1));
        }

        private void GraphicChartFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("GraphicChartForm", () => new GraphicChartForm());
        }

        private void RecieveCostIncomeFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("RecieveCostIncomeForm", () => new RecieveCostIncomeForm());
        }

        private void FinancialGuildBalanceReportFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("FinancialGuildBalanceReportForm", () => new FinancialGuildBalanceReportForm());
        }

        private void SMSResultFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("SMSResultForm", () => new SMSResultForm());
        }

        private void OperationLetterListFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("OperationLetterListForm", () => new OperationLetterListForm());
        }

        private void SendQueueHistoryFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("SendQueueHistoryForm", () => new SendQueueHistoryForm());
        }

        private void ListFinancialYearFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("ListFinancialYearForm", () => new ListFinancialYearForm());
        }

        private void BackupFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("BackupForm", () => new BackupForm());
        }

        private void UserAccessLevelFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("UserAccessLevelForm", () => new UserAccessLevelForm());
        }

        private void AuditLogFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("AuditLogForm", () => new AuditLogForm());
        }

        private void WebServiceReportFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("WebServiceReportForm", () => new WebServiceReportForm());
        }

        private void ExcellColumnFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("ExcellColumnForm", () => new ExcellColumnForm());
        }

        private void LoadFromBankExcellSettingFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("LoadFromBankExcellSettingForm", () => new LoadFromBankExcellSettingForm());
        }

        private void SystemSettingFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("SystemSettingForm", () => new SystemSettingForm());
        }

        private void NotesFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("NotesForm", () => new NotesForm(0));
        }

        private void LockInformationFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("LockInformationForm", () => new LockInformationForm());
        }

        private void WhyActivationFormMenuItem_Click(object sender, EventArgs e)
        {
            ShowScreen("WhyActivationForm", () => new WhyActivationForm());
        }
        #endregion

        #region Background jobs

        /// <summary>
        /// The payment status check runs once on the form's BackgroundWorker and the session's
        /// automatic backup is queued once (BackUpUltilities.InsertBackupList); the other jobs run
        /// now and then on every tick of JobsTimer, each pass on its own thread (the jobs keep
        /// their own busy flags, so a pass still running is not doubled).
        /// </summary>
        private void StartBackgroundJobs()
        {
            // Called ahead of RunJobs here and again on every tick, so each pass of jobs follows a
            // fresh call.
            CommonUtile.CheckNetConnection();
            // The start-up BackgroundWorker check uses the same Parsian condition as the Parsian
            // threads in RunJobs. IdPay gets no start-up check here.
            if (CommonUtile.CanUseParsianElectronicPayment())
                new CheckPaymentStatusByBgWorker().BgWorder(PaymentBackgroundWorker);
            // The backup is queued before the first pass, so the backup thread started in that
            // pass runs only after the queueing call has returned.
            BackUpUltilities.InsertBackupList();
            // The first pass runs at once rather than one timer interval after load. The timer is
            // started only after it, so this pass always comes before any tick.
            RunJobs();
            JobsTimer.Start();
        }

        private void JobsTimer_Tick(object sender, EventArgs e)
        {
            // Each tick only starts threads in RunJobs and returns, so the handler itself does not
            // wait on any job.
            CommonUtile.CheckNetConnection();
            RunJobs();
        }

        /// <summary>
        /// SMS only when the SMS panel is set (CommonUtile.CheckSmsValidity), payment links only
        /// when the Parsian gateway is set (CommonUtile.CanUseParsianElectronicPayment) or IdPay is
        /// the gateway (its jobs check its key themselves); the letters exchanged with the union
        /// portal only when its keys are set (CommonUtile.CanSendLettersByApi), once every
        /// SeCommonBll.SendLetterTimer; the queued backups always.
        /// </summary>
        private void RunJobs()
        {
            if (CommonUtile.CheckSmsValidity())
            {
                StartThread(smsThread.SendSmsByThread);
                StartThread(smsThread.CheckSmsmStatusByThread);
            }
            if (CommonUtile.CanUseParsianElectronicPayment())
            {
                StartThread(paymentThread.CreateLinkByThread);
                StartThread(paymentThread.CheckPaymentStatusByThread);
            }
            if (CommonBll.ElectronicPaymentType == Constant.ElectronicTypeIdPay)
            {
                StartThread(ElectronicPaymentutils.CreateLinksByIdPay);
                StartThread(ElectronicPaymentutils.GetPaymentStatus);
            }
            // Both conditions must hold. While the keys are not set, nothing starts and
            // lettersExchanged is left unchanged, so once the keys are set the next pass exchanges
            // at once if the interval has already passed.
            if (CommonUtile.CanSendLettersByApi() && DateTime.Now >= lettersExchanged.AddMilliseconds(SeCommonBll.SendLetterTimer))
            {
                // The time is taken when the exchange is started, not when it ends, so the
                // interval runs from start to start. If a pass is still running when the next one
                // is due, the busy flag in ExchangeLettersWithSite turns that start away, and the
                // next try waits a whole interval.
                lettersExchanged = DateTime.Now;
                StartThread(ExchangeLettersWithSite);
            }
            // This is the only job started on every pass with no setting checked here.
            StartThread(backUpThread.GetBackUpByThread);
        }

        /// <summary>
        /// Sends the letters queued for the portal and takes those it holds for this union, then
        /// the receive and seen states both ways; one pass at a time.
        /// </summary>
        private void ExchangeLettersWithSite()
        {
            // Interlocked.Exchange sets the flag to 1 and returns the value it held before. A 1
            // means another thread is in the middle of an exchange, so this one returns without
            // work; a 0 means this thread now owns the pass.
            if (Interlocked.Exchange(ref exchangingLetters, 1) == 1) return;
            try
            {
                // Wait blocks this background thread on each task in turn, so the four steps never
                // overlap. Letters go out and come in before any status is sent or fetched. A
                // faulted task makes Wait throw, which skips the steps after it.
                SendToSiteUnionSecretariat.SendUnionsLetterToSite().Wait();
                SendToSiteUnionSecretariat.GetUnionsLetterFromSite().Wait();
                SendToSiteUnionSecretariat.SendLetterStatus().Wait();
                SendToSiteUnionSecretariat.GetLetterStatus().Wait();
            }
            finally
            {
                // The flag is reset in finally so that an exception from any step still frees it;
                // otherwise every later exchange would be refused for the rest of the session. A
                // plain write is enough here because only the thread holding the flag clears it.
                exchangingLetters = 0;
            }
        }

        private static void StartThread(ThreadStart job)
        {
            // Each call creates a new thread rather than using the thread pool. IsBackground lets
            // the process end without waiting for a job still running when the main window closes.
            var thread = new Thread(job) { IsBackground = true };
            thread.Start();
        }

        #endregion
    }
}
