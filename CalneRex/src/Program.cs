/*
 * Runs the desktop program's startup: it sets a Persian calendar culture and TLS options, then
 * checks the hardware lock serial, the product instance and the lock's state on the site. It then
 * reconciles the institute count with the database, connects, loads the active financial year,
 * checks the schema version and any forced update, and seeds the first guild when needed. A splash
 * form shared through a static field shows progress, and each stage either ends Main or hands
 * control to a form run by Application.Run. The order matters: lock data must exist before the
 * database checks, and the database before the financial year and settings.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using CalneRex.GenerateProductInstanceString;
using CalneRex.UI;
using CalneRex.UI.Guilds;
using CalneRex.UI.Institute;
using CalneRex.UI.LockUtils;
using CalneRex.UI.Splash;
using CalneRex.UI.UpdateTools;
using System.Globalization;
using System.Net;
using System.Net.Security;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using Telerik.WinControls;
using Telerik.WinControls.Themes;
using System.IO.Compression;
using System.IO;
using static CalneRex.Common.ConnectToDbClass;

namespace CalneRex
{
    internal static class Program
    {

        /// <summary>
        /// Shared by Main and ShowProgressBar; it must be created and shown before the first
        /// ShowProgressBar call, which reads its controls directly.
        /// </summary>
        private static SplashForm splashForm;

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread for dialogs and
        /// COM-based controls.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // Done before any form is built, so every control and date format made later sees the
            // Persian culture.
            ChangeCulture();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            CommonBll.WorkingPath = CommonUtile.GetCurrentPath();
            // When that DLL is in the working folder, HTTPS calls accept a server certificate only
            // if it has no policy errors at all.
            if (System.IO.File.Exists(CommonBll.WorkingPath + "\\Cer.CastleBouncy.dll"))
                ServicePointManager.ServerCertificateValidationCallback =
                    (sender, cert, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;
            // Adds TLS 1.2 to whatever protocols are already enabled and clears the SSL3 bit,
            // keeping the other bits as they were.
            ServicePointManager.SecurityProtocol = (ServicePointManager.SecurityProtocol | SecurityProtocolType.Tls12) &
                                                   ~SecurityProtocolType.Ssl3;
            // When this returns false, Main exits before any form or lock check runs.
            if (!CommonUtile.PreventRunExeMutipleTimes()) return;

        
            ConnectToDbClass.CheckIfFileExists();

            splashForm = new SplashForm();
            splashForm.Show();
            splashForm.prog2.Value1 = 0;
            ShowProgressBar("دریافت اطلاعات قفل");
            // Fills CommonBll.HardwareLockSerial and CommonLock.ProductInstance, which the
            // branches below test in that order.
            CommonLock.AffordProductInstance();



            // No serial means no lock was read, so nothing else can be checked and the program is
            // closed.
            if (string.IsNullOrEmpty(CommonBll.HardwareLockSerial))
            {
                CommonUtile.ShowMessageBox((int)MessageBoxOptions.Err, (int)MessageBoxButtons.Ok,
                    CommonBll.ErrorHardWareLockNotFound, CommonBll.Attention);
                CommonUtile.ForceCloseApplication();
            }
            else if (CommonLock.ProductInstance == null)
            {
                (new OfflineLockActivationForm()).ShowDialog();
                CommonUtile.ForceCloseApplication();
            }
            else
            {
                ShowProgressBar("بررسی وضعیت قفل در سایت");


                // A lock the site does not know ends startup with an error that quotes its serial.
                if (!CommonLock.CheckLockExistsInSite())
                {
                    string[] lockserialpart = CommonBll.HardwareLockSerial.Split(new char[] { '-' });
                    // Reverses the first three dash-separated parts of the serial for display,
                    // e.g. "A-B-C" becomes "C - B - A"; a serial with fewer than three parts would
                    // throw here.
                    string s1 = lockserialpart[2] + " - " + lockserialpart[1] + " - " + lockserialpart[0];
                    string txtErrMsg =
                        CommonBll.ErrorHardWareLockNotFoundInSitePart1 + s1 +
                        CommonBll.ErrorHardWareLockNotFoundInSitePart2;

                    CommonUtile.ShowMessageBox((int)MessageBoxOptions.Err, (int)MessageBoxButtons.Ok, txtErrMsg, CommonBll.Error);
                    CommonUtile.ForceCloseApplication();
                }

                else
                {
                    ShowProgressBar("بررسی اطلاعات قفل");

                    // The union count read from the lock is later compared with the number of
                    // institutes in the database.
                    CommonBll.UnionCountInLock = CommonUtile.GetUnionCountFromLock(CommonLock.ProductInstance);
                    // A Cl value of zero marks the lock as the server lock; any other value is a
                    // client lock.
                    CommonBll.UnionLockIsServer = (CommonLock.ProductInstance.Cl == 0);
                    CommonBll.IsLockUnion = (CommonLock.ProductInstance.ProductId == 90);

                    // Only non-union locks get one extra slot, e.g. a lock reporting 3 is treated
                    // as allowing 4 institutes.
                    if (!CommonBll.IsLockUnion) {
                        CommonBll.UnionCountInLock += 1;
                    }

                    CommonUtile.ShowExpireAlam();
                    CommonUtile.IsSystemClient();
                    ShowProgressBar("بررسی نوع قفل");
                    // A client lock on a machine that is not a client system gets an error; Main
                    // then falls through to its end with no form run, so the program ends.
                    if (!CommonBll.UnionLockIsServer && !CommonBll.IsSystemClient)
                    {
                        CommonUtile.ShowMessageBox((int)MessageBoxOptions.Err, (int)MessageBoxButtons.Ok,
                            CommonBll.ErrorServerLock, CommonBll.Attention);
                    }
                    else
                    {
                        if (!CommonBll.IsLockUnion)
                        {
                            // Institute counting and the optional institute dialog apply only to
                            // non-union locks.
                            CommonBll.InstituteCount = (new InstituteBll()).IfHasMoreInstitute();
                            ShowProgressBar("بررسی نوع قفل");
                            // چک کردن اینکه آیا دیتابیس لاک اتاک با دیتابیس موجود همخوانی دارد
                            if (CommonBll.InstituteCount > 1)
                            {
                                //اگر سیستم کلاینت باشد لازم نیست قفل دوباره ست شود چون یکی از اتحادیه ها دیتابیس میباشد
                                if (!CommonBll.IsSystemClient)
                                {
                                    if (CommonBll.InstituteCount > CommonBll.UnionCountInLock)
                                    {
                                        string message = "نوع دیتابیس با نوع قفل همخوانی ندارد، " + Environment.NewLine + "آیا مایل به دریافت مجدد اطلاعات قفل از سایت می باشید؟";
                                        // The box answers No with Cancel, which closes the
                                        // program; Yes goes on to DeleteLockInfo.
                                        if (CommonUtile.ShowMessageBox((int)MessageBoxOptions.Question, (int)MessageBoxButtons.YesNo, message, CommonBll.Attention) == (int)DialogResult.Cancel) CommonUtile.ForceCloseApplication();
                                        // Reached only after a Yes answer, or if
                                        // ForceCloseApplication returns.
                                        CommonUtile.DeleteLockInfo(1);
                                    }
                                }
                                //در صورتی که اتحادیه بود دیتابیس اتحادیه ایجادمیشود
                                var definenewinstitute = new DefineNewInstituteForm(1);
                                // Shown whenever more than one institute exists, whether or not
                                // the lock check above ran.
                                var dr = definenewinstitute.ShowDialog();

                                if (dr == DialogResult.OK)
                                {
                                    string dbname = definenewinstitute.ReturnDbName;
                                    string pdbname = CommonBll.WorkingPath + "\\Dbname.txt";
                                    // The chosen database name is saved to Dbname.txt in the
                                    // working folder, the same file rewritten later when the
                                    // active year's database differs.
                                    System.IO.File.WriteAllText(pdbname, dbname);
                                }
                            }
                        }
                        ShowProgressBar("ارتباط با دیتابیس");
                        // A failed connection closes the program, since every later step reads the
                        // database.
                        if (!ConnectToDbClass.ConnectoToDb())
                        {
                            CommonUtile.ShowMessageBox((int)MessageBoxOptions.Err, (int)MessageBoxButtons.Ok,
                                CommonBll.ErrConnectDb, CommonBll.Attention);
                            CommonUtile.ForceCloseApplication();
                        }
                        else
                        {
                            ShowProgressBar("پایان اتصال به دیتابیس");
                            var financialYear = new FinancialYearDal().IfDbHasFinancialYear();
                            // With no financial year, a client lock cannot create one and Main
                            // returns; a server lock runs the year form, and startup resumes after
                            // that form closes.
                            if (!financialYear)
                            {
                                if (!CommonBll.UnionLockIsServer)
                                {
                                    CommonUtile.ShowMessageBox((int)MessageBoxOptions.Err, (int)MessageBoxButtons.Ok,
                                        CommonBll.ErrorServerLockInClientSystem, CommonBll.Attention);
                                    return;
                                }
                                else Application.Run(new FinancialYearForm(0));
                            }
                            else
                            {
                                // Only the first active year is used; its values become the global
                                // financial state used by the rest of the program.
                                var activefinacialyear = new FinancialYearDal().GetActiveYear().FirstOrDefault();
                                if (activefinacialyear != null)
                                {
                                    CommonBll.FinancialActiveId = activefinacialyear.FinancialId;
                                    CommonBll.FinancialIsClosed = activefinacialyear.FinancialIsClosed;
                                    CommonBll.FinancialFromDate = activefinacialyear.FromDate;
                                    CommonBll.FinancialToDate = activefinacialyear.ToDate;
                                    CommonBll.FinancialYearName = activefinacialyear.FinancialName;

                                    string dbname = activefinacialyear.DbName;
                                    CommonBll.EnglishUnionDbName = new InstituteBll().GetEnglishNameForbackUp();
                                    // If the active year lives in another database, the new name
                                    // is saved and the connection is rebuilt, then the active id
                                    // is read again from that database.
                                    if (!CommonBll.FinancialDbName.Equals(dbname))
                                    {
                                        CommonBll.FinancialDbName = dbname;
                                        string pdbname = CommonBll.WorkingPath + "\\Dbname.txt";
                                        System.IO.File.WriteAllText(pdbname, dbname);
                                        if (!ConnectToDbClass.ConnectoToDb())
                                        {
                                            CommonUtile.ShowMessageBox((int)MessageBoxOptions.Err, (int)MessageBoxButtons.Ok,
                                                CommonBll.ErrConnectDb, CommonBll.Attention);
                                            CommonUtile.ForceCloseApplication();
                                            return;
                                        }
                                        CommonBll.FinancialActiveId =
                                            new FinancialYearDal().GetActiveYearIdByDbName();
                                    }
                                }
                                else
                                {
                                    // No active year is treated as a closed year before the
                                    // program is shut down.
                                    CommonBll.FinancialIsClosed = true;

                                    CommonUtile.ShowMessageBox((int)MessageBoxOptions.Err,
                                        (int)MessageBoxButtons.Ok, CommonBll.ErrConnectDb, CommonBll.Attention);
                                    CommonUtile.ForceCloseApplication();
                                    return;
                                }
                            }
                            ShowProgressBar("تنظیم مقادیر لازم برای بارگزاری نرم افزار");
                            CommonBll.BackUpPath = CommonUtile.GetBackUpPath();
                            var version = CommonUtile.CheckDataBaseVersion();
                            // A version of -1 stops startup; 2 shows the update form modally and
                            // then carries on; any other value carries on directly.
                            if (version == -1)
                            {
                                CommonUtile.ForceCloseApplication();
                                return;
                            }
                            if (version == 2)
                            {
                                new UpdateForm(1).ShowDialog();
                            }
                            ShowProgressBar("بررسی وجود آپدیت اجباری");
                            CommonBll.GuildIdInUnion = new SystemSettingBll().GetGuildIdInUnion();
                            var isforceupdate = new SystemSettingDal().IsForceUpdatExits("ForceUpdate");
                            // A forced update stops startup after the update form, so the login
                            // form is not reached in this run.
                            if (isforceupdate == -1)
                            {
                                CommonUtile.ShowMessageBox((int)MessageBoxOptions.Err, (int)MessageBoxButtons.Ok,
                                    CommonBll.ForceUpdateNeeded, CommonBll.Attention);
                                new UpdateForm(1).ShowDialog();
                                return;
                            }
                            CommonUtile.WritenstallPathToRegistery();
                            // Only the server-side system writes the install path into the shared
                            // settings.
                            if (!CommonBll.IsSystemClient) new SystemSettingBll().UpdateInstallPath();
                            ShowProgressBar("بررسی و تنظیم قفل اتاق یا اتحادیه");
                            // A union lock with no guild recorded gets a default guild, institute,
                            // GuildID setting and degree list, then first-login settings, all tied
                            // to this lock serial.
                            if (CommonBll.IsLockUnion && CommonBll.GuildIdInUnion == 0)
                            {
                                var newguildid = new GuildDal().InsertGuild("حسابداری اتاق اصناف", "", "", "", "", "", true, "", "", "", "", "", "", CommonBll.HardwareLockSerial, false, 0);
                                new InstituteBll().SaveInstitute("حسابداری اتاق اصناف", "mainDb", "Union001_DBAccounting", "1", CommonBll.HardwareLockSerial, 1, newguildid);
                                new SystemSettingDal().SaveSystemSettings("GuildID", newguildid.ToString());
                                new DegreeBll().InsertDegreeFromServer(newguildid);
                                new SystemSettingBll().SetSystemSettingInFirstLogin();
                            }
                            else if (!CommonBll.IsLockUnion && CommonBll.GuildIdInUnion == 0)
                            {
                                // A non-union lock with no guild must define one first; Main
                                // returns afterwards, so login waits for the next start.
                                Application.Run(new DefaultGuildsMainInfoForm());
                                return;
                            }

                            new SystemSettingDal().IsLockActiveInDb("IsLockActive");
                            // The splash form is closed before the login form takes over the
                            // message loop.
                            splashForm.Close();
                            Application.Run(new LoginForm());
                        }
                    }
                }   
                            }
        }


        /// <summary>
        /// Adds 10 points per call up to a ceiling: starting at 0, the tenth call takes 90 to 100,
        /// and any further call changes nothing because the value is then above 90.
        /// </summary>
        private static void ShowProgressBar(string valueParam)
        {
            // Each stage pauses half a second, so a full run through ten stages adds about five
            // seconds.
            Thread.Sleep(500);
            if (splashForm.prog2.Value1 > 90) return;
            splashForm.whereLabel.Text = valueParam;
            splashForm.prog2.Value1 += 10;
            splashForm.prog2.Text = splashForm.prog2.Value1 + @"%";
            // No message loop runs yet, so DoEvents is what lets the splash form repaint the new
            // text and value.
            Application.DoEvents();
        }

        private static void ChangeCulture()
        {
            // Starts from the fa-IR culture and replaces its calendar, then fills in the names and
            // patterns used for display.
            var persianCi = new CultureInfo("fa-Ir");
            var persianDfi = persianCi.DateTimeFormat;

            // now set its Calendar to PersianCalendar using Reflection (because it is an read-only property)
            var calendarField = persianCi.GetType().GetField("calendar", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
            // Sets the private "calendar" field by name through reflection; this depends on the
            // runtime's CultureInfo having a field with that name.
            calendarField.SetValue(persianCi, new PersianCalendar());

            // similarly set its DateTimeFormat.Calendar        
            var dfiCalendarField = persianDfi.GetType().GetField("calendar", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
            // The DateTimeFormatInfo keeps its own calendar field, so it is changed too; otherwise
            // formatting would still use the old calendar.
            dfiCalendarField.SetValue(persianCi.DateTimeFormat, new PersianCalendar());

            #region InitialDateTimeNames

            // Day-name arrays start at Sunday, as DayOfWeek does, so the seventh entry is
            // Saturday.
            persianDfi.AbbreviatedDayNames = new string[] { "ی", "د", "س", "چ", "پ", "ج", "ش" };
            persianDfi.DayNames = new string[] { "یکشنبه", "دوشنبه", "ﺳﻪشنبه", "چهارشنبه", "پنجشنبه", "جمعه", "شنبه" };
            // Month-name arrays must have 13 entries; the thirteenth is left empty because this
            // calendar uses only twelve months.
            persianDfi.AbbreviatedMonthNames =
                new string[]
                          {
                              "فروردین",
                              "ارديبهشت",
                              "خرداد",
                              "تير",
                              "مرداد",
                              "شهریور",
                              "مهر",
                              "آبان",
                              "آذر",
                              "دی",
                              "بهمن",
                              "اسفند",
                              ""
                          };
            persianDfi.MonthNames =
                new string[]
                          {
                              "فروردین",
                              "ارديبهشت",
                              "خرداد",
                              "تير",
                              "مرداد",
                              "شهریور",
                              "مهر",
                              "آبان",
                              "آذر",
                              "دی",
                              "بهمن",
                              "اسفند",
                              ""
                          };
            persianDfi.AMDesignator = "ق.ظ";
            persianDfi.PMDesignator = "ب.ظ";
            // With the Persian calendar in place, this pattern prints the Persian year, month and
            // day.
            persianDfi.ShortDatePattern = "yyyy/MM/dd";
            // Weeks start on Saturday, matching the last entry of the day-name arrays.
            persianDfi.FirstDayOfWeek = DayOfWeek.Saturday;
            persianDfi.ShortestDayNames =
                new[] { "ی", "د", "س", "چ", "پ", "ج", "ش" };

            #endregion

            // Both cultures are set on the startup thread, which is the thread that runs every
            // form after this.
            Thread.CurrentThread.CurrentCulture = persianCi;
            Thread.CurrentThread.CurrentUICulture = persianCi;
        }
    }
}
