using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using CalneRex.DataModel;
using CalneRex.UI;
using CalneRex.UI.FreePayment;
using OfficeOpenXml;
using Telerik.WinControls.UI;
using Xunit;
using static CalneRex.Tests.ProgramScreens;
using static CalneRex.Tests.SettingsTests;

namespace CalneRex.Tests
{
    /// <summary>
    /// The free payments screens against a financial database answering as the test's rows say:
    /// FreePaymentReportForm's import of an Excel file, and FreePaymentDetailsForm's edit.
    /// </summary>
    public class FreePaymentTests
    {
        /// <summary>
        /// A two-row .xlsx whose columns carry the names ExcellColumnForm saves (SystemSetting
        /// rows, read at login) is read through Excel and each row becomes a free payment or is
        /// told of: the user clicks the import button and types the file's name into the open-file
        /// dialog.
        /// </summary>
        [Fact]
        public void RowsOfAnExcelFileBecomeFreePaymentsOrAreToldOf()
        {
            // Mono's open-file dialog starts in the folder it last opened (kept under ~/.mono) and
            // refuses every name while that folder is missing: the file is saved on the Desktop, made
            // for the test where the machine has none, and its full name is typed.
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory, Environment.SpecialFolderOption.DoNotVerify);
            bool madeDesktop = !Directory.Exists(desktop);
            Directory.CreateDirectory(desktop);
            string file = Path.Combine(desktop, "calnerex-payments-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var package = new ExcelPackage(new FileInfo(file)))
            {
                var sheet = package.Workbook.Worksheets.Add("Sheet1");
                sheet.Cells["A1:K1"].LoadFromArrays(new[] { new object[] { "ردیف", "کدرهگیری نوین", "کدپیگیری تراکنش", "کد صنفی", "كدملي", "نام",
                                                                             "نام خانوادگی", "بابت", "تاریخ ایجاد", "تاریخ واریز", "مبلغ(ریال)" } });
                sheet.Cells["A2:K3"].LoadFromArrays(new[]
                {
                    new object[] { 1, "N-1001", "T-5001", 1234567890, "0012345678", "علي", "رضایی", "حق آموزش", "1403/01/20", "1403/01/23", 1500000 },
                    new object[] { 2, "N-1002", "T-5002", "9876543210", "0087654321", "مریم", "احمدی", "حق عضویت", "1403/01/21", "1403/01/22", "250,000" }
                });
                package.Save();
            }

            int savedExpect = CommonBll.LookUpConfirmationExpectInt, savedUser = CommonBll.CurrentUserId;
            var savedList = CommonBll.AllPermissionsList;
            var database = new PaymentsDatabase((query, value) =>
                query.Contains("MatchingAccountHeaddings") ? new object[]
                {
                    new AccMatches { AccountHeaddingsID = 31, LookUpID = 5, LookupValue = "حق آموزش", SharePlan = true },
                    new AccMatches { AccountHeaddingsID = 32, LookUpID = 6, LookupValue = "حق عضويت", SharePlan = false }
                }
                : query.Contains("اینترنتی") ? new object[] { 9 }
                : query.Contains("LicenseIdentifier = ") ? new object[] { query.Contains("= 1234567890") ? 41 : 0 }
                : query.Contains("@meliCode") ? new object[] { value == "0087654321" ? 2 : 0 }
                : query == "spBankAccountLoad" ? new object[] { Gateway }
                : query == "spSystemSettingLoad" ? new object[]
                {
                    Row("NovinPaymentNumberExcellFile", "کدرهگیری نوین"), Row("PaymentNumberExcellFile", "کدپیگیری تراکنش"),
                    Row("IdentifierExcellFile", "کد صنفی"), Row("NationalCodeExcellFile", "کدملی"), Row("NameExcellFile", "نام"),
                    Row("LastNameExcellFile", "نام خانوادگی"), Row("PayReasonExcellFile", "بابت"), Row("DateExcellFile", "تاریخ ایجاد"),
                    Row("BedehiDateExcellFile", "تاریخ واریز"), Row("AmountExcellFile", "مبلغ(ریال)")
                } : null);
            var answers = new MessageBoxAnswers("OkButton");
            try
            {
                using (answers)
                using (new ProgramCulture())
                using (database)
                using (var form = new FreePaymentReportForm())
                using (var typing = new Timer { Interval = 100 })
                {
                    // As the login reads them (LoadUserSettings); user 7 may add free payments.
                    CommonUtile.LoadExcellFileVariables(Enums.FreePaymentType.FromExcell);
                    CommonBll.LookUpConfirmationExpectInt = 61;
                    CommonBll.CurrentUserId = 7;
                    CommonBll.AllPermissionsList = new List<spLoadPermissions_Result> { new spLoadPermissions_Result { accessTypeId = 5, formId = 1, actionId = 2, Name = "FreePaymentReportForm" } };
                    SetField(typeof(CommonUtile), "permissionsUserId", 7);
                    // Mono's open-file dialog takes the name typed into its name box with Enter (what is still open 10
                    // seconds later, the dialog or its own message, is closed, so that the test fails
                    // rather than waits).
                    var typed = DateTime.MinValue;
                    typing.Tick += (s, e) =>
                    {
                        var dialog = Application.OpenForms.Cast<System.Windows.Forms.Form>().LastOrDefault(f => f.Visible && f != form && !(f is MessageBoxForm));
                        if (dialog == null || DateTime.Now < typed.AddSeconds(10)) return;
                        if (typed != DateTime.MinValue) { dialog.Close(); return; }
                        typed = DateTime.Now;
                        Pump(() => false, 500);
                        Func<Control, IEnumerable<Control>> all = null;
                        all = c => c.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(all(child)));
                        var name = all(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                        var point = name.PointToScreen(new System.Drawing.Point(name.Width / 2, name.Height / 2));
                        XdoTool("mousemove " + point.X + " " + point.Y + " click 1");
                        XdoTool("type --delay 20 " + file);
                        XdoTool("key Return");
                    };
                    typing.Start();
                    form.Show();
                    Find<RadButton>(form, "ImportExcellButton").PerformClick();
                }
            }
            finally
            {
                File.Delete(file);
                if (madeDesktop)
                    Directory.Delete(desktop);
                using (new EmptyDatabase())
                    CommonUtile.LoadExcellFileVariables(Enums.FreePaymentType.FromExcell);
                CommonBll.LookUpConfirmationExpectInt = savedExpect;
                CommonBll.CurrentUserId = savedUser;
                CommonBll.AllPermissionsList = savedList;
                SetField(typeof(CommonUtile), "permissionsUserId", savedUser);
            }

            // The member's row (identifier 1234567890) is one payment: received through the gateway
            // (lookup 9) into its bank account (3) on the deposit date 1403/01/23, one method, one
            // row for the heading its reason is matched to; its Novin code is kept beside it.
            Assert.Equal(new[]
            {
                "spMemberShipPaymentInsert BusinessLicenseID= PaymentAmount=1500000 PaymentDate=2024-04-11 PaymentTypeLID=9 BankAccountID=3 " +
                    "PaymentNumber=T-5001 Description=حق آموزش VerificationStatusLID=61",
                "spMembershipPaymentMethodsInsert MembershipPaymentID=500 PaymentTypeLID=9 BankAccountID=3 PaymentNumber=T-5001 Amount=1500000 SharingPlan=True",
                "spInsertMiscellaneousPayment MembershipPaymentID=500 AccountHeaddingsID=31 PaymentName=علی رضایی NationalCode=0012345678 Amount=1500000 IsLearn=0",
                "insert into " + CommonBll.FinancialDbName + ".[dbo].[MiscellaneousPaymentNumber] ([MembershipPaymentId] ,[PaymentNumberDesc]) select 500 , ITEMS FROM SYS_Split_STR('N-1001',',')"
            }, database.Writes);
            // The second row's national code has two licences, so its identifier is not moved and
            // the row is told of.
            Assert.Equal(new[]
            {
                "تعداد 1 دریافت از 2 ردیف فایل اکسل ثبت شد.\nردیف 3 (مریم احمدی): برای این کد ملی بیش از یک شناسه ی صنفی ثبت شده است،\n" +
                "لطفا از لیست اعضای اتحادیه اقدام به ویرایش نمایید."
            }, answers.Texts.Select(t => t.Replace("\r", "")));
        }

        /// <summary>
        /// FreePaymentDetailsForm editing a cheque payment (payment 500, method 600, cheque 77 still
        /// received, rows 701 and 702): paid instead by cash slip into bank account 3, row 701
        /// raised, a row typed in and row 702 deleted, the total shown follows the rows; the cheque
        /// is deleted and taken off the method, header and method carry the new way and total, row
        /// 701 is changed, the new row added and row 702 deleted.
        /// </summary>
        [Fact]
        public void EditingAPaymentDropsItsChequeAndItsDeletedRow()
        {
            var payment = new MiscellaneousPaymentList
            {
                MembershipPaymentMethodsId = 600, MemberShipPaymentId = 500, PaymentName = "علی رضایی", PaymentDate = new DateTime(2024, 4, 11),
                PaymentTypeLID = 4, PaymentAmount = 1500000, PaymentNumber = "", ChequeID = 77, ChequeStatusLID = 20, Description = "کلاس حسابداری"
            };
            var database = new PaymentsDatabase((query, value) =>
                query.Contains("MembershipPaymentMethodsId,MP.[MembershipPaymentID]") ? new object[] { payment }
                : query.Contains("[MiscellaneousPayment] MIP where") ? new object[]
                {
                    new MiscellaneousPaymentItemList { id = 701, AccountHeaddingsID = 31, Amount = 1000000 },
                    new MiscellaneousPaymentItemList { id = 702, AccountHeaddingsID = 32, Amount = 500000 }
                }
                : query == "spLookupLoadByType" ? new object[]
                {
                    new spLookupLoadByType_Result { LookupID = 4, LookupValue = "چک" }, new spLookupLoadByType_Result { LookupID = 5, LookupValue = "فیش نقدی" }
                }
                : query == "spBankAccountLoad" ? new object[] { Gateway } : null);
            DateTime savedFrom = CommonBll.FinancialFromDate, savedTo = CommonBll.FinancialToDate;
            int savedReceived = CommonBll.LookUpRecievedStatusInt, savedExpect = CommonBll.LookUpConfirmationExpectInt;
            try
            {
                using (new ProgramCulture())
                using (database)
                using (var form = new FreePaymentDetailsForm(500, false))
                {
                    CommonBll.FinancialFromDate = new DateTime(2024, 3, 20);
                    CommonBll.FinancialToDate = new DateTime(2025, 3, 20);
                    CommonBll.LookUpRecievedStatusInt = 20;
                    CommonBll.LookUpConfirmationExpectInt = 61;
                    form.Show();
                    Find<RadDropDownList>(form, "PaymentTypeDropDownList").SelectedValue = 5;
                    Find<RadDropDownList>(form, "BankAccountDropDownList").SelectedValue = 3;
                    var rows = Find<RadGridView>(form, "ItemsGridView");
                    rows.Rows[0].Cells["AmountColumn"].Value = "1,200,000";
                    // The user types a new row, then deletes row 702 with the Delete key.
                    rows.MasterView.TableAddNewRow.Cells["AccountColumn"].Value = 32;
                    Edit(rows, rows.MasterView.TableAddNewRow, "AmountColumn", "250000");
                    rows.CurrentRow = rows.Rows[1];
                    typeof(RadGridView).GetMethod("PreProcessKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rows, new object[] { new KeyEventArgs(Keys.Delete) });
                    Assert.Equal("جمع: 1,450,000 ریال", Find<Control>(form, "TotalAmountLabel").Text);
                    Find<RadButton>(form, "SubmitButton").PerformClick();
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
            }
            finally
            {
                CommonBll.FinancialFromDate = savedFrom;
                CommonBll.FinancialToDate = savedTo;
                CommonBll.LookUpRecievedStatusInt = savedReceived;
                CommonBll.LookUpConfirmationExpectInt = savedExpect;
            }

            Assert.Equal(new[]
            {
                "update dbo.Cheque set IsDeleted = 1 where ChequeID = 77 update dbo.ChequeHistory set IsDeleted = 1 where ChequeID = 77 " +
                    "update dbo.[MembershipPaymentMethods] set ChequeID = null where MembershipPaymentMethodsId = 600",
                "spMemberShipPaymentUpdate MemberShipPaymentID=500 PaymentAmount=1450000 PaymentTypeLID=5 ChequeID= BankAccountID=3 VerificationStatusLID=61",
                "spMembershipPaymentMethodsUpdate MembershipPaymentMethodsId=600 MembershipPaymentID=500 PaymentTypeLID=5 ChequeID= BankAccountID=3 Amount=1450000",
                "spUpdateMiscellaneousPayment id=701 AccountHeaddingsID=31 PaymentName=علی رضایی Amount=1200000",
                "spInsertMiscellaneousPayment MembershipPaymentID=500 AccountHeaddingsID=32 PaymentName=علی رضایی NationalCode= Amount=250000 IsLearn=0",
                "update dbo.MiscellaneousPayment set IsDeleted = 1 where id in (702)"
            }, database.Writes);
        }

        private static readonly spBankAccountLoad_Result Gateway =
            new spBankAccountLoad_Result { BankAccountID = 3, BankName = "ملت", AccountNumber = "123", IsActive = true, ConnectedToPos = false, ConnectedToVPos = true };

        /// <summary>
        /// The financial database answering each query (by its text) and procedure (by its name,
        /// with its first parameter's value) as the test's rows say (none given: no rows, or 0 for a
        /// count), and keeping the payments written (procedures with their telling parameters, the
        /// statements run): the payment, method and row added get ids 500, 600 and 700.
        /// </summary>
        private sealed class PaymentsDatabase : EmptyDatabase
        {
            private static readonly Dictionary<string, string[]> Shown = new Dictionary<string, string[]>
            {
                ["spMemberShipPaymentInsert"] = new[] { "BusinessLicenseID", "PaymentAmount", "PaymentDate", "PaymentTypeLID", "BankAccountID", "PaymentNumber", "Description", "VerificationStatusLID" },
                ["spMembershipPaymentMethodsInsert"] = new[] { "MembershipPaymentID", "PaymentTypeLID", "BankAccountID", "PaymentNumber", "Amount", "SharingPlan" },
                ["spInsertMiscellaneousPayment"] = new[] { "MembershipPaymentID", "AccountHeaddingsID", "PaymentName", "NationalCode", "Amount", "IsLearn" },
                ["spMemberShipPaymentUpdate"] = new[] { "MemberShipPaymentID", "PaymentAmount", "PaymentTypeLID", "ChequeID", "BankAccountID", "VerificationStatusLID" },
                ["spMembershipPaymentMethodsUpdate"] = new[] { "MembershipPaymentMethodsId", "MembershipPaymentID", "PaymentTypeLID", "ChequeID", "BankAccountID", "Amount" },
                ["spUpdateMiscellaneousPayment"] = new[] { "id", "AccountHeaddingsID", "PaymentName", "Amount" }
            };

            private static readonly Dictionary<string, KeyValuePair<string, int>> Ids = new Dictionary<string, KeyValuePair<string, int>>
            {
                ["spMemberShipPaymentInsert"] = new KeyValuePair<string, int>("MembershipPaymentID", 500),
                ["spMembershipPaymentMethodsInsert"] = new KeyValuePair<string, int>("MembershipPaymentMethodsId", 600),
                ["spInsertMiscellaneousPayment"] = new KeyValuePair<string, int>("id", 700)
            };

            private readonly Func<string, string, object[]> answer;
            public readonly List<string> Writes = new List<string>();

            public PaymentsDatabase(Func<string, string, object[]> answer)
            {
                this.answer = answer;
            }

            private static string Text(object value) =>
                value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);

            private ObjectResult<T> Answer<T>(string query, object value) =>
                new Rows<T>((answer(query, Convert.ToString(value)) ?? (typeof(T) == typeof(int) ? new object[] { 0 } : new object[0])).Cast<T>());

            public override ObjectResult<T> ExecuteStoreQuery<T>(string commandText, ExecutionOptions executionOptions, params object[] parameters) =>
                Answer<T>(commandText, parameters.OfType<SqlParameter>().Select(p => p.Value).FirstOrDefault());

            public override ObjectResult<T> ExecuteFunction<T>(string functionName, ExecutionOptions executionOptions, params ObjectParameter[] parameters) =>
                Answer<T>(functionName, parameters.Select(p => p.Value).FirstOrDefault());

            public override int ExecuteFunction(string functionName, params ObjectParameter[] parameters)
            {
                string[] shown;
                if (Shown.TryGetValue(functionName, out shown))
                    Writes.Add(functionName + " " + string.Join(" ", shown.Select(n => n + "=" + Text(parameters.Single(p => p.Name == n).Value))));
                KeyValuePair<string, int> id;
                if (Ids.TryGetValue(functionName, out id))
                    parameters.Single(p => p.Name == id.Key).Value = id.Value;
                return 1;
            }

            public override int ExecuteStoreCommand(TransactionalBehavior transactionalBehavior, string commandText, params object[] parameters)
            {
                Writes.Add(Regex.Replace(commandText, @"\s+", " ").Trim());
                return 1;
            }
        }
    }
}
