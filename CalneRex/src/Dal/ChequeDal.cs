/*
 * Reads and writes cheques, cheque payment documents and cheque print layouts through the shared
 * CommonDbUtilities.Db context, using generated stored-procedure methods and SQL text assembled
 * from the arguments. A payment document is written in order: InsertPaymentCheque returns the
 * PayChequeID that InsertPaymentChequeItem then needs for each item, and an item links to a cheque
 * or, with ChequeID 0, only to an account heading. The Load methods read those rows back for
 * editing and printing, and DeletePayCheque soft-deletes the document with its cheques, history
 * and voucher items. Guild, user and date-licence values come from CommonBll rather than from
 * parameters wherever CommonBll is used.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CalneRex.DataModel;
using CalneRex.Common;
using CalneRex.Bll;
using CalneRex.UI.Cheque;

namespace CalneRex.Dal
{
    /// <summary>
    /// Holds no fields of its own, so every call goes straight to the shared context and can be
    /// made on any instance. Several writes catch any exception and return -1 or false, while
    /// others let exceptions reach the caller.
    /// </summary>
    class ChequeDal
    {
        #region cheque
        /// <summary>
        /// ثبت چک
        /// </summary>
        /// <returns></returns>
        public int InsertChequeInfo(int? chebBookId, int guildId, decimal amount, DateTime? issueDate, DateTime? registeredDateTime,
            string payTo, string paymentReason, bool amIDrawer, string drawer, bool amIPayee, string payee, int draweeId,
            string chequeNo, int businessLicenseID, int chequeStatusLID, string description, int modifiedBy)
        {
            // The procedure yields a sequence of nullable ints, and only its first value is used.
            // FirstOrDefault gives null both for an empty result and for a null first row.
            int? result = CommonDbUtilities.Db.spChequeInsert(chebBookId, guildId, amount, issueDate, registeredDateTime, payTo,
                paymentReason, amIDrawer, drawer, amIPayee, payee, draweeId, chequeNo, businessLicenseID, chequeStatusLID, description, modifiedBy).FirstOrDefault();
            // Callers get 0 whenever no value came back, so 0 marks a failed or empty insert.
            if (result != null) return (int)result;
            else
                return 0;
        }

        /// <summary>
        /// ثبت تغییر وضعیت چک در تاریخچه
        /// </summary>
        /// <param name="chequeid"></param>
        /// <param name="chequeStatusLid"></param>
        /// <param name="voucherId"></param>
        /// <returns></returns>
        public int UpdateChequeHistoryInfo(long chequeid, int chequeStatusLid, int voucherId, int? oldvoucherId)
        {
            try
            {
                // A return of 1 only means the procedure call did not throw; any exception becomes
                // -1.
                CommonDbUtilities.Db.spChequeHistoryUpdate(chequeid, chequeStatusLid, voucherId, oldvoucherId);
                return 1;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        
        /// <summary>
        /// لیست چک ها برای پرینت
        /// </summary>
        /// <param name="chequenumber"></param>
        /// <returns></returns>
        public System.Data.Entity.Core.Objects.ObjectResult<spLoadListPayChequeForPrint_Result> LoadPayChequesForPrint(string chequenumber)
        {
            // An ObjectResult runs its query at call time and can be enumerated only once, so a
            // caller that needs the rows twice must copy them first.
            return CommonDbUtilities.Db.spLoadListPayChequeForPrint(chequenumber);
        }

        public List<spLoadChequeHistoryId_Result> GetChequeHistory(int chequeid)
        {
            // Always filters by the current CommonBll.GuildId, and ToList reads every row before
            // returning.
            return CommonDbUtilities.Db.spLoadChequeHistoryId(chequeid, CommonBll.GuildId).ToList();
        }

        /// <summary>
        /// چک های آمادگ چاپ
        /// </summary>
        /// <param name="chequenumber"></param>
        /// <returns></returns>
        public System.Data.Entity.Core.Objects.ObjectResult<spLoadListFreeCheques_Result> LoadFreeCheques(string chequenumber)
        {
            // As with the print list, the returned ObjectResult can be enumerated only once.
            return CommonDbUtilities.Db.spLoadListFreeCheques(chequenumber);
        }

        #endregion

        #region PayCheque



        /// <summary>
        ///ثبت چک پرداخت در سند پرداخت
        /// </summary>
        /// <returns></returns>
        public int InsertPaymentCheque(int guildId, int userid, int payChequePassOrPay, decimal totalAmount, string totalDescription, DateTime? regDate, int costCenterId)
        {
            // This output parameter is filled by the procedure, so its Value can only be read
            // after the call on the next line.
            System.Data.Entity.Core.Objects.ObjectParameter PayChequeID = new System.Data.Entity.Core.Objects.ObjectParameter("PayChequeID", typeof(int));
            CommonDbUtilities.Db.spPayChequeInsert(guildId, regDate, userid, payChequePassOrPay, totalAmount, totalDescription, costCenterId, PayChequeID);
            // The new PayChequeID is the value InsertPaymentChequeItem later needs as its
            // payChequeId.
            return Convert.ToInt32(PayChequeID.Value);
        }

        /// <summary>
        ///ویرایش چک پرداخت در سند پرداخت
        /// </summary>
        /// <returns></returns>
        public int UpdatePaymentCheque(int payChequeid, int userid, int payChequePassOrPay, decimal totalAmount, string totalDescription, DateTime? regDate, int costCenterId)
        {
            // Always returns 1, so failures reach the caller only as exceptions, unlike the item
            // update, which maps them to -1.
            CommonDbUtilities.Db.spPayChequeUpdate(userid, regDate, payChequePassOrPay, totalAmount, totalDescription, payChequeid, costCenterId); return 1;
        }

        /// <summary>
        ///افزودن جزئیات چک مربوط به سند پرداخت
        /// </summary>
        /// <returns></returns>
        public int InsertPaymentChequeItem(int payChequeId, int chequeid, int accountHeadingid, decimal amount, int isBank, String bedDesc, string nationalCode, string sayadNumber)
        {
            try
            {
                // The output parameter carries the new PayChequeItemID back from the procedure.
                System.Data.Entity.Core.Objects.ObjectParameter payChequeItemID = new System.Data.Entity.Core.Objects.ObjectParameter("PayChequeItemID", typeof(int));
                CommonDbUtilities.Db.spPayChequeItemInsert(payChequeId, chequeid, accountHeadingid, amount, isBank, bedDesc, nationalCode, sayadNumber, payChequeItemID);
                return Convert.ToInt32(payChequeItemID.Value);
            }
            catch (Exception ex)
            {
                // Maps any failure to -1, so a caller can tell it apart from a real item id.
                return -1; ;
            }
        }
        public List<PaymentChequeItemNoCheque> LoadPaymentChequeItemNoCheque(int id)
        {
            // Returns only items of this document that have no cheque (ChequeID = 0) and are not
            // deleted. Name and Code are looked up from the item's account heading by two scalar
            // subqueries.
            string query = @" select  (select [Name] from AccountHeaddings where AccountHeaddingsID = PCI.AccountHeaddingsID) as [Name],
   (select [Code] from AccountHeaddings where AccountHeaddingsID = PCI.AccountHeaddingsID) as [Code]
   ,AccountHeaddingsID,Amount,PayChequeItemID,[Description]
   from [dbo].[PayChequeItem]  PCI  where   isnull(PCI.IsDeleted,0) = 0 and ChequeID = 0 and PayChequeID =  " + id;
            // Database.SqlQuery maps columns to PaymentChequeItemNoCheque properties by name, so
            // each alias must match a property.
            var result = CommonDbUtilities.Db.Database.SqlQuery<PaymentChequeItemNoCheque>(query).ToList();
            return result;
        }

        /// <summary>
        ///جزئیات چک مربوط به سند پرداخت
        /// </summary>
        /// <returns></returns>
        /// 
        public List<PaymentChequeItem> LoadPaymentChequeItem(int id)
        {
            // The inner join keeps only items that carry a cheque, the mirror of
            // LoadPaymentChequeItemNoCheque. The serial is the cheque group number with a label
            // word put in front, and AccountHeaddingsID is returned as VoucherDebit.
            string query = @"select 
  (select N'سریال '+ ChequeGroupNumber  from [dbo].[ChequeGroup] where ChequeGroupID = C.ChequeGroupID ) 
   as ChequeSerial,
   C.Amount as ChequeAmount,
   C.IssueDate,
   C.PayTo as PayFor,
   C.PaymentReason as Reason,
   AccountHeaddingsID as VoucherDebit,
   C.ChequeGroupID,
   PCI.ChequeID,
   C.ChequeStatusLID,
   PCI.IsDirectlyBank,
   PCI.PayChequeItemID,
PCI.NationalCode,
PCI.SayadNumber

from  [dbo].[PayChequeItem] PCI
   join  [dbo].Cheque  C on
   PCI.ChequeID = C.ChequeID
  where isnull(PCI.ChequeID,0) > 0 and  isnull(PCI.IsDeleted,0) = 0 and  PCI.PayChequeID  = " + id;
            // Each column alias must match a PaymentChequeItem property for SqlQuery to fill it.
            var result = CommonDbUtilities.Db.Database.SqlQuery<PaymentChequeItem>(query).ToList();
            return result;
        }
        //از متد چاپ چک استفاده میشه

        public List<ChequePrintInfo> LoadChequeDataForPrint(int id)
        {
            // The first branch yields one row per item that has a cheque, with Type 1 and a ready
            // chequeDesc line; the union all adds one row per item with no cheque, with Type 0 and
            // empty cheque fields, so callers must tell the two kinds apart by Type. Deleted items
            // are in neither.
            string query = @"select 1 as [Type],ChequeSerial  ,dbo.SYS_AttachCamma(ChequeAmount) as ChequeAmount,cast(ChequeAmount as bigint) as ChequeAmountDecimal,[dbo].[UPD_Gregorian_To_Persian] (DateAdd(d, 0,CAST (IssueDate as date))) as IssueDate,PayFor,Reason,NationalCode,
N'چک به سریال'+ rtrim(ltrim(str(ChequeSerial)))+','+N' سررسید'+[dbo].[UPD_Gregorian_To_Persian] (DateAdd(d, 0,CAST (IssueDate as date)))+N','+N'مبلغ '+dbo.SYS_AttachCamma(ChequeAmount)+N' ریال'+N','+N' بابت '+Reason+N','+N' در وجه '+
PayFor +(case when isnull(NationalCode,'')='' then '' else ' ('+N'کد ملی: '+NationalCode+')' end) as chequeDesc,SayadNumber 
from (
   select   (select  ChequeGroupNumber  from [dbo].[ChequeGroup] where ChequeGroupID = C.ChequeGroupID )  as ChequeSerial,
   C.Amount as ChequeAmount ,   
   C.IssueDate,   
   C.PayTo as PayFor,   
   C.PaymentReason as Reason,   
   AccountHeaddingsID as VoucherDebit,   
   C.ChequeGroupID,   
   PCI.ChequeID,  
   C.ChequeStatusLID,   
   PCI.IsDirectlyBank,   
   PCI.PayChequeItemID, 
   PCI.NationalCode,
   PCI.SayadNumber    
   from  [dbo].[PayChequeItem] PCI    
   join  [dbo].Cheque  C on   PCI.ChequeID = C.ChequeID  where isnull(PCI.ChequeID,0) > 0 and  isnull(PCI.IsDeleted,0) = 0 and  PCI.PayChequeID  = " + id + @"
   ) as a

union all

select 0 ,'','',0,'','','','',
(select name from AccountHeaddings where AccountHeaddingsID = PayChequeItem.AccountHeaddingsID and ISNULL(IsDeleted,0)=0) +N' به مبلغ' + dbo.SYS_AttachCamma(Amount)+N' ریال'+ N'-'+N' « '+[description]+N' »',''
from PayChequeItem where PayChequeID =  " + id + @" and isnull(ChequeID,0)=0 and isnull(IsDeleted,0)=0";


            // Column names for both branches come from the first select, so the Type 0 branch's
            // values fill the properties by position. Its ninth value becomes chequeDesc, built
            // from the heading name, the comma-formatted amount and the item's description.
            return CommonDbUtilities.Db.Database.SqlQuery<ChequePrintInfo>(query).ToList();
        }

        public PayChequeHeeder LoadPaymentChequeRegDate(int id)
        {
            // CostCenterId falls back to 0 when the column is null, so the non-nullable int
            // property can always be filled.
            string query = @"select ModifiedDate,isnull([CostCenterId],0)as CostCenterId 
from  [dbo].[PayCheque] where [PayChequeID] = " + id + @" and ISNULL(IsDeleted,0)=0";

            // Returns null when the document does not exist or is marked deleted.
            return CommonDbUtilities.Db.Database.SqlQuery<PayChequeHeeder>(query).FirstOrDefault();
        }

        /// <summary>
        /// لود کردن لیست اسناد پرداخت چک
        /// </summary>
        /// <returns></returns>
        public List<spLoadPayCheque_Result> LoadPaymentCheque(DateTime? fromDate, DateTime? toDate, string description, string chequeNo)
        {
            // Filter values pass through to the procedure unchanged, and ToList reads all matching
            // documents at once.
            return CommonDbUtilities.Db.spLoadPayCheque(fromDate, toDate, description, chequeNo).ToList();
        }

        /// <summary>
        ///ویرایش جزئیات چک مربوط به سند پرداخت
        /// </summary>
        /// <returns></returns>
        public int UpdatePaymentChequeItem(int payChequeId, int chequeid, int accountHeadingid, decimal amount, int isBank, int payChequeItemId, string desc, string nationalCode, string sayadNumber)
        {
            try
            {
                // Returns 1 when the procedure call succeeds and -1 on any exception, like the
                // insert.
                CommonDbUtilities.Db.spPayChequeItemUpdate(payChequeId, chequeid, accountHeadingid, amount, isBank, payChequeItemId, desc, nationalCode, sayadNumber);
                return 1;
            }
            catch (Exception ex)
            {
                return -1;
                ;
            }
        }

        /// <summary>
        ///ثبت سند حسابداری مربوط به سند پرداخت چک
        /// </summary>
        /// <returns></returns>
        public int VoucherInsertInPayCheque(int chequeId, int guildId, int userid, DateTime? vDate, int voucherType, int voucherNo, int CostCenterId)
        {
            // The procedure reports its outcome through the Done output parameter, which is read
            // back after the call.
            System.Data.Entity.Core.Objects.ObjectParameter done = new System.Data.Entity.Core.Objects.ObjectParameter("Done", typeof(int));
            // The date-licence flag comes from CommonBll, so the same call can behave differently
            // per guild.
            CommonDbUtilities.Db.spVoucherInsertInPayCheque(guildId, userid, chequeId, vDate, voucherType, voucherNo, CommonBll.GuildHasDateLisence, CostCenterId, done);
            return Convert.ToInt32(done.Value);
        }

        #endregion

        #region ChequeManagement

        /// <summary>
        /// ویرایش اطلاعات چک
        /// </summary>
        /// <returns></returns>
        public System.Data.Entity.Core.Objects.ObjectResult<long?> EditChequeInfo(long? chequeId, int? checkBookId, int guildId, decimal amount, DateTime? issueDate, DateTime? registeredDateTime,
            string payTo, string paymentReeson, bool amIDrawer, string drawer, bool amIPayee, string payee, int draweeId, string chequeNo, int businessLicenseID, int chequeStatusLID, string description, int modifiedBy)
        {
            // Returns the procedure's ObjectResult without reading it, so the caller decides when
            // the update result is read.
            return CommonDbUtilities.Db.spChequeUpdate(chequeId, checkBookId, guildId, amount, issueDate, registeredDateTime, payTo,
                paymentReeson, amIDrawer, drawer, amIPayee, payee, draweeId, chequeNo, businessLicenseID, chequeStatusLID, description, modifiedBy);
        }

        /// <summary>
        /// سرسید چک ها 
        /// نوتیفیکیشن ها بر اساس تاریخ سر رسید 
        /// </summary>
        /// <returns></returns>
        public System.Data.Entity.Core.Objects.ObjectResult<spRememberChaquesByIssuDate_Result> LoadChequeIssueDateByDays()
        {
            // Takes no arguments, so which cheques are returned is decided entirely inside the
            // procedure.
            return CommonDbUtilities.Db.spRememberChaquesByIssuDate();
        }
        /// <summary>
        /// بارگذاری اطلاعات چک
        /// </summary>
        /// <param name="chequeId"></param>
        /// <param name="guildId"></param>
        /// <returns></returns>
        public System.Data.Entity.Core.Objects.ObjectResult<spChequeLoad_Result> LoadChequeLoad(long? chequeId, int guildId)
        {
            // Returns an unread ObjectResult that can be enumerated only once.
            return CommonDbUtilities.Db.spChequeLoad(chequeId, guildId);
        }
        /// <summary>
        /// حذف چک
        /// </summary>
        /// <param name="chequeId"></param>
        /// <param name="guildId"></param>
        /// <returns></returns>
        public bool ChequeDelete(long? chequeId, int guildId)
        {
            try
            {
                // true only means the procedure call did not throw; any exception gives false.
                CommonDbUtilities.Db.spChequeDelete(chequeId, guildId);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        public System.Data.Entity.Core.Objects.ObjectResult<spChequeGetChequeBook_Result> LoadChequeBook(int guildId, string chequeNo, DateTime? issueDateFrom, DateTime? issueDateTo, decimal? amountFrom, decimal? amountTo, string description, string paymentReason, string chequeType, string chequeStatus, string chequeDrawer)
        {
            // Every filter is passed as given, with nullable ranges for dates and amounts, and the
            // result is returned unread.
            return CommonDbUtilities.Db.spChequeGetChequeBook(guildId, chequeNo, issueDateFrom, issueDateTo, amountFrom, amountTo, description, paymentReason, chequeType, chequeStatus, chequeDrawer);
        }

        /// <summary>
        /// تغییر وضعیت 
        /// چک در دیتابیس
        /// </summary>
        /// <param name="chequeids"></param>
        /// <param name="status"></param>
        /// <param name="voucherId"></param>
        /// <param name="flag"></param>
        public int ChangeStatusOfChequeinDb(string chequeids, int status, int? voucherId,int flag)
        {
            try
            {
                // The result is whatever the procedure writes to Done, or -1 if the call throws.
                System.Data.Entity.Core.Objects.ObjectParameter done = new System.Data.Entity.Core.Objects.ObjectParameter("Done", typeof(int));
                CommonDbUtilities.Db.spChequeUpdatestatus(chequeids, status, voucherId, flag, done);
                return Convert.ToInt32(done.Value);
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        public int RevokeCheques(string chequeIdS, string chequeNoInChangeChaque, int inputVoucherType, int inputVoucherId, DateTime? voucherDateTime, string desc)
        {

            try
            {
                System.Data.Entity.Core.Objects.ObjectParameter done = new System.Data.Entity.Core.Objects.ObjectParameter("Done", typeof(int));
                return Convert.ToInt32(done.Value);
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        public int ChangeCheque(ChequeChangeParam changeParam)
        {

            try
            {
                System.Data.Entity.Core.Objects.ObjectParameter done = new System.Data.Entity.Core.Objects.ObjectParameter("Done", typeof(int));
                // Guild and current user come from CommonBll, and every other argument is taken
                // from changeParam in a fixed order. The result is the Done output, or -1 on any
                // exception.
                CommonDbUtilities.Db.spVoucherInsertInChangeCheque(CommonBll.GuildId, changeParam.CheuqeOpType, changeParam.OldChequeId, changeParam.NewChequeId, changeParam.Amount, changeParam.PaymentDate, changeParam.PaymentType, changeParam.PaymentNumber, changeParam.BankId, CommonBll.CurrentUserId, changeParam.InputVoucherType, changeParam.InputVoucherId, changeParam.VoucherDateTime, CommonBll.GuildHasDateLisence, done);
                return Convert.ToInt32(done.Value);
            }
            catch (Exception ex)
            {
                return -1;
            }
        }



        public List<spLoadChequeByTypeNumber_Result> GetChequeinfoByTypeNumber(int chequeType, string chequeNo)
        {
            // ToList reads every matching row before returning.
            return CommonDbUtilities.Db.spLoadChequeByTypeNumber(chequeType, chequeNo).ToList();
        }

        public void DeleteChequeInUnsavedVoucher(long? chequeid)
        {
            try
            {
                CommonDbUtilities.Db.spChequeDeleteInVoucher(chequeid);

            }
            catch (Exception ex)
            {

            }

        }

        public int InsertChequeConfig(string name, int dateInNumberTop, int dateInNumberLeft, int DateInStringTop,
             int DateInStringLeft, string DateInStringCharacter, int MoneyInNumberTop, int MoneyInNumberLeft, string MoneyInNumberCharacter,
             int MoneyInStringTop, int MoneyInStringLeft, string MoneyInStringCharacter, int PayToNameTop,
             int PayToNameleft, string PayToNameCharacter, int PayToNationalCodeTop, int PayToNationalCodeleft, string PayToNationalCodeCharacter)
        {
            // The output parameter is named ChequeConfigID despite the local name done, so the
            // method returns the new configuration's id.
            System.Data.Entity.Core.Objects.ObjectParameter done = new System.Data.Entity.Core.Objects.ObjectParameter("ChequeConfigID", typeof(int));
            CommonDbUtilities.Db.SpInsertChequeConfig(name, dateInNumberTop, dateInNumberLeft, DateInStringTop,
            DateInStringLeft, DateInStringCharacter, MoneyInNumberTop, MoneyInNumberLeft, MoneyInNumberCharacter,
            MoneyInStringTop, MoneyInStringLeft, MoneyInStringCharacter, PayToNameTop,
            PayToNameleft, PayToNameCharacter, PayToNationalCodeTop, PayToNationalCodeleft, PayToNationalCodeCharacter, done);
            return Convert.ToInt32(done.Value);
        }

        public int UpdateChequeConfig(int chequeConfigId, string name, int dateInNumberTop, int dateInNumberLeft, int DateInStringTop,
            int DateInStringLeft, string DateInStringCharacter, int MoneyInNumberTop, int MoneyInNumberLeft, string MoneyInNumberCharacter,
            int MoneyInStringTop, int MoneyInStringLeft, string MoneyInStringCharacter, int PayToNameTop,
            int PayToNameleft, string PayToNameCharacter, int PayToNationalCodeTop, int PayToNationalCodeleft, string PayToNationalCodeCharacte)
        {
            // Here the output parameter is named ID, and chequeConfigId is passed after all the
            // layout values, as the procedure expects.
            System.Data.Entity.Core.Objects.ObjectParameter done = new System.Data.Entity.Core.Objects.ObjectParameter("ID", typeof(int));
            CommonDbUtilities.Db.SpUpdateChequeConfig(name, dateInNumberTop, dateInNumberLeft, DateInStringTop,
            DateInStringLeft, DateInStringCharacter, MoneyInNumberTop, MoneyInNumberLeft, MoneyInNumberCharacter,
            MoneyInStringTop, MoneyInStringLeft, MoneyInStringCharacter, PayToNameTop,
            PayToNameleft, PayToNameCharacter, PayToNationalCodeTop, PayToNationalCodeleft, PayToNationalCodeCharacte, chequeConfigId, done);

            return Convert.ToInt32(done.Value);

        }

        public List<SpLoadChequeConfig_Result> LoadChequeConfig(int chequeConfigId)
        {
            // ToList materialises the rows so the caller can read them more than once.
            return CommonDbUtilities.Db.SpLoadChequeConfig(chequeConfigId).ToList();
        }

        public int IfChequeUsedFromChequeGroup(int? chequeGroupId, int chequeId)
        {
            // Counts live cheques in the group. With chequeId 0 every cheque counts, and with
            // chequeId 57 the cheque's own row is left out, so a cheque being edited does not
            // count as a use of its own group.
            string query = " select  count(1)  from  Cheque" +
                " where  ChequeGroupID = " + chequeGroupId + ((chequeId == 0) ? "" : "  and  ChequeID <> " + chequeId) +
                "  and  isNull(IsDeleted,0) = 0";
            return CommonDbUtilities.Db.Database.SqlQuery<int>(query).FirstOrDefault();
        }

        public int IfChequeUsedFromChequeGroup(int? chequeGroupId)
        {
            // This overload reads the group's status instead of counting cheques, with a null
            // status read as 0.
            string query = " select isnull(ChequeGroupStatus,0) as ChequeGroupStatus from ChequeGroup where " +
                " ChequeGroupID =  " + chequeGroupId;
            // FirstOrDefault turns a missing group into 0, the same value as a null status.
            return CommonDbUtilities.Db.Database.SqlQuery<int>(query).FirstOrDefault();
        }

        public long IsChequeGroupIdUsed(int chequeGroupId)
        {
            // ISNULL turns "no live cheque in the group" into 0, so the query still yields one
            // row.
            string query = "select ISNULL((select ChequeID " +
                            " from Cheque " +
                            " where ChequeGroupID = " + chequeGroupId + " and ISNULL(IsDeleted,0) = 0),0) as ChequeID ";
            List<long> chequeId = CommonDbUtilities.Db.Database.SqlQuery<long>(query).ToList();
            // The value is the ChequeID of the group's live cheque, or 0 when there is none.
            return chequeId[0];

        }

        #endregion
        #region pay and change cheque


        /// <summary>
        ///  ایا برای حذف سند پرداخت 
        /// یکی از چک های نفر ثانی چاپ شده است
        /// </summary>
        /// <returns></returns>
        public int CheckChequeStatusInDeletePayCheque(int payChequeId)
        {
            // Counts the document's cheques whose status differs from
            // CommonBll.LookUpPayStatusInt, so 0 means every linked cheque still has that status.
            int flag = 0;
            string query = " select  ChequeStatusLID " +
                            " FROM  [dbo].[Cheque] " +
                            "  WHERE ChequeID IN (select ISNULL(ChequeID, 0) " +
                                " FROM  [dbo].[PayChequeItem] " +
                                " WHERE  PayChequeID = " + payChequeId + ") ";
            // Items without a cheque map to ChequeID 0 in the IN list, which matches no cheque
            // unless a row with ChequeID 0 exists.
            List<int> chequeStatus = CommonDbUtilities.Db.Database.SqlQuery<int>(query).ToList();
            for (int i = 0; i < chequeStatus.Count; i++)
            {
                // For statuses [pay, other, other] the loop counts 2.
                if (chequeStatus[i] != CommonBll.LookUpPayStatusInt)
                    flag++;
            }
            return flag;

        }

        public int IfPayChequePassedInChequeBook(int payId)
        {
            // Counts only items paid directly to the bank whose cheque is in one of the two listed
            // status IDs; a non-zero result means at least one such item exists.
            string query = @"select  count(1)
                             from  [dbo].[PayChequeItem] PCI   
                             join  [dbo].Cheque  C on   PCI.ChequeID = C.ChequeID 
                             where  PCI.IsDirectlyBank = 1 and    PCI.PayChequeID  =" + payId + @" and c.ChequeStatusLID in (32,35) ";
            return CommonDbUtilities.Db.Database.SqlQuery<int>(query).FirstOrDefault();
        }

        /// <summary>
        /// ویرایش مبلغ چک پرداخت در هزینه های متفرقه
        /// </summary>
        /// <returns></returns>
        public void UpdateChequeAmountFromMiscellaneousPayment(long? id, string amount)
        {
            decimal parsedAmount;
            // NumberStyles.Number with the invariant culture accepts thousands commas and a point
            // decimal, so "1,250,000" parses to 1250000. Input that does not parse leaves the
            // cheque untouched and returns silently.
            if (!decimal.TryParse(amount, NumberStyles.Number, CultureInfo.InvariantCulture, out parsedAmount))
                return;
            // Formatting with the invariant culture always writes a point as the decimal separator
            // in the SQL text, whatever the machine's culture.
            string query = "update [dbo].[Cheque] set [Amount] = " + parsedAmount.ToString(CultureInfo.InvariantCulture) + " ,[ModifiedBy] =" + CommonBll.CurrentUserId +
                " where [ChequeID] = " + id;
            // The current user is recorded as ModifiedBy in the same statement.
            CommonUtile.RunQuery(query);
        }

        /// <summary>
        /// حذف کل سند پرداخت چک به همراه اقلامش
        /// </summary>
        /// <returns></returns>
        public bool DeletePayCheque(int payChequeId)
        {
            try
            {
                // Collects the voucher items written for this payment document's items, found
                // through DetailId matching PayChequeItemID for this TBL_ID. A document with none
                // still takes one pass, with -1, which no VoucherItemID or ChequeHistory voucherId
                // holds, so that its own rows are deleted.
                string query = @"SELECT VoucherItemID
  from VoucherItem
  where[TBL_ID] = 8  and DetailId in (select PayChequeItemID FROM[dbo].[PayChequeItem]
  WHERE PayChequeID = " + payChequeId + ")";
                List<int> voucherIds = CommonDbUtilities.Db.Database.SqlQuery<int>(query).ToList();
                if (voucherIds.Count == 0) voucherIds.Add(-1);
                foreach (int id in voucherIds)
                {
                    // Each pass repeats the cheque, document, item and group updates, but they
                    // only set the same flags, so the end state does not depend on how many passes
                    // run. The ChequeGroup reset still finds the groups after the cheques are
                    // flagged, because its subquery does not filter on IsDeleted.
                    query = @" update [dbo].VoucherItem     SET IsDeleted = 1
    WHERE VoucherItemID in ( " + id + @")
 
 update [dbo].[Cheque]        SET IsDeleted = 1
    WHERE ChequeID IN ( select  ISNULL(ChequeID, 0) 
  FROM [dbo].[PayChequeItem]
  WHERE  PayChequeID = " + payChequeId + @")
 
 update [dbo].ChequeHistory   SET IsDeleted = 1
    WHERE VoucherID IN ( " + id + @")
 
 update [dbo].[PayCheque]     SET IsDeleted = 1
    WHERE PayChequeID = " + payChequeId + @"

 update [dbo].[PayChequeItem] SET IsDeleted = 1
    WHERE PayChequeID = " + payChequeId + @"
 update ChequeGroup
  set  ChequeGroupStatus = 0 
   where ChequeGroupID in (
   select  ChequeGroupID 
  FROM [dbo].[Cheque] 
  WHERE ChequeID IN ( select ISNULL(ChequeID,0) 
  FROM [dbo].[PayChequeItem] WHERE PayChequeID = " + payChequeId + @") )
";
                    CommonUtile.RunQuery(query);
                }

            }
            catch (Exception ex)
            {
                // Any exception during the passes gives false, and true is returned only after
                // every pass has run.
                return false;
            }
            return true;
        }


        /// <summary>
        /// گرفتن اطلاعات چک بر اساس شماره چک در اینماه ایجاد سند در امانات و غیره استفاده می شود
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ChequeInfoInPaymentMethod LoadChequeInfoById(int id)
        {
            try
            {

            
            // Reads the cheque by ChequeID alone, with no guild or IsDeleted filter, so deleted
            // cheques are returned too.
            string query = @"select ChequeGroupID,guildId ,amount ,issueDate ,registeredDateTime ,payTo ,paymentReason ,
           AmI_Drawer ,drawer ,AmI_Payee ,payee ,draweeId ,chequeNo ,businessLicenseID ,
           chequeStatusLID ,[description] ,modifiedBy from cheque where ChequeID =  " + id;

            // FirstOrDefault gives null when no cheque has this id.
            return CommonDbUtilities.Db.Database.SqlQuery<ChequeInfoInPaymentMethod>(query).FirstOrDefault();
       }
            catch (Exception ex)
            {
                string msg = ex.Message;
                // A failed query also gives null, so callers cannot tell it apart from a missing
                // cheque.
                return null;
        }
        }
        #endregion
    }

    /// <summary>
    /// One row of LoadPaymentChequeItem; property names must match that query's column aliases for
    /// SqlQuery to fill them.
    /// </summary>
    public class PaymentChequeItem
    {
        public string ChequeSerial { get; set; }
        public decimal ChequeAmount { get; set; }
        public DateTime IssueDate { get; set; }
        public string PayFor { get; set; }
        public string Reason { get; set; }
        public int VoucherDebit { get; set; }
        public int? ChequeGroupID { get; set; }
        public int ChequeID { get; set; }
        public int ChequeStatusLID { get; set; }
        public int IsDirectlyBank { get; set; }
        public int PayChequeItemID { get; set; }
        public string NationalCode { get; set; }
        public string SayadNumber { get; set; }
    }

    /// <summary>
    /// One row of LoadPaymentChequeItemNoCheque, holding an item booked to an account heading
    /// without a cheque.
    /// </summary>
    public class PaymentChequeItemNoCheque
    {
        public string Name { get; set; }
        public string Code { get; set; }
        public int AccountHeaddingsID { get; set; }
        public decimal Amount { get; set; }
        public int PayChequeItemID { get; set; }
        public string Description { get; set; }
    }
    /// <summary>
    /// Carries every caller-supplied argument of ChangeCheque; guild, user and date licence are
    /// added from CommonBll when the call is made.
    /// </summary>
    public class ChequeChangeParam
    {

        public int CheuqeOpType { get; set; }
        public int OldChequeId { get; set; }
        public int NewChequeId { get; set; }
        public decimal Amount { get; set; }
        public DateTime PaymentDate { get; set; }
        public int PaymentType { get; set; }
        public string PaymentNumber { get; set; }
        public int BankId { get; set; }
        public int InputVoucherType { get; set; }
        public int InputVoucherId { get; set; }
        public DateTime? VoucherDateTime { get; set; }
    }
    /// <summary>
    /// One row of LoadChequeDataForPrint; both union branches fill it by the first branch's column
    /// names.
    /// </summary>
    public class ChequePrintInfo
    {
        /// <summary>
        /// 1 for an item with a cheque, 0 for an item without one, whose cheque fields are then
        /// empty.
        /// </summary>
        public int Type { get; set; }
        public string ChequeSerial { get; set; }
        public string ChequeAmount { get; set; }
        /// <summary>
        /// Amount cast to bigint in SQL, so any fractional part is dropped, while ChequeAmount
        /// holds the comma-formatted text.
        /// </summary>
        public long ChequeAmountDecimal { get; set; }
        public string IssueDate { get; set; }
        public string PayFor { get; set; }
        public string Reason { get; set; }
        public string NationalCode { get; set; }
        public string chequeDesc { get; set; }
        public string SayadNumber { get; set; }
    }
    /// <summary>
    /// Result of LoadPaymentChequeRegDate, holding the document's ModifiedDate and a CostCenterId
    /// that is 0 when unset.
    /// </summary>
    public class PayChequeHeeder
    {
        public DateTime ModifiedDate { get; set; }
        public int CostCenterId { get; set; }

    }
}
