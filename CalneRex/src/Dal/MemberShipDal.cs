/*
 * Reads and writes membership debt records through the shared context CommonDbUtilities.Db, mostly
 * by calling its stored procedures and returning their results unchanged. The Check methods query
 * MembershipDebts with LINQ and return true when no matching non-deleted debt is found, so true
 * means the new or edited debt would not duplicate an existing one. Each check has an insert form
 * and an update form, and the update form takes the debt's own id and skips that row so a record
 * never clashes with itself. Insert and update both derive a 0/1 payment type flag from
 * CommonBll.CalculatePaymentType.
 */
using System.Data.Entity.Core.Objects;
using System.Linq;
using CalneRex.Bll;
using CalneRex.DataModel;

namespace CalneRex.Dal
{
    public class MemberShipDal
    {
        public ObjectResult<spMembershipDebtLoad_Result> FetchMemberShips(int guildId, int BusinessLicenseId)
        {
            return CommonDbUtilities.Db.spMembershipDebtLoad(guildId, BusinessLicenseId);
        }
        /// <summary>
        /// Return payed
        /// </summary>
        public int ReturnPayedRow(int businesslicense, int membershipDebtId)
        {
            // spCheckMembershipIsPayed may return no row; FirstOrDefault then gives null, which
            // the next line maps to -1, so callers can tell a missing debt apart from any Payed
            // value the procedure returns.
            var result = CommonDbUtilities.Db.spCheckMembershipIsPayed(businesslicense, membershipDebtId).FirstOrDefault();
             return  result is null?-1:result.Payed;
        }

        public ObjectResult<spMembershipDebtByMembershipDebtIdLoad_Result> FetchMemberShipById(int guildId, int membershipDebtId)
        {
            return CommonDbUtilities.Db.spMembershipDebtByMembershipDebtIdLoad(guildId, membershipDebtId);
        }
        public bool CheckMemberShipExist(int guildId, int BusinessLicenseId, int memberShipFeeId)
        {
            // True when no non-deleted debt has the same guild, business license and fee; a debt
            // that was soft-deleted (IsDeleted true) no longer blocks assigning the same fee
            // again.
            return CommonDbUtilities.Db.MembershipDebts.FirstOrDefault(me => me.GuildID == guildId && me.BusinessLicenseID == BusinessLicenseId && me.MembershipFeeID == memberShipFeeId && me.IsDeleted == false) == null;
        }

        /// <summary>
        /// Check if memberShip type for this period added before for spesefic business license
        /// </summary>
        public bool CheckMembershipForABusinessLicenseInAExist( int guildId,int businessLicenseId, int memberShipFeeId)
        {
            // The fee's period is resolved first so the query below matches by period rather than
            // by fee, meaning two different fees in the same period count as a clash. If no fee
            // has this id, FirstOrDefault returns null and reading PeriodID throws.
            var periodId = CommonDbUtilities.Db.MembershipFees.FirstOrDefault(x => x.MembershipFeeID == memberShipFeeId).PeriodID;

            // The inner join to Periods adds no condition of its own, but it drops any debt whose
            // fee points at a period absent from Periods, so such debts never block a new one.
            return CommonDbUtilities.Db.MembershipDebts.Join(CommonDbUtilities.Db.MembershipFees
                    ,msd => msd.MembershipFeeID
                    ,msf => msf.MembershipFeeID
                    , (msd, msf) => new { msd, msf })
                .Join(CommonDbUtilities.Db.Periods
                    ,p =>p.msf.PeriodID
                    , pr => pr.PeriodID
                    , (p, pr) => new { p, pr })
                .FirstOrDefault(x =>
                    x.p.msd.GuildID == guildId
                    && x.p.msd.BusinessLicenseID == businessLicenseId
                    && x.p.msf.PeriodID == periodId
                    && x.p.msd.IsDeleted == false) == null;
        }

        public int InsertMemberShip(int guildId, int businessLicenseId, int memberShipFeeId, string description, int modifiedBy)
        {
            // Collapses the setting to a flag: a CalculatePaymentType of 1 gives 1, and any other
            // value, such as 0 or 2, gives 0.
            int paymentTypeVal = CommonBll.CalculatePaymentType == 1 ? 1 : 0;
            // Output parameter that spMembershipDebtInsert fills with the new debt's id; its Value
            // is only meaningful after the procedure call returns.
            ObjectParameter membershipDebtId = new ObjectParameter("MembershipDebtID", typeof(int));
            CommonDbUtilities.Db.spMembershipDebtInsert(guildId, businessLicenseId, memberShipFeeId, description, modifiedBy, paymentTypeVal, membershipDebtId);
            return System.Convert.ToInt32(membershipDebtId.Value);
        }

        public bool CheckMemberShipExist(int memberShipId, int guildId, int BusinessLicenseId, int memberShipFeeId)
        {
            // Update form of the fee check: same test as the insert form, but the debt being
            // edited (memberShipId) is left out of the search.
            return CommonDbUtilities.Db.MembershipDebts.FirstOrDefault(me => me.GuildID == guildId && me.BusinessLicenseID == BusinessLicenseId && me.MembershipFeeID == memberShipFeeId && me.MembershipDebtID!= memberShipId && me.IsDeleted == false) == null;
        }

        /// <summary>
        /// Check if memberShip type for this period added before for spesefic business license for update
        /// </summary>
        public bool CheckMembershipForABusinessLicenseInAExist(int membershipId,int guildId, int businessLicenseId,
           int memberShipFeeId)
        {
            // Same period lookup as the insert form; the query below also excludes the edited
            // debt, so re-saving a debt in its own period still passes.
            var periodId = CommonDbUtilities.Db.MembershipFees.FirstOrDefault(x => x.MembershipFeeID == memberShipFeeId).PeriodID;

            return CommonDbUtilities.Db.MembershipDebts.Join(CommonDbUtilities.Db.MembershipFees
                    , msd => msd.MembershipFeeID
                    , msf => msf.MembershipFeeID
                    , (msd, msf) => new { msd, msf })
                .Join(CommonDbUtilities.Db.Periods
                    , p => p.msf.PeriodID
                    , pr => pr.PeriodID
                    , (p, pr) => new { p, pr })
                .FirstOrDefault(x =>
                    x.p.msd.GuildID == guildId
                    && x.p.msd.BusinessLicenseID == businessLicenseId
                    && x.p.msf.PeriodID == periodId
                    && x.p.msd.MembershipDebtID!=membershipId
                    && x.p.msd.IsDeleted == false) == null;
        }

        public void UpdateMemberShip(int memberShipdeptId, int guildId, int BusinessLicenseId, int memberShipFeeId, string description, int modifiedBy)
        {
            // Same 0/1 flag as InsertMemberShip, so every update recomputes the payment type from
            // the current setting.
            int paymentTypeVal = CommonBll.CalculatePaymentType == 1 ? 1 : 0;
            CommonDbUtilities.Db.spMembershipDebtUpdate(memberShipdeptId, guildId, BusinessLicenseId, memberShipFeeId, description, modifiedBy, paymentTypeVal);
        }
        public void DeleteMemberShip(int memberShipId, int modifiedBy)
        {
            CommonDbUtilities.Db.spMemberShipDebtDelete(memberShipId, modifiedBy);
        }

        /// <summary>
        /// The nullable license id and dates are passed to the procedure as given, so null values
        /// reach it unchanged.
        /// </summary>
        public ObjectResult<spMembershipBookByBusinessLicenseID_Result> GetMembershipBookByBussinessId(long? businessid, System.DateTime? fromdate, System.DateTime? todate)
        {
            return CommonDbUtilities.Db.spMembershipBookByBusinessLicenseID(businessid, fromdate, todate);
        }

        public ObjectResult<spMembershipBookOtherByBusinessLicenseID_Result> GetMembershipBookOtherPAymentByBussinessId(long? businessid, System.DateTime? fromdate, System.DateTime? todate)
        {
            return CommonDbUtilities.Db.spMembershipBookOtherByBusinessLicenseID(businessid, fromdate, todate);
        }

        public ObjectResult<spGetDebtors_Result> FetchDeptors(string fname, string lname, string nationalcode, int deptOrCredit)
        {
            // All four filters, including deptOrCredit, go to spGetDebtors unchanged; no filtering
            // happens here.
            return CommonDbUtilities.Db.spGetDebtors(fname, lname, nationalcode, deptOrCredit);
        }


    }
}
