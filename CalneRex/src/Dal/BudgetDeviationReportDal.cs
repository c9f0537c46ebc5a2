/*
 * Builds budget deviation reports for a financial year, each reachable two ways. One way goes
 * through the Entity Framework context from CommonLock.LorlavoCommonDB and returns typed lists.
 * The other uses plain ADO.NET and returns a DataTable inside SecretariatDal.SeReturnValue. Both
 * ways call the same stored procedures and pass CommonBll.FinancialDbName, so that value must be
 * set before any call. The ADO.NET variants catch every exception and report it as Code -1 with a
 * message instead of throwing. Three helpers run raw SQL through CommonDbUtilities.Db to read a
 * year's lookup value, the latest financial-year lookup id and the year's saved budget id.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using System.Data.SqlClient;

namespace CalneRex.Dal
{
    class BudgetDeviationReportDal
    {
        /// <summary>
        /// ToList runs the procedure at once, so the caller gets a filled list rather than a
        /// deferred query.
        /// </summary>
        public List<BudgetDeviationReport_Result> GetBudgetDeviationReport(int financialid)
        {
            return CommonLock.LorlavoCommonDB().BudgetDeviationReport(financialid, CommonBll.FinancialDbName).ToList();
        }
        public SecretariatDal.SeReturnValue GetBudgetDeviationReportByAdo(int financialid)
        {
            var ret = new SecretariatDal.SeReturnValue();
            // Declared outside the try so the catch can reach its connection; it stays null if the
            // failure comes before the command is built.
            SqlCommand Cmd = null;

            try
            {
                var connection = new SqlConnection(Global.ConnectionStringForADOdotNet);
                // The procedure name carries database and schema, so it resolves in
                // CommonDBAccounting whatever catalog the connection string opens.
                Cmd = new SqlCommand("CommonDBAccounting.dbo.BudgetDeviationReport ", connection) { CommandType = CommandType.StoredProcedure };
                Cmd.Parameters.Add(new SqlParameter("@financialId", financialid));
                // @curr_DbName gets the same value the Entity Framework route passes as its second
                // argument.
                Cmd.Parameters.Add(new SqlParameter("@curr_DbName", CommonBll.FinancialDbName));

                Cmd.Connection.Open();
                SqlDataReader dr = Cmd.ExecuteReader();
                ret.Dt = new DataTable();
                // Load reads every result row into the table, and the connection is closed only
                // after loading has finished.
                ret.Dt.Load(dr);
                Cmd.Connection.Close();
                // Code 1 marks success; the catch sets -1 and appends the exception message to the
                // failure text.
                ret.Code = 1;
                ret.Message = CommonBll.SuccessfulMessage;
            }
            catch (System.Exception ex)
            {
                // The null-conditional guards the case where Cmd was never assigned.
                Cmd?.Connection.Close();
                ret.Code = -1;
                ret.Message = CommonBll.UnSuccessfulMessage + System.Environment.NewLine + ex.Message;
            }

            return ret;
        }

        /// <summary>
        /// Arguments go in the procedure's order: account heading, year, then database name.
        /// </summary>
        public List<spBudgetDeviationReportinDetail_Result> GetBudgetDeviationReportInCostDetail(int accountid, int financialid)
        {
            return CommonLock.LorlavoCommonDB().spBudgetDeviationReportinDetail(accountid, financialid, CommonBll.FinancialDbName).ToList();
        }

        public SecretariatDal.SeReturnValue GetBudgetDeviationReportInCostDetailByAdo(int accountid, int financialid)
        {
            var ret = new SecretariatDal.SeReturnValue();
            SqlCommand Cmd = null;

            try
            {
                var connection = new SqlConnection(Global.ConnectionStringForADOdotNet);
                Cmd = new SqlCommand("CommonDBAccounting.dbo.spBudgetDeviationReportinDetail ", connection) { CommandType = CommandType.StoredProcedure };
                Cmd.Parameters.Add(new SqlParameter("@AccountHeaddingsID", accountid));
                Cmd.Parameters.Add(new SqlParameter("@financialId", financialid));
                Cmd.Parameters.Add(new SqlParameter("@curr_DbName", CommonBll.FinancialDbName));

                Cmd.Connection.Open();
                SqlDataReader dr = Cmd.ExecuteReader();
                ret.Dt = new DataTable();
                ret.Dt.Load(dr);
                Cmd.Connection.Close();
                ret.Code = 1;
                ret.Message = CommonBll.SuccessfulMessage;
            }
            catch (System.Exception ex)
            {
                Cmd?.Connection.Close();
                ret.Code = -1;
                ret.Message = CommonBll.UnSuccessfulMessage + System.Environment.NewLine + ex.Message;
            }

            return ret;
        }

        public List<BudgetDeviationIncomeReport_Result> GetBudgetDeviationIncomeReport(int financialid, int isUnion)
        {
            // isUnion is passed through unchanged as an int.
            return CommonLock.LorlavoCommonDB().BudgetDeviationIncomeReport(financialid, CommonBll.FinancialDbName, isUnion).ToList();
        }

        public SecretariatDal.SeReturnValue GetBudgetDeviationIncomeReportByAdo(int financialid, int isUnion)
        {
            var ret = new SecretariatDal.SeReturnValue();
            SqlCommand Cmd = null;

            try
            {
                var connection = new SqlConnection(Global.ConnectionStringForADOdotNet);
                Cmd = new SqlCommand("CommonDBAccounting.dbo.BudgetDeviationIncomeReport ", connection) { CommandType = CommandType.StoredProcedure };
                Cmd.Parameters.Add(new SqlParameter("@financialId", financialid));
                Cmd.Parameters.Add(new SqlParameter("@curr_DbName", CommonBll.FinancialDbName));
                Cmd.Parameters.Add(new SqlParameter("@isUnion", isUnion));

                Cmd.Connection.Open();
                SqlDataReader dr = Cmd.ExecuteReader();
                ret.Dt = new DataTable();
                ret.Dt.Load(dr);
                Cmd.Connection.Close();
                ret.Code = 1;
                ret.Message = CommonBll.SuccessfulMessage;
            }
            catch (System.Exception ex)
            {
                Cmd?.Connection.Close();
                ret.Code = -1;
                ret.Message = CommonBll.UnSuccessfulMessage + System.Environment.NewLine + ex.Message;
            }

            return ret;
        }

        public bool IfBudgetConnectToFinancialYear(int financialYear)
        {
            var selectsql = "select   cast(LookupName as int)   from  " + CommonBll.FinancialDbName +
                            ".[dbo].[Lookup] where LookupID =" + financialYear;
            var lookupname = CommonDbUtilities.Db.Database.SqlQuery<int>(selectsql).FirstOrDefault();
            // When no Lookup row matches, FirstOrDefault gives 0, so a missing row and a name of 0
            // both return false; a LookupName of 5 returns true.
            return lookupname != 0;
        }
        public int GetFinancialIdFromlookUp()
        {
            // Takes the highest non-deleted LookupID of type 11, and isnull turns "none found"
            // into 0. For example, live ids 3 and 7 with a deleted 9 give 7.
            var sqlstring = $"select isnull((select LookupID from { CommonBll.FinancialDbName}.[dbo].[Lookup] where lookupid = (select max(lookupid) from { CommonBll.FinancialDbName}.[dbo].Lookup where  LookupType =  11 and ISNULL(IsDeleted,0) = 0)),0)";
            var lookUp = CommonDbUtilities.Db.Database.SqlQuery<int>(sqlstring).FirstOrDefault();
            return lookUp;
        }
        public int GetBudgetSavedId(int financialid)
        {
            // The oldest non-deleted budget for the year is taken. With no such budget, min gives
            // NULL, which isnull turns into 0.
            var sqlstring =
                $@"select  isnull(min(BudgetID),0) from [CommonDBAccounting].[dbo].Budget where FinancialYearId = {financialid}   and isnull(isdeleted,0)=0";
            var budgetId = CommonDbUtilities.Db.Database.SqlQuery<int>(sqlstring).FirstOrDefault();
            return budgetId;

        }
    }
}
