/*
 * Reads and changes the chart of account headings in the shared `CommonDbUtilities.Db` context,
 * mostly by calling one stored procedure per method. Reads return the procedure's `ObjectResult`
 * for the caller to enumerate. Inserts, updates and deletes read back an output parameter that the
 * procedure fills. Two separate methods repeat the insert and the delete in a second
 * financial-year database over plain ADO.NET, but only when
 * `CommonUtile.CheckExistsOpenFinancialYear` reports `SaveInTwoDb`. So writing to both databases
 * takes two calls: the EF method and its `...InSecondFinancialYear` twin.
 */
using System;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using CalneRex.Dal;


namespace CalneRex.Dal
{
    public class AccountHeaddingDal
    {
        public ObjectResult<spGetGroupAccounting_Result> FetchAccountingGroups()
        {
            return CommonDbUtilities.Db.spGetGroupAccounting();
        }

        /// <summary>
        /// Nothing is returned here, so a failure in the procedure reaches the caller only as an
        /// exception.
        /// </summary>
        public void ChangeAccountingCode(int oldAccId, int newAccId)
        {
            CommonDbUtilities.Db.SpChangeAccountHeadingID(oldAccId, newAccId);
        }

        public ObjectResult<spGetAllAccountHeaddings_Result> FetchAllAccountingHeading()
        {
            return CommonDbUtilities.Db.spGetAllAccountHeaddings();
        }

        public bool AssignAccountingHeadsToBussinessLincense(int businessLicenseId, int accountHeaddingsId, int oldaccountHeaddingsId)
        {
            try
            {
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public ObjectResult<spGetAccountHeaddingsDetailed_Result> FetchAllAccountingDetailed(string lookupValue, int tag)
        {
            return CommonDbUtilities.Db.spGetAccountHeaddingsDetailed(lookupValue, tag);
        }

        public ObjectResult<spGetAllGroupAccounting_Result> FetchAllAccountingGroups()
        {
            return CommonDbUtilities.Db.spGetAllGroupAccounting();
        }

        public ObjectResult<spGetTotalAccountOfAccountingGroup_Result> FetchTotalAccounts(Int32 accountHeadingsGroupAccountingId)
        {
            return CommonDbUtilities.Db.spGetTotalAccountOfAccountingGroup(accountHeadingsGroupAccountingId);
        }

        public ObjectResult<spGetAllTotalAccountOfAccountingGroup_Result> FetchAllTotalAccounts(Int32 accountHeadingsGroupAccountingId)
        {
            return CommonDbUtilities.Db.spGetAllTotalAccountOfAccountingGroup(accountHeadingsGroupAccountingId);
        }

        /// <summary>
        /// Returns the `account_count` of the first row, or -3 when the procedure returns no row. A
        /// row whose count is null yields null, so callers can see three outcomes: a count, null,
        /// or -3.
        /// </summary>
        public int? FetchCertainAccounts(int accountHeadingsTotalAccountId)
        {
            var Res = CommonDbUtilities.Db.spGetCertainAccountOfTotalAccount(accountHeadingsTotalAccountId).FirstOrDefault();
            return Res==null ? -3 : Res.account_count;
        }

        public ObjectResult<spGetAllCertainAccountOfTotalAccount_Result> FetchAllCertainAccounts(int accountHeadingsTotalAccountId)
        {
            return CommonDbUtilities.Db.spGetAllCertainAccountOfTotalAccount(accountHeadingsTotalAccountId);
        }

        /// <summary>
        /// Same pattern as FetchCertainAccounts, one level down: -3 means no row came back, and
        /// null means the row's count was null.
        /// </summary>
        public int? FetchDetails1Accounts(int accountHeadingsCertainAccountId)
        {
            var Res = CommonDbUtilities.Db.spGetAllDetails1AccountOfCertainAccount(accountHeadingsCertainAccountId).FirstOrDefault();
            return Res == null ? -3 : Res.account_count;
        }

        /// <summary>
        /// The parameters line up with InsertAccountHeadingInSecondFinancialYear, so both databases
        /// can be given the same row data.
        /// </summary>
        public int InsertAccountHeading(string code, string fullcode, string name, int accountHeadingTypeId, int? groupAccountingType, int? groupAccountingNature, int parentId, int guildId, bool isActive, bool isDeleted)
        {
            // The procedure fills this output parameter during the call, and it holds the new
            // row's id afterwards.
            System.Data.Entity.Core.Objects.ObjectParameter  accountHeaddingsId = new System.Data.Entity.Core.Objects.ObjectParameter("AccountHeaddingsID", typeof(int));
            CommonDbUtilities.Db.spAccountHeaddingsInsert(code,fullcode, name, accountHeadingTypeId, groupAccountingType,groupAccountingNature, parentId, guildId, isActive, isDeleted, accountHeaddingsId);
            return Convert.ToInt32(accountHeaddingsId.Value);
        }

        /// <summary>
        /// The first argument names the row to update. The procedure writes a result into `OutID`,
        /// and that value is returned as it stands.
        /// </summary>
        public int UpdateAccountHeadding(Int32 accountHeaddingsGroupAccountingId, string code,string fullCode, string name, Int32 accountHeadingTypeId,
       Int32? groupAccountingType,
       Int32? groupAccountingNature,
       Int32 parentId,
       Int32 guildId,
       Boolean isActive,
       Boolean isDeleted)
        {
            System.Data.Entity.Core.Objects.ObjectParameter outID = new System.Data.Entity.Core.Objects.ObjectParameter("OutID", typeof(int));
            CommonDbUtilities.Db.spAccountHeaddingsUpdate(accountHeaddingsGroupAccountingId, code,fullCode, name, accountHeadingTypeId, groupAccountingType, groupAccountingNature, parentId, guildId, isActive, isDeleted, outID);
            return Convert.ToInt32(outID.Value);
        }

        /// <summary>
        /// The procedure reports its outcome through the `Done` output. Any exception, including a
        /// database error, is caught and turned into -1 rather than rethrown.
        /// </summary>
        public int DeleteAccountHeadding(Int32 accountHeaddingsGroupAccountingId)
        {
            try
            {                
                ObjectParameter Done = new ObjectParameter("Done", typeof(int));
                CommonDbUtilities.Db.spAccountHeaddingsDelete(accountHeaddingsGroupAccountingId,Done);
                return Convert.ToInt32(Done.Value);
            }
            catch (Exception)
            {
                return -1;
                
            }
        }

        /// <summary>
        /// Repeats the delete in the other financial-year database. `Code` starts at 1 and is set
        /// to -1 only on an exception, with the error text added to `Message`.
        /// </summary>
        public SecretariatDal.ReturnValue DeleteAccountHeaddingInSecondFinancialYear(int accId)
        {
            var rt = new SecretariatDal.ReturnValue { Code = 1 };
            var ext = CommonUtile.CheckExistsOpenFinancialYear();
            // When saving to two databases is off, the method returns `Code` 1 without touching
            // any database, so a skip looks the same as a success.
            if (ext.SaveInTwoDb == 0)
                return rt;
            SqlCommand cmd= null;
            try
            {
                SqlConnection con = new SqlConnection(Common.Global.ConnectionStringForAdOdotNetToMasterDb);
                // The procedure name becomes a three-part name, so the same procedure runs inside
                // the target database through the master connection; for a `TargetDataBase` of
                // "YearB" the text is "YearB.[dbo].[spAccountHeaddingsDelete]".
                cmd = new SqlCommand(ext.TargetDataBase + ".[dbo].[spAccountHeaddingsDelete]", con) { CommandType = CommandType.StoredProcedure };
                cmd.Parameters.Add(new SqlParameter("@AccountHeaddingsID", accId));
                SqlParameter spOutputParam = new SqlParameter { ParameterName = "@Done", DbType = DbType.Int32, Direction = ParameterDirection.Output};
                cmd.Parameters.Add(spOutputParam);
                cmd.Connection.Open();
                cmd.ExecuteNonQuery();

                // The output value is read after ExecuteNonQuery and before the connection closes.
                // This `@Done` value, not `accId`, is what goes into the audit entry.
                int id = Convert.ToInt32(cmd.Parameters["@Done"].Value);
                cmd?.Connection.Close();

                Audit.Log("حذف", "AccountHeaddings", id, @"حذف سرفصل حسابداری از سال مالی " + ext.TargetDataBase, DateTime.Now, "NewAccountHeaddingForm");

            }
            catch (Exception ex)
            {
                // `cmd` is still null if building the connection threw, so the null-conditional
                // call avoids a second exception inside the handler.
                cmd?.Connection.Close();
                rt.Code = -1;
                rt.Message = CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message;
            }
            return rt;
        }
        /// <summary>
        /// Mirror of InsertAccountHeading for the other financial-year database. On success `Code`
        /// carries the new row id, 1 still means the mirror was skipped, and -1 means an exception
        /// occurred.
        /// </summary>
        public SecretariatDal.ReturnValue InsertAccountHeadingInSecondFinancialYear(string code,string fullcode, string name, int accountHeadingTypeId, int? groupAccountingType, int? groupAccountingNature, int parentId, int guildId, bool isActive, bool isDeleted)
        {
            var rt = new SecretariatDal.ReturnValue { Code = 1 };
            var ext = CommonUtile.CheckExistsOpenFinancialYear();
            if (ext.SaveInTwoDb == 0)
                return rt;
            SqlCommand cmd = null;
            try
            {
                SqlConnection con = new SqlConnection(Common.Global.ConnectionStringForAdOdotNetToMasterDb);
                cmd = new SqlCommand(ext.TargetDataBase + ".[dbo].[spAccountHeaddingsInsert]", con) { CommandType = CommandType.StoredProcedure };
                cmd.Parameters.Add(new SqlParameter("@Code", code));
                cmd.Parameters.Add(new SqlParameter("@FullCode", fullcode));
                cmd.Parameters.Add(new SqlParameter("@Name", name));
                cmd.Parameters.Add(new SqlParameter("@AccountHeaddingTypeID", accountHeadingTypeId));
                // A C# null would leave the parameter with no value, so `DBNull.Value` is used to
                // pass SQL NULL for the optional type and nature.
                cmd.Parameters.Add(new SqlParameter("@TotalAccountType", (object)groupAccountingType ?? DBNull.Value));
                cmd.Parameters.Add(new SqlParameter("@TotalaccountNature", (object)groupAccountingNature ?? DBNull.Value));
                cmd.Parameters.Add(new SqlParameter("@ParentID", parentId));
                cmd.Parameters.Add(new SqlParameter("@GuildID", guildId));
                cmd.Parameters.Add(new SqlParameter("@IsActive", isActive));
                cmd.Parameters.Add(new SqlParameter("@IsDeleted", isDeleted));
                SqlParameter spOutputParam = new SqlParameter { ParameterName = "@AccountHeaddingsID", DbType = DbType.Int32, Direction = ParameterDirection.Output};
                cmd.Parameters.Add(spOutputParam);
                cmd.Connection.Open();
                cmd.ExecuteNonQuery();

                // Reusing `Code` for the returned id means a positive `Code` here is an id, not
                // just a success flag.
                rt.Code = Convert.ToInt32(cmd.Parameters["@AccountHeaddingsID"].Value);
                cmd?.Connection.Close();

                Audit.Log("درج", "AccountHeaddings", rt.Code, @"درج سرفصل حسابداری در سال مالی " + ext.TargetDataBase, DateTime.Now, "NewAccountHeaddingForm");

            }
            catch (Exception ex)
            {
                cmd?.Connection.Close();
                rt.Code = -1;
                rt.Message = CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message;
            }
            return rt;
        }
        /// <summary>
        /// Passes level code 1 with the parent id and returns the first row's value. If the
        /// procedure returns no row, or a null value, the `.Value` access throws instead of
        /// returning a default.
        /// </summary>
        public int CatchMaxOfAccountingGroupType(int parentId)
        {
            return CommonDbUtilities.Db.spGetMaxOfAccountHeaddingType(1, parentId).FirstOrDefault().Value;
        }
        public int CatchMaxOfTotalAccountType(int parentId)
        {
            // Level code 2, the same code that FetchAllTotalAccounting passes.
            return CommonDbUtilities.Db.spGetMaxOfAccountHeaddingType(2, parentId).FirstOrDefault().Value;
        }
        public int CatchMaxOfCertainAccountType(int parentId)
        {
            // Level code 3, the same code that FetchAllCertainAccounting passes.
            return CommonDbUtilities.Db.spGetMaxOfAccountHeaddingType(3, parentId).FirstOrDefault().Value;
        }
        public int CatchMaxOfDetails1AccountType(int parentId)
        {
            // Level code 4.
            return CommonDbUtilities.Db.spGetMaxOfAccountHeaddingType(4, parentId).FirstOrDefault().Value;
        }
        public int CatchMaxOfDetails2AccountType(int parentId)
        {
            // Level code 5.
            return CommonDbUtilities.Db.spGetMaxOfAccountHeaddingType(5, parentId).FirstOrDefault().Value;
        }
        public ObjectResult<spGetDetails1Account_Result> FetchDetailes1Account()
        {
            return CommonDbUtilities.Db.spGetDetails1Account();
        }

        public ObjectResult<spGetDetails2Account_Result> FetchDetailes2Account()
        {
            return CommonDbUtilities.Db.spGetDetails2Account();
        }

        public ObjectResult<spGetDetails1And2Account_Result> FetchDetailes1And2Account(string fullCode,string accountingName)
        {
            return CommonDbUtilities.Db.spGetDetails1And2Account(fullCode, accountingName);
        }

      public ObjectResult<spGetTotalAndDetails1And2Account_Result> FetchTotalDetailes1And2Account(int allAccountHeaddingType)
      {
          return CommonDbUtilities.Db.spGetTotalAndDetails1And2Account(allAccountHeaddingType);
      }

      public ObjectResult<spAccountingHeaddingsGetAllSpecificAccount_Result> FetchAllTotalAccounting(string fullCode, string accountingName)
      {
          // The same procedure serves several levels: code 2 selects it here and code 3 in
          // FetchAllCertainAccounting, with the same code and name filters.
          return CommonDbUtilities.Db.spAccountingHeaddingsGetAllSpecificAccount(2, fullCode, accountingName);
      }

      public ObjectResult<spAccountingHeaddingsGetAllSpecificAccount_Result> FetchAllCertainAccounting(string fullCode, string accountingName)
      {
          return CommonDbUtilities.Db.spAccountingHeaddingsGetAllSpecificAccount(3, fullCode, accountingName);
      }
        public ObjectResult<spGetDetails1And2ByParentIdAccount_Result> FetchDetailsByParentId(string parentId)
        {
            // The parent id is passed as a string, unlike the int parent ids used elsewhere in
            // this class.
            return CommonDbUtilities.Db.spGetDetails1And2ByParentIdAccount(parentId);
        }
      
      public ObjectResult<spAccountingHeaddingsGetAccountByAccountCode_Result> FetchAccountDataByFullCode(string fullCode)
        {
            return CommonDbUtilities.Db.spAccountingHeaddingsGetAccountByAccountCode(fullCode);
        }

    }
}
