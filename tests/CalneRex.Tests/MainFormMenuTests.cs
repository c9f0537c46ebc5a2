using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure.Interception;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Transactions;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using CalneRex.DataModel;
using Form = System.Windows.Forms.Form;
using CalneRex.UI;
using CalneRex.UI.AccountHeadding;
using CalneRex.UI.Salary;
using Xunit;
using static CalneRex.Tests.ProgramScreens;

namespace CalneRex.Tests
{
    /// <summary>
    /// MainForm's menu behind the lock, for a user who holds the view right on each screen: the
    /// account books of each book type open without an account, the default accounts in their
    /// permission-checked mode (0), the lookup lists users keep in main-window mode (1, no OK
    /// button), the salary tax table, and the financial years, after whose switch of the year the
    /// title names the year chosen. The screens read an empty financial database.
    /// </summary>
    public class MainFormMenuTests
    {
        /// <summary>
        /// Flags for reading instance fields whether public or private.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelt field name ends in a
        /// NullReferenceException rather than a null value.
        /// </summary>
        private static object Field(object owner, string name) => owner.GetType().GetField(name, Any).GetValue(owner);

        /// <summary>What an open screen shows of its mode.</summary>
        private static string Mode(Form screen)
        {
            switch (screen)
            {
                case AccountingBookForm book:
                    // A book opened without an account prints "none", because myAccountInfo is
                    // null.
                    return "AccountingBookForm " + Field(book, "bookType") + " " + book.Text + " account " + (Field(book, "myAccountInfo") ?? "none");
                case DefaultAccountHeaddingsForm accounts:
                    return "DefaultAccountHeaddingsForm " + Field(accounts, "fromForm");
                case LookUpForm lookup:
                    // Records the lookup type, the openfrommain flag and whether OkButton is
                    // visible. In main-window mode, 1, the expected value is False.
                    return "LookUpForm " + Field(lookup, "lookupType") + " " + Field(lookup, "openfrommain") + " " + lookup.Text + " OK " + Find<Control>(lookup, "OkButton").Visible;
                default:
                    return screen.GetType().Name;
            }
        }

        [Fact]
        public void MenuItemsOpenTheirScreensInTheirModes()
        {
            // These statics are shared by the whole program and by other tests, so they are saved
            // here and restored in the finally block.
            int savedUser = CommonBll.CurrentUserId;
            var savedList = CommonBll.AllPermissionsList;
            string savedYear = CommonBll.FinancialYearName;
            var opened = new List<string>();
            // The usings are disposed in reverse order. The timer and MainForm go first, and the
            // real database context and culture come back last.
            using (new ProgramCulture())
            using (new EmptyDatabase())
            using (var main = new MainForm())
            using (var closer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                try
                {
                    // User 7 holds the view right (1) on the five screens, as spLoadPermissions lists it.
                    CommonBll.CurrentUserId = 7;
                    // The permission forms get formId 1 to 5 in list order; for example,
                    // ListFinancialYearForm gets 5.
                    CommonBll.AllPermissionsList = new[] { "AccountingBookForm", "DefaultAccountHeaddingsForm", "LookUpForm", "SalaryTaxSettingForm", "ListFinancialYearForm" }
                        .Select((name, i) => new spLoadPermissions_Result { accessTypeId = 5, formId = i + 1, actionId = 1, Name = name }).ToList();
                    // The private static permissionsUserId is set to the same user, 7, and reset
                    // to the saved user in the finally block.
                    SetField(typeof(CommonUtile), "permissionsUserId", 7);

                    // Records each screen before closing it, so the opened list follows the order
                    // in which the screens appear.
                    closer.Tick += (s, e) =>
                    {
                        // ToList takes a snapshot, because Close removes forms from OpenForms
                        // while the loop runs.
                        foreach (var screen in Application.OpenForms.OfType<Form>().Where(f => f.Visible && f != main).ToList())
                        {
                            opened.Add(Mode(screen));
                            // The year chosen, as ListFinancialYearForm's OK sets it (its switch of the
                            // database needs the server).
                            if (screen is ListFinancialYearForm) CommonBll.FinancialYearName = "1404";
                            screen.Close();
                        }
                    };
                    closer.Start();
                    // Only second-level menu items are collected. ToDictionary throws if two of
                    // them share a Name.
                    var items = main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).ToDictionary(i => i.Name);
                    // The clicks follow the order of the expected list below. A missing item name
                    // throws KeyNotFoundException.
                    foreach (var name in new[] { "TotalBookMenuItem", "CertainBookMenuItem", "DetailBookMenuItem", "DefaultAccountHeaddingsFormMenuItem",
                                                 "DocumentDescriptionMenuItem", "VoucherDescMenuItem", "AdditionsMenuItem", "DeductionsMenuItem", "SalaryTaxSettingFormMenuItem",
                                                 "ListFinancialYearFormMenuItem" })
                        items[name].PerformClick();
                }
                finally
                {
                    CommonBll.CurrentUserId = savedUser;
                    CommonBll.AllPermissionsList = savedList;
                    SetField(typeof(CommonUtile), "permissionsUserId", savedUser);
                    CommonBll.FinancialYearName = savedYear;
                }

                // Only the ListFinancialYearForm path sets the year "1404", so this checks that
                // MainForm refreshes its title after that screen closes.
                Assert.EndsWith(" - 1404", main.Text);
                // The numbers are the private bookType and lookupType values read through Field.
                // For example, TotalBookMenuItem opens bookType 4 and DetailBookMenuItem opens
                // bookType 3.
                Assert.Equal(new[]
                {
                    "AccountingBookForm 4 دفتر کل account none", "AccountingBookForm 2 دفتر معین account none", "AccountingBookForm 3 دفتر تفصیلی account none",
                    "DefaultAccountHeaddingsForm 0",
                    "LookUpForm 9 1 شرح سند حسابداری OK False", "LookUpForm 13 1 شرح سند OK False",
                    "LookUpForm 15 1 اضافات OK False", "LookUpForm 16 1 کسورات OK False",
                    "SalaryTaxSettingForm", "ListFinancialYearForm"
                }, opened);
            }
        }
    }

    /// <summary>
    /// The financial database (CommonDbUtilities.Db) answering every query and procedure with no
    /// rows while it lives, or with the rows given of the type the caller reads (less the account
    /// headings a query leaves out by name, Name<>N'...'); its statements change nothing.
    /// </summary>
    internal class EmptyDatabase : ObjectContext
    {
        /// <summary>
        /// The prefix for the three embedded model resources (.csdl, .ssdl, .msl), which are loaded
        /// from CommonBll's assembly.
        /// </summary>
        private const string Model = "res://*/DataModel.DBAccountingModel";
        /// <summary>
        /// DbContext's private internal context. Swapping it on CommonDbUtilities.Db sends that
        /// context's work through this ObjectContext.
        /// </summary>
        private static readonly FieldInfo Context = typeof(DbContext).GetField("_internalContext", BindingFlags.NonPublic | BindingFlags.Instance);
        // DbContext.Database keeps the internal context it was first asked with.
        private static readonly FieldInfo DatabaseOfContext = typeof(DbContext).GetField("_database", BindingFlags.NonPublic | BindingFlags.Instance);
        /// <summary>
        /// Field initializers run before the base constructor and the constructor body, so this
        /// captures the real internal context before it is replaced.
        /// </summary>
        private readonly object saved = Context.GetValue(CommonDbUtilities.Db);
        private readonly object[] rows;

        /// <summary>
        /// Runs over a SqlConnection to "data source=."; every query and function is answered by
        /// the overrides below.
        /// </summary>
        public EmptyDatabase(params object[] rows)
            : this(new SqlConnection("data source=."), rows)
        {
        }

        /// <summary>The same over the store connection given (one that opens without a server, for a transaction).</summary>
        protected EmptyDatabase(DbConnection connection, params object[] rows)
            : base(new EntityConnection(new MetadataWorkspace(new[] { Model + ".csdl", Model + ".ssdl", Model + ".msl" }, new[] { typeof(CommonBll).Assembly }), connection, true), "DBAccountingEntities")
        {
            this.rows = rows;
            // The DbContext built over this object does not own it (false). Its internal context
            // is moved into CommonDbUtilities.Db.
            Context.SetValue(CommonDbUtilities.Db, Context.GetValue(new DbContext(this, false)));
            // Clears the cached Database, so it is built again from the swapped-in internal
            // context.
            DatabaseOfContext.SetValue(CommonDbUtilities.Db, null);
        }

        /// <summary>
        /// Returns the given rows of type T. A heading is dropped when the query text excludes it
        /// by name; for example, a query containing Name&lt;&gt;N'آموزش' drops the heading named
        /// آموزش.
        /// </summary>
        public override ObjectResult<T> ExecuteStoreQuery<T>(string commandText, ExecutionOptions executionOptions, params object[] parameters)
            => new Rows<T>(rows.OfType<T>().Where(r => !(r is AccountHeaddingsByParent a && commandText.Contains("Name<>N'" + a.Name + "'"))));

        /// <summary>
        /// Stored functions get every row of T, whatever their name or parameters.
        /// </summary>
        public override ObjectResult<T> ExecuteFunction<T>(string functionName, ExecutionOptions executionOptions, params ObjectParameter[] parameters)
            => new Rows<T>(rows.OfType<T>());

        /// <summary>
        /// Non-query functions run nothing and report 0 rows affected.
        /// </summary>
        public override int ExecuteFunction(string functionName, params ObjectParameter[] parameters) => 0;

        public override int ExecuteStoreCommand(TransactionalBehavior transactionalBehavior, string commandText, params object[] parameters) => 0;

        /// <summary>
        /// Only an explicit Dispose puts the saved context back and again clears the cached
        /// Database built over this one.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Context.SetValue(CommonDbUtilities.Db, saved);
                DatabaseOfContext.SetValue(CommonDbUtilities.Db, null);
            }
            base.Dispose(disposing);
        }

        /// <summary>Rows read as a list, or bound as a list source (a list's DataSource).</summary>
        protected sealed class Rows<T> : ObjectResult<T>, IListSource
        {
            private readonly List<T> list;
            /// <summary>
            /// The rows are copied once, so they can be enumerated and bound any number of times.
            /// </summary>
            public Rows(IEnumerable<T> list) { this.list = list.ToList(); }
            public override IEnumerator<T> GetEnumerator() => list.GetEnumerator();
            /// <summary>
            /// Binding gets the same list the enumerator walks.
            /// </summary>
            IList IListSource.GetList() => list;
            bool IListSource.ContainsListCollection => false;
        }
    }

    /// <summary>
    /// The common database (the contexts CommonLock.LorlavoCommonDB makes) while it lives: its
    /// connection opens without a server and enlists in the test's own transaction, each procedure
    /// answers with the rows given (none when none are) and 1 in its output parameters; each call
    /// is kept with its input parameters (the guild's and the database name left out).
    /// </summary>
    internal sealed class CommonDatabase : DbCommandInterceptor, IDbConnectionInterceptor, IDisposable
    {
        /// <summary>
        /// DbConnection's protected OnStateChange. Invoking it raises StateChange for an open or
        /// close that never reached a server.
        /// </summary>
        private static readonly MethodInfo OnStateChange = typeof(DbConnection).GetMethod("OnStateChange", BindingFlags.NonPublic | BindingFlags.Instance);
        /// <summary>
        /// The connections currently reported as open.
        /// </summary>
        private readonly HashSet<DbConnection> open = new HashSet<DbConnection>();
        private readonly DataTable rows;
        /// <summary>
        /// Created with the interceptor, so the scope is ambient on this thread until Dispose. It
        /// is never completed.
        /// </summary>
        private readonly TransactionScope transaction = new TransactionScope();
        public readonly List<string> Calls = new List<string>();

        /// <summary>
        /// DbInterception.Add is process-wide, so every EF connection and command passes through
        /// this object until Dispose removes it.
        /// </summary>
        public CommonDatabase(DataTable rows = null)
        {
            this.rows = rows;
            DbInterception.Add(this);
        }

        /// <summary>
        /// The transaction is ended before the interceptor is removed.
        /// </summary>
        public void Dispose()
        {
            transaction.Dispose();
            DbInterception.Remove(this);
        }

        /// <summary>
        /// Only connections whose Database is CommonDBAccounting are handled. A null connection
        /// gives false.
        /// </summary>
        private static bool Common(DbConnection connection) => connection?.Database == "CommonDBAccounting";

        public override void ReaderExecuting(DbCommand command, DbCommandInterceptionContext<DbDataReader> context)
        {
            if (!Common(command.Connection)) return;
            var parameters = command.Parameters.Cast<DbParameter>();
            // The call is recorded without the schema and brackets: "[dbo].[spX]" becomes "spX",
            // followed by each input parameter, for example "spX Id=5".
            Calls.Add(command.CommandText.Replace("[dbo].", "").Trim('[', ']') + " " + string.Join(" ", parameters
                .Where(p => p.Direction == ParameterDirection.Input && p.ParameterName != "GuildId" && p.ParameterName != "curr_DbName")
                .Select(p => p.ParameterName + "=" + p.Value)));
            // Every non-input parameter (output, input-output or return value) reads back as 1.
            foreach (var output in parameters.Where(p => p.Direction != ParameterDirection.Input))
                output.Value = 1;
            // Setting Result stops the real command from running. With no rows given, the reader
            // is empty.
            context.Result = (rows ?? new DataTable()).CreateDataReader();
        }

        public void StateGetting(DbConnection connection, DbConnectionInterceptionContext<ConnectionState> context)
        {
            if (Common(connection)) context.Result = open.Contains(connection) ? ConnectionState.Open : ConnectionState.Closed;
        }

        /// <summary>
        /// HashSet.Add returns false when the connection is already open, so a second Open raises
        /// no second state change.
        /// </summary>
        public void Opening(DbConnection connection, DbConnectionInterceptionContext context) => Change(connection, context, open.Add(connection), ConnectionState.Open);

        public void Closing(DbConnection connection, DbConnectionInterceptionContext context) => Change(connection, context, open.Remove(connection), ConnectionState.Closed);

        /// <summary>
        /// Suppresses the real open or close and raises StateChange from the opposite state. For
        /// example, opening gives (Closed, Open).
        /// </summary>
        private static void Change(DbConnection connection, DbConnectionInterceptionContext context, bool changed, ConnectionState to)
        {
            if (!Common(connection) || !changed) return;
            context.SuppressExecution();
            OnStateChange.Invoke(connection, new object[] { new StateChangeEventArgs(to == ConnectionState.Open ? ConnectionState.Closed : ConnectionState.Open, to) });
        }

        /// <summary>
        /// The remaining connection events pass through unchanged.
        /// </summary>
        public void StateGot(DbConnection connection, DbConnectionInterceptionContext<ConnectionState> context) { }
        public void BeginningTransaction(DbConnection connection, BeginTransactionInterceptionContext context) { }
        public void BeganTransaction(DbConnection connection, BeginTransactionInterceptionContext context) { }
        public void Closed(DbConnection connection, DbConnectionInterceptionContext context) { }
        public void ConnectionStringGetting(DbConnection connection, DbConnectionInterceptionContext<string> context) { }
        public void ConnectionStringGot(DbConnection connection, DbConnectionInterceptionContext<string> context) { }
        public void ConnectionStringSetting(DbConnection connection, DbConnectionPropertyInterceptionContext<string> context) { }
        public void ConnectionStringSet(DbConnection connection, DbConnectionPropertyInterceptionContext<string> context) { }
        public void ConnectionTimeoutGetting(DbConnection connection, DbConnectionInterceptionContext<int> context) { }
        public void ConnectionTimeoutGot(DbConnection connection, DbConnectionInterceptionContext<int> context) { }
        public void DatabaseGetting(DbConnection connection, DbConnectionInterceptionContext<string> context) { }
        public void DatabaseGot(DbConnection connection, DbConnectionInterceptionContext<string> context) { }
        public void DataSourceGetting(DbConnection connection, DbConnectionInterceptionContext<string> context) { }
        public void DataSourceGot(DbConnection connection, DbConnectionInterceptionContext<string> context) { }
        public void Disposing(DbConnection connection, DbConnectionInterceptionContext context) { }
        public void Disposed(DbConnection connection, DbConnectionInterceptionContext context) { }
        public void EnlistingTransaction(DbConnection connection, EnlistTransactionInterceptionContext context)
        {
            // For the common database, the enlisting call itself is skipped, so the ambient scope
            // reaches no server.
            if (Common(connection)) context.SuppressExecution();
        }

        public void EnlistedTransaction(DbConnection connection, EnlistTransactionInterceptionContext context) { }
        public void Opened(DbConnection connection, DbConnectionInterceptionContext context) { }
        public void ServerVersionGetting(DbConnection connection, DbConnectionInterceptionContext<string> context) { }
        public void ServerVersionGot(DbConnection connection, DbConnectionInterceptionContext<string> context) { }
    }
}
