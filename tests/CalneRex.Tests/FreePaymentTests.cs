using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using CalneRex.DataModel;
using CalneRex.UI.FreePayment;
using OfficeOpenXml;
using Xunit;
using static CalneRex.Tests.ProgramScreens;

namespace CalneRex.Tests
{
    /// <summary>
    /// FreePaymentReportForm's import: a two-row .xlsx whose columns carry the names ExcellColumnForm
    /// saves (SystemSetting rows, read at login) is read through Excel and each row becomes a free
    /// payment through the form's own import, against a financial database answering as one that
    /// holds the reasons' matches, the gateway's bank account and the members would.
    /// </summary>
    public class FreePaymentTests
    {
        private static spSystemSettingLoad_Result Setting(string title, string value) =>
            new spSystemSettingLoad_Result { SystemSettingTitle = title, SystemSettingValue = value };

        [Fact]
        public void RowsOfAnExcelFileBecomeFreePaymentsOrAreToldOf()
        {
            string file = Path.Combine(Path.GetTempPath(), "calnerex-payments-" + Guid.NewGuid().ToString("N") + ".xlsx");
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

            int savedExpect = CommonBll.LookUpConfirmationExpectInt;
            var database = new PaymentsDatabase();
            var answers = new MessageBoxAnswers("OkButton");
            try
            {
                using (answers)
                using (new ProgramCulture())
                using (database)
                using (var form = new FreePaymentReportForm())
                {
                    CommonUtile.ApplySystemSettings(new[]
                    {
                        Setting("NovinPaymentNumberExcellFile", "کدرهگیری نوین"), Setting("PaymentNumberExcellFile", "کدپیگیری تراکنش"),
                        Setting("IdentifierExcellFile", "کد صنفی"), Setting("NationalCodeExcellFile", "کدملی"), Setting("NameExcellFile", "نام"),
                        Setting("LastNameExcellFile", "نام خانوادگی"), Setting("PayReasonExcellFile", "بابت"), Setting("DateExcellFile", "تاریخ ایجاد"),
                        Setting("BedehiDateExcellFile", "تاریخ واریز"), Setting("AmountExcellFile", "مبلغ(ریال)")
                    });
                    CommonBll.LookUpConfirmationExpectInt = 61;
                    Call(form, "ImportFromExcell", file);
                    Pump(() => false, 300);
                }
            }
            finally
            {
                File.Delete(file);
                CommonUtile.ApplySystemSettings(new spSystemSettingLoad_Result[0]);
                CommonBll.LookUpConfirmationExpectInt = savedExpect;
            }

            // The member's row (identifier 1234567890) is one payment: received through the gateway
            // (lookup 9) into its bank account (3) on the deposit date 1403/01/23, one method, one
            // row for the heading its reason is matched to; its Novin code is kept beside it.
            Assert.Equal(new[]
            {
                "spMemberShipPaymentInsert BusinessLicenseID= PaymentAmount=1500000 PaymentDate=2024-04-11 PaymentTypeLID=9 BankAccountID=3 " +
                    "PaymentNumber=T-5001 Description=حق آموزش VerificationStatusLID=61",
                "spMembershipPaymentMethodsInsert MembershipPaymentID=500 PaymentTypeLID=9 BankAccountID=3 PaymentNumber=T-5001 Amount=1500000 SharingPlan=True",
                "spInsertMiscellaneousPayment MembershipPaymentID=500 AccountHeaddingsID=31 PaymentName=علی رضایی NationalCode=0012345678 Amount=1500000 IsLearn=0"
            }, database.Payments);
            Assert.Single(database.Commands, c => c.Contains("[MiscellaneousPaymentNumber]") && c.Contains("select 500 ,") && c.Contains("'N-1001'"));
            // The second row's national code has two licences, so its identifier is not moved and
            // the row is told of.
            Assert.Equal(new[]
            {
                "تعداد 1 دریافت از 2 ردیف فایل اکسل ثبت شد.\nردیف 3 (مریم احمدی): برای این کد ملی بیش از یک شناسه ی صنفی ثبت شده است،\n" +
                "لطفا از لیست اعضای اتحادیه اقدام به ویرایش نمایید."
            }, answers.Texts.Select(t => t.Replace("\r", "")));
        }

        /// <summary>
        /// The financial database answering the import's reads as one holding two matched reasons
        /// (حق آموزش to heading 31 with the sharing plan, حق عضویت to 32), the internet payment
        /// lookup 9, the gateway's bank account 3, licence 41 of identifier 1234567890, two licences
        /// of national code 0087654321 and no recorded numbers; the payments written get ids 500,
        /// 600 and 700.
        /// </summary>
        private sealed class PaymentsDatabase : EmptyDatabase
        {
            private static readonly Dictionary<string, string[]> Shown = new Dictionary<string, string[]>
            {
                ["spMemberShipPaymentInsert"] = new[] { "BusinessLicenseID", "PaymentAmount", "PaymentDate", "PaymentTypeLID", "BankAccountID", "PaymentNumber", "Description", "VerificationStatusLID" },
                ["spMembershipPaymentMethodsInsert"] = new[] { "MembershipPaymentID", "PaymentTypeLID", "BankAccountID", "PaymentNumber", "Amount", "SharingPlan" },
                ["spInsertMiscellaneousPayment"] = new[] { "MembershipPaymentID", "AccountHeaddingsID", "PaymentName", "NationalCode", "Amount", "IsLearn" }
            };

            private static readonly Dictionary<string, KeyValuePair<string, int>> Ids = new Dictionary<string, KeyValuePair<string, int>>
            {
                ["spMemberShipPaymentInsert"] = new KeyValuePair<string, int>("MembershipPaymentID", 500),
                ["spMembershipPaymentMethodsInsert"] = new KeyValuePair<string, int>("MembershipPaymentMethodsId", 600),
                ["spInsertMiscellaneousPayment"] = new KeyValuePair<string, int>("id", 700)
            };

            public readonly List<string> Payments = new List<string>();
            public readonly List<string> Commands = new List<string>();

            private static string Text(object value) =>
                value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);

            public override ObjectResult<T> ExecuteStoreQuery<T>(string commandText, ExecutionOptions executionOptions, params object[] parameters)
            {
                string value = parameters.OfType<SqlParameter>().Select(p => Convert.ToString(p.Value)).FirstOrDefault();
                object[] rows =
                    commandText.Contains("MatchingAccountHeaddings") ? new object[]
                    {
                        new AccMatches { AccountHeaddingsID = 31, LookUpID = 5, LookupValue = "حق آموزش", SharePlan = true },
                        new AccMatches { AccountHeaddingsID = 32, LookUpID = 6, LookupValue = "حق عضويت", SharePlan = false }
                    }
                    : commandText.Contains("اینترنتی") ? new object[] { 9 }
                    : commandText.Contains("LicenseIdentifier = ") ? new object[] { commandText.Contains("= 1234567890") ? 41 : 0 }
                    : commandText.Contains("@meliCode") ? new object[] { value == "0087654321" ? 2 : 0 }
                    : new object[] { 0 };
                return new Rows<T>(rows.Cast<T>());
            }

            public override ObjectResult<T> ExecuteFunction<T>(string functionName, ExecutionOptions executionOptions, params ObjectParameter[] parameters)
            {
                if (functionName != "spBankAccountLoad") return base.ExecuteFunction<T>(functionName, executionOptions, parameters);
                var account = new spBankAccountLoad_Result { BankAccountID = 3, BankName = "ملت", AccountNumber = "123", IsActive = true, ConnectedToPos = false, ConnectedToVPos = true };
                return new Rows<T>(new[] { account }.Cast<T>());
            }

            public override int ExecuteFunction(string functionName, params ObjectParameter[] parameters)
            {
                string[] shown;
                if (Shown.TryGetValue(functionName, out shown))
                    Payments.Add(functionName + " " + string.Join(" ", shown.Select(n => n + "=" + Text(parameters.Single(p => p.Name == n).Value))));
                KeyValuePair<string, int> id;
                if (Ids.TryGetValue(functionName, out id))
                    parameters.Single(p => p.Name == id.Key).Value = id.Value;
                return 1;
            }

            public override int ExecuteStoreCommand(TransactionalBehavior transactionalBehavior, string commandText, params object[] parameters)
            {
                Commands.Add(commandText);
                return 1;
            }

            private sealed class Rows<T> : ObjectResult<T>
            {
                private readonly List<T> rows;
                public Rows(IEnumerable<T> rows) { this.rows = rows.ToList(); }
                public override IEnumerator<T> GetEnumerator() => rows.GetEnumerator();
            }
        }
    }
}
