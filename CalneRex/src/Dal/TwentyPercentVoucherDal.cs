/*
 * Handles the union twenty-percent voucher. It loads income vouchers for a date range through a
 * stored procedure and posts the voucher through another procedure that reports its outcome in a
 * "Done" output parameter. It also reads the signed balance of the union percent account and finds
 * an account by default account type. Guild, user and account heading ids are taken from shared
 * `CommonBll` static state.
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using System;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;

namespace CalneRex.Dal
{
    internal class TwentyPercentVoucherDal
    {

        public ObjectResult<spVoucherGetIncomebyDate_Result> LoadInComeByVoucher(int accId, DateTime? fromDate, DateTime? toDate, int costCenterId)
        {
            return CommonDbUtilities.Db.spVoucherGetIncomebyDate(0, fromDate, toDate, costCenterId);
        }

        public int InsertVoucher(int inputVoucherType, int inputVoucherId, DateTime? voucherDate, string desc, decimal amount, int costCenterId)
        {
            try
            {
                // The procedure writes its outcome into this output parameter, and the method
                // returns that value converted to int.
                var done = new ObjectParameter("Done", typeof(int));
                CommonDbUtilities.Db.spVoucherInsertInUnionTwentyPercent(CommonBll.GuildId, CommonBll.CurrentUserId, inputVoucherType, inputVoucherId, voucherDate, CommonBll.GuildHasDateLisence, desc, amount, CommonUtile.MyStrToInt(CommonBll.UnionTwentyPercentAccountHeadingId), CommonUtile.MyStrToInt(CommonBll.UnionPercentAccountHeadingId), costCenterId, done);
                return Convert.ToInt32(done.Value);
            }
            catch (Exception ex)
            {
                // Any exception from the procedure call is turned into -1 instead of being thrown.
                return -1;
            }
        }

        public AmountUnionPercent GetAccountRemainAmount()
        {
            // Computes debit minus credit over the account's non-deleted voucher items, returning
            // the magnitude in `Amount` and the sign in `Detect`. For debit 500 and credit 800,
            // `Amount` is 300 and `Detect` is 0. With no items, `Amount` is 0 and `Detect` is 1.
            var sqlStr = @" select  ABS(isnull(Amount,0)) as Amount , Detect = case when Amount<0 then 0 else  1 end
    from(  SELECT(sum(DebitAmount) - sum(CreditAmount)) as Amount
    FROM    dbo.VoucherItem  WHERE isnull(IsDeleted, 0) = 0   and AccountHeadingID = @accountHeadingId  ) as a";
            // A null account heading id is sent as `DBNull.Value`.
            return CommonDbUtilities.Db.Database.SqlQuery<AmountUnionPercent>(sqlStr, new SqlParameter("@accountHeadingId", (object)CommonBll.UnionPercentAccountHeadingId ?? DBNull.Value)).FirstOrDefault();
        }

        public AccountInformation GetAccounyIncome(int type)
        {
            // Picks the first account whose parent is a default account of the given type, or null
            // when none exists.
            var sqlStr = "select AccountHeaddingsID,FullCode,[Name] from AccountHeaddings where ParentID in (select AccountHeaddingsID from DefaultAccounttings where DefaultAccountType = " + type + ")";
            return CommonDbUtilities.Db.Database.SqlQuery<AccountInformation>(sqlStr).FirstOrDefault();
        }

    }

    public class AmountUnionPercent
    {
        public decimal Amount { get; set; }
        public int Detect { get; set; }
    }
    public class AccountInformation
    {
        public int AccountHeaddingsID { get; set; }
        public string FullCode { get; set; }
        public string Name { get; set; }
    }
}
