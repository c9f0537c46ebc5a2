/*
 * Exposes an Entity Framework 6 context for the accounting database: one entity set of hardware
 * lock rows plus typed wrappers around stored procedures for notes, backup records and budgets.
 * Every wrapper follows the same path: each argument becomes a named ObjectParameter, holding the
 * value when present and only its CLR type when absent, and the set goes to ExecuteFunction on the
 * underlying ObjectContext reached through IObjectContextAdapter. Write procedures return the
 * reported affected-row count and hand further results back through output ObjectParameter objects
 * that the caller creates and reads afterwards. Read procedures return a typed ObjectResult to
 * enumerate. All calls on one instance share that context's connection, and the model must come
 * from mapping metadata, not from code.
 */
namespace CalneRex.DataModel
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    /// <summary>
    /// The model and the function imports whose names are passed to ExecuteFunction below live in
    /// the mapping metadata that the connection string references. Each procedure name and each
    /// parameter name string in this class must therefore match that metadata as written.
    /// </summary>
    public class CommonDBAccountingEntities : DbContext
    {
        /// <summary>
        /// The name= form makes EF6 look the string up only in the application configuration's
        /// connection strings. If no entry with that name exists, creating the context fails rather
        /// than falling back to a database chosen by convention.
        /// </summary>
        public CommonDBAccountingEntities()
            : base("name=CommonDBAccountingEntities")
        {
        }
    
        /// <summary>
        /// EF reaches this only when it tries to build the model from code. That happens when the
        /// connection string is a plain provider string rather than one carrying mapping metadata.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops EF from inferring a second model from these classes, so a wrong
            // connection string surfaces at first use instead of producing queries against a
            // guessed schema.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// This is the only entity set on the context: it supports LINQ queries and change tracking
        /// through SaveChanges. Every method below runs its procedure immediately when called and
        /// is not deferred to SaveChanges. The property is virtual, so it can be overridden, for
        /// example by a test double.
        /// </summary>
        public virtual DbSet<HardwareLock> HardwareLock { get; set; }
    
        /// <summary>
        /// Runs spNoteInsertUpdate with five input values and passes the caller's ooutId through
        /// unchanged. ooutId must be an ObjectParameter the caller builds with the name and type
        /// the import declares for that output, and its Value is read after this returns. The int
        /// result is the row count the provider reports, not any id. Example: notesId null and
        /// notesDesc "x" send NotesId as a typed int with no value and NotesDesc as "x".
        /// </summary>
        public virtual int spNoteInsertUpdate(Nullable<int> notesId, Nullable<System.DateTime> notesDate, Nullable<System.TimeSpan> notesTime, string notesDesc, Nullable<int> modifyBy, ObjectParameter ooutId)
        {
            // This pattern repeats for every argument in the file. A present value goes in as it
            // is. An absent one becomes a parameter carrying only its type, since a bare null
            // gives no type to infer, so the procedure receives a database null of that type.
            // Strings are tested against null the same way, and an empty string counts as a value
            // and is sent as one.
            var notesIdParameter = notesId.HasValue ?
                new ObjectParameter("NotesId", notesId) :
                new ObjectParameter("NotesId", typeof(int));
    
            var notesDateParameter = notesDate.HasValue ?
                new ObjectParameter("NotesDate", notesDate) :
                new ObjectParameter("NotesDate", typeof(System.DateTime));
    
            var notesTimeParameter = notesTime.HasValue ?
                new ObjectParameter("NotesTime", notesTime) :
                new ObjectParameter("NotesTime", typeof(System.TimeSpan));
    
            var notesDescParameter = notesDesc != null ?
                new ObjectParameter("NotesDesc", notesDesc) :
                new ObjectParameter("NotesDesc", typeof(string));
    
            var modifyByParameter = modifyBy.HasValue ?
                new ObjectParameter("ModifyBy", modifyBy) :
                new ObjectParameter("ModifyBy", typeof(int));
    
            // Each name string above must match the mapped parameter name of this import. ooutId
            // keeps whatever name and type the caller gave it.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spNoteInsertUpdate", notesIdParameter, notesDateParameter, notesTimeParameter, notesDescParameter, modifyByParameter, ooutId);
        }
    
        /// <summary>
        /// Passes a DateTime, a TimeSpan, a path and a database name to spBackupListInsert. There
        /// is no output parameter, so the only result is the reported row count. Example: a null
        /// path and a database name of "db" send BackupListPath as a typed string null and
        /// BackupListDbName as "db".
        /// </summary>
        public virtual int spBackupListInsert(Nullable<System.DateTime> backupListRegDate, Nullable<System.TimeSpan> backupListRegTime, string backupListPath, string backupListDbName)
        {
            var backupListRegDateParameter = backupListRegDate.HasValue ?
                new ObjectParameter("BackupListRegDate", backupListRegDate) :
                new ObjectParameter("BackupListRegDate", typeof(System.DateTime));
    
            var backupListRegTimeParameter = backupListRegTime.HasValue ?
                new ObjectParameter("BackupListRegTime", backupListRegTime) :
                new ObjectParameter("BackupListRegTime", typeof(System.TimeSpan));
    
            var backupListPathParameter = backupListPath != null ?
                new ObjectParameter("BackupListPath", backupListPath) :
                new ObjectParameter("BackupListPath", typeof(string));
    
            var backupListDbNameParameter = backupListDbName != null ?
                new ObjectParameter("BackupListDbName", backupListDbName) :
                new ObjectParameter("BackupListDbName", typeof(string));
    
            // A database error raised by the procedure surfaces as an exception from this call,
            // not through the return value.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spBackupListInsert", backupListRegDateParameter, backupListRegTimeParameter, backupListPathParameter, backupListDbNameParameter);
        }
    
        /// <summary>
        /// Sends six header inputs to spInsertBudget and passes the caller's budget ObjectParameter
        /// straight through as the procedure's output. After the call, its Value holds whatever the
        /// procedure wrote to it.
        /// </summary>
        public virtual int spInsertBudget(Nullable<int> guilId, Nullable<int> modifiedBy, Nullable<decimal> sumIncomeBudget, Nullable<decimal> sumCostBudget, Nullable<int> financialYearId, Nullable<int> unionGuildId, ObjectParameter budget)
        {
            // The parameter name here is guilId, while other wrappers use GuildId or guildId. Each
            // string binds only to its own import, so the names cannot be unified from this side
            // alone.
            var guilIdParameter = guilId.HasValue ?
                new ObjectParameter("guilId", guilId) :
                new ObjectParameter("guilId", typeof(int));
    
            var modifiedByParameter = modifiedBy.HasValue ?
                new ObjectParameter("ModifiedBy", modifiedBy) :
                new ObjectParameter("ModifiedBy", typeof(int));
    
            var sumIncomeBudgetParameter = sumIncomeBudget.HasValue ?
                new ObjectParameter("SumIncomeBudget", sumIncomeBudget) :
                new ObjectParameter("SumIncomeBudget", typeof(decimal));
    
            var sumCostBudgetParameter = sumCostBudget.HasValue ?
                new ObjectParameter("SumCostBudget", sumCostBudget) :
                new ObjectParameter("SumCostBudget", typeof(decimal));
    
            var financialYearIdParameter = financialYearId.HasValue ?
                new ObjectParameter("FinancialYearId", financialYearId) :
                new ObjectParameter("FinancialYearId", typeof(int));
    
            var unionGuildIdParameter = unionGuildId.HasValue ?
                new ObjectParameter("UnionGuildId", unionGuildId) :
                new ObjectParameter("UnionGuildId", typeof(int));
    
            // Example: sumIncomeBudget 1200.50 and sumCostBudget null send SumIncomeBudget as
            // decimal 1200.50 and SumCostBudget as a typed decimal null. The row count comes back
            // as the result, and any returned value is read from budget.Value.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spInsertBudget", guilIdParameter, modifiedByParameter, sumIncomeBudgetParameter, sumCostBudgetParameter, financialYearIdParameter, unionGuildIdParameter, budget);
        }
    
        /// <summary>
        /// Passes nine inputs to spInsertBudgetConfirm, including two date and number pairs, plus
        /// the caller's budgetConfirmId output. budgetSavedConfirmId is a separate plain input and
        /// is unrelated in code to that output.
        /// </summary>
        public virtual int spInsertBudgetConfirm(Nullable<int> guildId, Nullable<int> budgetID, Nullable<System.DateTime> budgetConfirmRoomDate, string budgetConfirmRoomNumber, Nullable<System.DateTime> budgetConfirmUnionDate, string budgetConfirmUnionNumber, Nullable<int> isDeleted, Nullable<int> modifiedBy, Nullable<int> budgetSavedConfirmId, ObjectParameter budgetConfirmId)
        {
            var guildIdParameter = guildId.HasValue ?
                new ObjectParameter("GuildId", guildId) :
                new ObjectParameter("GuildId", typeof(int));
    
            var budgetIDParameter = budgetID.HasValue ?
                new ObjectParameter("BudgetID", budgetID) :
                new ObjectParameter("BudgetID", typeof(int));
    
            var budgetConfirmRoomDateParameter = budgetConfirmRoomDate.HasValue ?
                new ObjectParameter("BudgetConfirmRoomDate", budgetConfirmRoomDate) :
                new ObjectParameter("BudgetConfirmRoomDate", typeof(System.DateTime));
    
            var budgetConfirmRoomNumberParameter = budgetConfirmRoomNumber != null ?
                new ObjectParameter("BudgetConfirmRoomNumber", budgetConfirmRoomNumber) :
                new ObjectParameter("BudgetConfirmRoomNumber", typeof(string));
    
            var budgetConfirmUnionDateParameter = budgetConfirmUnionDate.HasValue ?
                new ObjectParameter("BudgetConfirmUnionDate", budgetConfirmUnionDate) :
                new ObjectParameter("BudgetConfirmUnionDate", typeof(System.DateTime));
    
            var budgetConfirmUnionNumberParameter = budgetConfirmUnionNumber != null ?
                new ObjectParameter("BudgetConfirmUnionNumber", budgetConfirmUnionNumber) :
                new ObjectParameter("BudgetConfirmUnionNumber", typeof(string));
    
            // IsDeleted is an int here, while SpInsertBudgetGuilds takes it as a bool. Callers
            // must supply the type each wrapper declares, so a null becomes a typed int null here.
            var isDeletedParameter = isDeleted.HasValue ?
                new ObjectParameter("IsDeleted", isDeleted) :
                new ObjectParameter("IsDeleted", typeof(int));
    
            var modifiedByParameter = modifiedBy.HasValue ?
                new ObjectParameter("ModifiedBy", modifiedBy) :
                new ObjectParameter("ModifiedBy", typeof(int));
    
            var budgetSavedConfirmIdParameter = budgetSavedConfirmId.HasValue ?
                new ObjectParameter("BudgetSavedConfirmId", budgetSavedConfirmId) :
                new ObjectParameter("BudgetSavedConfirmId", typeof(int));
    
            // The output budgetConfirmId comes last and is the caller's own object, so its name
            // and type must be set before the call. Its Value is filled when ExecuteFunction
            // returns.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spInsertBudgetConfirm", guildIdParameter, budgetIDParameter, budgetConfirmRoomDateParameter, budgetConfirmRoomNumberParameter, budgetConfirmUnionDateParameter, budgetConfirmUnionNumberParameter, isDeletedParameter, modifiedByParameter, budgetSavedConfirmIdParameter, budgetConfirmId);
        }
    
        /// <summary>
        /// Calls spInsertBudgetDetail with a master key, a guild key, a count, monthly and yearly
        /// amounts and an account heading id, and returns through the caller's budgetDetailId
        /// output. The two amounts are sent independently and nothing here derives one from the
        /// other. Monthly 100 and yearly 1200 line up only because the caller computed them so.
        /// </summary>
        public virtual int spInsertBudgetDetail(Nullable<int> masterid, Nullable<int> guildId, Nullable<int> count, Nullable<decimal> monthlyAmount, Nullable<decimal> yearlyAmount, Nullable<int> accountHeaddingsID, ObjectParameter budgetDetailId)
        {
            var masteridParameter = masterid.HasValue ?
                new ObjectParameter("Masterid", masterid) :
                new ObjectParameter("Masterid", typeof(int));
    
            var guildIdParameter = guildId.HasValue ?
                new ObjectParameter("GuildId", guildId) :
                new ObjectParameter("GuildId", typeof(int));
    
            var countParameter = count.HasValue ?
                new ObjectParameter("Count", count) :
                new ObjectParameter("Count", typeof(int));
    
            var monthlyAmountParameter = monthlyAmount.HasValue ?
                new ObjectParameter("MonthlyAmount", monthlyAmount) :
                new ObjectParameter("MonthlyAmount", typeof(decimal));
    
            var yearlyAmountParameter = yearlyAmount.HasValue ?
                new ObjectParameter("YearlyAmount", yearlyAmount) :
                new ObjectParameter("YearlyAmount", typeof(decimal));
    
            var accountHeaddingsIDParameter = accountHeaddingsID.HasValue ?
                new ObjectParameter("AccountHeaddingsID", accountHeaddingsID) :
                new ObjectParameter("AccountHeaddingsID", typeof(int));
    
            // No check runs here on masterid or accountHeaddingsID before the call. Whatever
            // validation exists happens in the database.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spInsertBudgetDetail", masteridParameter, guildIdParameter, countParameter, monthlyAmountParameter, yearlyAmountParameter, accountHeaddingsIDParameter, budgetDetailId);
        }
    
        /// <summary>
        /// Calls SpInsertBudgetGuilds, whose import name starts with an upper-case S, unlike most
        /// wrappers, and the string must stay as written. It takes ten inputs, including the
        /// unionRefId string, plus an iD output that the caller reads after the call.
        /// </summary>
        public virtual int SpInsertBudgetGuilds(Nullable<int> budgetID, Nullable<int> guildId, Nullable<System.DateTime> modifiedDate, Nullable<int> modifiedBy, Nullable<bool> isDeleted, Nullable<decimal> sumIncomeBudget, Nullable<decimal> sumCostBudget, Nullable<int> financialYearId, Nullable<int> finalApproval, string unionRefId, ObjectParameter iD)
        {
            var budgetIDParameter = budgetID.HasValue ?
                new ObjectParameter("BudgetID", budgetID) :
                new ObjectParameter("BudgetID", typeof(int));
    
            var guildIdParameter = guildId.HasValue ?
                new ObjectParameter("guildId", guildId) :
                new ObjectParameter("guildId", typeof(int));
    
            var modifiedDateParameter = modifiedDate.HasValue ?
                new ObjectParameter("ModifiedDate", modifiedDate) :
                new ObjectParameter("ModifiedDate", typeof(System.DateTime));
    
            var modifiedByParameter = modifiedBy.HasValue ?
                new ObjectParameter("ModifiedBy", modifiedBy) :
                new ObjectParameter("ModifiedBy", typeof(int));
    
            // IsDeleted is a bool here, so a missing flag becomes a typed bool null rather than
            // false.
            var isDeletedParameter = isDeleted.HasValue ?
                new ObjectParameter("IsDeleted", isDeleted) :
                new ObjectParameter("IsDeleted", typeof(bool));
    
            var sumIncomeBudgetParameter = sumIncomeBudget.HasValue ?
                new ObjectParameter("SumIncomeBudget", sumIncomeBudget) :
                new ObjectParameter("SumIncomeBudget", typeof(decimal));
    
            var sumCostBudgetParameter = sumCostBudget.HasValue ?
                new ObjectParameter("SumCostBudget", sumCostBudget) :
                new ObjectParameter("SumCostBudget", typeof(decimal));
    
            var financialYearIdParameter = financialYearId.HasValue ?
                new ObjectParameter("FinancialYearId", financialYearId) :
                new ObjectParameter("FinancialYearId", typeof(int));
    
            // FinalApproval is sent as an int. The wrapper passes any int through, so the allowed
            // values are whatever the procedure accepts.
            var finalApprovalParameter = finalApproval.HasValue ?
                new ObjectParameter("FinalApproval", finalApproval) :
                new ObjectParameter("FinalApproval", typeof(int));
    
            var unionRefIdParameter = unionRefId != null ?
                new ObjectParameter("UnionRefId", unionRefId) :
                new ObjectParameter("UnionRefId", typeof(string));
    
            // The iD output keeps the caller's name and type, and its Value can be read once this
            // returns. The int result is only the affected-row count.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SpInsertBudgetGuilds", budgetIDParameter, guildIdParameter, modifiedDateParameter, modifiedByParameter, isDeletedParameter, sumIncomeBudgetParameter, sumCostBudgetParameter, financialYearIdParameter, finalApprovalParameter, unionRefIdParameter, iD);
        }
    
        /// <summary>
        /// Calls SpInsertBudgetGuildsDetail with both an input budgetDetailId and an iD output, so
        /// an existing detail key can be passed in while a separate value comes back. The heading
        /// id and the heading name are both sent as given, with no cross-check between them.
        /// </summary>
        public virtual int SpInsertBudgetGuildsDetail(Nullable<int> budgetDetailId, Nullable<int> masterid, Nullable<int> guildId, Nullable<int> count, Nullable<decimal> monthlyAmount, Nullable<decimal> yearlyAmount, Nullable<int> accountHeaddingsID, string unionRefId, string accountHeaddingsName, ObjectParameter iD)
        {
            var budgetDetailIdParameter = budgetDetailId.HasValue ?
                new ObjectParameter("BudgetDetailId", budgetDetailId) :
                new ObjectParameter("BudgetDetailId", typeof(int));
    
            var masteridParameter = masterid.HasValue ?
                new ObjectParameter("Masterid", masterid) :
                new ObjectParameter("Masterid", typeof(int));
    
            var guildIdParameter = guildId.HasValue ?
                new ObjectParameter("GuildId", guildId) :
                new ObjectParameter("GuildId", typeof(int));
    
            var countParameter = count.HasValue ?
                new ObjectParameter("Count", count) :
                new ObjectParameter("Count", typeof(int));
    
            var monthlyAmountParameter = monthlyAmount.HasValue ?
                new ObjectParameter("MonthlyAmount", monthlyAmount) :
                new ObjectParameter("MonthlyAmount", typeof(decimal));
    
            var yearlyAmountParameter = yearlyAmount.HasValue ?
                new ObjectParameter("YearlyAmount", yearlyAmount) :
                new ObjectParameter("YearlyAmount", typeof(decimal));
    
            var accountHeaddingsIDParameter = accountHeaddingsID.HasValue ?
                new ObjectParameter("AccountHeaddingsID", accountHeaddingsID) :
                new ObjectParameter("AccountHeaddingsID", typeof(int));
    
            var unionRefIdParameter = unionRefId != null ?
                new ObjectParameter("UnionRefId", unionRefId) :
                new ObjectParameter("UnionRefId", typeof(string));
    
            var accountHeaddingsNameParameter = accountHeaddingsName != null ?
                new ObjectParameter("AccountHeaddingsName", accountHeaddingsName) :
                new ObjectParameter("AccountHeaddingsName", typeof(string));
    
            // Example: unionRefId "U1" and accountHeaddingsName null send UnionRefId as "U1" and
            // AccountHeaddingsName as a typed string null. The other seven inputs follow the same
            // rule.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SpInsertBudgetGuildsDetail", budgetDetailIdParameter, masteridParameter, guildIdParameter, countParameter, monthlyAmountParameter, yearlyAmountParameter, accountHeaddingsIDParameter, unionRefIdParameter, accountHeaddingsNameParameter, iD);
        }
    
        /// <summary>
        /// Calls SpInsertBudgetGuildsMaster with master, budget, guild and heading keys, a count, a
        /// single amount and a budget type, plus union reference and heading name strings. The id
        /// output comes from the caller. Unlike the detail wrappers, it carries one amount rather
        /// than a monthly and yearly pair.
        /// </summary>
        public virtual int SpInsertBudgetGuildsMaster(Nullable<int> budgetMasterId, Nullable<int> budgetId, Nullable<int> guildId, Nullable<int> accountHeaddingsID, Nullable<int> count, Nullable<decimal> amount, Nullable<int> budgetType, string unionRefId, string accountHeaddingsName, ObjectParameter id)
        {
            var budgetMasterIdParameter = budgetMasterId.HasValue ?
                new ObjectParameter("BudgetMasterId", budgetMasterId) :
                new ObjectParameter("BudgetMasterId", typeof(int));
    
            var budgetIdParameter = budgetId.HasValue ?
                new ObjectParameter("BudgetId", budgetId) :
                new ObjectParameter("BudgetId", typeof(int));
    
            var guildIdParameter = guildId.HasValue ?
                new ObjectParameter("GuildId", guildId) :
                new ObjectParameter("GuildId", typeof(int));
    
            var accountHeaddingsIDParameter = accountHeaddingsID.HasValue ?
                new ObjectParameter("AccountHeaddingsID", accountHeaddingsID) :
                new ObjectParameter("AccountHeaddingsID", typeof(int));
    
            // The name count is lower case here and in the other master wrappers, while the detail
            // wrappers use Count. Each matches its own import, so copying a line between wrappers
            // must keep that wrapper's name.
            var countParameter = count.HasValue ?
                new ObjectParameter("count", count) :
                new ObjectParameter("count", typeof(int));
    
            var amountParameter = amount.HasValue ?
                new ObjectParameter("Amount", amount) :
                new ObjectParameter("Amount", typeof(decimal));
    
            var budgetTypeParameter = budgetType.HasValue ?
                new ObjectParameter("BudgetType", budgetType) :
                new ObjectParameter("BudgetType", typeof(int));
    
            var unionRefIdParameter = unionRefId != null ?
                new ObjectParameter("UnionRefId", unionRefId) :
                new ObjectParameter("UnionRefId", typeof(string));
    
            var accountHeaddingsNameParameter = accountHeaddingsName != null ?
                new ObjectParameter("AccountHeaddingsName", accountHeaddingsName) :
                new ObjectParameter("AccountHeaddingsName", typeof(string));
    
            // Example: budgetType null and amount 500 send BudgetType as a typed int null and
            // Amount as decimal 500. The id output is read after the call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SpInsertBudgetGuildsMaster", budgetMasterIdParameter, budgetIdParameter, guildIdParameter, accountHeaddingsIDParameter, countParameter, amountParameter, budgetTypeParameter, unionRefIdParameter, accountHeaddingsNameParameter, id);
        }
    
        /// <summary>
        /// Calls spInsertBudgetMaster with seven inputs and returns through the caller's masterid
        /// output. The argument order puts amount before count, the reverse of
        /// SpInsertBudgetGuildsMaster, so positional callers must follow this signature.
        /// </summary>
        public virtual int spInsertBudgetMaster(Nullable<int> budgetId, Nullable<int> guilId, Nullable<int> accountHeaddingsID, Nullable<decimal> amount, Nullable<int> count, Nullable<int> budgetType, Nullable<int> randomMasterId, ObjectParameter masterid)
        {
            var budgetIdParameter = budgetId.HasValue ?
                new ObjectParameter("BudgetId", budgetId) :
                new ObjectParameter("BudgetId", typeof(int));
    
            var guilIdParameter = guilId.HasValue ?
                new ObjectParameter("guilId", guilId) :
                new ObjectParameter("guilId", typeof(int));
    
            var accountHeaddingsIDParameter = accountHeaddingsID.HasValue ?
                new ObjectParameter("AccountHeaddingsID", accountHeaddingsID) :
                new ObjectParameter("AccountHeaddingsID", typeof(int));
    
            var amountParameter = amount.HasValue ?
                new ObjectParameter("Amount", amount) :
                new ObjectParameter("Amount", typeof(decimal));
    
            var countParameter = count.HasValue ?
                new ObjectParameter("count", count) :
                new ObjectParameter("count", typeof(int));
    
            var budgetTypeParameter = budgetType.HasValue ?
                new ObjectParameter("BudgetType", budgetType) :
                new ObjectParameter("BudgetType", typeof(int));
    
            // RandomMasterId is passed through exactly as the caller supplies it. This wrapper
            // creates no value for it.
            var randomMasterIdParameter = randomMasterId.HasValue ?
                new ObjectParameter("RandomMasterId", randomMasterId) :
                new ObjectParameter("RandomMasterId", typeof(int));
    
            // masterid goes last and unchanged, and its Value is set once ExecuteFunction returns.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spInsertBudgetMaster", budgetIdParameter, guilIdParameter, accountHeaddingsIDParameter, amountParameter, countParameter, budgetTypeParameter, randomMasterIdParameter, masterid);
        }
    
        /// <summary>
        /// Calls spUpdateBudget with five inputs and no output. Here budget is an ordinary nullable
        /// int input, unlike spInsertBudget, where budget is an output ObjectParameter.
        /// </summary>
        public virtual int spUpdateBudget(Nullable<int> modifiedBy, Nullable<decimal> sumIncomeBudget, Nullable<decimal> sumCostBudget, Nullable<int> unionGuildId, Nullable<int> budget)
        {
            var modifiedByParameter = modifiedBy.HasValue ?
                new ObjectParameter("ModifiedBy", modifiedBy) :
                new ObjectParameter("ModifiedBy", typeof(int));
    
            var sumIncomeBudgetParameter = sumIncomeBudget.HasValue ?
                new ObjectParameter("SumIncomeBudget", sumIncomeBudget) :
                new ObjectParameter("SumIncomeBudget", typeof(decimal));
    
            var sumCostBudgetParameter = sumCostBudget.HasValue ?
                new ObjectParameter("SumCostBudget", sumCostBudget) :
                new ObjectParameter("SumCostBudget", typeof(decimal));
    
            var unionGuildIdParameter = unionGuildId.HasValue ?
                new ObjectParameter("UnionGuildId", unionGuildId) :
                new ObjectParameter("UnionGuildId", typeof(int));
    
            // A null budget reaches the procedure as a typed int null. Which rows, if any, that
            // matches is decided by the procedure.
            var budgetParameter = budget.HasValue ?
                new ObjectParameter("Budget", budget) :
                new ObjectParameter("Budget", typeof(int));
    
            // The result is the count the provider reports for the procedure. Depending on how the
            // procedure reports counts, this may not reflect rows changed, so it is not a
            // dependable success flag.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spUpdateBudget", modifiedByParameter, sumIncomeBudgetParameter, sumCostBudgetParameter, unionGuildIdParameter, budgetParameter);
        }
    
        /// <summary>
        /// Calls spUpdateBudgetConfirm with one date and number pair, a modifier, the confirmation
        /// key and an int unionOrRoom. spInsertBudgetConfirm, by contrast, takes two date and
        /// number pairs. This wrapper adds no logic to which pair is meant.
        /// </summary>
        public virtual int spUpdateBudgetConfirm(Nullable<System.DateTime> budgetConfirmDate, string budgetConfirmNumber, Nullable<int> modifiedBy, Nullable<int> budgetConfirmId, Nullable<int> unionOrRoom)
        {
            var budgetConfirmDateParameter = budgetConfirmDate.HasValue ?
                new ObjectParameter("BudgetConfirmDate", budgetConfirmDate) :
                new ObjectParameter("BudgetConfirmDate", typeof(System.DateTime));
    
            var budgetConfirmNumberParameter = budgetConfirmNumber != null ?
                new ObjectParameter("BudgetConfirmNumber", budgetConfirmNumber) :
                new ObjectParameter("BudgetConfirmNumber", typeof(string));
    
            var modifiedByParameter = modifiedBy.HasValue ?
                new ObjectParameter("ModifiedBy", modifiedBy) :
                new ObjectParameter("ModifiedBy", typeof(int));
    
            var budgetConfirmIdParameter = budgetConfirmId.HasValue ?
                new ObjectParameter("BudgetConfirmId", budgetConfirmId) :
                new ObjectParameter("BudgetConfirmId", typeof(int));
    
            // unionOrRoom is any int the caller sends; the wrapper does not restrict its range.
            var unionOrRoomParameter = unionOrRoom.HasValue ?
                new ObjectParameter("unionOrRoom", unionOrRoom) :
                new ObjectParameter("unionOrRoom", typeof(int));
    
            // There is no output parameter, so the caller learns only the row count from this
            // call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spUpdateBudgetConfirm", budgetConfirmDateParameter, budgetConfirmNumberParameter, modifiedByParameter, budgetConfirmIdParameter, unionOrRoomParameter);
        }
    
        /// <summary>
        /// Calls spUpdateBudgetMaster with an amount, a count and the master key. Example: amount
        /// 2500, count null and masterid 7 send Amount 2500, count as a typed int null and Masterid
        /// 7. Whether a null count clears or keeps the stored value is up to the procedure.
        /// </summary>
        public virtual int spUpdateBudgetMaster(Nullable<decimal> amount, Nullable<int> count, Nullable<int> masterid)
        {
            var amountParameter = amount.HasValue ?
                new ObjectParameter("Amount", amount) :
                new ObjectParameter("Amount", typeof(decimal));
    
            var countParameter = count.HasValue ?
                new ObjectParameter("count", count) :
                new ObjectParameter("count", typeof(int));
    
            var masteridParameter = masterid.HasValue ?
                new ObjectParameter("Masterid", masterid) :
                new ObjectParameter("Masterid", typeof(int));
    
            // Only the Masterid string here binds this input, whatever name the caller used for
            // the spInsertBudgetMaster output.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spUpdateBudgetMaster", amountParameter, countParameter, masteridParameter);
        }
    
        /// <summary>
        /// Runs spLoadBudget for a financial year and a union guild key and returns
        /// spLoadBudget_Result rows. An ObjectResult can be enumerated only once, so copy it, for
        /// example with ToList, before iterating twice.
        /// </summary>
        public virtual ObjectResult<spLoadBudget_Result> spLoadBudget(Nullable<int> financialYearId, Nullable<int> unionGuildId)
        {
            var financialYearIdParameter = financialYearId.HasValue ?
                new ObjectParameter("FinancialYearId", financialYearId) :
                new ObjectParameter("FinancialYearId", typeof(int));
    
            var unionGuildIdParameter = unionGuildId.HasValue ?
                new ObjectParameter("UnionGuildId", unionGuildId) :
                new ObjectParameter("UnionGuildId", typeof(int));
    
            // The generic overload opens a reader when called and materializes rows as the result
            // is enumerated. Dispose it or read it fully so the reader and the connection it holds
            // are released.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadBudget_Result>("spLoadBudget", financialYearIdParameter, unionGuildIdParameter);
        }
    
        /// <summary>
        /// Returns SpLoadBudgetGuildsDetail_Result rows for a guild key and a master key. Here the
        /// guild parameter is named guildId in lower camel case, which matches this import only.
        /// </summary>
        public virtual ObjectResult<SpLoadBudgetGuildsDetail_Result> SpLoadBudgetGuildsDetail(Nullable<int> guildId, Nullable<int> masterid)
        {
            var guildIdParameter = guildId.HasValue ?
                new ObjectParameter("guildId", guildId) :
                new ObjectParameter("guildId", typeof(int));
    
            var masteridParameter = masterid.HasValue ?
                new ObjectParameter("Masterid", masterid) :
                new ObjectParameter("Masterid", typeof(int));
    
            // Both inputs may be null. They are then sent as typed int nulls, and the procedure
            // decides which rows that selects.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SpLoadBudgetGuildsDetail_Result>("SpLoadBudgetGuildsDetail", guildIdParameter, masteridParameter);
        }
    
        /// <summary>
        /// A single-input read: a null guildId is sent as a typed int null, and rows come back as
        /// SpLoadBudgetGuildsMaster_Result through a one-pass ObjectResult.
        /// </summary>
        public virtual ObjectResult<SpLoadBudgetGuildsMaster_Result> SpLoadBudgetGuildsMaster(Nullable<int> guildId)
        {
            var guildIdParameter = guildId.HasValue ?
                new ObjectParameter("guildId", guildId) :
                new ObjectParameter("guildId", typeof(int));
    
            // Nothing here links these master rows to a later SpLoadBudgetGuildsDetail call.
            // Callers pass the keys themselves.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SpLoadBudgetGuildsMaster_Result>("SpLoadBudgetGuildsMaster", guildIdParameter);
        }
    
        /// <summary>
        /// Runs spLoadIncomeInBudget with year, guild and budget keys and a curr_DbName string. The
        /// string is passed on as given, with no check or change in this wrapper.
        /// </summary>
        public virtual ObjectResult<spLoadIncomeInBudget_Result> spLoadIncomeInBudget(Nullable<int> financialYearId, Nullable<int> guildID, Nullable<int> budgetId, string curr_DbName)
        {
            var financialYearIdParameter = financialYearId.HasValue ?
                new ObjectParameter("FinancialYearId", financialYearId) :
                new ObjectParameter("FinancialYearId", typeof(int));
    
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var budgetIdParameter = budgetId.HasValue ?
                new ObjectParameter("BudgetId", budgetId) :
                new ObjectParameter("BudgetId", typeof(int));
    
            // A null curr_DbName sends a typed string null, while an empty string is sent as an
            // empty value. The procedure receives these as two different inputs.
            var curr_DbNameParameter = curr_DbName != null ?
                new ObjectParameter("curr_DbName", curr_DbName) :
                new ObjectParameter("curr_DbName", typeof(string));
    
            // Rows are spLoadIncomeInBudget_Result. Enumerate them once and dispose the result to
            // release the open reader.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadIncomeInBudget_Result>("spLoadIncomeInBudget", financialYearIdParameter, guildIDParameter, budgetIdParameter, curr_DbNameParameter);
        }
    
        /// <summary>
        /// Takes the same four inputs as spLoadIncomeInBudget, but the guild parameter is named
        /// GuildId rather than GuildID. Each name matches its own import.
        /// </summary>
        public virtual ObjectResult<spLoadCostinBudget_Result> spLoadCostinBudget(Nullable<int> financialYearId, Nullable<int> guildId, Nullable<int> budgetId, string curr_DbName)
        {
            var financialYearIdParameter = financialYearId.HasValue ?
                new ObjectParameter("FinancialYearId", financialYearId) :
                new ObjectParameter("FinancialYearId", typeof(int));
    
            var guildIdParameter = guildId.HasValue ?
                new ObjectParameter("GuildId", guildId) :
                new ObjectParameter("GuildId", typeof(int));
    
            var budgetIdParameter = budgetId.HasValue ?
                new ObjectParameter("BudgetId", budgetId) :
                new ObjectParameter("BudgetId", typeof(int));
    
            var curr_DbNameParameter = curr_DbName != null ?
                new ObjectParameter("curr_DbName", curr_DbName) :
                new ObjectParameter("curr_DbName", typeof(string));
    
            // Rows are spLoadCostinBudget_Result, read once through the returned ObjectResult.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadCostinBudget_Result>("spLoadCostinBudget", financialYearIdParameter, guildIdParameter, budgetIdParameter, curr_DbNameParameter);
        }
    
        /// <summary>
        /// Reads rows for one account heading, a master key and a financial id, plus curr_DbName.
        /// Here the year key is named FinancialID and the master key MasterId, unlike the names the
        /// insert wrappers use.
        /// </summary>
        public virtual ObjectResult<spLoadCostDetailinBudget_Result> spLoadCostDetailinBudget(Nullable<int> accountHeaddingsID, Nullable<int> masterId, Nullable<int> financialID, string curr_DbName)
        {
            var accountHeaddingsIDParameter = accountHeaddingsID.HasValue ?
                new ObjectParameter("AccountHeaddingsID", accountHeaddingsID) :
                new ObjectParameter("AccountHeaddingsID", typeof(int));
    
            var masterIdParameter = masterId.HasValue ?
                new ObjectParameter("MasterId", masterId) :
                new ObjectParameter("MasterId", typeof(int));
    
            var financialIDParameter = financialID.HasValue ?
                new ObjectParameter("FinancialID", financialID) :
                new ObjectParameter("FinancialID", typeof(int));
    
            var curr_DbNameParameter = curr_DbName != null ?
                new ObjectParameter("curr_DbName", curr_DbName) :
                new ObjectParameter("curr_DbName", typeof(string));
    
            // Any null key is sent as a typed int null, and the rows are materialized as
            // spLoadCostDetailinBudget_Result while the result is enumerated.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadCostDetailinBudget_Result>("spLoadCostDetailinBudget", accountHeaddingsIDParameter, masterIdParameter, financialIDParameter, curr_DbNameParameter);
        }
    
        /// <summary>
        /// Calls spCopyBudgetInEdit with an input budget key and a modifier and returns only the
        /// row count. There is no output parameter, so any new key the procedure may produce is not
        /// handed back here and must be queried separately.
        /// </summary>
        public virtual int spCopyBudgetInEdit(Nullable<int> inputBudgetId, Nullable<int> modifiedBy)
        {
            var inputBudgetIdParameter = inputBudgetId.HasValue ?
                new ObjectParameter("InputBudgetId", inputBudgetId) :
                new ObjectParameter("InputBudgetId", typeof(int));
    
            var modifiedByParameter = modifiedBy.HasValue ?
                new ObjectParameter("ModifiedBy", modifiedBy) :
                new ObjectParameter("ModifiedBy", typeof(int));
    
            // Both inputs follow the typed-null rule; a null InputBudgetId reaches the procedure
            // as an int null, not as zero.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spCopyBudgetInEdit", inputBudgetIdParameter, modifiedByParameter);
        }
    
        /// <summary>
        /// A report read for one account heading and a financial year. The year key is named
        /// financialId in lower camel case, as in the other deviation reports.
        /// </summary>
        public virtual ObjectResult<spBudgetDeviationReportinDetail_Result> spBudgetDeviationReportinDetail(Nullable<int> accountHeaddingsID, Nullable<int> financialId, string curr_DbName)
        {
            var accountHeaddingsIDParameter = accountHeaddingsID.HasValue ?
                new ObjectParameter("AccountHeaddingsID", accountHeaddingsID) :
                new ObjectParameter("AccountHeaddingsID", typeof(int));
    
            var financialIdParameter = financialId.HasValue ?
                new ObjectParameter("financialId", financialId) :
                new ObjectParameter("financialId", typeof(int));
    
            var curr_DbNameParameter = curr_DbName != null ?
                new ObjectParameter("curr_DbName", curr_DbName) :
                new ObjectParameter("curr_DbName", typeof(string));
    
            // Enumerating this result a second time throws. Materialize it first when the report
            // feeds more than one consumer.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spBudgetDeviationReportinDetail_Result>("spBudgetDeviationReportinDetail", accountHeaddingsIDParameter, financialIdParameter, curr_DbNameParameter);
        }
    
        /// <summary>
        /// Takes the same four inputs, with the same names, as spLoadIncomeInBudget. It calls a
        /// separate procedure and returns its own spLoadIncomeInBudgetOtagh_Result type, so rows
        /// from the two are not interchangeable in C#.
        /// </summary>
        public virtual ObjectResult<spLoadIncomeInBudgetOtagh_Result> spLoadIncomeInBudgetOtagh(Nullable<int> financialYearId, Nullable<int> guildID, Nullable<int> budgetId, string curr_DbName)
        {
            var financialYearIdParameter = financialYearId.HasValue ?
                new ObjectParameter("FinancialYearId", financialYearId) :
                new ObjectParameter("FinancialYearId", typeof(int));
    
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var budgetIdParameter = budgetId.HasValue ?
                new ObjectParameter("BudgetId", budgetId) :
                new ObjectParameter("BudgetId", typeof(int));
    
            var curr_DbNameParameter = curr_DbName != null ?
                new ObjectParameter("curr_DbName", curr_DbName) :
                new ObjectParameter("curr_DbName", typeof(string));
    
            // The same one-pass and dispose rules apply as for the other loaders.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadIncomeInBudgetOtagh_Result>("spLoadIncomeInBudgetOtagh", financialYearIdParameter, guildIDParameter, budgetIdParameter, curr_DbNameParameter);
        }
    
        /// <summary>
        /// The argument order differs from the other loaders: financial year, then curr_DbName,
        /// then guild and budget keys. Positional callers must follow this signature. Each
        /// ObjectParameter is still named, and guildId here is lower camel case.
        /// </summary>
        public virtual ObjectResult<spLoadCostDetailForExcell_Result> spLoadCostDetailForExcell(Nullable<int> financialID, string curr_DbName, Nullable<int> guildId, Nullable<int> budgetId)
        {
            var financialIDParameter = financialID.HasValue ?
                new ObjectParameter("FinancialID", financialID) :
                new ObjectParameter("FinancialID", typeof(int));
    
            var curr_DbNameParameter = curr_DbName != null ?
                new ObjectParameter("curr_DbName", curr_DbName) :
                new ObjectParameter("curr_DbName", typeof(string));
    
            var guildIdParameter = guildId.HasValue ?
                new ObjectParameter("guildId", guildId) :
                new ObjectParameter("guildId", typeof(int));
    
            var budgetIdParameter = budgetId.HasValue ?
                new ObjectParameter("BudgetId", budgetId) :
                new ObjectParameter("BudgetId", typeof(int));
    
            // Parameters are listed in the signature's order, and each binds through its name
            // string.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadCostDetailForExcell_Result>("spLoadCostDetailForExcell", financialIDParameter, curr_DbNameParameter, guildIdParameter, budgetIdParameter);
        }
    
        /// <summary>
        /// A two-input read that returns spLoadCostDeviationDetailForExcell_Result rows for a year
        /// and curr_DbName. No guild or budget key is passed from here.
        /// </summary>
        public virtual ObjectResult<spLoadCostDeviationDetailForExcell_Result> spLoadCostDeviationDetailForExcell(Nullable<int> financialID, string curr_DbName)
        {
            var financialIDParameter = financialID.HasValue ?
                new ObjectParameter("FinancialID", financialID) :
                new ObjectParameter("FinancialID", typeof(int));
    
            var curr_DbNameParameter = curr_DbName != null ?
                new ObjectParameter("curr_DbName", curr_DbName) :
                new ObjectParameter("curr_DbName", typeof(string));
    
            // A null financialID still calls the procedure, with a typed int null.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadCostDeviationDetailForExcell_Result>("spLoadCostDeviationDetailForExcell", financialIDParameter, curr_DbNameParameter);
        }
    
        /// <summary>
        /// This name lacks the sp prefix most wrappers carry. The string passed to ExecuteFunction
        /// is the import name and must stay as written. It returns BudgetDeviationReport_Result
        /// rows for a year and curr_DbName.
        /// </summary>
        public virtual ObjectResult<BudgetDeviationReport_Result> BudgetDeviationReport(Nullable<int> financialId, string curr_DbName)
        {
            var financialIdParameter = financialId.HasValue ?
                new ObjectParameter("financialId", financialId) :
                new ObjectParameter("financialId", typeof(int));
    
            var curr_DbNameParameter = curr_DbName != null ?
                new ObjectParameter("curr_DbName", curr_DbName) :
                new ObjectParameter("curr_DbName", typeof(string));
    
            // The rows arrive through a one-pass ObjectResult; copy them before a second
            // enumeration.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<BudgetDeviationReport_Result>("BudgetDeviationReport", financialIdParameter, curr_DbNameParameter);
        }
    
        /// <summary>
        /// Adds an int isUnion input to the year and curr_DbName pair. The wrapper sends any int or
        /// a typed null, so valid values are the procedure's to define.
        /// </summary>
        public virtual ObjectResult<BudgetDeviationIncomeReport_Result> BudgetDeviationIncomeReport(Nullable<int> financialId, string curr_DbName, Nullable<int> isUnion)
        {
            var financialIdParameter = financialId.HasValue ?
                new ObjectParameter("financialId", financialId) :
                new ObjectParameter("financialId", typeof(int));
    
            var curr_DbNameParameter = curr_DbName != null ?
                new ObjectParameter("curr_DbName", curr_DbName) :
                new ObjectParameter("curr_DbName", typeof(string));
    
            var isUnionParameter = isUnion.HasValue ?
                new ObjectParameter("isUnion", isUnion) :
                new ObjectParameter("isUnion", typeof(int));
    
            // Example: financialId 3, curr_DbName "acc" and isUnion null send financialId 3,
            // curr_DbName "acc" and isUnion as a typed int null, then return a one-pass
            // ObjectResult of BudgetDeviationIncomeReport_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<BudgetDeviationIncomeReport_Result>("BudgetDeviationIncomeReport", financialIdParameter, curr_DbNameParameter, isUnionParameter);
        }
    }
}
