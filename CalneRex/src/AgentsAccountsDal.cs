/*
 * Manages the links between account headings and lookup values in the AgentsAccountHeaddings table
 * of the database named by CommonBll.FinancialDbName. Writes go through CommonUtile.RunQueryByAdo
 * and reads through Database.SqlQuery, all as SQL text built from int arguments. No row is ever
 * removed. An edit marks the old row deleted and inserts a new one, and a delete only sets the
 * flag once no live salary payment detail depends on the link.
 */
using System; using System.Collections.Generic; using System.Linq;
using CalneRex.Bll; using CalneRex.Common; using CalneRex.Dal.SecretariatDal; namespace CalneRex.Dal.Salary
{
    class AgentsAccountsDal
    {

        /// <summary>
        /// Returns 1 when another live row already uses lkpId, and 0 otherwise. The CASE leaves out
        /// the row with savedId, so a record being edited does not clash with itself. For example,
        /// lookup 12 stored in row 4 gives 0 for savedId 4 and 1 for savedId 7.
        /// </summary>
        public int CheckIfExistsAccInAgentAccounts(int lkpId, int savedId)
        {
            var sql = "if  exists (select  1 from " + CommonBll.FinancialDbName + ".[dbo].[AgentsAccountHeaddings] where LookUpID = " + lkpId + "  and isnull(IsDeleted,0)=0    and 1 = case when AgentsAccountHeaddingsID = " + savedId + " then 0 else 1 end )  select  1  else select 0  ";
            return CommonDbUtilities.Db.Database.SqlQuery<int>(sql).FirstOrDefault();
        }
        /// <summary>
        /// Inserts a live link and returns true, or returns false if the query throws.
        /// </summary>
        public bool SaveAgentAccounts(int accId , int lkpId )
        {

            try
            {
                var sql = "   insert into  " + CommonBll.FinancialDbName + ".[dbo].[AgentsAccountHeaddings] ([AccountHeaddingsID],[LookUpID],[IsDeleted]) values (" + accId + " ," + lkpId + " ,0) ";
                CommonUtile.RunQueryByAdo(sql);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Marks row id deleted and inserts a fresh row in the same batch. The edited link
        /// therefore gets a new AgentsAccountHeaddingsID, and the old id no longer appears in
        /// LoadAgentAccounts.
        /// </summary>
        public bool UpdateAgentAccounts(int accId, int lkpId,int id)
        {

            try
            {
                var sql = @" update  " + CommonBll.FinancialDbName + @".[dbo].[AgentsAccountHeaddings] set IsDeleted = 1 where  [AgentsAccountHeaddingsID] = "+id+@"
                               insert into   " + CommonBll.FinancialDbName + @".[dbo].[AgentsAccountHeaddings] ([AccountHeaddingsID],[LookUpID],[IsDeleted]) values ("+accId+","+lkpId+",0)";
                CommonUtile.RunQueryByAdo(sql);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public List<AgentAccountsList> LoadAgentAccounts()
        {

            // Names come from correlated subqueries, so a heading or lookup with no matching row
            // gives a null name instead of dropping the link.
            var sql = @"select [AccountHeaddingsID],[LookUpID],[AgentsAccountHeaddingsID]
,(select [Name] from  " + CommonBll.FinancialDbName + @".[dbo].[AccountHeaddings] ac where ac.AccountHeaddingsID = ma.[AccountHeaddingsID]) as accName
,(select [LookupValue] from " + CommonBll.FinancialDbName + @".dbo.[Lookup] lk where lk.LookupID =  ma.[LookUpID]) as lkpName
 from  " + CommonBll.FinancialDbName + @".[dbo].[AgentsAccountHeaddings] ma where isnull(IsDeleted,0)=0 ";
            var data = CommonDbUtilities.Db.Database.SqlQuery<AgentAccountsList>(sql).ToList();
            return data;

        }

        /// <summary>
        /// Returns -2 with CommonBll.CantDeleteInUse when the usage count is positive, -1 with the
        /// message if a query throws, and 1 once the flag is set.
        /// </summary>
        public ReturnValue DeleteAgentAccById(int id)
        {
            var returnValue = new ReturnValue { Code = 1 };
            try
            {
                var usageCount = CanDeleteAgentAccount(id);
                if (usageCount > 0)
                {
                    returnValue.Code = -2;
                    returnValue.Message = CommonBll.CantDeleteInUse;
                    return returnValue;
                }
                var sqlDelete =
                    @" update " + CommonBll.FinancialDbName + @".[dbo].[AgentsAccountHeaddings] set isDeleted = 1 where [AgentsAccountHeaddingsID] =  " + id;

                CommonUtile.RunQueryByAdo(sqlDelete);
            }
            catch (Exception e)
            {
                returnValue.Code = -1;
                returnValue.Message = e.Message;
            }

            return returnValue;
        }

        /// <summary>
        /// Counts live SalaryPaymentDetail rows whose LegalAgentDetailId belongs to a live
        /// LegalAgentDetail with the same lookup as this link. The result is a count; 0 means
        /// nothing depends on the link.
        /// </summary>
        private int CanDeleteAgentAccount(int id)
        {
            string sqlSelect = @"select count(1) from " + CommonBll.FinancialDbName + @".[dbo].SalaryPaymentDetail where isnull(IsDeleted,0)=0 and LegalAgentDetailId in (select LegalAgentDetailId
                from " + CommonBll.FinancialDbName + @".[dbo].[AgentsAccountHeaddings]  ah
                join " + CommonBll.FinancialDbName + @".[dbo].LegalAgentDetail ld on LegalAgentLkpId = LookUpID
                where isnull(ah.IsDeleted,0)=0 and isnull(ld.IsDeleted,0) = 0 and AgentsAccountHeaddingsID =" + id + ")";

            return CommonDbUtilities.Db.Database.SqlQuery<int>(sqlSelect).FirstOrDefault();
        }
    }

    /// <summary>
    /// The property names match the select's column names, so SqlQuery maps each row by name.
    /// </summary>
    public class AgentAccountsList
    {
        public int AccountHeaddingsID { get; set; }
        public int LookUpID { get; set; }
        public int AgentsAccountHeaddingsID { get; set; }
        public string accName { get; set; }
        public string lkpName { get; set; }
    }
}
