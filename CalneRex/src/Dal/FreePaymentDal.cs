/*
 * Reads and writes miscellaneous payments and the table that matches lookup values to account
 * headings. Inserts and updates of a payment go through stored-procedure wrappers on the shared
 * CommonDbUtilities.Db context. The other methods build SQL text, some of it qualified with the
 * database named in CommonBll.FinancialDbName, and run it through Db.Database.SqlQuery or
 * CommonUtile.RunQuery/RunQueryByAdo. Most write methods catch exceptions and report failure as
 * -1, false or a SecretariatDal.ReturnValue code, while the read methods let exceptions reach the
 * caller. The classes at the end are row shapes whose property names must match the column aliases
 * in these queries.
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using RestSharp;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace CalneRex.Dal
{
    /// <summary>
    /// Has no fields of its own, so instances can be created freely; every call goes straight to
    /// the shared context or the CommonUtile helpers.
    /// </summary>
    class FreePaymentDal
    {




        /// <summary>
        /// Inserts one payment through spInsertMiscellaneousPayment and returns the new id that the
        /// procedure writes into the output parameter, converted with MyStrToInt. Any exception
        /// becomes -1 and its detail is discarded, so callers must treat -1 as failure.
        /// misPayment.id is not sent, because the database assigns the id.
        /// </summary>
        public int SaveMiscellaneousPayment(MisPayment misPayment)
        {
            try
            {
                // The name "id" must match the output parameter of the generated function; its
                // Value is read only after the call has returned.
                var outputParameter = new System.Data.Entity.Core.Objects.ObjectParameter("id", typeof(int));
                CommonDbUtilities.Db.spInsertMiscellaneousPayment(misPayment.MemberShipPaymentId, misPayment.GuildId, misPayment.AccountHeaddingsId, misPayment.PaymentName, misPayment.PaymentMobile, misPayment.PaymentBussinessTitle, misPayment.ModifiedDate, misPayment.Amount, misPayment.UnionTeacherName, misPayment.UnionId, misPayment.IsLearn, misPayment.NationalCode,misPayment.IsLearnLkp, outputParameter);
                return CalneRex.Common.CommonUtile.MyStrToInt(outputParameter.Value);
            }
            catch (Exception ex)
            {
                return -1;
            }
        }




        /// <summary>
        /// Sends the editable fields together with misPayment.id, which selects the row to change.
        /// MemberShipPaymentId, GuildId and IsLearn are not passed. On success it returns the same
        /// id it was given, not a value read back from the database; any exception gives -1.
        /// </summary>
        public int UpdateMiscellaneousPayment(MisPayment misPayment)
        {
            try
            {
                CommonDbUtilities.Db.spUpdateMiscellaneousPayment( misPayment.AccountHeaddingsId, misPayment.PaymentName, misPayment.PaymentMobile, misPayment.PaymentBussinessTitle, misPayment.ModifiedDate, misPayment.Amount, misPayment.UnionTeacherName, misPayment.UnionId, misPayment.NationalCode, misPayment.IsLearnLkp, misPayment.id);
                return misPayment.id;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }
        /// <summary>
        /// Null date bounds and isLearn are passed on unchanged, so all filtering happens inside
        /// the procedure; ToList runs the query before returning.
        /// </summary>
        public List<spLoadMiscellaneousPayment_Result> GetMiscellaneousPaymentList(DateTime? fromDate, DateTime? toDate, string paymentName,int isLearn = 0)
        {

            var result = CommonDbUtilities.Db.spLoadMiscellaneousPayment(fromDate, toDate, paymentName, isLearn).ToList();

            return result;

        }

        /// <summary>
        /// Fetches the receipt text for the payment and, only if a row comes back, loads the report
        /// template, writes an audit entry, fills the report variables and shows the report. When
        /// no receipt text exists, nothing is loaded, logged or shown. The template at repPath must
        /// define every variable name set here.
        /// </summary>
        public void PrintReceiptMiscellaneousPayment(int id, StiReport myRep, string repPath)
        {

            string cheque = CommonDbUtilities.Db.SpGetMiscellaneousPaymentInPrint(id).FirstOrDefault();
            if (cheque != null)
            {
                // Loading must come before the variable assignments, because loading a file
                // replaces the report dictionary and would drop values set earlier.
                myRep.Load(repPath);
                // The audit entry is written before the report is displayed, so it is recorded
                // even if the user closes the preview without printing.
                CalneRex.Common.Audit.Log("چاپ", "", 0, "چاپ رسید دریافت", DateTime.Now, "FreePaymentReportForm");


                myRep.Dictionary.Variables["AccountingName"].ValueObject = CommonBll.AccountantName;
                myRep.Dictionary.Variables["AccountingSignImage"].ValueObject = CommonBll.AccountingSignImage;

                myRep.Dictionary.Variables["TreasurerName"].ValueObject = CommonBll.TreasurerName;
                myRep.Dictionary.Variables["TreasurerSignImage"].ValueObject = CommonBll.TreasurerSignImage;

                myRep.Dictionary.Variables["GuildBossName"].ValueObject = CommonBll.GuildBossName;
                myRep.Dictionary.Variables["GuildBossSignImage"].ValueObject = CommonBll.GuildBossSignImage;

                myRep.Dictionary.Variables["BossTitle"].ValueObject = CommonBll.BossTitle;
                myRep.Dictionary.Variables["GuildBossTitle"].ValueObject = CommonBll.GuildBossTitle;
                myRep.Dictionary.Variables["TreasurerTitle"].ValueObject = CommonBll.TreasurerTitle;
                myRep.Dictionary.Variables["AccountantTitle"].ValueObject = CommonBll.AccountantTitle;


                myRep.Dictionary.Variables["GuildName"].ValueObject = CommonBll.GuildName;



                myRep.Dictionary.Variables["Receipt"].ValueObject = cheque;

                // Passing true shows the report as a dialog window, so this call blocks until the
                // user closes it.
                myRep.Show(true);
            }
        }

        /// <summary>
        /// Returns true only when the payment's VerificationStatusLID equals
        /// CommonBll.LookUpConfirmationOkInt. If no MembershipPayment row has this id, the list is
        /// empty and lst[0] throws ArgumentOutOfRangeException, which is not caught here.
        /// </summary>
        public bool CanDeleteMiscellaneousPaymentById(int id)
        {
            string query = @"select VerificationStatusLID from MembershipPayment where MembershipPaymentID = " + id;

            var lst = CommonDbUtilities.Db.Database.SqlQuery<int>(query).ToList();

            return lst[0] == CommonBll.LookUpConfirmationOkInt;
        }


        /// <summary>
        /// Joins the active matching rows with their active lookups. A null SharePlan becomes 0 and
        /// maps to false in AccMatches. The list is converted to a DataTable with
        /// CommonUtile.ToDataTable. The table names are not prefixed with FinancialDbName, so they
        /// resolve in the connection's default database.
        /// </summary>
        public DataTable LoadMatchAccCodes()
        {
            string query = @"select mah.[AccountHeaddingsID],mah.[LookUpID],lkp.LookupValue ,isnull(mah.SharePlan,0) as SharePlan
                                from [dbo].[MatchingAccountHeaddings]  mah  
                                join  dbo.[Lookup] lkp on lkp.LookupID = mah.LookupID  where ISNULL(mah.IsDeleted,0) = 0 and ISNULL(lkp.IsDeleted,0) = 0";

            var lst = CommonDbUtilities.Db.Database.SqlQuery<AccMatches>(query).ToList();

            return CalneRex.Common.CommonUtile.ToDataTable(lst);

        }
        /// <summary>
        /// Runs one batch that sets IsDeleted on the payment, its items, its payment methods, and
        /// on the cheques and cheque history linked through those methods, then physically deletes
        /// the aggregated payment numbers. The cheque subqueries do not filter on IsDeleted, so
        /// they still find the payment methods that were flagged earlier in the same batch. Any
        /// exception gives false.
        /// </summary>
        public bool DeleteMiscellaneousPaymentById(int id)
        {
            try
            {
                string query = @"Update  dbo.MembershipPayment    
                             set IsDeleted = 1  
                             where MembershipPaymentID = " + id + @" 

                              Update  dbo.MiscellaneousPayment  
                              set IsDeleted = 1  
                             where MembershipPaymentID = " + id + @" 

                            
                              Update  dbo.[MembershipPaymentMethods] 
                              set IsDeleted = 1  
                             where MembershipPaymentID = " + id + @" 

                             
                             update  dbo.Cheque  
                              Set IsDeleted = 1 
                             where ChequeID in (select ChequeID from dbo.[MembershipPaymentMethods] where MembershipPaymentID = " + id + @") 

  
                             update  dbo.[ChequeHistory]  
                             Set IsDeleted = 1 
                            where ChequeID in (select ChequeID from dbo.[MembershipPaymentMethods] where MembershipPaymentID = " + id + ")" +
                     " delete from [dbo].[MiscellaneousPaymentNumber]  where [MembershipPaymentID] = " + id;


                CommonUtile.RunQuery(query);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Returns one row for each pairing of an active payment method with an item row of the
        /// payment. For example, two items and one method give two rows. A missing cheque yields
        /// ChequeID 0 and ChequeStatusLID 0. MPNCount is the number of aggregated payment numbers
        /// stored for the payment.
        /// </summary>
        public List<MiscellaneousPaymentList> LoadMiscellaneousPaymentById(int id)
        {
            string query = @"SELECT   
                                 MembershipPaymentMethodsId,MP.[MembershipPaymentID]     
                                ,[PaymentName]     
                                ,[PaymentMobile]     
                                ,[PaymentBussinessTitle]     
                                ,MP.[PaymentDate]     
                                ,MIS.[BankAccountID],MIS.[PaymentTypeLID],[PaymentAmount],MIS.[PaymentNumber]     
                                ,ISNULL(MIS.[ChequeID],0) as ChequeID,[VerificationStatusLID]   
                                ,ISNULL((select ChequeStatusLID from Cheque where ChequeID = MIS.ChequeID),0) as ChequeStatusLID,   
                                MP.[Description] ,
                                isnull(MIS.SharingPlan,0)  as SharingPlan,
                                NationalCode,
                                isnull(MIS.EblaghCostAmount,0) as EblaghCostAmount,
                                (select count(1) from  [dbo].[MiscellaneousPaymentNumber] MPN where MPN.[MembershipPaymentId]=MP.MembershipPaymentID ) as MPNCount,
                                isnull(MP.[CostCenterId],0) as CostCenterId
                                from  [dbo].[MembershipPayment]  MP     
                                join  [dbo].[MiscellaneousPayment]  MIP on MP.MembershipPaymentID =  MIP.MembershipPaymentID     
                                join  [dbo].[MembershipPaymentMethods] MIS on MP.MembershipPaymentID =  MIS.MembershipPaymentID     
                                where ISNULL(MP.IsDeleted,0)= 0 and ISNULL(MIS.IsDeleted,0)= 0 and MP.MembershipPaymentID = " + id;

            var lst = CommonDbUtilities.Db.Database.SqlQuery<MiscellaneousPaymentList>(query).ToList();

            return lst;


        }

        /// <summary>
        /// Returns the active item rows of a payment. A null Amount becomes 0, and Name is looked
        /// up from AccountHeaddings, so it is null when no heading matches.
        /// </summary>
        public List<MiscellaneousPaymentItemList> LoadMiscellaneousPaymentItemById(int id)
        {
            string query = @"select id,AccountHeaddingsID,ISNULL(Amount,0) as Amount,
                                (select [Name] from [dbo].[AccountHeaddings] Ac where Ac.AccountHeaddingsID =MIP.AccountHeaddingsID )  as Name
                                from [dbo].[MiscellaneousPayment] MIP where ISNULL(MIP.IsDeleted,0)= 0   and MembershipPaymentID = " + id;


            var lst = CommonDbUtilities.Db.Database.SqlQuery<MiscellaneousPaymentItemList>(query).ToList();

            return lst;


        }


        /// <summary>
        /// Returns the learning-payment rows from the financial database. Unlike
        /// LoadMiscellaneousPaymentById, it also filters deleted item rows and takes PaymentNumber
        /// from MembershipPayment rather than from the payment method.
        /// </summary>
        public List<MiscellaneousLearnPaymentList> LoadMiscellaneousLearnPaymentById(int id)
        {

            string query = @"select MP.[MembershipPaymentID]  ,MP.[PaymentDate] ,[PaymentAmount],MP.[Description] 
                                ,MIS.[BankAccountID],MIS.[PaymentTypeLID],MembershipPaymentMethodsId,MP.PaymentNumber,VerificationStatusLID,IsLearnLKP,
                                isnull(MP.[CostCenterId],0) as CostCenterId
                                from  " + CommonBll.FinancialDbName + @".dbo.[MembershipPayment]  MP  
                                join  " + CommonBll.FinancialDbName + @".[dbo].[MembershipPaymentMethods] MIS on MP.MembershipPaymentID =  MIS.MembershipPaymentID  
                                join  " + CommonBll.FinancialDbName + @".[dbo].[MiscellaneousPayment] M on MP.MembershipPaymentID =  M.MembershipPaymentID      
                                where ISNULL(MP.IsDeleted,0)= 0 and ISNULL(MIS.IsDeleted,0)= 0 and ISNULL(m.IsDeleted,0)= 0  and MP.MembershipPaymentID = " + id;

            var lst = CommonDbUtilities.Db.Database.SqlQuery<MiscellaneousLearnPaymentList>(query).ToList();

            return lst;
        }

        /// <summary>
        /// Returns only the active items with IsLearn set to 1; a null IsLearn counts as 0 and is
        /// excluded.
        /// </summary>
        public List<MiscellaneousLearnPaymentItemList> LoadMiscellaneousLearnPaymentItemById(int id)
        {

            string query = @"select id,AccountHeaddingsID,ISNULL(Amount,0) as Amount,paymentName,UnionTeacherName,UnionId                              
                                from  " + CommonBll.FinancialDbName + @".[dbo].[MiscellaneousPayment] MIP where ISNULL(MIP.IsDeleted,0)= 0  and ISNULL(IsLearn,0)=1 and MembershipPaymentID = " + id;

            var lst = CommonDbUtilities.Db.Database.SqlQuery<MiscellaneousLearnPaymentItemList>(query).ToList();

            return lst;


        }
        /// <summary>
        /// Inserts a new active matching row without checking for an existing one; callers use
        /// CheckIfExistsAccInMatching for that. Any exception gives false.
        /// </summary>
        public bool SaveMatchingAccounts(int accId, int lkpId, int sharePlan)
        {
            try
            {

                string query = @"   insert into  " + CommonBll.FinancialDbName + @".[dbo].[MatchingAccountHeaddings] ([AccountHeaddingsID],[LookUpID],[IsDeleted],[SharePlan]) values (" + accId + " ," + lkpId + " ,0," + sharePlan + ") ";

                CommonUtile.RunQueryByAdo(query);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        public bool UpdateMatchingAccounts(int accId, int lkpId, int id, int sharePlan)
        {
            try
            {
                // Updates by flagging the old row as deleted and inserting a new one in the same
                // batch, so the edited matching gets a new MatchingAccountHeaddingsID and the old
                // row remains as history.
                string query = @" update  " + CommonBll.FinancialDbName + @".[dbo].[MatchingAccountHeaddings] set IsDeleted = 1 where  [MatchingAccountHeaddingsID] = " + id + @"
                               insert into   " + CommonBll.FinancialDbName + @".[dbo].[MatchingAccountHeaddings] ([AccountHeaddingsID],[LookUpID],[IsDeleted],[SharePlan]) values (" + accId + "," + lkpId + ",0," + sharePlan + ")";
                CommonUtile.RunQueryByAdo(query);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Returns 1 when some other active row already uses lkpId, ignoring the row whose id is
        /// savedId. For example, with lkpId 5 and savedId 12, row 12 with lookup 5 is skipped, but
        /// an active row 20 with lookup 5 gives 1. When checking a new row, pass an id that no row
        /// uses.
        /// </summary>
        public int CheckIfExistsAccInMatching(int lkpId, int savedId)
        {

            string query = @"if  exists (select  1 from " + CommonBll.FinancialDbName + @".[dbo].[MatchingAccountHeaddings] where LookUpID = " + lkpId + @"  and isnull(IsDeleted,0)=0    and 1 = case when MatchingAccountHeaddingsID = " + savedId + @" then 0 else 1 end )  select  1  else select 0  ";
            return CommonDbUtilities.Db.Database.SqlQuery<int>(query).FirstOrDefault();
        }

        /// <summary>
        /// The account and lookup names come from correlated subqueries, so they are null when the
        /// referenced row is missing; a null SharePlan becomes false.
        /// </summary>
        public List<MatchingAccountList> LoadMatchingAccIds()
        {
            string query = @"select [AccountHeaddingsID],[LookUpID],[MatchingAccountHeaddingsID]
,(select [Name] from  " + CommonBll.FinancialDbName + @".[dbo].[AccountHeaddings] ac where ac.AccountHeaddingsID = ma.[AccountHeaddingsID]) as accName
,(select [LookupValue] from " + CommonBll.FinancialDbName + @".dbo.[Lookup] lk where lk.LookupID =  ma.[LookUpID]) as lkpName,isnull(ma.SharePlan,0) as SharePlan
 from  " + CommonBll.FinancialDbName + @".[dbo].[MatchingAccountHeaddings] ma where isnull(IsDeleted,0)=0 ";

            return CommonDbUtilities.Db.Database.SqlQuery<MatchingAccountList>(query).ToList();
        }
        /// <summary>
        /// Only sets IsDeleted, so the row stays in the table. Unlike the save and update methods,
        /// it has no try block, and failures propagate to the caller.
        /// </summary>
        public void DeleteMatchingAccById(int id)
        {
            string query = @" update " + CommonBll.FinancialDbName + @".[dbo].[MatchingAccountHeaddings] set isDeleted = 1 where [MatchingAccountHeaddingsID] =  " + id;
            CommonUtile.RunQueryByAdo(query);
        }

        /// <summary>
        /// Returns 1 if any active payment method already carries this exact PaymentNumber,
        /// otherwise 0; a null num is sent as an empty string.
        /// </summary>
        public int CheckIfNumberExists(string num)
        {
            string query = @"select count(1) from " + CommonBll.FinancialDbName + @".[dbo].[MembershipPaymentMethods] where ISNULL(IsDeleted,0)=0 and PaymentNumber = @num";

            if (CommonDbUtilities.Db.Database.SqlQuery<int>(query, new SqlParameter("@num", num ?? "")).FirstOrDefault() < 1) return 0;
            else return 1;
        }

        /// <summary>
        /// Uses a prefix match, so "123" matches both "123" and "1234". An empty or null num
        /// matches every row, and any % or _ in num acts as a wildcard.
        /// </summary>
        public int CheckIfNumberExistsInAggreegationTable(string num)
        {
            string query = @"select count(1) from " + CommonBll.FinancialDbName + @".[dbo].[MiscellaneousPaymentNumber] where  PaymentNumberDesc like @num + N'%'";

            if (CommonDbUtilities.Db.Database.SqlQuery<int>(query, new SqlParameter("@num", num ?? "")).FirstOrDefault() < 1) return 0;
            else return 1;
        }

        /// <summary>
        /// Returns the BusinessLicenseID of the active license with this identifier as a string, or
        /// "0" when none exists. If several active rows match, SQL Server rejects the scalar
        /// subquery and the exception propagates.
        /// </summary>
        public string CheckIfSenfiCodeExists(long num)
        {
            string query = @"select   isnull((SELECT BusinessLicenseID  from  " + CommonBll.FinancialDbName + @".dbo.BusinessLicense where  ISNULL(IsDeleted,0)=0 and LicenseIdentifier = " + num + "),0)  ";

            return CommonDbUtilities.Db.Database.SqlQuery<int>(query).FirstOrDefault().ToString();
        }

        /// <summary>
        /// SYS_Split_STR splits value on commas, and each piece becomes its own row for the
        /// payment. For example, "A1,B2" with id 7 inserts (7,"A1") and (7,"B2"). Code 1 means
        /// success, and -1 carries the exception message.
        /// </summary>
        public SecretariatDal.ReturnValue InsertPaymentNumberInAggregationSums(int id, string value)
        {
            SecretariatDal.ReturnValue ret = new SecretariatDal.ReturnValue();
            try
            {
                string query = @"insert into " + CommonBll.FinancialDbName + @".[dbo].[MiscellaneousPaymentNumber] ([MembershipPaymentId] ,[PaymentNumberDesc])
                                    select " + id + " ,  ITEMS  FROM SYS_Split_STR('" + EscapeSqlLiteral(value) + @"',',')";

                CommonUtile.RunQuery(query);
                ret.Code = 1;
            }
            catch (Exception ex)
            {
                ret.Code = -1;
                ret.Message = ex.Message;
            }
            return ret;
        }

        /// <summary>
        /// Counts the active licenses for the national code and updates only when there is exactly
        /// one. A count of 0 gives Code 0, more than one gives -1 with a message, and success gives
        /// 1. Any exception gives -2 with the error text appended.
        /// </summary>
        public SecretariatDal.ReturnValue UpdateIdentifierByNationalCode(string Identifier, string MeliCode)
        {

            SecretariatDal.ReturnValue ret = new SecretariatDal.ReturnValue();
            ret.Code = 0;

            try
            {
                string query = @"select count(1) from " + CommonBll.FinancialDbName + @".[dbo].[BusinessLicense] where  PersonID = @meliCode and  isnull(IsDeleted,0) = 0 ";


                int count = CommonDbUtilities.Db.Database.SqlQuery<int>(query, new SqlParameter("@meliCode", MeliCode ?? "")).FirstOrDefault();
                if (count == 0)
                {
                    ret.Code = 0;
                    ret.Message = "شخصی با این کد ملی در نرم افزار ثبت نشده است.";
                }
                else if (count > 1)
                {
                    ret.Code = -1;
                    ret.Message = "برای این کد ملی بیش از یک شناسه ی صنفی ثبت شده است،" + Environment.NewLine + "لطفا از لیست اعضای اتحادیه اقدام به ویرایش نمایید.";
                }
                else if (count == 1)
                {
                    // Saves the current identifier in @lastId before overwriting it, so the old
                    // value can be appended to Description in the same batch.
                    string queryUpdate = @"declare @lastId nvarchar(30) = (select LicenseIdentifier from  " + CommonBll.FinancialDbName + @".[dbo].[BusinessLicense] where  PersonID = '" + EscapeSqlLiteral(MeliCode) + @"'  and  isnull(IsDeleted,0) = 0 ) 
                               update " + CommonBll.FinancialDbName + @".[dbo].[BusinessLicense] set LicenseIdentifier = '" + EscapeSqlLiteral(Identifier) + @"' , [Description]=( [Description]+ N' شناسه صنفی قدیمی '+@lastId) where PersonID = '" + EscapeSqlLiteral(MeliCode) + "'";

                    CommonUtile.RunQueryByAdo(queryUpdate);

                    ret.Code = 1;
                    ret.Message = CommonBll.SuccessfulMessage;
                }
                else
                {
                    ret.Code = -2;
                    ret.Message = CommonBll.UnSuccessfulMessage;
                }
            }
            catch (Exception ex)
            {
                ret.Code = -2;
                ret.Message = CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message;
            }
            finally
            {
            }

            return ret;

        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, and turns
        /// null into an empty string. For example, ab'c becomes ab''c.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return (value ?? "").Replace("'", "''");
        }
    }
    /// <summary>
    /// Row shape for LoadMatchingAccIds; accName and lkpName must keep the exact aliases used in
    /// that query.
    /// </summary>
    public class MatchingAccountList
    {
        public int AccountHeaddingsID { get; set; }
        public int LookUpID { get; set; }
        public int MatchingAccountHeaddingsID { get; set; }
        public string accName { get; set; }
        public string lkpName { get; set; }
        /// <summary>
        /// Filled from a bit column that defaults to 0, so it is false when SharePlan is null.
        /// </summary>
        public bool SharePlan { get; set; }
    }
    /// <summary>
    /// Row shape for LoadMiscellaneousLearnPaymentItemById.
    /// </summary>
    public class MiscellaneousLearnPaymentItemList
    {
        public int id { get; set; }
        public int AccountHeaddingsID { get; set; }
        public decimal Amount { get; set; }
        public string paymentName { get; set; }
        public string UnionTeacherName { get; set; }
        public int UnionId { get; set; }
    }
    /// <summary>
    /// Row shape for LoadMiscellaneousPaymentItemById; Name is null when the account heading is
    /// missing.
    /// </summary>
    public class MiscellaneousPaymentItemList
    {
        public int id { get; set; }
        public int AccountHeaddingsID { get; set; }
        public decimal Amount { get; set; }
        public string Name { get; set; }
    }
    /// <summary>
    /// Row shape for LoadMiscellaneousPaymentById, holding one payment method combined with
    /// payment-level fields.
    /// </summary>
    public class MiscellaneousPaymentList
    {

        public int MembershipPaymentMethodsId { get; set; }
        public int MemberShipPaymentId { get; set; }
        public string PaymentName { get; set; }
        public string PaymentMobile { get; set; }
        public string PaymentBussinessTitle { get; set; }
        public DateTime PaymentDate { get; set; }
        public int? BankAccountID { get; set; }
        public int PaymentTypeLID { get; set; }
        public decimal PaymentAmount { get; set; }
        public string PaymentNumber { get; set; }
        /// <summary>
        /// Declared as long to hold the ChequeID column, which the query sets to 0 when the method
        /// has no cheque.
        /// </summary>
        public long ChequeID { get; set; }
        public int VerificationStatusLID { get; set; }
        public int ChequeStatusLID { get; set; }
        public string Description { get; set; }
        public bool SharingPlan { get; set; }
        public string NationalCode { get; set; }
        public decimal EblaghCostAmount { get; set; }
        public int MPNCount { get; set; }
        public int CostCenterId { get; set; }
    }
    /// <summary>
    /// Row shape for LoadMiscellaneousLearnPaymentById.
    /// </summary>
    public class MiscellaneousLearnPaymentList
    {
        public int MemberShipPaymentId { get; set; }

        public DateTime PaymentDate { get; set; }
        public decimal PaymentAmount { get; set; }
        public string Description { get; set; }
        public int? BankAccountID { get; set; }
        public int PaymentTypeLID { get; set; }
        public int MembershipPaymentMethodsId { get; set; }
        public string PaymentNumber { get; set; }
        public int VerificationStatusLID { get; set; }
        public int IsLearnLKP { get; set; }
        public int CostCenterId { get; set; }
    }
    /// <summary>
    /// Input for SaveMiscellaneousPayment and UpdateMiscellaneousPayment; the two methods read
    /// different subsets of these properties.
    /// </summary>
    public class MisPayment
    {
        public int GuildId { get; set; }
        public int MemberShipPaymentId { get; set; }
        public int AccountHeaddingsId { get; set; }
        public string PaymentName { get; set; }
        public string PaymentMobile { get; set; }
        public string PaymentBussinessTitle { get; set; }
        public DateTime ModifiedDate { get; set; }
        /// <summary>
        /// Read only by UpdateMiscellaneousPayment to select the row; the insert ignores it.
        /// </summary>
        public int id { get; set; }
        public decimal Amount { get; set; }
        public string UnionTeacherName { get; set; }
        public int UnionId { get; set; }
        public int IsLearn { get; set; }
        public string NationalCode { get; set; }
        public int IsLearnLkp { get; set; }
    }
    /// <summary>
    /// Row shape for LoadMatchAccCodes before it is converted to a DataTable.
    /// </summary>
    public class AccMatches
    {
        public int AccountHeaddingsID { get; set; }
        public int LookUpID { get; set; }
        public string LookupValue { get; set; }
        public bool SharePlan { get; set; }
    }



}
