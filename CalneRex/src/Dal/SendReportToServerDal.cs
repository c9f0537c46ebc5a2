/*
 * Builds the data that is sent to the server: the financial balance report as one JSON string, and
 * a year's budget as three lists of row dictionaries. Each budget part follows the same path. Raw
 * SQL against CommonDBAccounting fills a small row class through `SqlQuery`,
 * `CommonUtile.ToDataTable` turns the list into a `DataTable`, and `JsonClass` converts that table
 * using a fixed column list. The queries are composed from shared static state on `CommonBll`
 * (`FinancialDbName` and `GuildIdInUnion`) and run on the shared `CommonDbUtilities.Db` context,
 * so those values must be set before any method here is called.
 */
using CalneRex.Common;
using CalneRex.DataModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;

namespace CalneRex.Dal
{
    internal class SendReportToServerDal
    {

        public string GetFinancialBalanceForSendToServer(int financialId, int guildId)
        {
            // Both arrays are passed to `DataTableToJSON` and hold the same names in the same
            // order, so a column added to one must be added to the other in the same position.
            string[] columns = { "AccountHeaddingsID", "ParentID", "Name", "TotalAccountNature", "debit", "credit", "a", "guildId" };
            string[] colsResult = { "AccountHeaddingsID", "ParentID", "Name", "TotalAccountNature", "debit", "credit", "a", "guildId" };

            var financialBalanceDal = new FinancialBalanceDal();
            // The report is materialised with `ToList` so the `DataTable` is built from a complete
            // in-memory list rather than an open query.
            var balanceRows = financialBalanceDal.GetFinancialBalanceReport(financialId, guildId, 0).ToList();
            DataTable dt = CommonUtile.ToDataTable(balanceRows);
            JsonClass json = new JsonClass();
            return json.DataTableToJSON(dt, columns, colsResult);
        }

        /// <summary>
        /// Returns the first matching budget row, or null when the year has no budget for the
        /// current union guild. The `id` argument is compared with `Budget.FinancialYearId`.
        /// </summary>
        public BudgetNumber GetBudgetNumber(int id)
        {
            // The left join keeps budgets that have no confirm row. For such a row
            // `BudgetConfirmUnionNumber` becomes '-' and `IsBudgetMain` defaults to 0. `bYear` is
            // the Lookup text for the budget's financial year.
            string sqlStr = $@"SELECT isnull(IsBudgetMain,0) as IsBudgetMain ,isnull(BudgetConfirmUnionNumber,'-') as BudgetConfirmUnionNumber
,(select LookupValue from {Bll.CommonBll.FinancialDbName}.dbo.Lookup where LookupID = Budget.FinancialYearId ) as bYear
                                FROM [CommonDBAccounting].[dbo].Budget 
                                left JOIN [CommonDBAccounting].[dbo].BudgetConfirm ON Budget.BudgetID = BudgetConfirm.BudgetID
                                where Budget.FinancialYearId = {id}  and  UnionGuildId = {Bll.CommonBll.GuildIdInUnion}";
            return CommonDbUtilities.Db.Database.SqlQuery<BudgetNumber>(sqlStr).FirstOrDefault();
        }

        /// <summary>
        /// Gathers the three budget levels under the fixed keys "Budget", "BudgetMaster" and
        /// "BudgetDetail". Each level runs its own query with the same year and confirm filter, so
        /// the three lists describe the same set of budgets.
        /// </summary>
        public Dictionary<string, object> GetBudget(int guildId,int financialYear)
        {
            var dicBudget = GetBudgetJson(guildId, financialYear);
            var dicBudgetMaster = GetBudgetMasterJson(guildId, financialYear);
            var dicBudgetDetail = GetBudgetDetailJson(guildId, financialYear);
            
            var result = new Dictionary<string, object>
            {
                { "Budget", dicBudget },
                { "BudgetMaster", dicBudgetMaster },
                { "BudgetDetail", dicBudgetDetail }
            };

            return result;
        }

        private List<Dictionary<string, object>> GetBudgetJson(int guildId, int financialYear)
        {
            // These names match the properties of `BudgetCalss`, whose list becomes the
            // `DataTable` handed to `DataTableToJsonByList`.
            string[] columns = { "BudgetId", "guildId", "ModifiedDate", "ModifiedBy", "IsDeleted", "SumIncomeBudget", "SumCostBudget", "FinancialYearId", "FinalApproval", "UnionRefId" };
            string[] colsResult = { "BudgetId", "guildId", "ModifiedDate", "ModifiedBy", "IsDeleted", "SumIncomeBudget", "SumCostBudget", "FinancialYearId", "FinalApproval", "UnionRefId" };
            var dt = GetBudgetFromDb(guildId, financialYear);

            JsonClass json = new JsonClass();
            return json.DataTableToJsonByList(dt, columns, colsResult);
        }
        private List<Dictionary<string, object>> GetBudgetMasterJson(int guildId, int financialYear)
        {
            // Lowercase `count` matches the `BudgetMasterCalss.count` property. `AcName` is the
            // label the master query resolves per row.
            string[] columns = { "BudgetMasterId", "BudgetId", "GuildId", "AccountHeaddingsId", "count", "Amount", "BudgetType", "UnionRefId", "AcName" };
            string[] colsResult = { "BudgetMasterId", "BudgetId", "GuildId", "AccountHeaddingsId", "count", "Amount", "BudgetType", "UnionRefId", "AcName" };

            var dt = GetBudgetMaster(guildId, financialYear);

            JsonClass json = new JsonClass();
            return json.DataTableToJsonByList(dt, columns, colsResult);
        }
        private List<Dictionary<string, object>> GetBudgetDetailJson(int guildId, int financialYear)
        {
            // `Masterid` carries the parent master's `BudgetMasterId`; the detail query filters on
            // that link.
            string[] columns = { "BudgetDetailId", "Masterid", "GuildId", "Count", "MonthlyAmount", "YearlyAmount", "AccountHeaddingsID", "UnionRefId", "AcName" };
            string[] colsResult = { "BudgetDetailId", "Masterid", "GuildId", "Count", "MonthlyAmount", "YearlyAmount", "AccountHeaddingsID", "UnionRefId", "AcName" };

            var dt = GetBudgetDetail(guildId, financialYear);

            JsonClass json = new JsonClass();
            return json.DataTableToJsonByList(dt, columns, colsResult);
        }

        private DataTable GetBudgetFromDb(int guildId, int financialYear)
        {
            // Selects budgets of the current union guild for the year whose confirm row has an
            // empty or null `BudgetConfirmRoomNumber`. Amounts pass through `SYS_AttachCamma`
            // after null becomes 0, so they arrive as text, which is why the row class declares
            // them as strings.
            var sqlStr = $@"select [BudgetID],[guildId],[ModifiedDate],[ModifiedBy],[IsDeleted],{Bll.CommonBll.FinancialDbName}.dbo.SYS_AttachCamma(ISNULL([SumIncomeBudget],0))  as [SumIncomeBudget], {Bll.CommonBll.FinancialDbName}.dbo.SYS_AttachCamma(ISNULL([SumCostBudget], 0)) as [SumCostBudget],[FinancialYearId],[BudgetConfirmId],[UnionRefId],[IsBudgetCopyOrMain],[OrginalBudgetID],[UnionGuildId], 0 as [FinalApproval]  from [CommonDBAccounting].[dbo].[Budget] where UnionGuildId = {Bll.CommonBll.GuildIdInUnion} and FinancialYearId = {financialYear}  and    (BudgetConfirmId is not null) and    (BudgetConfirmId in (select BudgetConfirmId from [CommonDBAccounting].dbo.BudgetConfirm where isnull(BudgetConfirmRoomNumber,'')=''))  ";
            // The query selects FinalApproval as a constant 0, so SqlQuery fills that property
            // with 0.
            var lstBudget = CommonDbUtilities.Db.Database.SqlQuery<BudgetCalss>(sqlStr).ToList();
            return CommonUtile.ToDataTable(lstBudget);
        }

        private DataTable GetBudgetMaster(int guildId, int financialYear)
        {
            // `AcName` depends on `BudgetType`. For types 0 and 2 it is the name from
            // `AccountHeaddings`. For type 1 the id is treated as a `BusinessDegreeID`, and the
            // non-deleted business degree's `DegreeTitle` is used. For example, a type-1 row with
            // id 7 shows the title of business degree 7. Any other type gives null. Of the two
            // `BudgetId` filters, the second is the one that adds the confirm condition.
            var sqlStr = $@"select [BudgetMasterId]
                              ,[BudgetId]
                              ,[GuildId]
                              ,[AccountHeaddingsID]
                              ,[count]
                              , {Bll.CommonBll.FinancialDbName}.dbo.SYS_AttachCamma(ISNULL([Amount],0)) as [Amount]
                              ,[BudgetType]
                              ,[UnionRefId]
                             ,AcName = ltrim(rtrim(case  when BudgetType in (0,2)  then  (select ah.[name] from {Bll.CommonBll.FinancialDbName}.[dbo].[AccountHeaddings] ah where ah.AccountHeaddingsID = BM.AccountHeaddingsID) 
                                            when BudgetType = 1 then   (select DegreeTitle from {Bll.CommonBll.FinancialDbName}.dbo.degree where degreeID in 
                                   (select DegreeID from {Bll.CommonBll.FinancialDbName}.[dbo].[BusinessDegree] where isnull(isdeleted,0)=0 and [BusinessDegreeID] =  BM.AccountHeaddingsID)) else null end))  from  [CommonDBAccounting].[dbo].[BudgetMaster] BM where BM.BudgetId    in (select BudgetId from [CommonDBAccounting].[dbo].[Budget] where   UnionGuildId = {Bll.CommonBll.GuildIdInUnion} and FinancialYearId = {financialYear}) and BudgetId in (select BudgetId from [CommonDBAccounting].[dbo].[Budget] where UnionGuildId = {Bll.CommonBll.GuildIdInUnion} and FinancialYearId = {financialYear}  and    (BudgetConfirmId is not null) and    (BudgetConfirmId in (select BudgetConfirmId from [CommonDBAccounting].[dbo].[BudgetConfirm] where isnull(BudgetConfirmRoomNumber,'')='')) ) ";
            var lstBudget = CommonDbUtilities.Db.Database.SqlQuery<BudgetMasterCalss>(sqlStr).ToList();
            return CommonUtile.ToDataTable(lstBudget);
        }

        private DataTable GetBudgetDetail(int guildId, int financialYear)
        {
            // In this query the alias BM refers to `BudgetDetail`, so `AcName` is the account name
            // of the detail row's own heading. Rows are kept only when their master belongs to a
            // budget that passes the same guild, year and confirm filter as the other two queries.
            var sqlStr = $@" select [BudgetDetailId]
                  ,[Masterid]
                  ,[GuildId]
                  ,[Count]      
	              ,{Bll.CommonBll.FinancialDbName}.dbo.SYS_AttachCamma(ISNULL([MonthlyAmount],0)) as [MonthlyAmount]
                  ,{Bll.CommonBll.FinancialDbName}.dbo.SYS_AttachCamma(ISNULL([YearlyAmount],0)) as [YearlyAmount]
                  ,[AccountHeaddingsID]
                  ,[UnionRefId],ltrim(rtrim((select ah.[name] from {Bll.CommonBll.FinancialDbName}.[dbo].[AccountHeaddings] ah where ah.AccountHeaddingsID = BM.AccountHeaddingsID))) as AcName   from  [CommonDBAccounting].[dbo].[BudgetDetail] BM where BM.Masterid in (select BudgetMasterId from [CommonDBAccounting].[dbo].[BudgetMaster]    where BudgetId in (select BudgetId from [CommonDBAccounting].[dbo].[Budget] where UnionGuildId = {Bll.CommonBll.GuildIdInUnion}  and FinancialYearId = {financialYear}   and   (BudgetConfirmId is not null) and
                     (BudgetConfirmId in (select BudgetConfirmId from [CommonDBAccounting].dbo.BudgetConfirm where isnull(BudgetConfirmRoomNumber,'')='')) ))";
            var lstBudget = CommonDbUtilities.Db.Database.SqlQuery<BudgetDetailCalss>(sqlStr).ToList();
            return CommonUtile.ToDataTable(lstBudget);
        }


    }

    /// <summary>
    /// Row shape for the budget query. The two sums are strings because the SQL returns them
    /// already formatted.
    /// </summary>
    class BudgetCalss
    {
        public int BudgetId { get; set; }
        public int guildId { get; set; }
        public DateTime ModifiedDate { get; set; }
        public int ModifiedBy { get; set; }
        public bool IsDeleted { get; set; }
        public string SumIncomeBudget { get; set; }
        public string SumCostBudget { get; set; }
        public int FinancialYearId { get; set; }
        public int FinalApproval { get; set; }
        public string UnionRefId { get; set; }

    }
    /// <summary>
    /// Row shape for master rows. `Amount` is formatted text, and `AcName` may be null for budget
    /// types other than 0, 1 and 2.
    /// </summary>
    class BudgetMasterCalss
    {
        public int BudgetMasterId { get; set; }
        public int BudgetId { get; set; }
        public int GuildId { get; set; }
        public int AccountHeaddingsId { get; set; }
        public int count { get; set; }
        public string Amount { get; set; }
        public int BudgetType { get; set; }
        public string UnionRefId { get; set; }
        public string AcName { get; set; }

    }
    /// <summary>
    /// Row shape for detail rows. The monthly and yearly amounts are formatted text from the query.
    /// </summary>
    class BudgetDetailCalss
    {
        public int BudgetDetailId { get; set; }
        public int Masterid { get; set; }
        public int GuildId { get; set; }
        public int Count { get; set; }
        public string MonthlyAmount { get; set; }
        public string YearlyAmount { get; set; }
        public int AccountHeaddingsID { get; set; }
        public string UnionRefId { get; set; }
        public string AcName { get; set; }
    }

    /// <summary>
    /// Row shape for `GetBudgetNumber`. `IsBudgetMain` is 0 when the column is null, and
    /// `BudgetConfirmUnionNumber` is '-' when no confirm row matched.
    /// </summary>
    class BudgetNumber
    {
        public int IsBudgetMain { get; set; }
        public string BudgetConfirmUnionNumber { get; set; }
        public string bYear { get; set; }
    }

}
