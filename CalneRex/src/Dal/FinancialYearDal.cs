/*
 * Data access for financial years in SQL Server: creating year databases and rows through stored
 * procedures, reading year lists and the active year, and a set of year-closing steps. Most
 * closing steps catch every exception and return a MethodsValue whose Code is 1 or a voucher id on
 * success, and a distinct negative number with the message on failure. The steps share state
 * through static CommonBll properties: GuildId, CurrentUserId, FinancialDbName, ClosingAcount,
 * OpenAcount, and NewDataBaseName and PreviousDataBaseName. GetDataBaseName sets the last two, so
 * it must run before the cheque, lookup, table, opening-voucher and GetFinancialId steps that read
 * them. Voucher ids returned by one closing step are passed as arguments to later ones. Database
 * names placed into query text go through QuoteName.
 */
using CalneRex;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using CalneRex.UI;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using static CalneRex.Bll.LorlavoWebServiceReferenceBll;

namespace CalneRex.Dal
{
    internal class FinancialYearDal
    {
        /// <summary>
        /// Any exception, including a failed conversion of the output value, is swallowed and
        /// reported as -1, so callers must test for -1 rather than catch.
        /// </summary>
        public int CreateNewYear(string yearname, DateTime? fromdate, DateTime? todate, string financialDbName)
        {
            try
            {
                // The stored procedure fills this output parameter with the new row's FinancialID,
                // which is read only after the call returns.
                ObjectParameter finyearId = new ObjectParameter("FinancialID", typeof(int));
                CommonDbUtilities.Db.spInsertFinancialYear(yearname, fromdate, todate, financialDbName, finyearId);
                return Convert.ToInt32(finyearId.Value);
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Code starts at 1 and the catch also sets 1, so Code is 1 on both paths; only a non-null
        /// Message shows that the delete failed.
        /// </summary>
        public ReturnValueInFunctions DeleteFinancialYearDataBase(string dbName, string deletedDbName)
        {
            var returnValue = new ReturnValueInFunctions { Code = 1 };
            try
            {
                SqlConnection conn = new SqlConnection(Global.ConnectionStringForADOdotNet);
                SqlCommand cmd = new SqlCommand("dbo.spDeleteFinancialYear ", conn);
                cmd.CommandType = CommandType.StoredProcedure;
                // Strips the last four characters of the deleted database name, e.g. "Lorlavo1402"
                // becomes "Lorlavo"; a name shorter than four characters throws and ends up in
                // Message.
                cmd.Parameters.Add(new SqlParameter("@firstDb", deletedDbName.Substring(0, deletedDbName.Length - 4)));
                cmd.Parameters.Add(new SqlParameter("@dbName", dbName));
                cmd.Parameters.Add(new SqlParameter("@deletedDbName", deletedDbName));
                cmd.Connection.Open();
                cmd.ExecuteNonQuery();
                return returnValue;
            }
            catch (Exception ex)
            {
                returnValue.Code = 1;
                returnValue.Message = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
                return returnValue;
            }
        }
        #region New Configuration
        public int CreateNewDb(string financialName, DateTime? fdate, DateTime? tdate, string dataBasePath, string backuppath, ref string createdDb)
        {
            SqlConnection conn = new SqlConnection(Global.ConnectionStringForADOdotNet);
            using (SqlCommand cmd = new SqlCommand("dbo.CreateNewDb", conn))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@FinancialName", SqlDbType.NVarChar).Value = financialName;
                cmd.Parameters.Add("@FromDate", SqlDbType.Date).Value = fdate;
                cmd.Parameters.Add("@ToDate", SqlDbType.Date).Value = tdate;
                cmd.Parameters.Add("@BackupPath", SqlDbType.NVarChar).Value = backuppath;
                cmd.Parameters.Add("@DataBasePath", SqlDbType.NVarChar).Value = dataBasePath;
                cmd.Parameters.Add("@COM_ID", SqlDbType.Int);
                cmd.Parameters["@COM_ID"].Direction = ParameterDirection.Output;
                // An nvarchar output parameter needs an explicit size; 100 caps the returned
                // database name at 100 characters.
                cmd.Parameters.Add("@CreatedDataBaseName", SqlDbType.NVarChar, 100);
                cmd.Parameters["@CreatedDataBaseName"].Direction = ParameterDirection.Output;
                conn.Open();
                cmd.ExecuteNonQuery();
                // createdDb is assigned before @COM_ID is cast, so it is already set even if that
                // cast fails.
                createdDb = cmd.Parameters["@CreatedDataBaseName"].Value.ToString();
                // The direct cast throws if the procedure leaves @COM_ID as DBNull.
                return (int)cmd.Parameters["@COM_ID"].Value;
            }
        }

        /// <summary>
        /// Returns the DbName of the row with the highest FinancialID in the connected database's
        /// FinancialYear table, or null when the table is empty.
        /// </summary>
        public string GetDbNameForInsertVouhcers()
        {
            string Query = "select DbName from FinancialYear where FinancialID = (select max(FinancialID) from FinancialYear)";
            return CommonDbUtilities.Db.Database.SqlQuery<string>(Query).FirstOrDefault();
        }

        /// <summary>
        /// On success Code carries the voucher id written into the VoucherSavedID output parameter;
        /// on any exception it is -31.
        /// </summary>
        public MethodsValue CloseFinancialYearInProfitLess(int closeYearType, DateTime? mydte)
        {
            var methodsValue = new MethodsValue();
            try
            {
                ObjectParameter voucherSavedID = new ObjectParameter("VoucherSavedID", typeof(int));
                CommonDbUtilities.Db.spCloseFinancialYearInProfitLess(CommonBll.GuildId, CommonBll.CurrentUserId,
                    2, 0, closeYearType, mydte,voucherSavedID);
                methodsValue.Code = Convert.ToInt32(voucherSavedID.Value);
            }
            catch (Exception ex)
            {
                methodsValue.Code = -31;
                methodsValue.ErrorMessage = ex.Message;
            }
            return methodsValue;
        }



        /// <summary>
        /// Same shape as CloseFinancialYearInProfitLess but calls the procedure without aggregation
        /// by account, and reports failure with the same -31.
        /// </summary>
        public MethodsValue CloseFinancialYearInProfitLessNoAggregationVoucher(int closeYearType, DateTime? mydte)
        {
            var methodsValue = new MethodsValue();
            try
            {
                ObjectParameter voucherSavedID = new ObjectParameter("VoucherSavedID", typeof(int));
                CommonDbUtilities.Db.spCloseFinancialYearInProfitLessWithOutSumByAccountId(CommonBll.GuildId, CommonBll.CurrentUserId,
                    2, 0, closeYearType, mydte, voucherSavedID);
                methodsValue.Code = Convert.ToInt32(voucherSavedID.Value);
            }
            catch (Exception ex)
            {
                methodsValue.Code = -31;
                methodsValue.ErrorMessage = ex.Message;
            }
            return methodsValue;
        }


        /// <summary>
        /// The name appears twice: as a string literal with single quotes doubled for the
        /// master.sys.databases lookup, and as a bracketed identifier for DROP, so a'b becomes
        /// 'a''b' and [a'b]. IF EXISTS makes a missing database a no-op; other errors propagate,
        /// since nothing is caught.
        /// </summary>
        public void DropDataBase(string dbName)
        {
            string str = " IF EXISTS(select * from master.sys.databases where name='" + (dbName ?? "").Replace("'", "''") + "')  DROP DATABASE " + QuoteName(dbName);
            CommonUtile.RunQueryByAdo(str);
        }
        /// <summary>
        /// Writes one SystemSetting row into the current financial database holding the given
        /// voucher id, the current user and the current time; returns 1, or -32 on failure.
        /// </summary>
        public MethodsValue InsertSettingValueInClosingFinancialYear(int voucherSavedIdIncome)
        {
            var methodsValue = new MethodsValue();
            try
            {
                // The title 'FirtClosingVoucher' is stored exactly as spelled, so any query for
                // this setting must use the same text. The time uses invariant culture and the
                // yyyy-MM-ddTHH:mm:ss form so the literal reads the same whatever the machine's
                // regional settings.
                string stQuery = "insert into " + QuoteName(CommonBll.FinancialDbName) + ".[dbo].[SystemSetting]" +
                                 "([SystemSettingTitle],[SystemSettingValue],[ModifiedBy],[ModifiedDate])" +
                                 " values('FirtClosingVoucher', "+ voucherSavedIdIncome + ","+ CommonBll.CurrentUserId + ",'" + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "')";
                CommonUtile.RunQuery(stQuery);
                methodsValue.Code = 1;
            }
            catch (Exception ex)
            {
                methodsValue.Code = -32;
                methodsValue.ErrorMessage = ex.Message;
            }
            return methodsValue;
        }

        /// <summary>
        /// Takes the voucher id produced by an earlier closing step as input; Code stays 1 on
        /// success since no id is returned, and is -33 on failure.
        /// </summary>
        public MethodsValue CloseFinancialYearInYearlyProfit(int voucherSavedIdIncome, int closeYearType, DateTime? mydte)
        {
            var methodsValue = new MethodsValue() { Code = 1 };
            try
            {
                CommonDbUtilities.Db.spCloseFinancialYearInYearlyProfit(
                    CommonBll.GuildId, CommonBll.CurrentUserId, closeYearType, mydte, voucherSavedIdIncome);
            }
            catch (Exception ex)
            {
                methodsValue.Code = -33;
                methodsValue.ErrorMessage = ex.Message;
            }
            return methodsValue;
        }

        /// <summary>
        /// Reads the closing account code through MyStrToInt; a value of 0 is treated as no account
        /// configured, so the procedure is not called and Code is -44 with a fixed message.
        /// Otherwise Code is the voucher id from MyVoucherIDOut.
        /// </summary>
        public MethodsValue CloseFinancialYearInLastVoucher(DateTime? mydte)
        {
            var methodsValue = new MethodsValue();
            try
            {
                if (CommonUtile.MyStrToInt(CommonBll.ClosingAcount) == 0)
                {
                    methodsValue.Code = -44;
                    methodsValue.ErrorMessage = "کد حساب سند اختتامیه یافت نشد.";
                }
                else
                {
                    var myVoucherIDOut = new ObjectParameter("MyVoucherIDOut", typeof(int));
                    CommonDbUtilities.Db.spCloseFinancialYearInLastVoucher(CommonBll.GuildId, CommonBll.CurrentUserId,
                        CommonUtile.MyStrToInt(CommonBll.ClosingAcount), mydte,myVoucherIDOut);
                    methodsValue.Code = Convert.ToInt32(myVoucherIDOut.Value);

                }
            }
            catch (Exception ex)
            {
               
                    methodsValue.Code = -34;
                    // Appends the inner exception's message when there is one.
                    methodsValue.ErrorMessage = ex.Message + Environment.NewLine + ex.InnerException?.Message;
               
            }
            return methodsValue;
        }

        /// <summary>
        /// Finds the newest year's database and records it, with the current database, in CommonBll
        /// before the later closing steps use them.
        /// </summary>
        public MethodsValue GetDataBaseName()
        {
            var methodsValue = new MethodsValue { Code = 1 };
            try
            {
                // Both names are cleared first so a failure below does not leave values from an
                // earlier run.
                CommonBll.NewDataBaseName = "";
                CommonBll.PreviousDataBaseName = "";
                // Takes DbName from the row with the highest FinancialID inside the current
                // financial database's FinancialYear table.
                string stQuery = "select DbName  from " + QuoteName(CommonBll.FinancialDbName) + ".[dbo].[FinancialYear] where  [FinancialID] = (select max([FinancialID])  from  " + QuoteName(CommonBll.FinancialDbName) + ".[dbo].[FinancialYear])";
                var lastDataBase = CommonDbUtilities.Db.Database.SqlQuery<DataBaseName>(stQuery).FirstOrDefault();
                if (lastDataBase != null)
                {
                    CommonBll.NewDataBaseName = lastDataBase.DbName;
                }
                CommonBll.PreviousDataBaseName = CommonBll.FinancialDbName;
                // With no row found, NewDataBaseName stays empty, the Substring in
                // InsertNewFinancialRecordToAllDbs throws, and this branch reports -35 with a
                // fixed message prefixed to the inner message.
                var value = InsertNewFinancialRecordToAllDbs(CommonBll.NewDataBaseName);
                if (value.Code <= 0)
                {
                    methodsValue.Code = value.Code;
                    methodsValue.ErrorMessage = "در درج ردیف های دیتابیس جدید خطا رخ داده است." + Environment.NewLine + value.ErrorMessage;
                }
                else if (string.IsNullOrEmpty(CommonBll.NewDataBaseName) || string.IsNullOrEmpty(CommonBll.PreviousDataBaseName))
                {
                    methodsValue.Code = -35;
                    methodsValue.ErrorMessage = "در شناسایی ردیف های دیتابیس خطا رخ داده است.";
                }

            }
            catch (Exception ex)
            {
                methodsValue.Code = -36;
                methodsValue.ErrorMessage = ex.Message + Environment.NewLine + ex.InnerException?.Message;

            }
            return methodsValue;
        }
        /// <summary>
        /// Passes the new name minus its last four characters, the current database and the new
        /// name to the procedure; for a 10-character name the prefix is its first 6 characters. A
        /// name shorter than four characters throws and is reported as -35.
        /// </summary>
        MethodsValue InsertNewFinancialRecordToAllDbs(string newDb)
        {
            var value = new MethodsValue { Code = 1 };
            try
            {
                var firstWord = newDb.Substring(0, newDb.Length - 4);
                CommonDbUtilities.Db.spInsertNewFinancialRowInDbs(firstWord, CommonBll.FinancialDbName, newDb);
            }
            catch (Exception ex)
            {
                value.Code = -35;
                value.ErrorMessage = ex.Message + Environment.NewLine + ex.InnerException?.Message;
            }
            return value;
        }
        /// <summary>
        /// Sends the current financial database name and the isClosed flag to the procedure; -51 on
        /// failure.
        /// </summary>
        public MethodsValue UpateFinancialYearSpecialRecordToAllDbs(int isClosed)
        {
            var value = new MethodsValue { Code = 1 };
            try
            {
                CommonDbUtilities.Db.spUpdateFinancialSpecialRowInDbs(CommonBll.FinancialDbName, isClosed);
            }
            catch (Exception ex)
            {
                value.Code = -51;
                value.ErrorMessage = ex.Message + Environment.NewLine + ex.InnerException?.Message;
            }
            return value;
        }

        /// <summary>
        /// Uses the names set by GetDataBaseName, new first then previous; if that step did not
        /// run, both are whatever CommonBll last held. -37 on failure.
        /// </summary>
        public MethodsValue CloseFinancialYearInCheques()
        {
            var value = new MethodsValue { Code = 1 };
            try
            {
                CommonDbUtilities.Db.spCloseFinancialYearInCheques(CommonBll.NewDataBaseName, CommonBll.PreviousDataBaseName);
            }
            catch (Exception ex)
            {
                value.Code = -37;
                value.ErrorMessage = ex.Message;
            }
            return value;
        }

        /// <summary>
        /// Same argument order as the cheque step, new then previous; -43 on failure.
        /// </summary>
        public MethodsValue CloseFinancialYearInLookUp()
        {
            var value = new MethodsValue { Code = 1 };
            try
            {
                CommonDbUtilities.Db.spCloseFinancialYearInLookUp(CommonBll.NewDataBaseName, CommonBll.PreviousDataBaseName);

            }
            catch (Exception ex)
            {
                value.Code = -43;
                value.ErrorMessage = ex.Message;
            }
            return value;
        }

        /// <summary>
        /// Passes previous first and new second, the reverse of the cheque and lookup steps; -39 on
        /// failure.
        /// </summary>
        public MethodsValue DropAndCreateTable()
        {
            var value = new MethodsValue { Code = 1 };
            try
            {
                CommonDbUtilities.Db.DropAndCreateTable(CommonBll.PreviousDataBaseName, CommonBll.NewDataBaseName);
            }
            catch (Exception ex)
            {
                value.Code = -39;
                // The inner message is reported when there is one, else the exception's own
                // message.
                value.ErrorMessage = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
            }
            return value;
        }


        /// <summary>
        /// Calls the procedure with no arguments, so it acts on the database the shared context is
        /// connected to; -44 on failure, the same code CloseFinancialYearInLastVoucher uses for a
        /// missing closing account.
        /// </summary>
        public MethodsValue UpdateAccountingREalAccountsInOldBd(string dbName)
        {
            var value = new MethodsValue { Code = 1 };
            try
            {
                CommonDbUtilities.Db.spUpdateAccountingRealAccountsInOldDb();
            }
            catch (Exception ex)
            {
                value.Code = -44;
                value.ErrorMessage = ex.Message;
            }
            return value;
        }
        /// <summary>
        /// Passes the given database name to the procedure; -50 on failure.
        /// </summary>
        public MethodsValue DeleteAccounttingRealIdsInNewDb(string dbName)
        {
            var value = new MethodsValue { Code = 1 };
            try
            {              

                CommonDbUtilities.Db.DeleteAccounttingRealIdsInNewDb(dbName);
            }
            catch (Exception ex)
            {
                value.Code = -50;
                value.ErrorMessage = ex.Message;
            }
            return value;
        }

        /// <summary>
        /// Passes the given database name to the procedure that updates the active year; -41 on
        /// failure.
        /// </summary>
        public MethodsValue UpdateFinancialYearActiveYear(string dbName)
        {
            var value = new MethodsValue { Code = 1 };
            try
            {
                CommonDbUtilities.Db.spUpdateAllFinancialYearActiveYear(dbName);

            }
            catch (Exception ex)
            {
                value.Code = -41;
                value.ErrorMessage = ex.Message;
            }
            return value;
        }

        /// <summary>
        /// Takes the voucher id produced by the last-voucher step, parses both the closing and
        /// opening account codes through MyStrToInt and targets NewDataBaseName; unlike the
        /// last-voucher step, a zero account code is not checked here. -40 on failure.
        /// </summary>
        public MethodsValue OpenFinancialYearInFirstVoucher(DateTime? fromDate, int voucherSavedIdLastV)

        {
            var value = new MethodsValue { Code = 1 };
            try
            {
                CommonDbUtilities.Db.spOpenFinancialYearInFirstVoucher(CommonBll.GuildId, CommonBll.CurrentUserId, fromDate, voucherSavedIdLastV,
                   CommonUtile.MyStrToInt(CommonBll.ClosingAcount), CommonUtile.MyStrToInt(CommonBll.OpenAcount), CommonBll.NewDataBaseName);
            }
            catch (Exception ex)
            {
                value.Code = -40;
                value.ErrorMessage = ex.Message;
            }
            return value;

        }

        /// <summary>
        /// On success Code holds the highest FinancialID in the new database rather than 1, so only
        /// -42 marks a failure.
        /// </summary>
        public MethodsValue GetFinancialId()
        {
            var value = new MethodsValue { Code = 1 };
            try
            {
                string stQuery = "SELECT MAX(FinancialID) from " + QuoteName(CommonBll.NewDataBaseName) + ".[dbo].FinancialYear";
                value.Code = CommonDbUtilities.Db.Database.SqlQuery<int>(stQuery).FirstOrDefault();

            }
            catch (Exception ex)
            {
                value.Code = -42;
                value.ErrorMessage = ex.Message;
            }
            return value;
        }
        #endregion
        /// <summary>
        /// count(1) always returns one row; the null check covers an empty result, and the method
        /// is true only when at least one year exists.
        /// </summary>
        public bool IfDbHasFinancialYear()
        {
            string StQuery = "select count(1) as YearCount from FinancialYear";
            var recordCount = CommonDbUtilities.Db.Database.SqlQuery<HasFinacialYear>(StQuery).FirstOrDefault();
            if (recordCount != null)
            {
                return recordCount.YearCount != 0;
            }
            return false;

        }

        /// <summary>
        /// Returns every row with IsActive = 1 in the connected database, which may be zero, one or
        /// several.
        /// </summary>
        public List<ActiveFinacialYear> GetActiveYear()
        {
            string stQuery = "select FinancialID,FinancialIsClosed,FromDate,ToDate,FinancialName,DbName  from FinancialYear where IsActive = 1";
            return CommonDbUtilities.Db.Database.SqlQuery<ActiveFinacialYear>(stQuery).ToList();
        }
        /// <summary>
        /// Reads the active year from the current financial database; gives 0 when none is active,
        /// and whichever row comes first when several are.
        /// </summary>
        public int GetActiveYearIdByDbName()
        {
            string stQuery = "select FinancialID  from    " + QuoteName(CommonBll.FinancialDbName) + ".dbo.FinancialYear where IsActive = 1";
            return CommonDbUtilities.Db.Database.SqlQuery<int>(stQuery).FirstOrDefault();
        }
        /// <summary>
        /// Same columns and filter as GetActiveYear, but reads the named database's FinancialYear
        /// table.
        /// </summary>
        public List<ActiveFinacialYear> GetActiveYearByExistsDb(string currentDbName)
        {
            string stQuery = "select FinancialID,FinancialIsClosed,FromDate,ToDate,FinancialName,DbName  from  " + QuoteName(currentDbName) + ".dbo.FinancialYear where IsActive = 1";
            return CommonDbUtilities.Db.Database.SqlQuery<ActiveFinacialYear>(stQuery).ToList();
        }

        /// <summary>
        /// Loads the year list and converts it to a DataTable through CommonUtile.ToDataTable.
        /// </summary>
        public DataTable GetListFinancialYear()
        {
            string myQuery = "select FinancialID,FinancialName,FromDate,ToDate from FinancialYear";
            var myList = CommonDbUtilities.Db.Database.SqlQuery<ListFinacialYear>(myQuery).ToList();
            return CommonUtile.ToDataTable(myList);
        }
        public ObjectResult<spFinancialYearLoad_Result> GetFinancialYearList()
        {
            return CommonDbUtilities.Db.spFinancialYearLoad();
        }
        /// <summary>
        /// True only when the given id equals the highest FinancialID in the connected database.
        /// </summary>
        public bool IsIdMaxFinacialId(int id)
        {
            string Query = "select max(FinancialID) from FinancialYear";
            var queryResult = CommonDbUtilities.Db.Database.SqlQuery<int>(Query).FirstOrDefault();
            return queryResult == id;
        }

        /// <summary>
        /// Counts the years with a higher FinancialID than the year whose DbName is the current
        /// database; with ids 1, 2 and 3 and the current year at 1 the result is 2, and 0 means the
        /// current year is the newest. A null name is sent as DBNull, matches no row, and gives 0.
        /// </summary>
        public int GetFinancialYearPosition()
        {
            string Query = "select count(1) from  FinancialYear where FinancialID > (select FinancialID from FinancialYear where DbName = @dbName)";
            return CommonDbUtilities.Db.Database.SqlQuery<int>(Query, new SqlParameter("@dbName", (object)CommonBll.FinancialDbName ?? DBNull.Value)).FirstOrDefault();
        }
        /// <summary>
        /// Reads FinancialIsClosed of the year just below the highest FinancialID, cast to int;
        /// with ids 5, 6 and 7 it reads year 6. When there is no such year, as with fewer than two
        /// rows, ISNULL makes the result 1.
        /// </summary>
        public int CheckIfFinancialYearIsOpen()
        {
            string Query = "select cast( isnull((select FinancialIsClosed from FinancialYear where FinancialID = (\r\nselect max(FinancialID) from financialyear where FinancialID < (select max(FinancialID) from FinancialYear))),1)  as int) ";
            return CommonDbUtilities.Db.Database.SqlQuery<int>(Query).FirstOrDefault();
        }

        /// <summary>
        /// Each column is debit minus credit over voucher items not flagged deleted (a null
        /// IsDeleted counts as not deleted) whose account heading is a default account of type 105
        /// for AMAL or 106 for SOOD; ISNULL turns an empty set into 0.
        /// </summary>
        public AccountAmount CheckAccountAmount()
        {
            string Query = "SELECT \r\n ISNULL((select sum(DebitAmount)-sum(CreditAmount) from VoucherItem where  ISNULL(IsDeleted,0)=0 AND AccountHeadingID in (select AccountHeaddingsID from DefaultAccounttings where DefaultAccountType in (105))),0) AS AMAL,\r\n ISNULL((select sum(DebitAmount)-sum(CreditAmount) from VoucherItem where  ISNULL(IsDeleted,0)=0 AND AccountHeadingID in (select AccountHeaddingsID from DefaultAccounttings where DefaultAccountType in (106))),0) AS SOOD";
            return CommonDbUtilities.Db.Database.SqlQuery<AccountAmount>(Query).FirstOrDefault();
        }
        /// <summary>
        /// Counts type-11 Lookup rows not flagged deleted whose LookupName is the text '0'.
        /// </summary>
        public int GetBudgetCountWihtoutFinancialYear()
        {
            string Query = "select count(1) from [Lookup] where LookupType = 11 and LookupName = '0' and isnull(IsDeleted,0)=0";
            return CommonDbUtilities.Db.Database.SqlQuery<int>(Query).FirstOrDefault();
        }

        /// <summary>
        /// Same check as FinancialBalanceDal.IfSelectedYeardIsCLose; false when the id is not
        /// found.
        /// </summary>
        public bool IsFinancialYearClosed(int financialId)
        {
            string Query = "select top 1 FinancialIsClosed from FinancialYear where  FinancialID =   " + financialId;
            return CommonDbUtilities.Db.Database.SqlQuery<bool>(Query).FirstOrDefault();
        }
        /// <summary>
        /// By default lookupId is a Lookup id, and the year is found through that type-11 lookup's
        /// LookupName. When isLookUpId is true the query is replaced and lookupId is compared
        /// directly with FinancialID. Both give false when no year matches.
        /// </summary>
        public bool IsFinancialYearClosedByBudgetId(int lookupId, bool isLookUpId = false)
        {
            string Query = @"  select top 1 FinancialIsClosed from FinancialYear where FinancialID in (select LookupName from[dbo].[Lookup] where LookupType = 11 and LookupID = "
                + lookupId + ") ";
            if (isLookUpId)
            {
                Query = @"select top 1 FinancialIsClosed from FinancialYear where FinancialID =" + lookupId;
            }
            return CommonDbUtilities.Db.Database.SqlQuery<bool>(Query).FirstOrDefault();
        }

        /// <summary>
        /// Brackets a name as a SQL identifier, doubling any closing bracket, so a]b becomes
        /// [a]]b]; null is treated as empty and gives [].
        /// </summary>
        private static string QuoteName(string name)
        {
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

    }

    /// <summary>
    /// YearCount matches the column alias in IfDbHasFinancialYear's query so SqlQuery can map it.
    /// </summary>
    public class HasFinacialYear
    {
        public int YearCount { get; set; }
    }
    /// <summary>
    /// Row shape for the active-year queries; the properties line up with the selected column
    /// names.
    /// </summary>
    public class ActiveFinacialYear
    {
        public int FinancialId { get; set; }
        public bool FinancialIsClosed { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public string FinancialName { get; set; }
        public string DbName { get; set; }
    }
    /// <summary>
    /// Row shape for GetListFinancialYear before it is turned into a DataTable.
    /// </summary>
    public class ListFinacialYear
    {
        public int FinancialId { get; set; }
        public string FinancialName { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }

    /// <summary>
    /// Result of DeleteFinancialYearDataBase; since Code is 1 on both paths there, Message is what
    /// carries the error text.
    /// </summary>
    public class ReturnValueInFunctions
    {
        public int Code { get; set; }
        public string Message { get; set; }

    }

    /// <summary>
    /// Single-column holder for the DbName read in GetDataBaseName.
    /// </summary>
    public class DataBaseName
    {
        public string DbName { get; set; }
    }

    /// <summary>
    /// Property names match the AMAL and SOOD aliases in CheckAccountAmount's query.
    /// </summary>
    public class AccountAmount
    {
        public decimal AMAL { get; set; }
        public decimal SOOD { get; set; }
    }
}
