/*
 * Business-layer operations for cheques, cheque books, cheque groups and the voucher rows tied to
 * them. Most methods pass their arguments to a new ChequeDal and return its result, sometimes
 * turning the result into a sentinel value. The others build T-SQL text themselves and run it
 * through CommonUtile.RunQuery or CommonDbUtilities.Db.Database.SqlQuery. Deletions here never
 * remove rows; they set IsDeleted = 1. Entity Framework fills ChequeGroupSerialInfo from the
 * serial query by matching column names to property names.
 */
using CalneRex.DataModel;
using CalneRex.Dal;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using CalneRex.Common;
using Telerik.WinControls.UI;

namespace CalneRex.Bll
{
    /// <summary>
    ///     مدیریت چک
    /// </summary>
    public class ChequeBll
    {
        /// <summary>
        /// Returns the DAL insert result unchanged and adds no validation of its own.
        /// </summary>
        public int AddChequeInfo(int? chebBookId, int guildId, decimal amount, DateTime? issueDate,
            DateTime? registeredDateTime, string payTo, string paymentReason, bool amIDrawer,
            string drawer, bool amIPayee, string payee, int draweeId, string chequeNo,
            int businessLicenseID, int chequeStatusLID, string description, int modifiedBy)
        {
            return new ChequeDal().InsertChequeInfo(chebBookId, guildId, amount, issueDate, registeredDateTime, payTo, paymentReason,
                      amIDrawer, drawer, amIPayee, payee, draweeId, chequeNo, businessLicenseID, chequeStatusLID, description, modifiedBy);
        }

        public int UpdateChequeHistoryInfo(long chequeid,int chequeStatusLid, int voucherId, int? oldvoucherId)
        {
            // A zero old voucher id means there is no previous voucher, so the DAL receives null
            // instead of 0.
            if (oldvoucherId == 0)
                oldvoucherId = null;

            return new ChequeDal().UpdateChequeHistoryInfo(chequeid, chequeStatusLid, voucherId, oldvoucherId);
        }

        public int AddChequeHeader(int guildId, int userid, int payChequePassOrPay, decimal totalAmount, string totalDescription, DateTime? regDate, int costCenterId)
        {
            // Any exception from the insert is swallowed and returned as -1, so callers must test
            // for -1 rather than catch.
            try
            {
                return new ChequeDal().InsertPaymentCheque(guildId, userid, payChequePassOrPay, totalAmount, totalDescription, regDate, costCenterId);
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Edit failures are reported the same way as insert failures: every exception becomes -1.
        /// </summary>
        public int EditChequeHeader(int payChequeid, int userid, int payChequePassOrPay, decimal totalAmount, string totalDescription, DateTime? regDate, int costCenterId)
        {
            try
            {
                return new ChequeDal().UpdatePaymentCheque(payChequeid, userid, payChequePassOrPay, totalAmount, totalDescription, regDate, costCenterId);
            }
            catch (Exception)
            {
                return -1;
            }
        }

        public void DeletePayChequeItemRow(string  ids)
        {
            long parsedId;
            // Only comma-separated tokens that parse as long are kept, each trimmed. For example,
            // "12, x ,7" becomes "12,7", and that list is placed in all three IN clauses.
            string safeIds = string.Join(",", (ids ?? string.Empty).Split(',')
                .Select(s => s.Trim())
                .Where(s => long.TryParse(s, out parsedId)));

            // The script copies one matching VoucherItem's VoucherID, or 0, into @voucherId. When
            // it is non-zero, only that voucher's items with operation type 4 or 5 and a listed
            // DetailId are marked deleted. The PayChequeItem rows are marked deleted whether or
            // not a voucher was found.
            string sqlQuery = " declare @voucherId int " +
                 "     select @voucherId = ISNULL(VoucherID,0)  from VoucherItem where [TBL_ID] = 8 " +
                 " and DetailId in  (" + safeIds + @")
                 if @voucherId <> 0
                    begin
                      update  VoucherItem set IsDeleted = 1  where VoucherID = @voucherId and[TBL_ID] = 8 and VoucherOperationType in (4,5) 
                      and DetailId in    (" + safeIds + @")
                    end 
                 update dbo.PayChequeItem set IsDeleted = 1   where PayChequeItemID in (" + safeIds + ")";


            CommonUtile.RunQuery(sqlQuery);
        }

        public int VoucherInsert(int chequeId, int guildId, int userid, DateTime? vDate, int voucherType, int voucherNo, int CostCenterId)
        {
            return new ChequeDal().VoucherInsertInPayCheque(chequeId, guildId, userid, vDate, voucherType, voucherNo, CostCenterId);
        }

        /// <summary>
        /// The DAL result is a sequence. Its first element is returned, and -1 is returned when the
        /// sequence is empty or that element is null.
        /// </summary>
        public long? EditChequeInfo(long? chequeId, int? checkBookId,int guildId, decimal amount, DateTime? issueDate,
            DateTime? registeredDateTime, string payTo, string paymentReeson, bool amIDrawer,
            string drawer, bool amIPayee, string payee, int draweeId, string chequeNo,
            int businessLicenseId, int chequeStatusLId, string description, int modifiedBy)
        {
            var re =  new ChequeDal().EditChequeInfo(chequeId, checkBookId, guildId, amount, issueDate,
                registeredDateTime, payTo, paymentReeson, amIDrawer, drawer,
                amIPayee, payee, draweeId, chequeNo, businessLicenseId, chequeStatusLId, description, modifiedBy);

            var x = re.FirstOrDefault();
            if (x != null)
            {
                return x.Value;
            }

            return new long?(-1);
        }

        /// <summary>
        /// The combo box shows each bank's Title and uses BankID as the selected value.
        /// </summary>
        public void LoadBanksInCombo(RadDropDownList banksCombo)
        {
            banksCombo.DataSource = new BankBll().GetBanks();
            banksCombo.DisplayMember = "Title";
            banksCombo.ValueMember = "BankID";
        }

        /// <summary>
        /// The comma-separated id list and the flag go to the DAL unchanged, and the DAL's count or
        /// code is returned.
        /// </summary>
        public int ChangeStatusOfCheque(string chequeids, int status, int? voucherId, int flag)
        {
            return new ChequeDal().ChangeStatusOfChequeinDb(chequeids, status, voucherId, flag);
        }

        /// <summary>
        /// chequeType is compared with AmI_Drawer, so it selects which side of the cheque must
        /// match. Nothing changes unless the cheque has status 30 or 31. If it also has a
        /// ChequeGroupID above zero, that group's status is reset to 0 first. Then the cheque is
        /// marked deleted, along with only those history rows that have no voucher.
        /// </summary>
        public void DeleteUnSavedChequeFromVoucher(int? chequeId, int chequeType)
        {
            string sqlQuery = "if exists (select 1 from Cheque where AmI_Drawer = " + chequeType + " and  ChequeID = " + chequeId +
                               @" and ChequeStatusLID in (30,31))
                                begin
                                    if exists (select 1 from Cheque where  AmI_Drawer = " + chequeType + " and ChequeID =  " + chequeId +
                               @"   and ChequeStatusLID in (30,31) and ISNULL(ChequeGroupID,0)>0 )
	                                   begin
	                                    update ChequeGroup set ChequeGroupStatus = 0 where ChequeGroupID = (select ChequeGroupID from " +
                               @"  Cheque where ChequeID =  " + chequeId + @"   and ChequeStatusLID in (30,31))
	                                   end
                                    update Cheque set IsDeleted = 1 where  ChequeID =  " + chequeId + @"  and ChequeStatusLID in (30,31)
	                                update ChequeHistory set IsDeleted = 1 where ChequeID =  " + chequeId +
                               @"  and voucherId is null
                                end";


            CommonUtile.RunQuery(sqlQuery);
        }

        public void UpdateChequeDetailInVoucherItems(int chequeId, int voucherItemId)
        {
            // Points an existing voucher item at the cheque and sets its operation type to 5.
            string sqlQuery = "update VoucherItem set DetailId = " + chequeId + ",VoucherOperationType = 5 where VoucherItemID =  " + voucherItemId + "";
            CommonUtile.RunQuery(sqlQuery);
        }

        public int CheckVoucherOfCheques(int chequeId, int voucherId)
        {
            // Counts the cheque's live history rows whose voucher id is greater than the given
            // one. A result above zero means later vouchers already reference this cheque.
            string sqlQuery = @"select COUNT(1) from ChequeHistory where ChequeID =" + chequeId + " and voucherId > " + voucherId + " and ISNULL(IsDeleted,0)=0";
            return CommonDbUtilities.Db.Database.SqlQuery<int>(sqlQuery).FirstOrDefault();
        }

        public static int GetStatusOfChequeFromLookUp(string mystatus)
        {
            // Only the lookup side is normalized, so mystatus must already be in normalized form
            // to match. No match returns 0.
            var x = CommonBll.ChequeStatus.FirstOrDefault(c => c.LookupValue.PersianNormalize() == mystatus);

            if(x==null)
                return 0;

            return x.LookupID;
        }

        public List<spChequeGetChequeBook_Result> GetChequeBook(int guildId, string chequeNo,
            DateTime? issueDateFrom, DateTime? issueDateTo, decimal? amountFrom, decimal? amountTo,
            string description, string paymentReason, string chequeType, string chequeStatus, string chequeDrawer)
        {
            // ToList runs the query at once, so the caller gets a fully loaded list.
            return
                new ChequeDal().LoadChequeBook(guildId, chequeNo, issueDateFrom, issueDateTo, amountFrom, amountTo,
                    description, paymentReason, chequeType, chequeStatus, chequeDrawer).ToList();
        }

        public int IfSerialDefineInChequeGroup(string chequeNo)
        {
            // A null number is sent as an empty string. The count tells whether a group with that
            // serial number already exists.
            string sqlQuery = "select count(1) from [dbo].[ChequeGroup] where ChequeGroupNumber =  @chequeNo";

            return CommonDbUtilities.Db.Database.SqlQuery<int>(sqlQuery, new SqlParameter("@chequeNo", chequeNo ?? string.Empty)).FirstOrDefault();
        }

        public List<ChequeGroupSerialInfo> LoadChequeGroupSerialsById(int id)
        {
            // Returns the child groups of the given parent. UsedCheque is the id of the
            // non-deleted cheque assigned to each group, or 0 when there is none. SQL Server
            // raises an error if two live cheques share a group, because the subquery then returns
            // more than one value.
            string sqlQuery = "select [ChequeGroupID],[ChequeGroupNumber],[ChequeGroupStatus],"
                            + @"isnull((select c.ChequeID from Cheque c where isnull(c.ChequeGroupID,0) =  [dbo].[ChequeGroup].ChequeGroupID and ISNULL(c.IsDeleted,0)=0),0) as UsedCheque
                             from [dbo].[ChequeGroup] where [ChequeGroupParentID] = " + id ;



            return CommonDbUtilities.Db.Database.SqlQuery<ChequeGroupSerialInfo>(sqlQuery).ToList();
        }
    }

    /// <summary>
    /// Row shape for the serial query. Every property is nullable, so missing values read as null
    /// instead of failing.
    /// </summary>
    public class ChequeGroupSerialInfo
    {
        public int? ChequeGroupID { get; set; }
        public string ChequeGroupNumber { get; set; }
        public int? ChequeGroupStatus { get; set; }
        public long? UsedCheque { get; set; }
        
    }

}
