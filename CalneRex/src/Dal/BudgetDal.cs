/*
 * Reads and writes budgets: cost and income lists, the budget header with its master and detail
 * rows, and the union and room confirmation numbers, plus the checks that decide whether a budget
 * may be deleted or edited. Calls go through one of three routes: the stored-procedure wrappers on
 * CommonLock.LorlavoCommonDB(), raw SQL through CommonDbUtilities.Db.Database, or, in the ...ByAdo
 * methods, a plain SqlConnection that loads a DataTable into a SecretariatDal.SeReturnValue. Many
 * methods read shared state from CommonBll, such as GuildIdInUnion, CurrentUserId and
 * FinancialDbName, so that state must be set before they run. InsertBudget marks each new budget
 * as main and as its own original, and DeleteBudget and the duplicate-number checks depend on that
 * OrginalBudgetID chain.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;

namespace CalneRex.Dal
{
    /// <summary>
    /// Holds no fields, so each call opens its own context or connection and instances share no
    /// state.
    /// </summary>
    class BudgetDal
    {
        /// <summary>
        /// Runs spLoadCostinBudget through the entity context, and ToList runs it at once.
        /// GetCostListInBusgetByAdo calls the same procedure but returns a DataTable.
        /// </summary>
        public List<spLoadCostinBudget_Result> GetCostListInBusget( int finacialyearid, int guildid,int budgetId, string currDb)
        {
            return CommonLock.LorlavoCommonDB().spLoadCostinBudget(finacialyearid, guildid, budgetId,currDb).ToList();
        }
        /// <summary>
        /// Builds the result by hand: Code 1 with the success message when the table loads, or Code
        /// -1 with the failure message and the exception text on a new line. In the failure path Dt
        /// keeps whatever was assigned before the exception.
        /// </summary>
        public SecretariatDal.SeReturnValue GetCostListInBusgetByAdo( int finacialyearid, int guildid, int budgetId, string currDb)
        {
            SecretariatDal.SeReturnValue returnValue = new SecretariatDal.SeReturnValue();
            SqlCommand sqlCommand = null;
            try
            {
                // The connection is created before the command, so if this constructor throws,
                // sqlCommand is still null and the catch block has nothing to close.
                SqlConnection conn = new SqlConnection(Global.ConnectionStringForADOdotNet);
                sqlCommand = new SqlCommand("CommonDBAccounting.dbo.spLoadCostinBudget ", conn);
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Parameters.Add(new SqlParameter("@FinancialYearId", finacialyearid));
                sqlCommand.Parameters.Add(new SqlParameter("@GuildId", guildid));
                sqlCommand.Parameters.Add(new SqlParameter("@BudgetId", budgetId));
                sqlCommand.Parameters.Add(new SqlParameter("@curr_DbName", currDb));
                // The connection is opened through the command so that the catch block can reach
                // it the same way with sqlCommand?.Connection.
                sqlCommand.Connection.Open();
                SqlDataReader dataReader = sqlCommand.ExecuteReader();
                returnValue.Dt = new DataTable();
                returnValue.Dt.Load(dataReader);
                sqlCommand.Connection.Close();
                returnValue.Code = 1;
                returnValue.Message = CommonBll.SuccessfulMessage;
            }
            catch (Exception ex)
            {
                // The null-conditional skips the close when the command was never built. Closing a
                // SqlConnection that never opened does nothing, so an exception thrown before Open
                // is handled too.
                sqlCommand?.Connection.Close();
                returnValue.Code = -1;
                returnValue.Message = CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message;
            }
            return returnValue;
        }
        /// <summary>
        /// Takes the union guild from CommonBll.GuildIdInUnion instead of a parameter and returns
        /// the first row, or null when the procedure returns none.
        /// </summary>
        public spLoadBudget_Result GetbudgetBudget( int finacialyearid)
        {
            return CommonLock.LorlavoCommonDB().spLoadBudget(finacialyearid, CommonBll.GuildIdInUnion).FirstOrDefault();
        }

        /// <summary>
        /// Same pattern as the cost list, but calls spLoadIncomeInBudget.
        /// </summary>
        public List<spLoadIncomeInBudget_Result> GetIncomeListInBudget( int finacialyearid, int guildid,int budgetId, string currDb)
        {
            return CommonLock.LorlavoCommonDB().spLoadIncomeInBudget(finacialyearid, guildid,budgetId, currDb).ToList();
        }
        /// <summary>
        /// ADO twin of GetIncomeListInBudget, with the same Code 1 / -1 contract as
        /// GetCostListInBusgetByAdo.
        /// </summary>
        public SecretariatDal.SeReturnValue GetIncomeListInBudgetByAdo( int finacialyearid, int guildid,int budgetId, string currDb)
        {
            SecretariatDal.SeReturnValue returnValue = new SecretariatDal.SeReturnValue();
            SqlCommand sqlCommand = null;
            try
            {
                SqlConnection conn = new SqlConnection(Global.ConnectionStringForADOdotNet);
                sqlCommand = new SqlCommand("CommonDBAccounting.dbo.spLoadIncomeInBudget ", conn);
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Parameters.Add(new SqlParameter("@FinancialYearId", finacialyearid));
                sqlCommand.Parameters.Add(new SqlParameter("@GuildId", guildid));
                sqlCommand.Parameters.Add(new SqlParameter("@BudgetId", budgetId));
                sqlCommand.Parameters.Add(new SqlParameter("@curr_DbName", currDb));
                sqlCommand.Connection.Open();
                SqlDataReader dataReader = sqlCommand.ExecuteReader();
                returnValue.Dt = new DataTable();
                returnValue.Dt.Load(dataReader);
                sqlCommand.Connection.Close();
                returnValue.Code = 1;
                returnValue.Message = CommonBll.SuccessfulMessage;
            }
            catch (Exception ex)
            {
                sqlCommand?.Connection.Close();
                returnValue.Code = -1;
                returnValue.Message = CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message;
            }
            return returnValue;
        }

        /// <summary>
        /// Calls spLoadIncomeInBudgetOtagh with the same four arguments as the plain income list.
        /// </summary>
        public List<spLoadIncomeInBudgetOtagh_Result> GetIncomeListInBudgetOtagh( int finacialyearid, int guildid,int budgetId, string currDb)
        {
            return CommonLock.LorlavoCommonDB().spLoadIncomeInBudgetOtagh(finacialyearid, guildid,budgetId, currDb).ToList();
        }
        /// <summary>
        /// ADO twin of GetIncomeListInBudgetOtagh. Parameter names and the result contract match
        /// the other ...ByAdo methods.
        /// </summary>
        public SecretariatDal.SeReturnValue GetIncomeListInBudgetOtaghByAdo( int finacialyearid, int guildid,int budgetId, string currDb)
        {
            SecretariatDal.SeReturnValue returnValue = new SecretariatDal.SeReturnValue();
            SqlCommand sqlCommand = null;
            try
            {
                SqlConnection conn = new SqlConnection(Global.ConnectionStringForADOdotNet);
                sqlCommand = new SqlCommand("CommonDBAccounting.dbo.spLoadIncomeInBudgetOtagh ", conn);
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Parameters.Add(new SqlParameter("@FinancialYearId", finacialyearid));
                sqlCommand.Parameters.Add(new SqlParameter("@GuildId", guildid));
                sqlCommand.Parameters.Add(new SqlParameter("@BudgetId", budgetId));
                sqlCommand.Parameters.Add(new SqlParameter("@curr_DbName", currDb));
                sqlCommand.Connection.Open();
                SqlDataReader dataReader = sqlCommand.ExecuteReader();
                returnValue.Dt = new DataTable();
                returnValue.Dt.Load(dataReader);
                sqlCommand.Connection.Close();
                returnValue.Code = 1;
                returnValue.Message = CommonBll.SuccessfulMessage;
            }
            catch (Exception ex)
            {
                sqlCommand?.Connection.Close();
                returnValue.Code = -1;
                returnValue.Message = CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message;
            }
            return returnValue;
        }
        /// <summary>
        /// Loads the cost detail rows for one account heading under one master in the given
        /// financial year and database.
        /// </summary>
        public List<spLoadCostDetailinBudget_Result> GetCostDetailListInBusget( int accountHeaddingsId, int masterid, int financialid, string currDb)
        {
            return CommonLock.LorlavoCommonDB().spLoadCostDetailinBudget(accountHeaddingsId, masterid,financialid, currDb).ToList();
        }

        /// <summary>
        /// Takes its arguments in a different order from the list methods above (financial id,
        /// database, guild, budget), matching the wrapper's signature.
        /// </summary>
        public List<spLoadCostDetailForExcell_Result> LoadCostDetailInGridForExcell( int financialid, string currDb, int guildid, int budgetid)
        {
            return CommonLock.LorlavoCommonDB().spLoadCostDetailForExcell(financialid, currDb, guildid, budgetid).ToList();
        }
        public SecretariatDal.SeReturnValue LoadCostDetailInGridForExcellByAdo( int financialid, string currDb, int guildid, int budgetid)
        {
            SecretariatDal.SeReturnValue returnValue = new SecretariatDal.SeReturnValue();
            SqlCommand sqlCommand = null;
            try
            {
                SqlConnection conn = new SqlConnection(Global.ConnectionStringForADOdotNet);
                sqlCommand = new SqlCommand("CommonDBAccounting.dbo.spLoadCostDetailForExcell ", conn);
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Parameters.Add(new SqlParameter("@FinancialID", financialid));
                sqlCommand.Parameters.Add(new SqlParameter("@curr_DbName", currDb));
                sqlCommand.Parameters.Add(new SqlParameter("@guildId", guildid));
                sqlCommand.Parameters.Add(new SqlParameter("@BudgetId", budgetid));
                sqlCommand.Connection.Open();
                SqlDataReader dataReader = sqlCommand.ExecuteReader();
                returnValue.Dt = new DataTable();
                returnValue.Dt.Load(dataReader);
                sqlCommand.Connection.Close();
                returnValue.Code = 1;
                returnValue.Message = CommonBll.SuccessfulMessage;
            }
            catch (Exception ex)
            {
                sqlCommand?.Connection.Close();
                returnValue.Code = -1;
                returnValue.Message = CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message;
            }
            return returnValue;
        }
        /// <summary>
        /// The deviation export takes only the financial year and database name, with no guild or
        /// budget filter passed in.
        /// </summary>
        public List<spLoadCostDeviationDetailForExcell_Result> LoadCostDiviationDetailInGridForExcell( int financialid, string currDb)
        {
            return CommonLock.LorlavoCommonDB().spLoadCostDeviationDetailForExcell(financialid, currDb).ToList();
        }

        /// <summary>
        /// The new BudgetID comes back through the output parameter "Budget" and is converted with
        /// MyStrToInt. The budget is then marked as main and as its own original before the id is
        /// returned. The insert must come first, because the marking looks up the row by that id.
        /// </summary>
        public int InsertBudget(decimal sumIncomeBudget, decimal sumCostBudget, int financialYearId)
        {
            var outprm = new System.Data.Entity.Core.Objects.ObjectParameter("Budget", typeof(int));
            // Guild, current user and union guild come from CommonBll. Only the totals and the
            // year come from the caller.
            CommonLock.LorlavoCommonDB().spInsertBudget(CommonBll.GuildId, CommonBll.CurrentUserId, sumIncomeBudget, sumCostBudget, financialYearId,CommonBll.GuildIdInUnion, outprm);
            var masterid = CommonUtile.MyStrToInt(outprm.Value);
            MakeMainRowInBudget(masterid);
            return masterid;
        }

        /// <summary>
        /// Removes every detail row whose Masterid is zero or negative. The method name treats
        /// these as rows not yet tied to a saved master.
        /// </summary>
        public void DeleteUnSavedRowsInBudget()
        {
            const string query = " Delete  from CommonDBAccounting.dbo.BudgetDetail where Masterid<= 0 ";
            CommonUtile.RunQuery(query);
        }
        public int GetBudgetstatus(int id)
        {
            // Left-joins the year's budget for the current union guild to its confirmations and
            // reads BudgetConfirmFromSite, with NULL mapped to 0. FirstOrDefault returns 0 when
            // there is no budget row and takes the first row when there are several.
            string strSql = "SELECT isnull(BudgetConfirmFromSite,'0') as BudgetConfirmFromSite\r\n                                FROM [CommonDBAccounting].[dbo].Budget \r\n                                left JOIN [CommonDBAccounting].[dbo].BudgetConfirm ON Budget.BudgetID = BudgetConfirm.BudgetID\r\n                                where Budget.FinancialYearId = " + id + "  and  UnionGuildId = " + CommonBll.GuildIdInUnion + "";
            return CommonDbUtilities.Db.Database.SqlQuery<int>(strSql).FirstOrDefault();
        }
        /// <summary>
        /// Returns a code: -4 when the budget is not the lowest BudgetID of its financial year, or
        /// does not exist. -3 when a confirmation has a nonzero from-site status, -1 when one has a
        /// room number, and -2 when one has a union number. Otherwise it returns 0.
        /// </summary>
        public int CheckDeleteValidation(int id)
        {
            // With budgets 5 and 8 in one year, id 8 gives min 5 ≠ 8, so the result is -1 and the
            // method returns -4, while id 5 goes on to the next checks. For an unknown id the
            // inner select is empty, MIN is NULL and the CASE falls to -1.
            string strSql = @" select case when min(BudgetID) =  " + id + @" then 1 else -1 end            
             from  [CommonDBAccounting].[dbo].[Budget] where FinancialYearId in (select FinancialYearId from  [CommonDBAccounting].[dbo].[Budget] where BudgetID = " + id + ") ";
            var result = CommonDbUtilities.Db.Database.SqlQuery<int>(strSql).FirstOrDefault();
            if (result == -1)
            {
                return -4;
            }

            // None of the three confirmation counts filters on IsDeleted, so soft-deleted
            // confirmations also block deletion.
            strSql = @" select count(1) from [CommonDBAccounting].[dbo].BudgetConfirm where  ISNULL(BudgetConfirmFromSite ,0) <> 0 and BudgetID = " + id + "";
            result = CommonDbUtilities.Db.Database.SqlQuery<int>(strSql).FirstOrDefault();
            if (result > 0)
            {
                return -3;
            }

            // Room number is tested before union number, so a confirmation carrying both yields
            // -1, not -2.
            strSql = @" select count(1) from [CommonDBAccounting].[dbo].BudgetConfirm where  ISNULL(BudgetConfirmRoomNumber ,'') <> '' and BudgetID = " + id + "";
            result = CommonDbUtilities.Db.Database.SqlQuery<int>(strSql).FirstOrDefault();
            if (result > 0)
            {
                return -1;
            }

            strSql = @" select count(1) from [CommonDBAccounting].[dbo].BudgetConfirm where  ISNULL(BudgetConfirmUnionNumber ,'') <> '' and BudgetID = " + id + "";
            result = CommonDbUtilities.Db.Database.SqlQuery<int>(strSql).FirstOrDefault();
            if (result > 0)
            {
                return -2;
            }

            // Reaching here means the last count was 0, so the method returns 0.
            return result;
        }
        public SecretariatDal.ReturnValue DeleteBudget(int id)
        {
            // Runs as one batch. Detail rows go first because they are found through BudgetMaster,
            // which is deleted later. Then the newest remaining budget whose original was this id
            // becomes main, and every such budget is repointed to it. For example, with main 5 and
            // copies 7 and 9 (OrginalBudgetID 5), deleting 5 marks 9 as main and sets
            // OrginalBudgetID to 9 on 7 and 9.
            string query = @"delete from [CommonDBAccounting].[dbo].[BudgetDetail] where Masterid in (select BudgetMasterId from [CommonDBAccounting].[dbo].[BudgetMaster] where BudgetId =  "+ id + @")
            delete from [CommonDBAccounting].[dbo].[Budget] where BudgetID = "+ id + @" 
            delete from [CommonDBAccounting].[dbo].[BudgetConfirm] where BudgetID = "+ id + @" 
            delete from [CommonDBAccounting].[dbo].[BudgetMaster]  where BudgetId = "+ id + @" 
            update [CommonDBAccounting].dbo.Budget  set IsBudgetCopyOrMain = 1 where BudgetID = (select max(BudgetID) from [CommonDBAccounting].dbo.Budget where OrginalBudgetID = "+ id + @")
            update [CommonDBAccounting].dbo.Budget  set OrginalBudgetID = (select max(BudgetID) from [CommonDBAccounting].dbo.Budget where OrginalBudgetID =  "+ id + @")  where   OrginalBudgetID =  "+ id + "";
            return CommonUtile.RunQuery(query);
        }
        /// <summary>
        /// Matches on BudgetConfirmId, not BudgetID, and changes only the from-site status.
        /// </summary>
        public void UpdateBudgetFromSiteStatus(int id, int status)
        {
            string strSql = "update [CommonDBAccounting].[dbo].[BudgetConfirm]  set  [BudgetConfirmFromSite] = " + status + "  where  [BudgetConfirmId] =   " + id + "";
            CommonUtile.RunQuery(strSql);
        }
        public void UpdateBudgetFromSiteStatus(int id, int status, string roomNumber)
        {
            // Cuts the room number to 13 characters and then doubles single quotes, because the
            // value is placed inside a SQL string literal. "AB'C" becomes "AB''C". A null or empty
            // number is left as is and is written as an empty string.
            if (!string.IsNullOrEmpty(roomNumber))
                roomNumber = roomNumber.Substring(0, Math.Min(13, roomNumber.Length)).Replace("'", "''");
            // The room date is set to the server's current date with the time removed by the
            // conversion to date.
            string strSql = "update [CommonDBAccounting].[dbo].[BudgetConfirm]  set  [BudgetConfirmFromSite] = " + status + ",BudgetConfirmRoomDate = (Convert(date, getdate())),BudgetConfirmRoomNumber = '" + roomNumber + "'  where  [BudgetConfirmId] =   " + id + "";


            CommonUtile.RunQuery(strSql);
        }
        private void MakeMainRowInBudget(int budgetid)
        {
            // Sets IsBudgetCopyOrMain to 1 and OrginalBudgetID to the row's own id. The
            // duplicate-number checks and DeleteBudget follow this chain.
            string query = "update [CommonDBAccounting].[dbo].[budget] set IsBudgetCopyOrMain = 1,OrginalBudgetID = " + budgetid + " where BudgetID = " + budgetid;
            CommonUtile.RunQuery(query);

        }
        /// <summary>
        /// Returns budgetid on success and -1 if the procedure throws. The user and union guild
        /// come from CommonBll.
        /// </summary>
        public int UpdateBudget( decimal sumIncomeBudget, decimal sumCostBudget, int budgetid)
        {
            try
            {
                CommonLock.LorlavoCommonDB().spUpdateBudget(CommonBll.CurrentUserId, sumIncomeBudget, sumCostBudget, CommonBll.GuildIdInUnion,budgetid);
                return budgetid;
            }
            catch (Exception )
            {
                return -1;
            }
        }

        /// <summary>
        /// The new master id comes back through the output parameter "Masterid". Exceptions are not
        /// caught here, unlike in UpdateBudgetMaster.
        /// </summary>
        public int InsertBudgetMaster(int budgetId, int giuldId, int accountId, decimal amount, int count, int type, int randomMasterId)
        {
            var outprm = new System.Data.Entity.Core.Objects.ObjectParameter("Masterid", typeof(int));
            CommonLock.LorlavoCommonDB().spInsertBudgetMaster(budgetId, giuldId, accountId, amount, count, type, randomMasterId, outprm);
            return CommonUtile.MyStrToInt(outprm.Value);
        }
        /// <summary>
        /// Returns masterId on success and -1 on any exception.
        /// </summary>
        public int UpdateBudgetMaster( decimal amount, int count, int masterId)
        {
            try
            {
                CommonLock.LorlavoCommonDB().spUpdateBudgetMaster( amount, count, masterId);
                return masterId;
            }
            catch (Exception)
            {
                return -1;
            }
        }


        /// <summary>
        /// Returns the new BudgetDetailId from the output parameter, or -1 on any exception.
        /// </summary>
        public int InsertBudgetDetail( int masterId, int guildid, int count, decimal amount,
            decimal yearlyamount, int accountid)
        {
            try
            {
                var outprm = new System.Data.Entity.Core.Objects.ObjectParameter("BudgetDetailId", typeof(int));
                CommonLock.LorlavoCommonDB().spInsertBudgetDetail( masterId, guildid, count, amount,
                    yearlyamount, accountid, outprm);
                return CommonUtile.MyStrToInt(outprm.Value);
            }
            catch (Exception)
            {
                return -1;
            }
        }
        public void DeletedSameRows(string masterId)
        {
            string sql = "delete from  [CommonDBAccounting].[dbo].[BudgetDetail] where Masterid = @masterId";
            // The id is sent as a parameter. A null masterId becomes DBNull, and "Masterid = NULL"
            // matches no rows, so nothing is deleted.
            CommonDbUtilities.Db.Database.ExecuteSqlCommand(sql, new SqlParameter("@masterId", (object)masterId ?? DBNull.Value));
        }
        public void DeletedIncomeRows(int id)
        {

            // Deletes this budget's master rows with BudgetType 1 to 4. BudgetDetail rows are not
            // touched by this statement.
            string sql = "delete from  [CommonDBAccounting].[dbo].[BudgetMaster] where BudgetType in (1,2,3,4) and BudgetId = " + id + "";
            CommonDbUtilities.Db.Database.ExecuteSqlCommand(sql);
        }
        /// <summary>
        /// Counts non-deleted confirmations carrying this union number on any budget that shares
        /// the given budget's OrginalBudgetID. For example, budgets 5, 7 and 9 all point at 5, so a
        /// number already used on 7 counts when checking 9. A result above 0 means the number is
        /// taken.
        /// </summary>
        public int CheckIsExsistsUnionNumber(string number, int id, int savedId = 0)
        {
            string strSql = "select OrginalBudgetID  from [CommonDBAccounting].[dbo].[Budget]  where  BudgetID = " + id + "";
            // An unknown budget id yields 0 from FirstOrDefault, so the count then covers budgets
            // whose original is 0.
            var orginalbudgetid = CommonDbUtilities.Db.Database.SqlQuery<int>(strSql).FirstOrDefault();
            strSql = "select count(1) from [CommonDBAccounting].[dbo].[BudgetConfirm]  where  isnull(IsDeleted,0) = 0  and  BudgetConfirmUnionNumber = @number and BudgetID in (select BudgetID from  [CommonDBAccounting].[dbo].[Budget]  where OrginalBudgetID = " + orginalbudgetid + " )";

            // When editing an existing confirmation, savedId excludes that row so that its own
            // number is not counted as a duplicate.
            if (savedId > 0)
                strSql = "select count(1) from [CommonDBAccounting].[dbo].[BudgetConfirm]  where BudgetConfirmId <> " + savedId + " and  isnull(IsDeleted,0) = 0  and  BudgetConfirmUnionNumber = @number and BudgetID in (select BudgetID from  [CommonDBAccounting].[dbo].[Budget]  where OrginalBudgetID = " + orginalbudgetid + " )";
            // The number is sent as a parameter, with null replaced by an empty string.
            return CommonDbUtilities.Db.Database.SqlQuery<int>(strSql, new SqlParameter("@number", number ?? "")).FirstOrDefault();
        }
        /// <summary>
        /// Same family-wide duplicate count as CheckIsExsistsUnionNumber, applied to
        /// BudgetConfirmRoomNumber.
        /// </summary>
        public int CheckIsExsistsRoomNumber(string number, int id, int savedId = 0)
        {
            var strSql = "select OrginalBudgetID  from [CommonDBAccounting].[dbo].[Budget]  where  BudgetID = " + id;
            var orginalbudgetid = CommonDbUtilities.Db.Database.SqlQuery<int>(strSql).FirstOrDefault();
            strSql = "select count(1) from [CommonDBAccounting].[dbo].[BudgetConfirm]  where  isnull(IsDeleted,0) = 0  and  BudgetConfirmRoomNumber = @number and BudgetID in (select BudgetID from  [CommonDBAccounting].[dbo].[Budget]  where OrginalBudgetID = " + orginalbudgetid + " )";

            if (savedId > 0)
                strSql = "select count(1) from [CommonDBAccounting].[dbo].[BudgetConfirm]  where BudgetConfirmId <> " + savedId + " and  isnull(IsDeleted,0) = 0  and  BudgetConfirmRoomNumber = @number and BudgetID in (select BudgetID from  [CommonDBAccounting].[dbo].[Budget]  where OrginalBudgetID = " + orginalbudgetid + " )";
            return CommonDbUtilities.Db.Database.SqlQuery<int>(strSql, new SqlParameter("@number", number ?? "")).FirstOrDefault();
        }
        public int InsertBudgetConfirm( int guildId, int budgetId, DateTime? budgetConfirmDate,
            string budgetConfirmNumber, int modifiedBy, int unionORroom,int confirmSavedId)
        {
            var outprm = new System.Data.Entity.Core.Objects.ObjectParameter("BudgetConfirmId", typeof(int));
            // unionORroom picks which date/number pair the procedure receives. A value of 2 fills
            // the first pair, 1 fills the second, and any other value sends nulls for both.
            CommonLock.LorlavoCommonDB().spInsertBudgetConfirm( guildId, budgetId, unionORroom == 2 ? budgetConfirmDate : null,
                unionORroom == 2 ? budgetConfirmNumber : null, unionORroom == 1 ? budgetConfirmDate : null, unionORroom == 1 ? budgetConfirmNumber : null,
                0, modifiedBy, confirmSavedId, outprm);
            return CommonUtile.MyStrToInt(outprm.Value);
        }
        public int UpdateBudgetConfirm(int budgetConfirmId, DateTime? budgetConfirmDate,
            string budgetConfirmNumber, int? modifiedBy,int unionORroom)
        {
            try
            {
                // unionORroom is passed straight to the procedure, which decides which pair of
                // columns to update. Returns the id on success and -1 on any exception.
                CommonLock.LorlavoCommonDB().spUpdateBudgetConfirm(budgetConfirmDate, budgetConfirmNumber, modifiedBy, budgetConfirmId,unionORroom);
                return budgetConfirmId;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        public bool DeleteBudgetConfirm(int id,int budgetid)
        {
            try
            {
                // Soft-deletes the confirmation and clears Budget.BudgetConfirmId in a single
                // batch. It returns false only when an exception escapes RunQuery.
                string strSql = "update [CommonDBAccounting].[dbo].[BudgetConfirm] set isDeleted = 1 where [BudgetConfirmId] =  "+ id + "   update   [CommonDBAccounting].[dbo].Budget set BudgetConfirmId = null where BudgetID = "+ budgetid + "";
                CommonUtile.RunQuery(strSql);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public List<BudgetForSendList> BudgetListForSend()
        {
          // Lists confirmations that have a union number but no room number and are not deleted.
          // Each one is joined to its year lookup (LookupType 11) in the database named by
          // CommonBll.FinancialDbName. LookupName is a display label built from fixed text, the
          // lookup value and the union number.
          string strSql = @"select lkp.LookupID ,((N'سال '+lkp.LookupValue + N' - شماره نامه اتحادیه '+ cast(bc.BudgetConfirmUnionNumber as nvarchar(50))) COLLATE Persian_100_CI_AS) as  LookupName, bc.BudgetConfirmId
                                from [" + CommonBll.FinancialDbName + @"].dbo.[Lookup] lkp
                                join [CommonDBAccounting].dbo.Budget bd  on  lkp.LookupID = bd.FinancialYearId
                                join [CommonDBAccounting].dbo.BudgetConfirm bc on bd.BudgetID = bc.BudgetID
                                where lkp.LookupType = 11  and isnull(bc.IsDeleted,0)=0 and  isnull(bc.BudgetConfirmUnionNumber,'') <> '' and  isnull(bc.BudgetConfirmRoomNumber,'') = '' ";

            return CommonDbUtilities.Db.Database.SqlQuery<BudgetForSendList>(strSql).ToList();
             
        }

        public List<BudgetConfirm> LoadBudgetConfirm(int id)
        {
         // Returns only non-deleted confirmations of the budget.
         string strSql = "SELECT  [BudgetConfirmId],BudgetID,[BudgetConfirmRoomDate],[BudgetConfirmUnionDate], [BudgetConfirmRoomNumber],[BudgetConfirmUnionNumber]  FROM  [CommonDBAccounting].[dbo].[BudgetConfirm]  where isnull(IsDeleted,0) = 0  and   [BudgetID]  = " + id + "";
            return CommonDbUtilities.Db.Database.SqlQuery<BudgetConfirm>(strSql).ToList();
        }
        public bool IfExistsUnionNumber (int budgetid)
        {
            // The argument is matched against BudgetConfirmId despite its name. The method returns
            // false when the row is missing, deleted, or has an empty union number.
            string strSql = "SELECT  isnull(BudgetConfirmUnionNumber,'')    FROM [CommonDBAccounting].[dbo].[BudgetConfirm]  where  isnull(IsDeleted,0) = 0  and  BudgetConfirmId = " + budgetid + "";
            var result="";
            result = CommonDbUtilities.Db.Database.SqlQuery<string>(strSql).FirstOrDefault();
            return !String.IsNullOrEmpty(result);
        }

        public int GetMaxBudgetId(int id)
        {
            // Returns the highest non-deleted BudgetConfirmId for the budget, or 0 when there is
            // none because isnull turns the NULL from max into 0.
            string strSql = "SELECT  isnull(max(BudgetConfirmId),0) as BudgetConfirmId   FROM [CommonDBAccounting].[dbo].[BudgetConfirm]  where isnull(IsDeleted,0) = 0  and BudgetId = " + id + "";
            return CommonDbUtilities.Db.Database.SqlQuery<int>(strSql).FirstOrDefault();
        }
        /// <summary>
        /// Returns 1 on success and -2 if the copy procedure throws.
        /// </summary>
        public int CopyBudget(int budgetId)
        {
            try
            {
                CommonLock.LorlavoCommonDB().spCopyBudgetInEdit(budgetId, CommonBll.CurrentUserId);
                return 1;
            }
            catch (Exception)
            {
                return -2;
            }
        }
        public DataTable LoadBudgetConfirmByFinacialId(int id)
        {
            // The left join keeps budgets that have no live confirmation, giving BudgetConfirmId 0
            // and empty text columns. Sorting that id descending puts the newest confirmation
            // first and those budgets last.
            string strSql = "SELECT  isnull(BD.[BudgetConfirmId],0) as BudgetConfirmId,budget.BudgetID,isnull([BudgetConfirmRoomDate],'') as BudgetConfirmRoomDate,isnull([BudgetConfirmUnionDate],'') as BudgetConfirmUnionDate, isnull([BudgetConfirmRoomNumber],'') as BudgetConfirmRoomNumber,isnull([BudgetConfirmUnionNumber],'') as BudgetConfirmUnionNumber from  [CommonDBAccounting].[dbo].[Budget]   left  join [CommonDBAccounting].[dbo].[BudgetConfirm]    BD on Budget.BudgetID = BD.BudgetID  and isnull(BD.IsDeleted,0) = 0  where isnull(Budget.IsDeleted,0) = 0    AND Budget.FinancialYearId = " + id + " and  UnionGuildId = "+ CommonBll.GuildIdInUnion +"  order by BudgetConfirmId desc";
            var list = CommonDbUtilities.Db.Database.SqlQuery<BudgetConfirm>(strSql).ToList();

            return CommonUtile.ToDataTable(list);
        }
        public int GetMaxBudgetConfirmIdByBudgetId(int budgetId)
        {
            string strSql = "select isnull(max(BudgetConfirmId),0) from [CommonDBAccounting].dbo.BudgetConfirm where  isnull(IsDeleted,0) = 0  and  BudgetID = " + budgetId + "";
            // If there are no rows, max returns NULL, which isnull turns into 0, as in
            // GetMaxBudgetId.
            return CommonDbUtilities.Db.Database.SqlQuery<int>(strSql).FirstOrDefault();
        }
        public int CanEditBudgetAfterApprovedNumber(int budgetId)
        {
              // Counts confirmations, deleted ones included, with both numbers not null. Empty
              // strings pass the "is not null" test. Returns 100 when any row qualifies and 1
              // otherwise.
              string strSql = " select count(1) from [CommonDBAccounting].[dbo].[BudgetConfirm]  where BudgetID =  "+ budgetId+ " and  BudgetConfirmRoomNumber is not null and  BudgetConfirmUnionNumber is not null ";
              var result= CommonDbUtilities.Db.Database.SqlQuery<int>(strSql).FirstOrDefault();
                if (result > 0)
              return 100;
            return 1;    
        }
        public int LoadlookupById(int lookupid)
        {
            // Parses the lookup's LookupName as an int with MyStrToInt. It returns 0 when no
            // lookup has that id.
            var list = new LookUpDal().FetchLookUpByLookUpId(lookupid);
            LookUpValues lookUpValues = list.FirstOrDefault();
            if (lookUpValues != null)
            {
                return CommonUtile.MyStrToInt(lookUpValues.LookupName);
            }
            return 0;
        }

        public bool CheckIfFinancialYearIsClosed(int financialYearId, bool isFinancial = false)
        {
            // Unless isFinancial is true, the argument is a lookup id and is translated through
            // LoadlookupById first.
            var financialId = financialYearId;
            if (!isFinancial)
                financialId = LoadlookupById(financialYearId);
            string message = "جهت تغییرات مورد نظر بایستی به سال مالی مربوطه وارد شوید.";
            // A year equal to the active one is always allowed. Other years go through the checks
            // below, and a blocked year shows the fixed message before returning false.
            if(CommonBll.FinancialActiveId!=financialId)
            {
            // A resolved id of 0 is refused when the current year is closed and allowed when it is
            // open.
            if (CommonBll.FinancialIsClosed && financialId == 0)
            {
                CommonUtile.ShowMessageBox(2, 1, message,CommonBll.Error, false);
                return false;
            }
            if (!CommonBll.FinancialIsClosed && financialId == 0)
            {
                return true;
            }
            // Receives the untranslated financialYearId together with isFinancial, not the
            // resolved financialId.
            if (new FinancialYearDal().IsFinancialYearClosedByBudgetId(financialYearId, isFinancial))
            {
                CommonUtile.ShowMessageBox(2, 1, message,CommonBll.Error, false);
                return false;
            }
                
            }

            return true;
        } 
        public List<RegisterdNumbers> HasBudgetRegisterdNumbers(int id)
        {
            // Looks up by BudgetConfirmId, including deleted rows, with NULLs mapped to '' and
            // '0'.
            string strSql = "select  isnull([BudgetConfirmRoomNumber],'') as BudgetConfirmRoomNumber,   \r\n                                     isnull([BudgetConfirmUnionNumber],'') as BudgetConfirmUnionNumber ,\r\n                                     isnull([BudgetConfirmFromSite],'0') as BudgetConfirmFromSite \r\n\t\t                     from    [CommonDBAccounting].[dbo].[BudgetConfirm] where BudgetConfirmId =  " + id;
            return CommonDbUtilities.Db.Database.SqlQuery<RegisterdNumbers>(strSql).ToList();
        }
        public int IsMotamemCreated(int budgetId, int financialId)
        {
            // Returns IsBudgetCopyOrMain for the budget in that year, or 0 when no row matches.
            // MakeMainRowInBudget and DeleteBudget set this flag to 1.
            string strSql = "select IsBudgetCopyOrMain from [CommonDBAccounting].dbo.Budget where   FinancialYearId = " + financialId + " and BudgetID =  " + budgetId;
            return CommonDbUtilities.Db.Database.SqlQuery<int>(strSql).FirstOrDefault();
        }
    }
}
