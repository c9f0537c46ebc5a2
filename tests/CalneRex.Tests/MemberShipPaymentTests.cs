using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using CalneRex.UI;
using CalneRex.UI.PcPos;
using Telerik.WinControls.UI;
using Xunit;
using Form = System.Windows.Forms.Form;
using static CalneRex.Tests.ProgramScreens;

namespace CalneRex.Tests
{
    /// <summary>
    /// Receiving a payment from a member, from MainForm's menu on an empty financial database: in
    /// MemberShipPaymentForm a new receipt for the member chosen there opens
    /// MemberShipPaymentDetailsForm, whose rows go on to PaymentMethodForm; its card-reader button
    /// sends the amount for that member's licence to PcPosForm, whose terminals answer unpaid, and
    /// no payment row is added.
    /// </summary>
    public class MemberShipPaymentTests
    {
        [Fact]
        public void NewReceiptGoesToThePaymentMethodWhoseCardReaderAnswersUnpaid()
        {
            int savedUser = CommonBll.CurrentUserId;
            var savedList = CommonBll.AllPermissionsList;
            string savedPath = CommonBll.WorkingPath, savedIp = CommonBll.PosPcAsanPardakhtIpAddress, savedPort = CommonBll.PosPcAsanPardakhtPort;
            DateTime savedFrom = CommonBll.FinancialFromDate, savedTo = CommonBll.FinancialToDate;
            var folder = Path.Combine(Path.GetTempPath(), "calnerex-fee-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var done = new List<Form>();
            Exception failure = null;
            PcPosForm pos = null;
            int rowsAfterAnswer = -1;
            string numberAfterAnswer = null, total = null;
            try
            {
                // The administrator's rights on the screen, and the open year, as the login leaves them.
                CommonBll.CurrentUserId = 1;
                CommonBll.AllPermissionsList = Enumerable.Range(1, 7).Select(a =>
                    new spLoadPermissions_Result { accessTypeId = 1, formId = 1, actionId = a, Name = "MemberShipPaymentForm" }).ToList();
                SetField(typeof(CommonUtile), "permissionsUserId", 1);
                CommonBll.FinancialFromDate = DateTime.Today.AddMonths(-6);
                CommonBll.FinancialToDate = DateTime.Today.AddMonths(6);
                CommonBll.WorkingPath = folder;
                CommonBll.PosPcAsanPardakhtIpAddress = "127.0.0.1";
                CommonBll.PosPcAsanPardakhtPort = "17000";

                using (new ProgramCulture())
                // The member's licence (PersonBll.PopulatePersons), a receipt heading
                // (AccountHeaddingBll.FillDroupDownAccountNamesList) and the payment methods
                // (LookUpBll.LoadFromLookUp; PaymentMethodForm starts on the card reader, 2), as the
                // server gives them.
                using (new EmptyDatabase(new PersonBissinessLicens { BusinessLicenseID = 12, Name = "علی رضایی [شناسه صنفی: 1234]" },
                                         new AccountHeaddingsByParent { AccountHeaddingsId = 40, Name = "آموزش" },
                                         new spLookupLoadByType_Result { LookupID = 1, LookupType = 1, LookupValue = "فیش نقدی" },
                                         new spLookupLoadByType_Result { LookupID = 2, LookupType = 1, LookupValue = "کارت\u200Cخوان" }))
                using (var main = new MainForm())
                {
                    // Each screen is worked once, as it opens; a click that opens a dialog returns
                    // when the dialog closes. Mono runs no timer's Tick inside itself, so the dialog
                    // a screen opens is watched by a new timer.
                    var timers = new List<Timer>();
                    System.Action watch = null;
                    watch = () =>
                    {
                        var timer = new Timer { Interval = 100 };
                        timers.Add(timer);
                        timer.Tick += (s, e) =>
                        {
                            var screen = Application.OpenForms.OfType<Form>().LastOrDefault(f => f.Visible && !done.Contains(f));
                            if (screen == null) return;
                            timer.Stop();
                            done.Add(screen);
                            watch();
                            try
                            {
                                if (screen is PcPosForm terminal)
                                {
                                    pos = terminal;
                                    Find<ComboBox>(terminal, "PcPosDropDownList").SelectedValue = 3;
                                    Find<RadButton>(terminal, "SenAmountToPcPosButton").PerformClick();
                                    return;
                                }
                                if (screen is PaymentMethodForm method)
                                {
                                    total = Find<Label>(method, "TotalPaymentMoneyLabel").Text;
                                    Find<RadTextBox>(method, "AmountTextBox").Text = "1500000";
                                    Find<RadButton>(method, "SenAmountButton").PerformClick();
                                    rowsAfterAnswer = Find<RadGridView>(method, "PaymentsGridView").RowCount;
                                    numberAfterAnswer = Find<RadTextBox>(method, "PaymentNumberTextBox").Text;
                                }
                                else if (screen is MemberShipPaymentDetailsForm details)
                                {
                                    Find<RadTextBox>(details, "PaymentAmountTextBox").Text = "1500000";
                                    Find<RadButton>(details, "AddPaymentButton").PerformClick();
                                    Find<RadButton>(details, "SubmitButton").PerformClick();
                                }
                                else if (screen is MemberShipPaymentForm list)
                                    Find<RadButton>(list, "NewPaymentButton").PerformClick();
                            }
                            catch (Exception ex)
                            {
                                failure = failure ?? ex;
                            }
                            screen.Close();
                        };
                        timer.Start();
                    };
                    watch();
                    main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>())
                        .Single(i => i.Name == "MemberShipPaymentFormMenuItem").PerformClick();
                    timers.ForEach(t => t.Dispose());
                }
            }
            finally
            {
                CommonBll.CurrentUserId = savedUser;
                CommonBll.AllPermissionsList = savedList;
                SetField(typeof(CommonUtile), "permissionsUserId", savedUser);
                CommonBll.WorkingPath = savedPath;
                CommonBll.PosPcAsanPardakhtIpAddress = savedIp;
                CommonBll.PosPcAsanPardakhtPort = savedPort;
                CommonBll.FinancialFromDate = savedFrom;
                CommonBll.FinancialToDate = savedTo;
                Directory.Delete(folder, true);
            }

            Assert.Null(failure);
            Assert.Equal(new[] { "MemberShipPaymentForm", "MemberShipPaymentDetailsForm", "PaymentMethodForm", "PcPosForm" },
                done.Select(f => f.GetType().Name));
            Assert.Equal("1,500,000", total);
            Assert.Equal(12, (int)typeof(PcPosForm).GetField("bussinessId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(pos));
            Assert.Equal("1,500,000", Find<Label>(pos, "AmountLabel").Text);
            Assert.Equal(0, pos.isDone);
            Assert.Equal(0, rowsAfterAnswer);
            Assert.Equal("", numberAfterAnswer);
        }

        /// <summary>
        /// A full discount on the member's second period, the first left unchecked: the payment's
        /// item goes to the second period's debt.
        /// </summary>
        [Fact]
        public void FullDiscountPaysThePeriodChecked()
        {
            DateTime savedFrom = CommonBll.FinancialFromDate, savedTo = CommonBll.FinancialToDate;
            var database = new ItemsDatabase(new AccountHeaddingsByParent { AccountHeaddingsId = 31, Name = "حق عضویت" },
                new spGetPayableDebts_Result { MembershipDebtID = 71, Year = 1402, MembershipFee = 1000000, RemainingDebt = 1000000, FullMemberShip = "1402" },
                new spGetPayableDebts_Result { MembershipDebtID = 72, Year = 1403, MembershipFee = 1000000, RemainingDebt = 1000000, FullMemberShip = "1403" });
            try
            {
                CommonBll.FinancialFromDate = DateTime.Today.AddMonths(-6);
                CommonBll.FinancialToDate = DateTime.Today.AddMonths(6);
                using (new ProgramCulture())
                using (new MessageBoxAnswers("OkButton"))
                using (database)
                using (var form = new MemberShipPaymentDetailsForm(12, 1, 0, "", DateTime.Today))
                {
                    form.Show();
                    Find<RadGridView>(form, "MemberShipPaymentGridView").Rows[1].Cells["SelectedColumn"].Value = true;
                    Find<RadTextBox>(form, "PaymentAmountTextBox").Text = "1000000";
                    Find<RadTextBox>(form, "DiscountPercentTextBox").Text = "100";
                    Find<RadTextBox>(form, "DiscountDescriptionTextBox").Text = "معافیت";
                    Find<RadButton>(form, "SubmitButton").PerformClick();
                }
            }
            finally
            {
                CommonBll.FinancialFromDate = savedFrom;
                CommonBll.FinancialToDate = savedTo;
            }

            Assert.Equal(new object[] { 72 }, database.ItemDebts);
        }

        /// <summary>The financial database, keeping the debt of each payment item written; the payment added gets id 500.</summary>
        private sealed class ItemsDatabase : EmptyDatabase
        {
            public readonly List<object> ItemDebts = new List<object>();

            public ItemsDatabase(params object[] rows) : base(rows)
            {
            }

            public override int ExecuteFunction(string functionName, params ObjectParameter[] parameters)
            {
                if (functionName == "spMemberShipPaymentInsert")
                    parameters.Single(p => p.Name == "MembershipPaymentID").Value = 500;
                if (functionName == "spMemberShipPaymentItemInsert")
                    ItemDebts.Add(parameters.Single(p => p.Name == "MembershipDbtID").Value);
                return 1;
            }
        }

        /// <summary>The list of every payment filters by any payment reason, membership fees among them.</summary>
        [Fact]
        public void ReasonFilterOffersMembershipFees()
        {
            using (new ProgramCulture())
            using (new EmptyDatabase(new AccountHeaddingsByParent { AccountHeaddingsId = 31, Name = "حق عضویت" },
                                     new AccountHeaddingsByParent { AccountHeaddingsId = 40, Name = "آموزش" }))
            using (var list = new MemberShipPaymentForm())
            {
                list.Show();
                Assert.Equal(new[] { "حق عضویت", "آموزش" }, Find<RadDropDownList>(list, "PaymentReasonDropDownList").Items.Select(i => i.Text));
            }
        }

        /// <summary>
        /// The other cost the box deducts is the two fees: the first percent of the amount, and the
        /// second percent of what is left. 1,000,000 at 10 and 20 percent: 100,000 and 180,000.
        /// </summary>
        [Fact]
        public void OtherCostIsTheTwoFees()
        {
            int savedEblagh = CommonBll.EblaghPercent;
            string savedEtehadie = CommonBll.EtehadiePercent;
            try
            {
                CommonBll.EblaghPercent = 10;
                CommonBll.EtehadiePercent = "20";
                using (new ProgramCulture())
                using (new EmptyDatabase(new AccountHeaddingsByParent { AccountHeaddingsId = 40, Name = "آموزش" }))
                using (var form = new MemberShipPaymentDetailsForm(12, 0, 0, "", DateTime.Today))
                {
                    form.Show();
                    Find<RadTextBox>(form, "PaymentAmountTextBox").Text = "1000000";
                    Find<RadCheckBox>(form, "calculateOtherCostCheckBox").CheckState = CheckState.Checked;
                    Assert.Equal("280,000", Find<RadLabel>(form, "otherCostLabel").Text);
                    Assert.Equal("720000", Find<RadTextBox>(form, "SumPaymentAmountTextBox").Text.Replace(",", ""));
                }
            }
            finally
            {
                CommonBll.EblaghPercent = savedEblagh;
                CommonBll.EtehadiePercent = savedEtehadie;
            }
        }

        /// <summary>
        /// A receipt's voucher, and a way of payment kept with no bank account (cash or cheque: its
        /// BankAccountID is NULL), read through the columns the server names (none for a column
        /// with no alias).
        /// </summary>
        [Fact]
        public void ReceiptAndPaymentMethodsReadTheirColumns()
        {
            using (new NamedColumnsDatabase(new Dictionary<string, object> { { "VoucherID", 9 }, { "BankAccountID", DBNull.Value } }))
            {
                var bll = Activator.CreateInstance(typeof(MemberShipPrint).Assembly.GetType("CalneRex.Bll.MemberShipPaymentBll"));
                Assert.Equal(9, ((MemberShipPrint)Call(bll, "LoadMemberShipPaymentForPrint", 5)).VoucherID);
                Assert.Equal(9, ((MemberShipPrint)Call(bll, "LoadOtherMemberShipPaymentForPrint", 5)).VoucherID);
                Assert.Single((List<MembershipPaymentLoad>)Call(bll, "LoadMemberShipPaymentsById", 5));
            }
        }

        /// <summary>
        /// The financial database answering a query with one row in the columns of its last select,
        /// named as the server names them: by alias or column, none for another expression. A value
        /// is the one given by name, else the column type's default.
        /// </summary>
        private sealed class NamedColumnsDatabase : EmptyDatabase
        {
            private readonly Dictionary<string, object> values;

            public NamedColumnsDatabase(Dictionary<string, object> values) { this.values = values; }

            public override ObjectResult<T> ExecuteStoreQuery<T>(string commandText, ExecutionOptions executionOptions, params object[] parameters)
            {
                var sql = Regex.Replace(Regex.Replace(commandText, @"--.*|/\*[\s\S]*?\*/", ""), "'[^']*'", "''");
                while (Regex.IsMatch(sql, @"\([^()]*\)")) sql = Regex.Replace(sql, @"\([^()]*\)", "{}");
                var list = Regex.Match(sql, @"\bselect\b(?![\s\S]*\bselect\b)([\s\S]*?)\bfrom\b", RegexOptions.IgnoreCase).Groups[1].Value;
                var table = new DataTable();
                foreach (var item in list.Split(',').Select(i => i.Trim()))
                {
                    var name = Regex.Match(item, @"(?:\bas\s+|^(?:[\w\[\]]+\.)*)\[?(\w+)\]?$", RegexOptions.IgnoreCase).Groups[1].Value;
                    var type = typeof(T).GetProperty(name)?.PropertyType;
                    table.Columns.Add(name, type == null ? typeof(object) : Nullable.GetUnderlyingType(type) ?? type);
                }
                table.Rows.Add(table.Columns.Cast<DataColumn>().Select(c => values.ContainsKey(c.ColumnName) ? values[c.ColumnName]
                    : c.DataType.IsValueType ? Activator.CreateInstance(c.DataType) : DBNull.Value).ToArray());
                return Translate<T>(table.CreateDataReader());
            }
        }
    }
}
