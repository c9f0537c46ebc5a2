/*
 * Business layer for the account-headings (chart of accounts) table. Reads go through
 * AccountHeaddingDal, through raw SQL on the shared CommonDbUtilities.Db context, or through
 * ADO.NET commands aimed at the database named by CommonBll.FinancialDbName. Add, edit and remove
 * first write to the current database, then repeat the write in a second, open financial-year
 * database, and commit only when both steps report a positive code. Failures come back as -1
 * codes, false or empty strings rather than exceptions. The class can also export the undeleted
 * headings to an XML file and rebuild the table from such a file inside transactions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Xml;
using CalneRex.Common;
using CalneRex.DataModel;
using CalneRex.Dal;
using CalneRex.Dal.SecretariatDal;
using Telerik.WinControls.UI;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CalneRex.Bll
{
    /// <summary>
    /// Holds no fields: every method builds its own DAL object, connection or query, so instances
    /// can be created freely, as the two drop-down fillers do.
    /// </summary>
    class AccountHeaddingBll
    {
        /// <summary>
        /// ToList materializes the DAL result here, so the query runs before the method returns
        /// rather than when the caller enumerates.
        /// </summary>
        public List<spGetGroupAccounting_Result> GetGroupAccountings()
        {
            return new AccountHeaddingDal().FetchAccountingGroups().ToList();
        }

        /// <summary>
        /// Matches only a heading whose IsDeleted and IsReal flags are both 0, with null counted as
        /// 0. TotalAccountType is coalesced to 0 so a null column maps cleanly. An unknown id, or
        /// one that fails the filters, gives null through FirstOrDefault, so callers must check for
        /// it.
        /// </summary>
        public AccountHeadingSomeInfo GetAccountNatureById(int id)
        {
            var sql = " select   AccountHeaddingsID , FullCode , Name , isnull(TotalAccountType,0) as TotalAccountType , TotalAccountNature, ParentId  from AccountHeaddings " +
                      " where ISNULL(IsDeleted,0)=0 and ISNULL(IsReal,0)=0 and AccountHeaddingsID = " + id;

            return CommonDbUtilities.Db.Database.SqlQuery<AccountHeadingSomeInfo>(sql)
                .FirstOrDefault();
        }

        /// <summary>
        /// Finds the heading linked to a bank account through BankAccount.AccountHeadingID; both
        /// the bank-account row and the heading must be undeleted. The returned Name has one fixed
        /// word removed and is trimmed on both sides. No match gives null.
        /// </summary>
        public AccountHeadingSomeInfo GetAccountInformationByBankId(int id)
        {
            var sql = " select    AccountHeaddingsID , FullCode ,rtrim(ltrim(replace(Name,N'بانک',''))) as  Name , isnull(TotalAccountType,0) as TotalAccountType , TotalAccountNature, ParentId   from AccountHeaddings " +
                      " where AccountHeaddingsID in (select AccountHeadingID from  BankAccount where BankAccountID = " + id + "  and isnull(IsDeleted,0)=0) and isnull(IsDeleted,0)=0";
            return CommonDbUtilities.Db.Database.SqlQuery<AccountHeadingSomeInfo>(sql)
                .FirstOrDefault();
        }

        public List<LoadAccountHeaddingsPrintReport_Result> LoadAllAccountFroPrint()
        {
            return CommonDbUtilities.Db.LoadAccountHeaddingsPrintReport().ToList();
        }

        /// <summary>
        /// Runs LoadAccountHeaddingsReport in the financial database over the master-database
        /// connection, reaching it by prefixing the database name to the procedure name. On success
        /// Code is 1 and Dt holds the rows. On any exception Code is -1, Dt stays unset and Message
        /// carries the exception text.
        /// </summary>
        public SecretariatDal.SeReturnValue LoadAllAccount(string name)
        {
            var returnedValue = new SecretariatDal.SeReturnValue();
            SqlCommand myCommand = null;
            try
            {
                using (var con = new SqlConnection(Global.ConnectionStringForAdOdotNetToMasterDb))
                {
                    using (myCommand = new SqlCommand(CommonBll.FinancialDbName + ".[dbo].[LoadAccountHeaddingsReport]", con))
                    {
                        myCommand.CommandType = CommandType.StoredProcedure;
                        myCommand.Parameters.AddWithValue("@name", name);
                        using (var da = new SqlDataAdapter(myCommand))
                        {
                            var dt = new DataTable();
                            // SqlDataAdapter.Fill opens and closes the connection itself, which is
                            // why no explicit Open call is made here.
                            da.Fill(dt);
                            returnedValue.Dt = dt;
                        }
                    }
                }

                returnedValue.Code = 1;
                returnedValue.Message = CommonBll.SuccessfulMessage;
            }
            catch (Exception ex)
            {
                // If the failure happened before the command was built, myCommand is null and the
                // null-conditional skips the whole close call.
                myCommand?.Connection.Close();
                returnedValue.Code = -1;
                returnedValue.Message = CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message;
            }

            return returnedValue;
        }

        public List<spAccountHeaddingsLoadByValue_Result> AccountHeaddingIDpByValue(string value, int typeid)
        {
            return CommonDbUtilities.Db.spAccountHeaddingsLoadByValue(value, typeid).ToList();
        }

        public DataTable GetAllAccountingHeadings()
        {
            var accountHeaddingsGroupAccountings = new AccountHeaddingDal().FetchAllAccountingHeading().ToList();
            // The DAL list is turned into a DataTable by CommonUtile.ToDataTable, so the columns
            // follow the properties of the result type.
            return CommonUtile.ToDataTable(accountHeaddingsGroupAccountings);
        }

        /// <summary>
        /// Passes the new heading id and the previous one through to the DAL unchanged and returns
        /// its bool as is.
        /// </summary>
        public bool AssignAccountingToBussiness(int businessLicenseId, int accountHeaddingsId, int oldaccountHeaddingsId)
        {
            return new AccountHeaddingDal().AssignAccountingHeadsToBussinessLincense(businessLicenseId,
                accountHeaddingsId, oldaccountHeaddingsId);
        }

        public List<spGetAccountHeaddingsDetailed_Result> GetAccountingsDetailed(string lookupValue, int tag)
        {
            return new AccountHeaddingDal().FetchAllAccountingDetailed(lookupValue, tag).ToList();
        }

        public List<spGetAllGroupAccounting_Result> GetAllGroupAccountings()
        {
            return new AccountHeaddingDal().FetchAllAccountingGroups().ToList();
        }

        public List<spGetTotalAccountOfAccountingGroup_Result> GetTotalAccounts(int accountHeadingsGroupAccountingId)
        {
            return new AccountHeaddingDal().FetchTotalAccounts(accountHeadingsGroupAccountingId).ToList();
        }

        public List<spGetAllTotalAccountOfAccountingGroup_Result> GetAllTotalAccounts(int accountHeadingsGroupAccountingId)
        {
            return new AccountHeaddingDal().FetchAllTotalAccounts(accountHeadingsGroupAccountingId).ToList();
        }

        /// <summary>
        /// The DAL answer is nullable, so callers must handle a null.
        /// </summary>
        public int? GetCertainAccounts(int accountHeadingsTotalAccountId)
        {
            return new AccountHeaddingDal().FetchCertainAccounts(accountHeadingsTotalAccountId);
        }

        public List<spGetAllCertainAccountOfTotalAccount_Result> GetAllCertainAccounts(int accountHeadingsTotalAccountId)
        {
            return new AccountHeaddingDal().FetchAllCertainAccounts(accountHeadingsTotalAccountId).ToList();
        }

        public int? GetDetails1Accounts(int accountHeadingsCertainAccountId)
        {
            return new AccountHeaddingDal().FetchDetails1Accounts(accountHeadingsCertainAccountId);
        }

        /// <summary>
        /// Inserts a top-level group heading: type 1, no total type or nature, parent -1, the
        /// current guild, active and not deleted. The count from the first insert is then
        /// overwritten by the code from the mirror insert, so the caller sees the second step's
        /// result. If both return 1, the transaction commits and 1 is returned. If the first
        /// returns 1 and the mirror returns -1, -1 is returned after rollback.
        /// </summary>
        public int AddAccoutingGroup(string code, string fullCode, string name)
        {
            using (var dbTransaction = CommonDbUtilities.Db.Database.BeginTransaction())
            {
            var accountHeaddingDal = new AccountHeaddingDal();
            var howManyRecordSaved = accountHeaddingDal.InsertAccountHeading(code, fullCode, name, 1, null, null, -1, CommonBll.GuildId, true, false);
            if (howManyRecordSaved > 0)
            {
                // Runs only after the current-year insert succeeded, so the second financial year
                // never gets a heading the current year lacks.
                var retVal = accountHeaddingDal.InsertAccountHeadingInSecondFinancialYear(code, fullCode, name, 1, null, null, -1, CommonBll.GuildId, true, false);
                howManyRecordSaved = retVal.Code;
                if (howManyRecordSaved > 0)
                {
                    dbTransaction.Commit();
                }
            }

            // Only a negative code rolls back explicitly; a zero from either step is rolled back
            // when the uncommitted transaction is disposed.
            if (howManyRecordSaved < 0)
                dbTransaction.Rollback();

            return howManyRecordSaved;
            }
        }

        /// <summary>
        /// Same two-step insert as AddAccoutingGroup, but the caller supplies the type id, total
        /// type, nature and parent id. The return-code and commit rules are identical.
        /// </summary>
        public int AddTotalAccount(string code, string fullCode, string name, int accountHeaddingTypeId, int totalAccountType, int totalAccountNature, int accountHeadingsTotalAccountId)
        {
            using (var dbTransaction = CommonDbUtilities.Db.Database.BeginTransaction())
            {
            var accountHeaddingDal = new AccountHeaddingDal();
            var howManyRecordSaved = accountHeaddingDal.InsertAccountHeading(code, fullCode, name, accountHeaddingTypeId, totalAccountType, totalAccountNature, accountHeadingsTotalAccountId, CommonBll.GuildId, true, false);
            if (howManyRecordSaved > 0)
            {
                var retVal = accountHeaddingDal.InsertAccountHeadingInSecondFinancialYear(code, fullCode, name, accountHeaddingTypeId, totalAccountType, totalAccountNature, accountHeadingsTotalAccountId, CommonBll.GuildId, true, false);
                howManyRecordSaved = retVal.Code;
                if (howManyRecordSaved > 0)
                {
                    dbTransaction.Commit();
                }
            }

            // As in AddAccoutingGroup, a zero code is rolled back only when the uncommitted
            // transaction is disposed.
            if (howManyRecordSaved < 0)
                dbTransaction.Rollback();

            return howManyRecordSaved;
            }
        }

        /// <summary>
        /// Updates a group heading with the same fixed values the group insert uses, then mirrors
        /// the update through EditTotalAccountInFinancialYear below.
        /// </summary>
        public int EditAccountingGroup(string code, string fullCode, string name, int accountId)
        {
            using (var dbTransaction = CommonDbUtilities.Db.Database.BeginTransaction())
            {
            var accountHeaddingDal = new AccountHeaddingDal();
            var howManyRecordSaved = accountHeaddingDal.UpdateAccountHeadding(accountId, code, fullCode, name, 1, null, null, -1, CommonBll.GuildId, true, false);
            if (howManyRecordSaved > 0)
            {
                // When no second financial year is open, this call returns Code 1 without writing
                // anything, so the commit still happens with only the current database updated.
                var retVal = EditTotalAccountInFinancialYear(accountId, code, fullCode, name, 1, null, null, -1, CommonBll.GuildId, true, false);
                howManyRecordSaved = retVal.Code;
                if (howManyRecordSaved > 0)
                {
                    dbTransaction.Commit();
                }
            }

            if (howManyRecordSaved < 0)
                dbTransaction.Rollback();

            return howManyRecordSaved;
            }
        }

        /// <summary>
        /// Works outside any transaction and changes only the code, full code and name. Null text
        /// values are sent as empty strings. The ExecuteNonQuery row count is ignored, so the id is
        /// returned even when no row matched; -1 means an exception occurred.
        /// </summary>
        public int EditAccountNameById(string code, string fullcode, string name, int id)
        {
            try
            {
                string sql = @"update " + CommonBll.FinancialDbName + ".dbo.AccountHeaddings " +
                  @"set code = @Code" +
                 @",FullCode = @FullCode" +
                 @",Name = @Name" +
            @" where AccountHeaddingsID = " + id;

                using (var con = new SqlConnection(Global.ConnectionStringForAdOdotNetToMasterDb))
                {
                    using (var myCommand = new SqlCommand(sql, con))
                    {
                        myCommand.Parameters.AddWithValue("@Code", code ?? "");
                        myCommand.Parameters.AddWithValue("@FullCode", fullcode ?? "");
                        myCommand.Parameters.AddWithValue("@Name", name ?? "");
                        con.Open();
                        myCommand.ExecuteNonQuery();
                    }
                }
                return id;
              
            }
            catch (Exception )
            {
                return -1;
            }
        }

        /// <summary>
        /// The signature places accountHeaddingTypeId last, but it is passed before the total type
        /// and nature in both calls below. Keep that order in mind when changing either call. The
        /// commit and return rules match the other edit and add methods.
        /// </summary>
        public int EditTotalAccount(string code, string fullcode, string name, int accountId, int? totalAccountType, int? totalAccountNature, int accountHeadingsTotalAccountId, int accountHeaddingTypeId)
        {
            using (var dbTransaction = CommonDbUtilities.Db.Database.BeginTransaction())
            {
            var accountHeaddingDal = new AccountHeaddingDal();
            var howManyRecordSaved = accountHeaddingDal.UpdateAccountHeadding(accountId, code, fullcode, name, accountHeaddingTypeId, totalAccountType, totalAccountNature, accountHeadingsTotalAccountId, CommonBll.GuildId, true, false);
            if (howManyRecordSaved > 0)
            {
                var retVal = EditTotalAccountInFinancialYear(accountId, code, fullcode, name, accountHeaddingTypeId, totalAccountType, totalAccountNature, accountHeadingsTotalAccountId, CommonBll.GuildId, true, false);
                howManyRecordSaved = retVal.Code;
                if (howManyRecordSaved > 0)
                {
                    dbTransaction.Commit();
                }
            }

            if (howManyRecordSaved < 0)
                dbTransaction.Rollback();

            return howManyRecordSaved;
            }
        }

        public SecretariatDal.ReturnValue EditTotalAccountInFinancialYear(int accountHeaddingsGroupAccountingId, string code, string fullCode, string name, int accountHeadingTypeId, int? groupAccountingType, int? groupAccountingNature, int parentId, int guildId, bool isActive, bool isDeleted)
        {
            var retVal = new SecretariatDal.ReturnValue { Code = 1 };
            var twoDataBaseExists = CommonUtile.CheckExistsOpenFinancialYear();
            // A SaveInTwoDb value of 0 means no second financial-year database is open, so the
            // method returns before creating any connection.
            if (twoDataBaseExists.SaveInTwoDb == 0) return retVal; //سال مالی جدیدی نبود باز نشود

            SqlCommand myCommand = null;
            try
            {
                var con = new SqlConnection(Global.ConnectionStringForAdOdotNetToMasterDb);
                // The procedure name is prefixed with TargetDataBase, so the same master
                // connection string reaches whichever year database is open.
                myCommand = new SqlCommand(twoDataBaseExists.TargetDataBase + ".[dbo].[spAccountHeaddingsUpdate]", con)
                { CommandType = CommandType.StoredProcedure };

                myCommand.Parameters
                        .Add(new SqlParameter("@AccountHeaddingsID", accountHeaddingsGroupAccountingId));

                myCommand.Parameters
                    .Add(new SqlParameter("@Code", code));

                myCommand.Parameters
                        .Add(new SqlParameter("@FullCode", fullCode));

                myCommand.Parameters
                        .Add(new SqlParameter("@Name", name));

                myCommand.Parameters
                        .Add(new SqlParameter("@AccountHeaddingTypeID", accountHeadingTypeId));

                myCommand.Parameters
                        .Add(new SqlParameter("@TotalAccountType", groupAccountingType));

                myCommand.Parameters
                        .Add(new SqlParameter("@TotalaccountNature", groupAccountingNature));

                myCommand.Parameters
                        .Add(new SqlParameter("@ParentID", parentId));

                myCommand.Parameters
                        .Add(new SqlParameter("@GuildID", CommonBll.GuildId));

                myCommand.Parameters
                        .Add(new SqlParameter("@IsActive", isActive));

                myCommand.Parameters
                        .Add(new SqlParameter("@IsDeleted", isDeleted));

                // Output parameter read back after execution; its value becomes the return code.
                var p = new SqlParameter
                {
                    ParameterName = "@OutID",
                    DbType = DbType.Int32,
                    Direction = ParameterDirection.Output
                };
                myCommand.Parameters.Add(p);

                myCommand.Connection.Open();

                myCommand.ExecuteNonQuery();

                // If the procedure leaves @OutID null, Convert.ToInt32 on DBNull throws and the
                // catch turns the result into -1.
                retVal.Code = Convert.ToInt32(myCommand.Parameters["@OutID"].Value);

                myCommand?.Connection.Close();

                // The audit entry is written only after a successful update. It records the
                // returned code as the row id and names the target database in its description.
                Audit.Log("بروز رسانی", "AccountHeaddings", retVal.Code, "بروز رسانی سرفصل حسابداری در سال مالی " + twoDataBaseExists.TargetDataBase, DateTime.Now, "NewAccountHeaddingForm");
            }
            catch (Exception ex)
            {
                myCommand?.Connection.Close();
                retVal.Code = -1;
                retVal.Message = CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message;
            }

            return retVal;
        }

        /// <summary>
        /// Deletes from the current year first and from the second year only if that succeeded,
        /// using the same commit, rollback and return-code rules as the add and edit methods.
        /// </summary>
        public int RemoveAccountById(int accountId)
        {
            using (var dbTransaction = CommonDbUtilities.Db.Database.BeginTransaction())
            {
            var accountHeaddingDal = new AccountHeaddingDal();
            var howManyRecordSaved = accountHeaddingDal.DeleteAccountHeadding(accountId);
            if (howManyRecordSaved > 0)
            {
                var retVal = accountHeaddingDal.DeleteAccountHeaddingInSecondFinancialYear(accountId);
                howManyRecordSaved = retVal.Code;
                if (howManyRecordSaved > 0)
                {
                    dbTransaction.Commit();
                }
            }

            if (howManyRecordSaved < 0)
                dbTransaction.Rollback();

            return howManyRecordSaved;
            }
        }

        /// <summary>
        /// The four GetMaxOf methods each pass the parent id to the DAL and return its int
        /// unchanged; they differ only in which level they ask about.
        /// </summary>
        public int GetMaxOfTotalAccountType(int parentId)
        {
            return new AccountHeaddingDal().CatchMaxOfTotalAccountType(parentId);
        }

        public int GetMaxOfCertainAccountType(int parentId)
        {
            return new AccountHeaddingDal().CatchMaxOfCertainAccountType(parentId);
        }

        public int GetMaxOfDetails1AccountType(int parentId)
        {
            return new AccountHeaddingDal().CatchMaxOfDetails1AccountType(parentId);
        }

        public int GetMaxOfDetails2AccountType(int parentId)
        {
            return new AccountHeaddingDal().CatchMaxOfDetails2AccountType(parentId);
        }

        public List<spGetDetails1Account_Result> GetDetailes1Account()
        {
            return new AccountHeaddingDal().FetchDetailes1Account().ToList();
        }

        public List<spGetDetails2Account_Result> GetDetailes2Account()
        {
            return new AccountHeaddingDal().FetchDetailes2Account().ToList();
        }

        /// <summary>
        /// Returns undeleted headings of type ids 2 to 5, ordered by FullCode. The IsReal condition
        /// sits after the SQL comment marker, so it is not applied and real accounts are included.
        /// </summary>
        public List<AccountingDetail> GetAllAccounts()
        {
            var sqlAccounts = @"SELECT AccountHeaddingsID,  Name ,FullCode
	         FROM AccountHeaddings	WHERE (AccountHeaddingTypeID = 2  OR AccountHeaddingTypeID = 3  OR AccountHeaddingTypeID = 4  OR AccountHeaddingTypeID = 5) AND  ISNULL(IsDeleted,0)=0 --and ISNULL(IsReal,0)=0
	        ORDER BY  FullCode ";
            return CommonDbUtilities.Db.Database.SqlQuery<AccountingDetail>(sqlAccounts).ToList(); 
        }


        /// <summary>
        /// Same query as GetAllAccounts, but only type ids 4 and 5 are included.
        /// </summary>
        public List<AccountingDetail> GetAccountingDetails()
        {
            var sqlAccounts = @"SELECT AccountHeaddingsID,  Name ,FullCode
	         FROM AccountHeaddings	WHERE (AccountHeaddingTypeID = 4  OR AccountHeaddingTypeID = 5) AND  ISNULL(IsDeleted,0)=0 --and ISNULL(IsReal,0)=0
	        ORDER BY  FullCode ";
            return CommonDbUtilities.Db.Database.SqlQuery<AccountingDetail>(sqlAccounts).ToList(); 
        }


        
        /// <summary>
        /// Only type id 3 is included, and there is no IsReal clause at all.
        /// </summary>
        public List<AccountingDetail> GetAccountingCertain()
        {
            var sqlAccounts = @"SELECT AccountHeaddingsID,  Name ,FullCode
	         FROM AccountHeaddings	WHERE (AccountHeaddingTypeID = 3) AND  ISNULL(IsDeleted,0)=0
	        ORDER BY  FullCode ";
            return CommonDbUtilities.Db.Database.SqlQuery<AccountingDetail>(sqlAccounts).ToList(); 
        }

        public List<spGetDetails1And2Account_Result> GetDetails1And2Accounts(string fullCode, string accountingName)
        {
            return new AccountHeaddingDal().FetchDetailes1And2Account(fullCode, accountingName).ToList();
        }

        public List<spGetTotalAndDetails1And2Account_Result> GetTotalDetails1And2Accounts(int allAccountHeaddingType)
        {
            return new AccountHeaddingDal().FetchTotalDetailes1And2Account(allAccountHeaddingType).ToList();
        }

        /// <summary>
        /// The type id is an int and is concatenated into the SQL, while both text filters go in as
        /// parameters. A null or empty filter adds no condition. Each filter is a substring match:
        /// a fullCode of "12" matches both "1201" and "3120". The name is run through
        /// StringHelper.PersianNormalize before it is compared.
        /// </summary>
        public DataTable GetAccountsByType(int accountHeaddingTypeId, string fullCode, string accountingName)
        {
            var sql = @"select   AccountHeaddingsID , FullCode , Name " +
               @" From AccountHeaddings
	                        Where   isnull(IsReal,0) = 0 and  AccountHeaddingTypeID = " + accountHeaddingTypeId + @" AND isnull(IsDeleted,0) = 0";
            var parameters = new List<object>();

            if (!String.IsNullOrEmpty(fullCode))
            {
                sql = sql + " and  FullCode LIKE '%' + @FullCode + '%'";
                parameters.Add(new SqlParameter("@FullCode", fullCode));
            }

            if (!String.IsNullOrEmpty(accountingName))
            {
                sql = sql + " and   Name  LIKE N'%' + @Name + N'%'";
                parameters.Add(new SqlParameter("@Name", StringHelper.PersianNormalize(accountingName)));
            }

            sql += "order by FullCode";

            var accountsInfos = CommonDbUtilities.Db.Database
                .SqlQuery<AccountsInfo>(sql, parameters.ToArray()).ToList();
            return CommonUtile.ToDataTable(accountsInfos);
        }

        /// <summary>
        /// Hands back the live EF ObjectResult rather than a list, and EF allows such a result to
        /// be enumerated only once.
        /// </summary>
        public System.Data.Entity.Core.Objects.ObjectResult<spAccountingHeaddingsGetAllSpecificAccount_Result> GetAllTotalAccounting(string fullCode, string accountingName)
        {
            return new AccountHeaddingDal().FetchAllTotalAccounting(fullCode, accountingName);
        }

        public System.Data.Entity.Core.Objects.ObjectResult<spAccountingHeaddingsGetAllSpecificAccount_Result> GetAllCertainAccounting(string fullCode, string accountingName)
        {
            return new AccountHeaddingDal().FetchAllCertainAccounting(fullCode, accountingName);
        }

        /// <summary>
        /// parentId is a string, so callers can pass a comma-separated list, as
        /// FillDetailsAccountHeading does with "19,20"; how it is split is up to the DAL.
        /// </summary>
        public List<spGetDetails1And2ByParentIdAccount_Result> GetDetailsByParentId(string parentId)
        {
            return new AccountHeaddingDal().FetchDetailsByParentId(parentId).ToList();
        }

        public spAccountingHeaddingsGetAccountByAccountCode_Result GetAccountDataByFullCode(string fullCode)
        {
            return new AccountHeaddingDal().FetchAccountDataByFullCode(fullCode).FirstOrDefault();
        }

        /// <summary>
        /// BeginUpdate and EndUpdate bracket the changes so the list redraws once. The display and
        /// value members are set before DataSource, so binding uses them right away.
        /// </summary>
        public void FillDetailsAccountHeading(RadDropDownList myDownList)
        {
            myDownList.ListElement.BeginUpdate();
            myDownList.DisplayMember = "Name";
            myDownList.ValueMember = "AccountHeaddingsID";
            myDownList.DataSource = new AccountHeaddingBll().GetDetailsByParentId("19,20");
            myDownList.ListElement.EndUpdate();
        }

        public List<AccountingIncomeDetail> GetIncomeAccountHeaddings()
        {
            // The left join keeps every undeleted child of parent 12. isSelect is 1 when the
            // heading also appears in IncomeList and 0 when it does not.
            var sql = "select acc.AccountHeaddingsID, acc.[Name], acc.FullCode ,isSelect = case when  isnull(il.AccountHeaddingsID,0)>0 then 1 else 0 end " +
                      "\nfrom AccountHeaddings acc left join [dbo].[IncomeList] il on   acc.AccountHeaddingsID = il.AccountHeaddingsID " +
                      "\nwhere ParentID = 12 and ISNULL(IsDeleted,0)=0  ";
            return CommonDbUtilities.Db.Database.SqlQuery<AccountingIncomeDetail>(sql).ToList();
        }


        /// <summary>
        /// Counts every IncomeList row, with no deleted filter.
        /// </summary>
        public int GetIncomeCount()
        {
            var sql = "select count(1) from  IncomeList ";
            return CommonDbUtilities.Db.Database.SqlQuery<int>(sql).FirstOrDefault();
        }
        /// <summary>
        /// Clears IncomeList. If accIds is non-empty, it is appended as the rest of an INSERT INTO
        /// statement, such as a VALUES list or a SELECT, so it must already be valid SQL for that
        /// table. A null or empty string just empties the list. Any exception gives false.
        /// </summary>
        public bool InsertIntoIncomeLIstTable(string accIds)
        {
            try
            {
                var sql = " delete from    " + CommonBll.FinancialDbName + ".[dbo].[IncomeList] ";
                if (!string.IsNullOrEmpty(accIds))
                    sql = sql + "   INSERT INTO " + CommonBll.FinancialDbName + ".[dbo].[IncomeList] " + accIds;

                CommonUtile.RunQueryByAdo(sql);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// Keeps headings of guild 0 or of the given guild under the given parent, with names
        /// trimmed. With status 0, the default, one fixed name is excluded; any other status
        /// includes it.
        /// </summary>
        public List<AccountHeaddingsByParent> GetAccountHeaddingsByParentId(int parentId, int giuldid, int status = 0)
        {
            var sql = @"select  AccountHeaddingsId,LTRIM(rtrim(Name)) as Name   from   AccountHeaddings  where   Isnull(IsDeleted,0)=0 and GuildID in (0," + giuldid + @")  and  ParentID  =  " + parentId + @" " 
                      +(status == 0 ? " and (Name<>N'حق عضویت') " : "");
            return CommonDbUtilities.Db.Database
                .SqlQuery<AccountHeaddingsByParent>(sql).ToList();
        }
        /// <summary>
        /// The overload with no guild filter and no name exclusion: every undeleted child of the
        /// parent is returned.
        /// </summary>
        public List<AccountHeaddingsByParent> GetAccountHeaddingsByParentId(int parentId)
        {
            var sql = @"select  AccountHeaddingsId,LTRIM(rtrim(Name)) as Name   from   AccountHeaddings    where   Isnull(IsDeleted,0)=0 and  ParentID  =  " + parentId + @" ";
            return CommonDbUtilities.Db.Database
                .SqlQuery<AccountHeaddingsByParent>(sql).ToList();
        }

        /// <summary>
        /// Pairs each default-account entry with its heading's id and full code, skipping deleted
        /// headings, in DefaultAccounttingsId order.
        /// </summary>
        public List<DefaultAccount> GetDefaultAccountCodes()
        {
            var sql = @"select ACC.AccountHeaddingsID,ACC.FullCode ,DACC. DefaultAccountType  ,DACC.DefaultAccounttingsId
            from  dbo.DefaultAccounttings  DACC
            join   dbo.AccountHeaddings  ACC on DACC.AccountHeaddingsID  = ACC.AccountHeaddingsID
            where ISNULL(acc.isdeleted,0)= 0 order by DACC.DefaultAccounttingsId ";
            return CommonDbUtilities.Db.Database
                .SqlQuery<DefaultAccount>(sql).ToList();
        }

        /// <summary>
        /// Returns the heading id as text, not the full code. When the type has no row,
        /// FirstOrDefault yields 0 and the result is "0"; only an exception gives "".
        /// </summary>
        public string GetDefaultAccountCodesByType(int type)
        {
            try
            {
                var sql = @"select AccountHeaddingsID from  dbo . DefaultAccounttings  where DefaultAccountType =" + type;
                var fcode =
                    CommonDbUtilities.Db.Database
                        .SqlQuery<int>(sql).FirstOrDefault();

                return fcode.ToString();
            }
            catch (Exception )
            {
                return "";
            }
        }


        /// <summary>
        /// Returns the count of undeleted vouchers, or -1 on error, so callers can tell "none" (0)
        /// from a failed query.
        /// </summary>
        public int CheckIfVoucherExists()
        {
            try
            {
                var sql = @"select count(1) from dbo.voucher where isnull(isDeleted,0) = 0 ";
                var count =
                    CommonDbUtilities.Db.Database
                        .SqlQuery<int>(sql).FirstOrDefault();

                return count;
            }
            catch (Exception )
            {
                return -1;
            }
        }


        /// <summary>
        /// Static helper that binds the drop-down to the children of parent 12 for the current
        /// guild. status is passed through, so the default of 0 hides the excluded name.
        /// </summary>
        public static void FillDroupDownAccountNamesList(RadDropDownList myDropDownList , int status = 0)
        {
            var accountHeaddingBll = new AccountHeaddingBll();
            var result = accountHeaddingBll.GetAccountHeaddingsByParentId(12,CommonBll.GuildId,status);

            myDropDownList.BeginUpdate();
            myDropDownList.DataSource = result;
            myDropDownList.DisplayMember = "Name";
            myDropDownList.ValueMember = "AccountHeaddingsId";
            myDropDownList.EndUpdate();
        }

        /// <summary>
        /// Exports every undeleted heading to an XML file in the folder from
        /// CommonUtile.GetAccountListPath. Returns false on any exception.
        /// </summary>
        public bool SaveAccountintValuesToFile()
        {
            try
            {
                var now = DateTime.Now.ToString();
                // The file name comes from the culture-dependent DateTime.Now text, cut to 20
                // characters with slashes, colons and spaces removed, so the stamp format follows
                // the machine's regional settings.
                var date = now.Substring(0, Math.Min(20, now.Length));
                date = date.Replace("/", "").Replace(":", "").Replace(" ", "");

                var fname = "AccFile" + date + ".xml";
                var fpath = CommonUtile.GetAccountListPath() + "\\" + fname;

                var con = new SqlConnection(Global.ConnectionStringForADOdotNet);
                // Nullable columns are coalesced to 0 because DataSet.WriteXml leaves null values
                // out of a row's element. This keeps every column in every row, which
                // SaveXmlAccountingFileIntoDb reads back by name.
                var sql = "select\r\n" +
                              "[AccountHeaddingsID]\r\n" +
                             ",[Code]\r\n" +
                             ",[FullCode]\r\n" +
                             ",[Name]\r\n" +
                             ",isnull([AccountHeaddingTypeID],0) as AccountHeaddingTypeID\r\n" +
                             ",isnull([TotalAccountType],0) as TotalAccountType\r\n" +
                             ",isnull([TotalAccountNature],0) as TotalAccountNature\r\n" +
                             ",isnull([ParentID],0) as ParentID\r\n" +
                             ",isnull([GuildID],0) as GuildID\r\n" +
                             ",isnull([IsActive],0) as IsActive\r\n" +
                             ",isnull([IsDeleted],0) as IsDeleted\r\n" +
                             ",isnull([IsReal],0) as IsReal\r\n" +
                              " from " + CommonBll.FinancialDbName + ".dbo.AccountHeaddings where ISNULL(IsDeleted,0)=0";
                con.Open();
                var cmd = new SqlCommand(sql, con) { CommandType = CommandType.Text };
                var da = new SqlDataAdapter(cmd);
                var ds = new DataSet();
                da.Fill(ds);

                // WriteXml creates or overwrites the file at fpath.
                ds.WriteXml(fpath);

                return true;
            }
            catch (Exception )
            {
                return false;
            }
        }

        /// <summary>
        /// Rebuilds AccountHeaddings from an XML file produced by SaveAccountintValuesToFile,
        /// reporting progress through mybgWorker. Returns Code 1 on success, or -1 with the
        /// exception text.
        /// </summary>
        public SecretariatDal.SeReturnValue SaveXmlAccountingFileIntoDb(string filePath, BackgroundWorker mybgWorker)
        {
            var retVal = new SecretariatDal.SeReturnValue();

            // The EF transaction is opened first and committed only after the reload and the
            // settings call both succeed.
            var dbTransaction = CommonDbUtilities.Db.Database.BeginTransaction();

            try
            {
                var ds = new DataSet();
                // DTD processing is prohibited and no resolver is set, so the file cannot pull in
                // external entities while it is read.
                var readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                using (var reader = XmlReader.Create(filePath, readerSettings))
                {
                    ds.ReadXml(reader);
                }
                // If the file yields no table, for example an export with no rows, Tables[0]
                // throws and -1 is returned before anything is truncated.
                var dt = ds.Tables[0];

                using (var sqlBulk = new SqlConnection(Global.ConnectionStringForADOdotNet))
                {
                    sqlBulk.Open();
                    // The reload runs on its own ADO.NET connection and transaction, separate from
                    // the EF one. TRUNCATE inside this transaction can still be undone, and
                    // disposing the connection without a commit rolls it back.
                    var bulkTransaction = sqlBulk.BeginTransaction();

                    var sql = "truncate table   " + CommonBll.FinancialDbName + ".dbo.AccountHeaddings ";
                    using (var c = new SqlCommand(sql, sqlBulk, bulkTransaction))
                    {
                        c.ExecuteNonQuery();
                    }

                    // DefaultAccounttings is emptied as well, so its links to heading ids are not
                    // carried across the reload.
                    sql = "truncate table   " + CommonBll.FinancialDbName + ".dbo.DefaultAccounttings ";
                    using (var c = new SqlCommand(sql, sqlBulk, bulkTransaction))
                    {
                        c.ExecuteNonQuery();
                    }

                    // IDENTITY_INSERT lets each row keep the AccountHeaddingsID from the file, so
                    // ParentID values and other tables' references still match. It has to be
                    // switched off again before the commit.
                    using (var c = new SqlCommand("SET IDENTITY_INSERT " + CommonBll.FinancialDbName + ".dbo.AccountHeaddings  ON", sqlBulk, bulkTransaction))
                    {
                        c.ExecuteNonQuery();
                    }

                    var i = 0;
                    // One parameterized INSERT per row; every column is read by name, so a file
                    // missing any of these columns fails here.
                    foreach (DataRow row in dt.Rows)
                    {
                        using (var c = new SqlCommand("INSERT INTO " + CommonBll.FinancialDbName + ".dbo.AccountHeaddings  " +
                            "([AccountHeaddingsID],[Code],[FullCode],[Name],[AccountHeaddingTypeID],[TotalAccountType],[TotalAccountNature],[ParentID],[GuildID],[IsActive],[IsDeleted],[IsReal]) " +
                            "VALUES  " +
                            "(@AccountHeaddingsID,@Code,@FullCode,@Name,@AccountHeaddingTypeID,@TotalAccountType,@TotalAccountNature,@ParentID,@GuildID,@IsActive,@IsDeleted,@IsReal)",
                            sqlBulk, bulkTransaction))
                        {
                            c.Parameters.AddWithValue("@AccountHeaddingsID", row["AccountHeaddingsID"]);
                            c.Parameters.AddWithValue("@Code", row["Code"]);
                            c.Parameters.AddWithValue("@FullCode", row["FullCode"]);
                            c.Parameters.AddWithValue("@Name", row["Name"]);
                            c.Parameters.AddWithValue("@AccountHeaddingTypeID", row["AccountHeaddingTypeID"]);
                            c.Parameters.AddWithValue("@TotalAccountType", row["TotalAccountType"]);
                            c.Parameters.AddWithValue("@TotalAccountNature", row["TotalAccountNature"]);
                            c.Parameters.AddWithValue("@ParentID", row["ParentID"]);
                            c.Parameters.AddWithValue("@GuildID", row["GuildID"]);
                            c.Parameters.AddWithValue("@IsActive", row["IsActive"]);
                            c.Parameters.AddWithValue("@IsDeleted", row["IsDeleted"]);
                            c.Parameters.AddWithValue("@IsReal", row["IsReal"]);
                            c.ExecuteNonQuery();
                        }

                        // The worker must have WorkerReportsProgress enabled, otherwise
                        // ReportProgress throws and the import ends in the catch.
                        mybgWorker.ReportProgress(i);
                    }

                    using (var c = new SqlCommand("SET IDENTITY_INSERT " + CommonBll.FinancialDbName + ".dbo.AccountHeaddings  OFF", sqlBulk, bulkTransaction))
                    {
                        c.ExecuteNonQuery();
                    }

                    // Once this commit succeeds, a later failure rolls back only the EF
                    // transaction; the reloaded table stays.
                    bulkTransaction.Commit();
                }

                // SetSystemSettingInFirstLogin runs only after the headings were reloaded and
                // committed.
                new SystemSettingBll().SetSystemSettingInFirstLogin();
                dbTransaction.Commit();
                retVal.Code = 1;
                retVal.Message = CommonBll.SuccessfulMessage;
            }
            catch (Exception ex)
            {
                retVal.Code = -1;
                retVal.Message = CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message;
                dbTransaction.Rollback();
            }

            return retVal;
        }


      
    }
}
