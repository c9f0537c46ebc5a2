/*
 * Manages membership fee rates, keyed by guild branch, business degree and period. It loads rates,
 * checks for duplicates before an insert or edit, and deletes rates, using MemberShipFeeDal. A
 * second part lists every active branch (guild id above 1) with its fee for one degree and period,
 * and saves fees entered in a Telerik grid back with an update-or-insert SQL statement per row.
 * The grid's column names, MembershipFeeColumn, GuildIdColumn and CostCenterIdColumn, link that
 * grid to the save method.
 */
using CalneRex.Dal;
using CalneRex.DataModel;
using CalneRex.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.WinControls.UI;
using static CalneRex.Bll.CommonBll;

namespace CalneRex.Bll
{
    public class MemberShipFeeBll
    {
        public List<spMemberShipFeeLoad_Result> GetMemberShipFees(int guildId, string periodTitle,string degreeTitle)
        {
            return (new MemberShipFeeDal()).FetchMemberShipFees(guildId,periodTitle,degreeTitle).ToList();
        }

        /// <summary>
        /// Always drops rows whose PeriodID is 0. Rows are also filtered by cost center, but only
        /// when CommonBll.HasCostCenter is on and costCenterId is above 0; otherwise every cost
        /// center is kept.
        /// </summary>
        public List<spMemberShipFeeLoad_Result> GetMemberShipFeesWithoutBase(int guildId, string periodTitle, string degreeTitle,int costCenterId)
        {
            if (CommonBll.HasCostCenter && (costCenterId  > 0))
                return (new MemberShipFeeDal()).FetchMemberShipFees(guildId, periodTitle, degreeTitle).Where(mf => mf.PeriodID!=0 && mf.CostCenterId== costCenterId).ToList();
            else
                return (new MemberShipFeeDal()).FetchMemberShipFees(guildId, periodTitle, degreeTitle).Where(mf => mf.PeriodID != 0).ToList();

        }

        /// <summary>
        /// The Dal method takes memFeeId before costCenterId, the reverse of this method's own
        /// parameter order. A memFeeId of 0 is what the insert path passes.
        /// </summary>
        public bool ValidateMemeberShipFeeExist(int guildid, int businessDegreeId, int periodId, int? guildBranchId, int costCenterId, int memFeeId=0)
        {
            
                return (new MemberShipFeeDal()).CheckMemberShipFeeExist(guildid,businessDegreeId,periodId,guildBranchId,memFeeId,costCenterId);
         }
        
        /// <summary>
        /// Returns -2 when the existence check fails; otherwise it returns the value from
        /// InsertMemberShipFee.
        /// </summary>
        public int AddMemberShipFee(int guildId, int businessDegreeId, int periodId, decimal memberShipFee, string description, int branchGuildId, int costCenterId)
        {
            if (!ValidateMemeberShipFeeExist(guildId, businessDegreeId, periodId, branchGuildId,costCenterId))  return -2;
                return (new MemberShipFeeDal()).InsertMemberShipFee(guildId, businessDegreeId, periodId, memberShipFee, description, branchGuildId, costCenterId);
        }

        /// <summary>
        /// Passes the fee's own id to the check as memFeeId. Returns -2 when the check fails and
        /// the unchanged id after the update.
        /// </summary>
        public int EditMemberShipFee(int memberShipFeeId, int guildId, int businessDegreeId, int periodId, decimal memberShipFee, string description, int branchGuildId, int costCenterId)
        {
            if (!ValidateMemeberShipFeeExist(guildId, businessDegreeId, periodId, branchGuildId,costCenterId, memberShipFeeId)) return -2;
            (new MemberShipFeeDal()).UpdateMemberShip(memberShipFeeId, guildId, businessDegreeId, periodId, memberShipFee, description, branchGuildId, costCenterId);
            return memberShipFeeId;
        }

        public int RemoveMemberShipFee(int memberShipFeeId)
        {
            return (new MemberShipFeeDal()).DeleteMemberShipFee(memberShipFeeId);
            
        }

        public List<spMemberShipFeeLoadMembershipOfPeriod_Result> GetMemberShipOfPeriod(int guildId, int periodId)
        {
            return (new MemberShipFeeDal()).FetchMembershipOfPeriod(guildId, periodId).ToList();
        }

        #region دسته گروه ها
        /// <summary>
        /// Returns every active branch (GuildID above 1), ordered by name. The first half of the
        /// union gives branches that have a fee row for this degree and period. The second half
        /// adds branches without one, with a fee of 0, so each branch shows up once in the grid.
        /// </summary>
        public List<MembershipFeeList> GetMembershipFeeList(int businessDegree, int periodId)
        {
            
            string strCommand = @"select [name],MembershipFee,PeriodID,BusinessDegreeID,mf.GuildBranchID,isnull(Guilds.CostCenterId,0) as CostCenterId ,isnull( cc.CostCenterName,'') as CostCenterName
                from Guilds
                join MembershipFee mf on mf.GuildBranchID = Guilds.GuildID
                left join CostCenter cc on cc.CostCenterId = Guilds.CostCenterId   
                where PeriodID = " + periodId + " and BusinessDegreeID = " + businessDegree + @" and Guilds.GuildID > 1 and isnull(mf.IsDeleted,0)=0 and isnull(Guilds.IsDeleted,0)=0
                union all
                select [name],0 as MembershipFee,'' as PeriodID,'' as BusinessDegreeID,GuildID,isnull(Guilds.CostCenterId,0) as CostCenterId ,isnull( cc.CostCenterName,'') as CostCenterName
                from Guilds
                left join CostCenter cc on cc.CostCenterId = Guilds.CostCenterId
                where GuildID not in (select GuildBranchID from  MembershipFee where PeriodID = " + periodId + " and BusinessDegreeID = " + businessDegree + " and " +
                "  isnull(IsDeleted,0)=0 ) and Guilds.GuildID > 1 and isnull(Guilds.IsDeleted,0)=0   order by [name]";

            return CommonDbUtilities.Db.Database.SqlQuery<MembershipFeeList>(strCommand).ToList();
        }
        /// <summary>
        /// Loops over the grid rows. For each row with a fee above 0 it runs one SQL batch that
        /// updates the existing non-deleted fee for the degree, period and branch, or inserts one
        /// when none exists. Rows with a fee of 0 or less are skipped, so this cannot clear a fee.
        /// </summary>
        public SecretariatDal.ReturnValue SaveMembershipFeeAmountByList(RadGridView myGrd, int businessDegreeId, int periodId)
        {
            // Code 1 means success. On an exception it becomes -1 and the message gets the
            // exception text. The rows saved before the failure stay saved, because each row's
            // statement runs on its own.
            SecretariatDal.ReturnValue returnValue = new SecretariatDal.ReturnValue() { Code = 1 };

            try
            {

                for (int i = 0; i < myGrd.RowCount; i++)
                {
                    var memFee = CommonUtile.MyStrToDecimal(myGrd.Rows[i].Cells["MembershipFeeColumn"].Value);
                    var guildBranchId = CommonUtile.MyStrToInt(myGrd.Rows[i].Cells["GuildIdColumn"].Value);
                    var costCenterId= CommonUtile.MyStrToInt(myGrd.Rows[i].Cells["CostCenterIdColumn"].Value);
                    if (memFee > 0)
                    {
                        // The fee is written with InvariantCulture, so the decimal separator is
                        // always a dot and SQL can read it, for example 1500.5 rather than
                        // "1500,5". New rows take their GuildID from CommonBll.GuildId and the
                        // branch from the grid.
                        var qry = @"if exists (select 1 from  " + FinancialDbName + @".dbo.MembershipFee where BusinessDegreeID =" + businessDegreeId + @" and PeriodID = " + periodId + @" and [GuildBranchID] = " + guildBranchId +
                            @" and ISNULL(IsDeleted,0)=0 )
		            begin
			            update  " + FinancialDbName + @".dbo.MembershipFee set 
			            MembershipFee = " + memFee.ToString(System.Globalization.CultureInfo.InvariantCulture) + @",
			            BusinessDegreeID =  " + businessDegreeId + @" ,
			            PeriodID =  " + periodId + @",
			            [GuildBranchID] =  " + guildBranchId + @",
                        [CostCenterId] =  " + costCenterId+ @"     
			            where  BusinessDegreeID = " + businessDegreeId + @"  and PeriodID = " + periodId + @" and [GuildBranchID] = " + guildBranchId + @"
		            end
		            else
		            begin
			            INSERT INTO  " + FinancialDbName + @".dbo.MembershipFee(GuildID, BusinessDegreeID, PeriodID,MembershipFee, [Description], [GuildBranchID], [CostCenterId])
			            VALUES(" + CommonBll.GuildId + "," + businessDegreeId + "," + periodId + "," + memFee.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", '', " + guildBranchId + "," + costCenterId + @")
		            end";
                        CommonUtile.RunQueryByAdo(qry);
                       
                    }
                }

               
               
            }
            catch (Exception ex)
            {
                returnValue.Code = -1;
                returnValue.Message = CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message;
            }
            return returnValue;
        }
        #endregion
    }
    /// <summary>
    /// Result row for GetMembershipFeeList. Its properties are filled by matching the query's
    /// column names.
    /// </summary>
    public class MembershipFeeList
    {
        public string Name { get; set; }
        public decimal MembershipFee { get; set; }
        public int PeriodID { get; set; }
        public int BusinessDegreeID { get; set; }
        public int GuildBranchID { get; set; }
    }
}
