/*
 * Membership payment operations over a SQL Server store. Most methods create a new
 * MemberShipPaymentDal for each call, pass their arguments straight through and turn any sequence
 * result into a List. The rest build SQL text by hand and run it through
 * CommonDbUtilities.Db.Database.SqlQuery, which maps columns onto the small row classes at the end
 * of the file by name, or through CommonUtile.RunQuery for updates. One report calls a stored
 * procedure in the financial database over plain ADO.NET. Deletes only set IsDeleted flags, and
 * every read here filters on ISNULL(IsDeleted,0)=0, so soft-deleted rows stay in the tables but
 * drop out of results.
 */
using CalneRex.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;
using CalneRex.Common;
using System.Data.SqlClient;
using System.Data;
using CalneRex.Dal;
using System.Data.SqlTypes;

namespace CalneRex.Bll
{
    /// <summary>
    /// Has no fields, so calls share no state here; each call opens its own DAL or query.
    /// </summary>
    class MemberShipPaymentBll
    {
        public List<spMemberShipPaymentLoad_Result> GetMemberShipPayments(int businessLicenseId, int reasonLid,int status)
        {
            return new MemberShipPaymentDal().FetchMemberShipPayments(businessLicenseId, reasonLid, status).ToList();
        }
        public List<spMemberShipPaymentItemLoad_Result> GetMemberShipPaymentItems(int membershipPaymentId)
        {
            return new MemberShipPaymentDal().FetchMemberShipPaymentItems(membershipPaymentId).ToList();
        }
        public bool ValidateMemberShipPaymentExist(int businessLicenseId, decimal paymentAmount, int paymentTypelId, DateTime paymentDate)
        {
            return new MemberShipPaymentDal().CheckMemberShipPaymentExist(businessLicenseId, paymentAmount, paymentTypelId, paymentDate);
        }

        /// <summary>
        /// Nullable arguments reach the DAL unchanged. The returned int is whatever
        /// InsertMemberShipPayment returns; it is not checked here.
        /// </summary>
        public int AddMemberShipPayment(int guildId, int? businessLicenseId, decimal paymentAmount, int paymentTypeLId,
            int? paymentReasonLid, long? chequeId, int? bankAccountId, string paymentNumber, DateTime? paymentDate, string description, int verificationStatusLId, int modifiedBy,
            decimal discountAmount, string discountExplanation, int isPercent, decimal discountPercentAmount, decimal costAmount,int costCenterId)
        {
           return new MemberShipPaymentDal().InsertMemberShipPayment(guildId, businessLicenseId, paymentAmount, paymentTypeLId, 
               paymentReasonLid, chequeId, bankAccountId,  paymentNumber, paymentDate, description, verificationStatusLId, modifiedBy,
               discountAmount, discountExplanation, isPercent, discountPercentAmount, costAmount, costCenterId);
        }
        public int AddMemberShipPaymentItem(int guildId, int memberShipPaymentId, int? membershipDebtId, decimal paymentAmount, int paymentReasonLid, string description, decimal discountAmount, string discountExplanation)
        {
            return new MemberShipPaymentDal().InsertMemberShipPaymentItem(guildId, memberShipPaymentId,membershipDebtId, paymentAmount, paymentReasonLid, description, discountAmount, discountExplanation);
        }

        public void EditMemberShipPaymentItem(int guildId,int memberShipPaymentItemId, decimal paymentAmount, int paymentTypeLId, int paymentReasonLid, string description
            , decimal discountAmount, string discountExplanation)
        {
            new MemberShipPaymentDal().UpdateMemberShipPaymentItem(guildId,memberShipPaymentItemId, paymentAmount, paymentTypeLId, paymentReasonLid, description, discountAmount,
                discountExplanation);
        }
        /// <summary>
        /// Same check as the overload above, with memberShipPaymentId as an extra argument.
        /// </summary>
        public bool ValidateMemberShipPaymentExist(int memberShipPaymentId,int memberShipId, decimal paymentAmount, int paymentTypeLId, DateTime paymentDate)
        {
            return new MemberShipPaymentDal().CheckMemberShipPaymentExist(memberShipPaymentId,memberShipId, paymentAmount, paymentTypeLId, paymentDate);
        }
        public void EditMemberShipPayment(int guildId, int memberShipPaymentId, int? businessLicenseId, decimal paymentAmount, int paymentTypeLId, 
            int? paymentReasonLid, long? chequeId, int? bankAccountId, string paymentNumber, DateTime? paymentDate, string description, 
            int verificationStatusLId,int modifiedBy, decimal discountAmount, string discountExplanation, int isPercent, decimal discountPercentAmount,
            decimal costAmount, int costCenterId)
        {
            new MemberShipPaymentDal().UpdateMemberShipPayment(guildId, memberShipPaymentId, businessLicenseId, paymentAmount, paymentTypeLId,
              paymentReasonLid, chequeId, bankAccountId, paymentNumber, paymentDate, description,  verificationStatusLId, modifiedBy, discountAmount
              , discountExplanation, isPercent,  discountPercentAmount, costAmount,  costCenterId);
        }

        /// <summary>
        /// The DAL's bool result is returned as is. Items and cheques are handled by the separate
        /// item and cheque methods below.
        /// </summary>
        public bool RemoveMemberShipPayment(int memberShipId, int modifiedBy)
        {
            return new MemberShipPaymentDal().DeleteMemberShipPayment(memberShipId, modifiedBy);
        }

        public void RemoveMemberShipPaymentItem(int memberShipPaymentId)
        {
            new MemberShipPaymentDal().DeleteMemberShipPaymentItem(memberShipPaymentId);
        }

        /// <summary>
        /// Never throws to the caller. Success is Code 1 with a filled Dt. Failure is Code -1 with
        /// a message that ends with the exception text, and Dt is left unset or partly loaded.
        /// </summary>
        public SecretariatDal.SeReturnValue LoadAllPaymentToGirdByAdo(int? guildId, DateTime? fromDate, DateTime? toDate, int? paymentReason, int? verificationStatus, 
            string FullMemberShip, string paymentReasonDesc, int VoucherNumberFrom, int VoucherNumberTo, int CostCenterId)
        {   
            var res = new SecretariatDal.SeReturnValue();
            // Declared outside the try so the catch block can reach the connection and close it.
            SqlCommand cmd = null;
            try
            {
                var connetion = new SqlConnection(Global.ConnectionStringForADOdotNet);
                // The procedure name is prefixed with CommonBll.FinancialDbName, so it runs in
                // that database through the connection's default server.
                cmd = new SqlCommand(CommonBll.FinancialDbName + ".dbo.spAllPaymentLoad", connetion);
                cmd.CommandType = CommandType.StoredProcedure;
                // A null nullable argument boxes to a null Value, not DBNull.Value.
                // VoucherNumberFrom, VoucherNumberTo and CostCenterId are plain ints, so they are
                // always sent.
                cmd.Parameters.Add(new SqlParameter("@GuildID", guildId));
                cmd.Parameters.Add(new SqlParameter("@PaymentFromDate", fromDate));
                cmd.Parameters.Add(new SqlParameter("@PaymentToDate", toDate));
                cmd.Parameters.Add(new SqlParameter("@PaymentReasonLID", paymentReason));
                cmd.Parameters.Add(new SqlParameter("@VerificationStatusLID", verificationStatus));
                cmd.Parameters.Add(new SqlParameter("@FullMemberShip", FullMemberShip));
                cmd.Parameters.Add(new SqlParameter("@paymentReason", paymentReasonDesc));
                cmd.Parameters.Add(new SqlParameter("@VoucherNumberFrom", VoucherNumberFrom));
                cmd.Parameters.Add(new SqlParameter("@VoucherNumberTo", VoucherNumberTo));
                cmd.Parameters.Add(new SqlParameter("@CostCenterId", CostCenterId));
                cmd.Connection.Open();
                var dataReader = cmd.ExecuteReader();
                res.Dt = new DataTable();
                // Load reads every row from the reader into the table before the connection is
                // closed.
                res.Dt.Load(dataReader);
                cmd.Connection.Close();
                res.Code = 1;
                res.Message = CommonBll.SuccessfulMessage;
            }
            catch (Exception ex)
            {
                // The ?. operator skips the close when the failure came before the command was
                // created. An example is the SqlConnection constructor rejecting the connection
                // string.
                cmd?.Connection.Close();
                res.Code = -1;
                res.Message = CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message;
            }
            return res;
        }

        /// <summary>
        /// membershipPaymentIds goes to the DAL as a single string. Unlike DeletePaymentRow, it is
        /// not passed through ToIdList first.
        /// </summary>
        public int UpdateMemberShipPaymentStatus(string membershipPaymentIds, int? verificationStatusLid, int? vefiyedBy)
        {
            return new MemberShipPaymentDal().UpdateStatusInMembershipPayment(membershipPaymentIds, verificationStatusLid, vefiyedBy);
        }
        

        public int VoucherInsertInDocumentConfimation(int? guildId, string membershipPaymentIdS, int userid, int inputVoucherType, int inputVoucherId, DateTime? voucherDate)
        {
            return new MemberShipPaymentDal().VoucherInsertInDocument(guildId, membershipPaymentIdS, userid, inputVoucherType, inputVoucherId, voucherDate);
            
        }

        /// <summary>
        /// Returns true when chequeId is null or not positive, because a lifted comparison with
        /// null is false. It also returns true when no cheque row is found. Otherwise it returns
        /// true only when the cheque's status lookup id equals the id looked up for
        /// CommonBll.RecievedStatus after PersianNormalize. Example: chequeId = null gives true
        /// without touching the database.
        /// </summary>
        public static bool ReturnChequeStatus(long? chequeId, int guildId)
        {
            bool valid = true;
            if (chequeId > 0)
            {
                var chequeBol = new ChequeDal().LoadChequeLoad(chequeId, guildId);
                var chequeStatus = chequeBol.FirstOrDefault();
                if (chequeStatus != null)
                {
                    var returnedChequeStatusRecieveId = chequeStatus.ChequeStatusLID;
                    // The received-status id is looked up again on each call; it is not cached.
                    var recievedchequeStatusReciveId = ChequeBll.GetStatusOfChequeFromLookUp(CommonBll.RecievedStatus.PersianNormalize());
                    valid = returnedChequeStatusRecieveId == recievedchequeStatusReciveId;
                }
            }
            return valid;
        }

        #region Report Member Ship
        public List<spGetPayableDebts_Result> GetPayableDebts(int? businessLicenseId)
        {
            return new MemberShipPaymentDal().GetPayableDebts(businessLicenseId).ToList();
        }
        public List<spMembershipBookSummary_Result> GetMembershipBookSummary(long? personId, DateTime? fromDate, DateTime? toDate)
        {
            return new MemberShipPaymentDal().GetMembershipBookSummary(personId, fromDate, toDate).ToList();
        }
        #endregion


        public List<spMemberShipPaymentLoadByPaymentTypeID_Result> GetMemberShipPaymentsByPaymentTypeId(int paymentTypeId)
        {
            return new MemberShipPaymentDal().FetchMemberShipPaymentsByPaymentTypeId(paymentTypeId).ToList();
        }
        /// <summary>
        /// Returns one row per non-deleted payment method of a non-deleted payment. The ISNULL
        /// defaults make IsPercent 1 and the discount, percent, cost and ChequeID values 0 when
        /// they are null. id is an int, so only its digits enter the query text.
        /// </summary>
        public List<EditMemberShip> LoadMemberShipFromDbById(int id)
        {
            string strQuery = @" select [PaymentAmount], ISNULL(MS.[ChequeID],0)as ChequeID, MP.[PaymentDate], ISNULL(MP.[DiscountAmount], 0) as DiscountAmount
,isnull(MP.IsPercent,1) as IsPercent, isnull(MP.DiscountPercentAmount,0) as DiscountPercentAmount,
MP.[DiscountExplanation],MP.[Description],isnull(MP.CostAmount,0) as CostAmount
 from [dbo].[MembershipPayment]  MP 
 join  [dbo].[MembershipPaymentMethods] MS on   MS.MembershipPaymentID = MP.MembershipPaymentID
 where  ISNULL( MP.IsDeleted,0)=0 and ISNULL(MS.IsDeleted,0)=0 and  MP.[MembershipPaymentID] =  " + id;
            return CommonDbUtilities.Db.Database.SqlQuery<EditMemberShip>(strQuery).ToList();

        }
        public List<MembershipPaymentLoad> LoadMemberShipPaymentsById(int id)
        {
            // Returns one row per non-deleted method of the payment. PaymentType is the lookup
            // value for PaymentTypeLID. BankAccountName joins the bank title and the account
            // number with a space, and is null when no active bank and account pair is found.
            // EblaghCostAmount defaults to 0.
            string strQuery = "SELECT [MembershipPaymentMethodsId]\r\n            ,[PaymentTypeLID],(select  LookupValue from dbo.[lookup]  where LookupID = [PaymentTypeLID]) as PaymentType,[ChequeID],[BankAccountID],[PaymentDate],[PaymentNumber],[Amount],[SharingPlan]  \r\n            ,(select top 1 (Bank.Title +' ' + BankAccount.AccountNumber) from BankAccount join bank  on Bank.BankID = BankAccount.BankID \r\n            where BankAccount.BankAccountID = [dbo].[MembershipPaymentMethods].BankAccountID  and isnull(Bank.IsDeleted,0)=0 and  isnull(BankAccount.IsDeleted,0)=0 ) as BankAccountName ,isnull(EblaghCostAmount,0) as EblaghCostAmount          \r\n            FROM [dbo].[MembershipPaymentMethods] where ISNULL(IsDeleted,0)=0 and [MembershipPaymentID] =" + id;
            return CommonDbUtilities.Db.Database.SqlQuery<MembershipPaymentLoad>(strQuery).ToList();

        }
        public int GetChequeIdInMemberShipPayment(int id)
        {
            // Reads ChequeID from MembershipPayment itself, not from the methods table. The result
            // is 0 both when the column is null and, through FirstOrDefault, when no row exists.
            string strQuery = "select isnull(ChequeID,0) from  dbo.MembershipPayment   where MembershipPaymentID =" + id;
            return CommonDbUtilities.Db.Database.SqlQuery<int>(strQuery).FirstOrDefault();

        }
        /// <summary>
        /// Runs as one batch: it soft-deletes the cheque and its history rows, then clears ChequeID
        /// on the methods row whose MembershipPaymentMethodsId equals id. That id is a method id,
        /// not a payment id.
        /// </summary>
        public void DeleteChequeInFreePayment(long? delCheque, int id)
        {
            string query = " update dbo.Cheque set IsDeleted = 1 " +
                           " where ChequeID = " + delCheque +
                           " update dbo.ChequeHistory set IsDeleted = 1 " +
                           " where ChequeID  = " + delCheque +
                           " update dbo.[MembershipPaymentMethods] set ChequeID = null " +
                           " where MembershipPaymentMethodsId  = " + id;
            CommonUtile.RunQuery(query);

        }
        /// <summary>
        /// Always soft-deletes every item of the payment. The cheque and cheque-history statements
        /// are added only when delCheque &gt; 0. Example: delCheque = 0 or null adds an empty
        /// string, so only the item update runs.
        /// </summary>
        public void DeleteMemberShipItems(int memeberShipId, long? delCheque)
        {
            var query = " update dbo.MembershipPaymentItem set IsDeleted = 1 " +
                              " where MembershipPaymentID =  " + memeberShipId +
                        (delCheque > 0
                            ? " update dbo.Cheque set IsDeleted = 1 " +
                              " where ChequeID = " + delCheque +
                              " update dbo.ChequeHistory set IsDeleted = 1 " +
                              " where ChequeID  = " + delCheque
                            : "");
            CommonUtile.RunQuery(query);

        }
        /// <summary>
        /// Despite the parameter name, the filter is on MembershipPaymentID. Amount is the item's
        /// amount plus its discount, so an item of 900 with a discount of 100 gives 1000.
        /// PaymentReason is the AccountHeaddings name whose id equals PaymentReasonLID.
        /// </summary>
        public List<MembershipPayment> GetPersonPayments(int membershipId)
        {
            string query = "  select  [MembershipPaymentItemID],[MembershipPaymentID]  ,[PaymentAmountItem] " +
                           "  ,[PaymentReasonLID],[DiscountAmount],[DiscountExplanation],[Description], (PaymentAmountItem + DiscountAmount) as Amount " +
                           "  ,   (select [name] from AccountHeaddings where AccountHeaddingsID = PaymentReasonLID) as PaymentReason  " +
                           "  from  MembershipPaymentItem  where  ISNULL(IsDeleted,0) = 0 " +
                           "  and  MembershipPaymentID = " + membershipId;

            return CommonDbUtilities.Db.Database.SqlQuery<MembershipPayment>(query).ToList();
        }
        /// <summary>
        /// Only ids that survive ToIdList reach the IN list.
        /// </summary>
        public void DeleteMiscellaneousPaymentRow(string ids)
        {

            string query = " update dbo.MiscellaneousPayment set IsDeleted = 1 " +
                           "  where id in (" + ToIdList(ids) + ")";

            CommonUtile.RunQuery(query);

        }
        /// <summary>
        /// Two batches, and their order matters. The items are soft-deleted first, so the second
        /// batch's existence test and sum skip them. Because the delete is soft, the deleted items
        /// still carry their MembershipPaymentID, which lets the second batch find their parent
        /// payments.
        /// </summary>
        public void DeletePaymentRow(string memeberShipIds)
        {
            memeberShipIds = ToIdList(memeberShipIds);

            var query = " update dbo.MembershipPaymentItem set IsDeleted = 1 " +
                        "  where MembershipPaymentItemID in (" + memeberShipIds + ")";

            CommonUtile.RunQuery(query);

            // If any live item remains on the parent, PaymentAmount is reset to the sum of the
            // live items; otherwise the parent itself is soft-deleted. Example: items of 500, 300
            // and 200, with 300 removed, give a PaymentAmount of 700. Removing all three deletes
            // the payment.
            query =
                "  if exists(select 1 from dbo.MembershipPaymentItem where MembershipPaymentID in " +
                "                                        (select MembershipPaymentID from dbo.MembershipPaymentItem where  MembershipPaymentItemID in (  " +
                memeberShipIds + ") ) " +
                "                         and  isnull(IsDeleted,0) = 0 ) " +
                "                 update  dbo.MembershipPayment   " +
                "\t             set PaymentAmount = ( select sum(PaymentAmountItem) from dbo.MembershipPaymentItem where MembershipPaymentID in  " +
                "\t                                       (select MembershipPaymentID from dbo.MembershipPaymentItem  " +
                "                   where  MembershipPaymentItemID in ( " + memeberShipIds +
                ") ) and  isnull(IsDeleted,0) = 0)" +
                "\t             where MembershipPaymentID in  (select MembershipPaymentID from dbo.MembershipPaymentItem where  MembershipPaymentItemID in( " +
                memeberShipIds + ") ) " +
                "              else" +
                "                   update  dbo.MembershipPayment set IsDeleted = 1  where MembershipPaymentID in   " +
                "\t                (select MembershipPaymentID from dbo.MembershipPaymentItem where  MembershipPaymentItemID in ( " +
                memeberShipIds + ") )";
            CommonUtile.RunQuery(query);
        }

        /// <summary>
        /// Splits on commas, trims each token and keeps only the tokens that parse as long, then
        /// joins them with commas. Example: " 12, x,7 " becomes "12,7". Null or empty input comes
        /// back unchanged, and input with no numeric token comes back as an empty string.
        /// </summary>
        private static string ToIdList(string ids)
        {
            if (string.IsNullOrEmpty(ids))
                return ids;
            return string.Join(",", ids.Split(',')
                .Select(s => s.Trim())
                .Where(s => { long value; return long.TryParse(s, out value); }));
        }


        public MemberShipPrint LoadOtherMemberShipPaymentForPrint(int id)
        {
            string str = @"
declare @Columns nvarchar (50)

	SELECT 	@Columns = COALESCE(@Columns + ', ' + case when AccountHeaddingsID = 0 then null else [name] end + '', '' + case when AccountHeaddingsID = 0 then null else[name] end+ '')  
	FROM [dbo].[AccountHeaddings] where  ISNULL(IsDeleted,0)=0  and  AccountHeaddingsID in (
			select PaymentReasonLID  from [dbo].[MembershipPaymentitem] where   ISNULL(IsDeleted,0)=0 and MembershipPaymentID in 
			(select MembershipPaymentID from [dbo].[MembershipPaymentitem] where (ISNULL(IsDeleted,0) = 0 ) 
			and
			1 = case when " + id + @" is null then 1 else 
			     case when " + id + @" = MembershipPaymentID then 1 else 0 end end
			))			

	select 	
			    Bl.BusinessLicenseID,
				cast(0 as money) as DiscountAmount,
				MP.PaymentDate,
				isnull(MP.VoucherID,0) as VoucherID,
				MP.PaymentAmount,
				MP.[Description],
				BL.BusinessSignTitle,
				BL.[LicenseIdentifier],
				BL.FileNumber,
				P.PersonID,
				BL.BusinessAddress,
				(select [Name] from Guilds where GuildID = BL.GuildBranchID and ISNULL(IsActive,0)=1 and ISNULL(IsDeleted,0)=0) as BranchGuildName,
				 (p.Firstname +' '+p.Lastname) as personName,
				 [dbo].[fn_GetPaymentsInfo](3,MP.BusinessLicenseID , " + id + @") as paymentS,
                [dbo].[fn_GetPaymentsInfo](2,MP.BusinessLicenseID , " + id + @") as numbreS	,
                --' ' as discountDesc,	
                MP.DiscountExplanation,
				@Columns  as reason                                
				from  [dbo].MembershipPayment MP
				join  [dbo].[BusinessLicense]  BL ON MP.BusinessLicenseID = BL.BusinessLicenseID
				join  [dbo].[Person] p ON BL.PersonID=p.PersonID                               
				WHERE   ISNULL(BL.IsDeleted,0)=0 and  MP.MembershipPaymentID =  " + id + @" and   ISNULL(MP.IsDeleted,0)=0";

            return CommonDbUtilities.Db.Database.SqlQuery<MemberShipPrint>(str).FirstOrDefault();

        }

        public MemberShipPrint LoadMemberShipPaymentForPrint(int id)
        {
            // Ledger rows go into @t11 in two passes. Rows whose Type matches the category-0 label
            // come from the current database's view. All other rows come from the same view in
            // every FinancialYear database whose FinancialID does not exceed the active year's,
            // read through a cursor and dynamic SQL. The pivot then maps the three type labels to
            // categories 0, 1 and 2, named Debt, Credit and Discount; other types fall into
            // category 3 and are dropped. TotalRemained is Credit + Discount - Debt. Example: 1000
            // debt, 700 credit and 100 discount give -200.
            string str = @"declare @PaymentReason nvarchar(500)
 declare @count int
declare @isOziviat int = 0
select  @count = count(1) from  [dbo].[MembershipPaymentItem] 
where PaymentReasonLID <> 31 and MembershipPaymentID =  " + id + @" and ISNULL(IsDeleted,0)=0
group by PaymentReasonLID							   
if isnull(@count,0) = 0
begin
    SET @PaymentReason = N'حق عضویت'
	SET @isOziviat = 1
end
ELSE
begin
  	SELECT 	@PaymentReason = COALESCE(@PaymentReason + ', ' + AC.[Name] + '', '' + AC.[Name] + '')  
	FROM [dbo].[MembershipPaymentItem] MI
	join [dbo].AccountHeaddings AC on  MI.PaymentReasonLID = AC.AccountHeaddingsID
	where  ISNULL(MI.IsDeleted,0)=0  and MI.MembershipPaymentID =  " + id + @"	
end
set 	@PaymentReason = (SELECT 	distinct @PaymentReason)

declare @DbName nvarchar(200)
declare @Query nvarchar(max)
declare @t11 table (
	BusinessLicenseID int,
	GuildBranchID int,
	guildid int,
	[type]  nvarchar(500),
	dated date,
	descr nvarchar(1000),
	debit money,
	credit money,
	voucherid int)

insert into  @t11 
	select *  FROM [dbo].vwMembershipBookInPrintReceipt where [dbo].[fnCorrectYeKe]([Type])=[dbo].[fnCorrectYeKe](N'بدهی')   

DECLARE vendor_cursor CURSOR FOR   
SELECT DbName
FROM  [dbo].[FinancialYear] where [FinancialID]<=(select [FinancialID] from [dbo].[FinancialYear] where ISNULL([IsActive],0)=1)
OPEN vendor_cursor 
FETCH NEXT FROM vendor_cursor   
INTO @DbName
WHILE @@FETCH_STATUS = 0  
BEGIN  
	    set @Query = ' select *  FROM  '+@DbName+'.[dbo].vwMembershipBookInPrintReceipt  where  [dbo].[fnCorrectYeKe]([Type])<>[dbo].[fnCorrectYeKe](N''بدهی'') '
	   insert into  @t11 
		exec (@Query)	
    FETCH NEXT FROM vendor_cursor   
    INTO @DbName
END   
CLOSE vendor_cursor;  
DEALLOCATE vendor_cursor; 

declare @vwMembershipBook table (
BusinessLicenseID int, 
GuildBranchID int, 
GuildID int, 
PersonID bigint, 
TotalDebt money, 
TotalCredit money, 
TotalDiscount money, 
TotalRemained money)

insert into @vwMembershipBook
SELECT  TOP (100) PERCENT Summary.BusinessLicenseID, Summary.GuildBranchID, Summary.GuildID, BusinessLicense.PersonID, Summary.Debt as TotalDebt, Summary.Credit as TotalCredit, Summary.Discount as TotalDiscount, Summary.Credit + Summary.Discount - Summary.Debt AS TotalRemained
FROM      
(SELECT        BusinessLicenseID, GuildBranchID, GuildID, COALESCE ([0], 0) AS Debt, COALESCE ([1], 0) AS Credit, COALESCE ([2], 0) AS Discount
       FROM     (SELECT  BusinessLicenseID, GuildBranchID, GuildID, CASE WHEN Type = N'بدهی' THEN 0 WHEN Type = N'پرداخت' THEN 1 WHEN Type = N'تخفیف' THEN 2 ELSE 3 END AS Category, Credit + Debit AS Value
                  FROM   @t11) AS Source PIVOT (sum(Value) FOR Category IN ([0], [1], [2])) AS Pvt) AS Summary
left outer join BusinessLicense on Summary.BusinessLicenseID = BusinessLicense.BusinessLicenseID
ORDER BY TotalRemained
			select 	
			    VW.BusinessLicenseID,
				MP.DiscountAmount as DiscountAmount,
				MP.PaymentDate,
				isnull(MP.VoucherID,0) as VoucherID,
				MP.PaymentAmount,
				MP.[Description],
				BL.BusinessSignTitle,
				BL.[LicenseIdentifier],
				BL.FileNumber,
				P.PersonID,
				BL.BusinessAddress,
				(select [Name] from Guilds where GuildID = BL.GuildBranchID and ISNULL(IsActive,0)=1 and ISNULL(IsDeleted,0)=0) as BranchGuildName,
				 (p.Firstname +' '+p.Lastname) as personName,
				 [dbo].[fn_GetPaymentsInfo](3,MP.BusinessLicenseID , " + id + @") as paymentS,
                [dbo].[fn_GetPaymentsInfo](2,MP.BusinessLicenseID , " + id + @") as numbreS	,	
MP.DiscountExplanation,
--(case when (isnull(MP.DiscountAmount,0)>0) then N' تخفیف مبلغ' +  [dbo].[SYS_AttachCamma](abs(MP.DiscountAmount))+N' ریال' +N' بابت ' + mp.DiscountExplanation else '-' end) as discountDesc,
				(@PaymentReason + case when @isOziviat = 1 /*and MP.VerificationStatusLID<>22*/ then 
(case when  VW.TotalRemained < 0 then N' ( مانده ی بدهکاری '
				 when  VW.TotalRemained > 0 then	 N' ( مانده ی بستانکاری'  else ''  end)
+ case when VW.TotalRemained <> 0  then  [dbo].[SYS_AttachCamma](abs(VW.TotalRemained))+N' ریال)' else '' end
 else   '' end  )as reason                               
				from @vwMembershipBook VW
				join  [dbo].[BusinessLicense]  BL ON VW.BusinessLicenseID=BL.BusinessLicenseID
				join  [dbo].[Person] p ON VW.PersonID=p.PersonID
				join MembershipPayment MP on  MP.BusinessLicenseID = BL.BusinessLicenseID                                 
				WHERE   ISNULL(BL.IsDeleted,0)=0 and  MP.MembershipPaymentID =  " + id;

            // When @isOziviat is 1, the reason gets one of two labels, chosen by the sign of
            // TotalRemained, followed by the absolute balance formatted through SYS_AttachCamma. A
            // zero balance adds nothing. A license with no ledger rows is missing from
            // @vwMembershipBook, so the inner joins return nothing and the result is null.
            return CommonDbUtilities.Db.Database.SqlQuery<MemberShipPrint>(str).FirstOrDefault();

        }

    }
    /// <summary>
    /// Columns are matched by name. Nullable columns reach the non-nullable properties through the
    /// query's ISNULL defaults; PaymentAmount, PaymentDate and the strings are not wrapped.
    /// </summary>
    public class EditMemberShip
    {
        public decimal PaymentAmount { get; set; }
        public long ChequeID { get; set; }
        public DateTime PaymentDate { get; set; }
        public decimal DiscountAmount { get; set; }
        /// <summary>
        /// Filled as 1 when the stored value is null.
        /// </summary>
        public int IsPercent { get; set; }
        public decimal DiscountPercentAmount { get; set; }
        public string DiscountExplanation { get; set; }
        public string Description { get; set; }
        public decimal CostAmount { get; set; }
    }
    /// <summary>
    /// Row shape for LoadMemberShipPaymentsById. ChequeID and BankAccountID stay nullable because
    /// the query reads those columns without ISNULL.
    /// </summary>
    public class MembershipPaymentLoad
    {
        public int MembershipPaymentMethodsId { get; set; }
        public int PaymentTypeLID { get; set; }
        public string PaymentType { get; set; }
        public long? ChequeID { get; set; }
        public int? BankAccountID { get; set; }
        public DateTime PaymentDate { get; set; }
        public string PaymentNumber { get; set; }
        public decimal Amount { get; set; }
        public bool SharingPlan { get; set; }
        /// <summary>
        /// Null when no active bank and account pair matches the method's BankAccountID.
        /// </summary>
        public string BankAccountName { get; set; }
        public decimal EblaghCostAmount { get; set; }


    }

    /// <summary>
    /// Row shape shared by both print loaders, each of which returns a single instance or null.
    /// </summary>
    public class MemberShipPrint
    {
        public int BusinessLicenseID { get; set; }
        /// <summary>
        /// Always 0 from LoadOtherMemberShipPaymentForPrint; LoadMemberShipPaymentForPrint fills it
        /// with the payment's own DiscountAmount.
        /// </summary>
        public decimal DiscountAmount { get; set; }
        public DateTime PaymentDate { get; set; }
        public int VoucherID { get; set; }
        public decimal PaymentAmount { get; set; }
        public string Description { get; set; }
        public string BusinessSignTitle { get; set; }
        public long LicenseIdentifier { get; set; }
        public string FileNumber { get; set; }
        public long PersonID { get; set; }
        public string BusinessAddress { get; set; }
        public string BranchGuildName { get; set; }
        public string personName { get; set; }
        /// <summary>
        /// Filled by fn_GetPaymentsInfo in mode 3 for the payment's license and id; numbreS uses
        /// mode 2.
        /// </summary>
        public string paymentS { get; set; }
        public string numbreS { get; set; }
        /// <summary>
        /// Either the heading name list or the fixed label, the latter possibly followed by the
        /// remaining-balance text.
        /// </summary>
        public string reason { get; set; }
        public string DiscountExplanation { get; set; }
    }
}
