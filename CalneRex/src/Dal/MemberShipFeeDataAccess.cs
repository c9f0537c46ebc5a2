/*
 * Manages membership fee definitions, each an amount for a guild, business degree and period,
 * through the shared context CommonDbUtilities.Db using stored procedures, LINQ queries and two
 * raw SQL queries. The duplicate checks return true when no conflicting non-deleted fee exists,
 * and the six-argument CheckMemberShipFeeExist changes which columns form the uniqueness key
 * according to CommonBll.CalculatePaymentType and CommonBll.HasCostCenter. The count-style checks
 * return -1 when an exception is caught. LoadGuildInfoById reads one fee row into GuildsInfo, the
 * property holder declared at the end.
 */
using System.Data.Entity.Core.Objects;
using System.Linq;
using CalneRex.Bll;
using CalneRex.DataModel;
using System;
using System.Data.SqlClient;
using System.Data;
using EntityState = System.Data.Entity.EntityState;

namespace CalneRex.Dal
{
    public class MemberShipFeeDal
    {

        public ObjectResult<spMemberShipFeeLoad_Result> FetchMemberShipFees(int guildId, string periodTitle, string degreeTitle)
        {
            return CommonDbUtilities.Db.spMemberShipFeeLoad(guildId, periodTitle, degreeTitle);
        }

        /// <summary>
        /// Returns true when no non-deleted fee matches. The key is always guild, degree and
        /// period; GuildBranchID joins it only when CalculatePaymentType is not 1, CostCenterId
        /// only when HasCostCenter is set, and a positive memfeeId marks an edit whose own row is
        /// excluded. Example: payment type 2, HasCostCenter false, memfeeId 7 checks guild, degree,
        /// period and branch while ignoring fee 7.
        /// </summary>
        public bool CheckMemberShipFeeExist(int guildid, int businessDegreeId, int periodId, int? guildBranchId, int memfeeId, int costCenterID)
        {
            // Payment type 1 ignores guildBranchId, so a fee must be unique across all branches of
            // the guild.
            if (CommonBll.CalculatePaymentType == 1)
            {
                // A memfeeId of 0 or below is treated as a new fee, so no row is excluded in the
                // else branch.
                if (memfeeId > 0)
                {
                    if (CommonBll.HasCostCenter)
                        return
                            CommonDbUtilities.Db.MembershipFees.FirstOrDefault(
                                    ms => ms.GuildID == guildid
                                    && ms.BusinessDegreeID == businessDegreeId
                                    && ms.PeriodID == periodId && ms.IsDeleted == false
                                    && ms.MembershipFeeID != memfeeId 
                                    && ms.CostCenterId== costCenterID
                                ) == null;
                    else
                        return
                    CommonDbUtilities.Db.MembershipFees.FirstOrDefault(
                            ms => ms.GuildID == guildid
                               && ms.BusinessDegreeID == businessDegreeId
                               && ms.PeriodID == periodId && ms.IsDeleted == false
                               && ms.MembershipFeeID != memfeeId) == null;
                }
                else
                {
                    if (CommonBll.HasCostCenter)
                        return
                            CommonDbUtilities.Db.MembershipFees.FirstOrDefault(
                               ms => ms.GuildID == guildid
                               && ms.BusinessDegreeID == businessDegreeId
                               && ms.PeriodID == periodId && ms.IsDeleted == false && ms.CostCenterId == costCenterID) == null;
                    else
                    return
                   CommonDbUtilities.Db.MembershipFees.FirstOrDefault(
                           ms => ms.GuildID == guildid
                              && ms.BusinessDegreeID == businessDegreeId
                              && ms.PeriodID == periodId && ms.IsDeleted == false) == null;
                }
            }
            else
            {
                // Any other payment type makes fees unique per guild branch, so guildBranchId is
                // part of every query below.
                if (memfeeId > 0)
                {
                    if (CommonBll.HasCostCenter)
                        return
                       CommonDbUtilities.Db.MembershipFees.FirstOrDefault(
                               ms => ms.GuildID == guildid
                                     && ms.BusinessDegreeID == businessDegreeId
                                     && ms.PeriodID == periodId && ms.IsDeleted == false
                                     && ms.GuildBranchID == guildBranchId
                                     && ms.MembershipFeeID != memfeeId
                                     && ms.CostCenterId==costCenterID) == null;
                    else
                        return
                       CommonDbUtilities.Db.MembershipFees.FirstOrDefault(
                               ms => ms.GuildID == guildid
                                     && ms.BusinessDegreeID == businessDegreeId
                                     && ms.PeriodID == periodId && ms.IsDeleted == false
                                     && ms.GuildBranchID == guildBranchId
                                     && ms.MembershipFeeID != memfeeId) == null;
                }
                else
                {
                    if (CommonBll.HasCostCenter)
                        return
                    CommonDbUtilities.Db.MembershipFees.FirstOrDefault(
                            ms => ms.GuildID == guildid
                                  && ms.BusinessDegreeID == businessDegreeId
                                  && ms.PeriodID == periodId && ms.IsDeleted == false
                                  && ms.GuildBranchID == guildBranchId && ms.CostCenterId == costCenterID) == null;
                    else
                    return
                    CommonDbUtilities.Db.MembershipFees.FirstOrDefault(
                            ms => ms.GuildID == guildid
                                  && ms.BusinessDegreeID == businessDegreeId
                                  && ms.PeriodID == periodId && ms.IsDeleted == false
                                  && ms.GuildBranchID == guildBranchId) == null;
                }
            }
        }


        public int InsertMemberShipFee(int guildId, int businessDegreeId, int periodId, decimal memberShipFee, string description,int branchGuildId,int costCenterId)
        {
            // Output parameter that spMemberShipFeeInsert fills with the new MembershipFeeID; it
            // is read only after the call.
            ObjectParameter mebershipId = new ObjectParameter("MembershipFeeID", typeof(int));
            CommonDbUtilities.Db.spMemberShipFeeInsert(guildId, businessDegreeId, periodId, memberShipFee, description, branchGuildId,costCenterId,mebershipId);
            return Convert.ToInt32(mebershipId.Value);
        }
        public int CheckMemberShipFeeExists(int guildid, int degreeid)
        {
            try
            {
                var rsl = CommonDbUtilities.Db.spCheckMemberShipFeeExists(guildid, degreeid);
                // Returns the procedure's first value, or 0 when the result object is null. If the
                // procedure returns no row, FirstOrDefault yields null and .Value throws, which
                // the catch turns into -1 just like a database error.
                return rsl != null ? rsl.FirstOrDefault().Value : 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        public int CheckMemberShipFeeExistsBuGuildBranch(int guildid, int degreeid,int guildBranchId)
        {
            try
            {
                // Counts fee rows for the degree, guild and branch; isnull(...,0)=0 treats a null
                // IsDeleted as not deleted on both tables, and the join leaves out fees whose
                // degree is deleted. A result of 0 means none exist, while -1 means the query
                // failed.
                string query = @"select count(1) from  dbo.MembershipFee MSF
	            join dbo.BusinessDegree BD on MSF.BusinessDegreeID = BD.BusinessDegreeID
	            where BD.BusinessDegreeID = @degreeId and MSF.GuildID = @guildId  and isnull(MSF.IsDeleted,0)=0 and isnull(BD.IsDeleted,0)=0
	            and MSF.GuildBranchID = @guildBranchId";
                return CommonDbUtilities.Db.Database.SqlQuery<int>(query,
                    new SqlParameter("@degreeId", degreeid),
                    new SqlParameter("@guildId", guildid),
                    new SqlParameter("@guildBranchId", guildBranchId)).FirstOrDefault();
            }
            catch (Exception)
            {
                return -1;
            }
        }
        public GuildsInfo LoadGuildInfoById(int id)
        {
            // The table name is prefixed with CommonBll.FinancialDbName, so the row is read from
            // that database. isnull turns a null branch or cost center into 0 because the matching
            // GuildsInfo properties are non-nullable ints, and columns bind to properties by name.
            var query = "select  GuildID, BusinessDegreeID, PeriodID,MembershipFee, [Description],isnull([GuildBranchID],0) as GuildBranchID,isnull([CostCenterId],0) as CostCenterId from   "+CommonBll.FinancialDbName+".dbo.MembershipFee where MembershipFeeID = @id";
            var gui = CommonDbUtilities.Db.Database.SqlQuery<GuildsInfo>(query, new SqlParameter("@id", id)).FirstOrDefault();
            // Null when no fee has this id.
            return gui;
        }
        public int CheckYearlyMembershipFees(int businessLicenseId)
        {
            // Output parameter in which the procedure reports a count, returned as an int.
            ObjectParameter affected = new ObjectParameter("Affected", typeof(int));
            // Passes the current user id and the raw CalculatePaymentType value, without the 0/1
            // reduction that the membership debt methods apply.
            CommonDbUtilities.Db.spBusinessLicenseApplyYearlyMembershipFees(businessLicenseId, CommonBll.CurrentUserId, CommonBll.CalculatePaymentType, affected);
            return System.Convert.ToInt32(affected.Value);
        }

        public bool CheckMemberShipFeeExist(int memberShipFeeId, int guildId, int businessDegreeId, int periodId)
        {
            // Narrower edit check: only guild, degree and period form the key, with no branch or
            // cost center filter, and the fee being edited is excluded.
            return
                CommonDbUtilities.Db.MembershipFees.FirstOrDefault(
                    ms =>
                        ms.GuildID == guildId && ms.BusinessDegreeID == businessDegreeId &&
                        ms.PeriodID == periodId && ms.MembershipFeeID != memberShipFeeId && ms.IsDeleted == false) ==
                null;
        }

        public void UpdateMemberShip(int memberShipFeeId, int guildId, int businessDegreeId, int periodId, decimal memberShipFee, string description,int branchGuildId,int costCenterId)
        {
            CommonDbUtilities.Db.spMemberShipFeeUpdate(memberShipFeeId, guildId, businessDegreeId, periodId, memberShipFee, description, branchGuildId,costCenterId);
        }

        public int DeleteMemberShipFee(int membershipFeeId)
        {
            // Returns the first value from spMemberShipFeeDelete; what that value means is decided
            // by the procedure.
            return CommonDbUtilities.Db.spMemberShipFeeDelete(membershipFeeId).FirstOrDefault().Value;
        }

        public ObjectResult<spMemberShipFeeLoadMembershipOfPeriod_Result> FetchMembershipOfPeriod(int guildId, int periodId)
        {
            return CommonDbUtilities.Db.spMemberShipFeeLoadMembershipOfPeriod(guildId, periodId);
        }



    }

    /// <summary>
    /// Row shape for LoadGuildInfoById; each property name must match a column alias in its SELECT
    /// for the value to be filled.
    /// </summary>
    public class GuildsInfo
    {
        public int GuildID { get; set; }
        public int BusinessDegreeID { get; set; }
        public int PeriodID { get; set; }
        public decimal MembershipFee { get; set; }
        public string Description { get; set; }
        public int GuildBranchID { get; set; }
        public int CostCenterId { get; set; }
    }
}
