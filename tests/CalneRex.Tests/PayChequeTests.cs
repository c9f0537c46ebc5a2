/*
 * Runs PayChequeForm's save and ChequeDal's delete against EmptyDatabase subclasses that answer in
 * memory. PayingDatabase hands out fixed ids through output parameters and result rows, and writes
 * each procedure call, with chosen parameters, into the list owned by its Connection; that
 * connection's transaction adds begin, commit and rollback to the same list, and the first test
 * compares the list with the exact expected order. WritingDatabase keeps the text of each store
 * command for the delete test. Static CommonBll and CommonUtile settings are changed inside try
 * blocks and restored in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using CalneRex.UI;
using Telerik.WinControls.UI;
using Xunit;
using static CalneRex.Tests.ProgramScreens;

namespace CalneRex.Tests
{
    /// <summary>
    /// PayChequeForm's save of a new paid-cheque document, through the pay-cheque layer as the
    /// program joins it, against a database that answers as the procedures would: the header's id
    /// reaches the item and the voucher, the new cheque's id its item, all in one transaction.
    /// </summary>
    public class PayChequeTests
    {
        [Fact]
        public void SavePostsTheHeaderTheChequeItsItemAndTheVoucherInOneTransaction()
        {
            // The user, permission list and financial year are static and shared by every test, so
            // their values are saved here and put back in the finally below.
            int savedUser = CommonBll.CurrentUserId;
            var savedList = CommonBll.AllPermissionsList;
            DateTime savedFrom = CommonBll.FinancialFromDate, savedTo = CommonBll.FinancialToDate;
            using (new ProgramCulture())
            using (var db = new PayingDatabase())
            using (var form = new PayChequeForm(0, "اجاره", 0))
            using (var confirm = new Timer { Interval = 50 })
            {
                try
                {
                    CommonBll.CurrentUserId = 7;
                    // The only right granted is action 2 on PayChequeReportForm, and
                    // permissionsUserId is set to the same user 7, as CommonUtile's loader leaves
                    // it.
                    CommonBll.AllPermissionsList = new List<spLoadPermissions_Result> { new spLoadPermissions_Result { accessTypeId = 5, formId = 1, actionId = 2, Name = "PayChequeReportForm" } };
                    SetField(typeof(CommonUtile), "permissionsUserId", 7);
                    // The open financial year spans a month either side of today, so a document
                    // dated today falls inside it.
                    CommonBll.FinancialFromDate = DateTime.Today.AddMonths(-1);
                    CommonBll.FinancialToDate = DateTime.Today.AddMonths(1);
                    // The voucher dialog is answered "new voucher, today".
                    confirm.Tick += (s, e) => Application.OpenForms.OfType<AccountantCardAccountConfirmationForm>().FirstOrDefault(f => f.Visible)
                        ?.Controls.Find("OkButton", true).OfType<Button>().Single().PerformClick();
                    confirm.Start();
                    form.Show();
                    Find<RadTextBox>(form, "AmountTextBox").Text = "2500000";
                    Find<RadTextBox>(form, "PayToTextBox").Text = "شرکت پاکان";
                    Find<RadDropDownList>(form, "AccountDropDownList").SelectedValue = 501;
                    Find<RadButton>(form, "AddLineButton").PerformClick();
                    Find<RadButton>(form, "SavePrintButton").PerformClick();
                }
                finally
                {
                    CommonBll.CurrentUserId = savedUser;
                    CommonBll.AllPermissionsList = savedList;
                    SetField(typeof(CommonUtile), "permissionsUserId", savedUser);
                    CommonBll.FinancialFromDate = savedFrom;
                    CommonBll.FinancialToDate = savedTo;
                }

                // The expected order, traced: the header insert gets output PayChequeID 5, the
                // cheque insert uses leaf 101 with its bank 2 as drawee and returns 77, the item
                // joins 5 and 77 with account 501, and the voucher insert names document 5. Begin
                // and commit bracket them all, and no rollback appears.
                Assert.Equal(new[]
                {
                    "begin",
                    "spPayChequeInsert PayChequePassOrPay=4 TotalAmount=2500000 TotalDescription=اجاره PayChequeID=5",
                    "spChequeInsert ChequeGroupID=101 Amount=2500000 DraweeID=2",
                    "spPayChequeItemInsert PayChequeID=5 ChequeID=77 AccountHeaddingsID=501 Amount=2500000",
                    "spVoucherInsertInPayCheque PayChequeID=5 InputVoucherType=1",
                    "commit"
                }, db.Calls);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void DeleteOfADocumentWithNoVoucherItemsStillDeletesTheDocument()
        {
            using (var db = new WritingDatabase())
            {
                // ChequeDal is created by reflection with nonPublic set to true, so a constructor
                // that is not public is still found.
                var chequeDal = Activator.CreateInstance(typeof(CommonBll).Assembly.GetType("CalneRex.Dal.ChequeDal"), true);
                Assert.True((bool)Call(chequeDal, "DeletePayCheque", 5));
                // Exactly one statement may be written for the delete; with no rows answered there
                // are no voucher items, yet the soft delete of document 5 must still appear,
                // without the text "( 0)".
                string write = Assert.Single(db.Writes);
                Assert.Contains("update [dbo].[PayCheque] SET IsDeleted = 1 WHERE PayChequeID = 5", write);
                Assert.DoesNotContain("( 0)", write);
            }
        }

        /// <summary>CommonDbUtilities.Db with no rows while it lives, keeping its statements (spaces folded).</summary>
        private sealed class WritingDatabase : EmptyDatabase
        {
            public readonly List<string> Writes = new List<string>();

            public override int ExecuteStoreCommand(TransactionalBehavior transactionalBehavior, string commandText, params object[] parameters)
            {
                // Runs of whitespace are folded to one space, so the assertions match the SQL
                // whatever its line breaks and indentation; 0 is reported as rows affected.
                Writes.Add(Regex.Replace(commandText, @"\s+", " "));
                return 0;
            }
        }

        /// <summary>
        /// CommonDbUtilities.Db answering while it lives: one chequebook leaf (bank 2) and one
        /// account; the new document 5, cheque 77, item 9 and voucher 12; no rows otherwise. The
        /// procedures run and the transaction's steps are kept with their telling values.
        /// </summary>
        private sealed class PayingDatabase : EmptyDatabase
        {
            /// <summary>
            /// Only these parameter names are written into Calls, which keeps the expected lines to
            /// the values this test checks.
            /// </summary>
            private static readonly string[] Telling = { "PayChequePassOrPay", "TotalAmount", "TotalDescription", "ChequeGroupID", "Amount", "DraweeID", "PayChequeID", "ChequeID", "AccountHeaddingsID", "InputVoucherType" };
            public readonly List<string> Calls;

            /// <summary>
            /// The public constructor makes the Connection and passes it on, so the private one can
            /// both hand it to EmptyDatabase and keep its Calls list; a constructor cannot
            /// otherwise reach an object it creates inside its own base call.
            /// </summary>
            public PayingDatabase() : this(new Connection()) { }

            private PayingDatabase(Connection connection)
                : base(connection, new AccountingDetail { AccountHeaddingsID = 501, Name = "هزینه اجاره" },
                       new spLoadChequeGroupSerials_Result { ChequeGroupID = 101, ChequeGroupNumber = "100201", BankID = 2 })
            {
                // Calls is the connection's own list, so the transaction's steps and the procedure
                // calls land in one list in the order they happened.
                Calls = connection.Calls;
            }

            public override ObjectResult<T> ExecuteFunction<T>(string functionName, ExecutionOptions executionOptions, params ObjectParameter[] parameters)
            {
                // The chequebook leaf read goes to the base, so the row given above (group 101,
                // bank 2) comes back, and it is not recorded.
                if (functionName == "spLoadChequeGroupSerials")
                    return base.ExecuteFunction<T>(functionName, executionOptions, parameters);
                Keep(functionName, parameters);
                // spChequeInsert answers the new cheque id 77 as its one row, and every other call
                // gets no rows. The cast through object succeeds only when T is int or int?.
                return new Rows<T>(functionName == "spChequeInsert" ? new[] { (T)(object)77 } : new T[0]);
            }

            public override int ExecuteFunction(string functionName, params ObjectParameter[] parameters)
            {
                // Output parameters arrive with a null value, and only those are filled, so inputs
                // such as the item insert's PayChequeID=5 stay as passed. Recording happens after
                // the fill, so the header's line shows PayChequeID=5.
                var answers = new Dictionary<string, object> { { "PayChequeID", 5 }, { "PayChequeItemID", 9 }, { "Done", 12 } };
                foreach (var output in parameters.Where(p => p.Value == null && answers.ContainsKey(p.Name)))
                    output.Value = answers[output.Name];
                Keep(functionName, parameters);
                return 1;
            }

            private void Keep(string functionName, ObjectParameter[] parameters)
            {
                // Audit-log calls are left out, so the expected sequence holds only the document's
                // steps; parameters appear as name=value pairs in the order passed.
                if (functionName != "spAuditLogInsert")
                    Calls.Add(string.Join(" ", new[] { functionName }.Concat(parameters.Where(p => Telling.Contains(p.Name)).Select(p => p.Name + "=" + p.Value))));
            }
        }

        /// <summary>A SQL Server connection that opens without a server and keeps its transaction's begin and end.</summary>
        private sealed class Connection : DbConnection
        {
            private ConnectionState state = ConnectionState.Closed;
            public readonly List<string> Calls = new List<string>();
            public override string ConnectionString { get; set; } = "data source=.";
            public override string Database => "Union001_DBAccounting";
            public override string DataSource => ".";
            public override string ServerVersion => "11.00.0000";
            public override ConnectionState State => state;
            public override void ChangeDatabase(string databaseName) { }
            public override void Open() => Change(ConnectionState.Open);
            public override void Close() => Change(ConnectionState.Closed);
            protected override DbProviderFactory DbProviderFactory => System.Data.SqlClient.SqlClientFactory.Instance;
            /// <summary>
            /// Any command that reaches the connection itself throws, so every database call must
            /// be answered by the overrides in PayingDatabase and EmptyDatabase.
            /// </summary>
            protected override DbCommand CreateDbCommand() => throw new NotSupportedException();

            /// <summary>
            /// The isolation level asked for is ignored; each begin is recorded and returns a
            /// Transaction that writes to the same Calls list.
            /// </summary>
            protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
            {
                Calls.Add("begin");
                return new Transaction(this);
            }

            /// <summary>
            /// The state is set before StateChange is raised, so a listener reading State sees the
            /// new value; opening a connection that is already open still raises Open to Open.
            /// </summary>
            private void Change(ConnectionState to)
            {
                var from = state;
                state = to;
                OnStateChange(new StateChangeEventArgs(from, to));
            }

            /// <summary>
            /// Commit and Rollback only record their name, so a rollback during the save would show
            /// up in Calls and fail the sequence assertion.
            /// </summary>
            private sealed class Transaction : DbTransaction
            {
                private readonly Connection connection;
                public Transaction(Connection connection) { this.connection = connection; }
                protected override DbConnection DbConnection => connection;
                public override IsolationLevel IsolationLevel => IsolationLevel.ReadCommitted;
                public override void Commit() => connection.Calls.Add("commit");
                public override void Rollback() => connection.Calls.Add("rollback");
            }
        }
    }
}
