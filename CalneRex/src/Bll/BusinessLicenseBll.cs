/*
 * Business-layer wrapper over license data. Most methods create a new BusinessLicenseDal for each
 * call, forward their arguments and return its result, sometimes filtering or defaulting it, and
 * no state is kept between calls. Insert and update catch every exception and report -1, while the
 * other DAL calls let exceptions reach the caller. Two methods bypass the DAL and build SQL text
 * against the database named by CommonBll.FinancialDbName. One of them reads license IDs out of
 * the rows of a Telerik grid.
 */
using CalneRex.Dal;
using CalneRex.DataModel;
using CalneRex.Common;
using CalneRex.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.WinControls.UI;
using CalneRex.Properties;

namespace CalneRex.Bll
{
    public class BusinessLicenseBll
    {
        public List<spBusinessLicenseLoad_Result> GetActiveBusinessLicensesOfPerson(int guildId, int branchGuildId, long personId)
        {
            // The filter runs in memory on the full DAL result, and only rows whose IsActive
            // equals true are kept.
            return new BusinessLicenseDal().FetchBusinessLicensesOfPerson(guildId, branchGuildId, personId).Where(bl => bl.IsActive == true).ToList();
        }
            
        public List<spBusinessLicenseLoad_Result> GetBusinessLicensesOfPerson(int guildId, int branchGuildId, long personId)
        {
            // Uses the same DAL query as the active-only variant, but returns it unfiltered.
            return new BusinessLicenseDal().FetchBusinessLicensesOfPerson(guildId, branchGuildId, personId).ToList();
        }

        /// <summary>
        /// This overload passes no license ID to the DAL check, unlike the four-argument overload
        /// below. What the boolean means is decided by the DAL.
        /// </summary>
        public bool ValidateBusinessLicenseSignTitleExist(int guildId, int branchGuildId, string businessLicenseSignTitle)
        {
            return new BusinessLicenseDal().CheckBusinessLicenseSignTitle(guildId, branchGuildId, businessLicenseSignTitle);
        }

        public int AddBusinessLicense(int guildId, int branchGuildId, long personId, DateTime issueDate,
            string fileNumber, long? licenseIdentifier, int? businessDegreeId, string businessSignTitle,
            string businessAddress, string businessPostalCode, string businessPhoneNumbers, string faxNumber,
            string description, int modifiedBy, short? initialSettledYear, DateTime? settledDate, bool isActive, int isPayed, DateTime expireDate,int? provinceid, int? cityid,int costCenterid)
        {
            int key;
            // Any exception from the insert, whatever its cause, is caught and turned into -1.
            // Callers therefore learn of a failure only through the returned value.
            try
            {
                key = new BusinessLicenseDal().InsertBusinessLicenseOfPerson(guildId, branchGuildId, personId, issueDate,
                fileNumber, licenseIdentifier, businessDegreeId, businessSignTitle,
                businessAddress, businessPostalCode, businessPhoneNumbers, faxNumber,
                description, modifiedBy, initialSettledYear, settledDate, isActive,isPayed, expireDate,provinceid,cityid, costCenterid);
            }
            catch (Exception ex)
            {
                key = -1;
            }



            return key;
        }

        /// <summary>
        /// This overload also passes the license being edited to the DAL check.
        /// </summary>
        public bool ValidateBusinessLicenseSignTitleExist(int businessLicenseId,int guildId, int branchGuildId, string businessLicenseSignTitle)
        {
            return new BusinessLicenseDal().CheckBusinessLicenseSignTitle(businessLicenseId,guildId, branchGuildId, businessLicenseSignTitle);
        }

        public int EditBusinessLicense(int businessLicenseId, int guildId, int branchGuildId, long personId, DateTime issueDate,
            string fileNumber, long? licenseIdentifier, int? businessDegreeId, string businessSignTitle, 
            string businessAddress, string businessPostalCode, string businessPhoneNumbers, string faxNumber,
            string description, int modifiedBy, short? initialSettledYear, DateTime? settledDate, bool isActive, int isPayed, DateTime expireDate,int? provinceid, int? cityid,int costCenterid)
        {
            int key;
            // Mirrors AddBusinessLicense: any exception becomes -1, and otherwise the DAL's result
            // is returned unchanged.
            try
            {
                key = new BusinessLicenseDal().UpdateBusinessLicenseOfPerson(businessLicenseId, guildId, branchGuildId, personId, issueDate,
                fileNumber, licenseIdentifier, businessDegreeId, businessSignTitle,
                businessAddress, businessPostalCode, businessPhoneNumbers, faxNumber,
                description, modifiedBy, initialSettledYear, settledDate,isActive, isPayed, expireDate,provinceid,cityid, costCenterid);
            }
            catch (Exception ex)
            {
                key = -1;
            }
            return key;
        }

        public int RemoveBusinessLicense(int businessLicenseId, int modifiedBy)
        {
            return new BusinessLicenseDal().DeleteBusinessLicenseOfPerson(businessLicenseId, modifiedBy);
        }

        public List<spBusinessLicensesOFGuildLoad_Result> GetBusinessLicensesOfGuild(int guildId, string nationalCode, string licenseIdentifier, string lastName, DateTime? fromDate, DateTime? toDate)
        {
            return new BusinessLicenseDal().FetchBusinessLicensesOfGuild(guildId, nationalCode,licenseIdentifier ,lastName, fromDate, toDate).ToList();
        }

        /// <summary>
        /// Only the first element of the DAL result is used. An empty sequence or a null element
        /// gives 0, so a license with no rows up to the given date reports 0m.
        /// </summary>
        public decimal GetDebtCreditOfBusinessLicenseSoFar(int businessLicenseId, DateTime date)
        {
            var result = new BusinessLicenseDal().FetchDebtCreditOfBusinessLicenseSoFar(businessLicenseId, date).FirstOrDefault();
            if (result != null) return result.Value;
            return 0;
        }

        public void DoRevocateBusinessLicense(int businessLicenseId, DateTime revocationDate, int revocationReasonId, int modifiedBy)
        {
            new BusinessLicenseDal().PerformRevocateBusinessLicense(businessLicenseId, revocationDate, revocationReasonId, modifiedBy);
        }

        /// <summary>
        /// ids is a comma-separated list of grid row indexes, not license IDs. Each index is turned
        /// into the value of that row's BusinessLicenseIdColumn, and indexes that convert below
        /// zero are skipped. For ids "0,2", where rows 0 and 2 hold 15 and 40, the list becomes
        /// "15,40" and one UPDATE sets IsActive to state on both licenses.
        /// </summary>
        public void BusinessLicenseState(string ids, RadGridView myGrd,int state)
        {
            var wichCheckBoxClicked = ids.Split(',');
            int rowIndex = 0;
            string wichBusinessLicense ="";
            for (int i = 0; i < wichCheckBoxClicked.Length; i++)
            {
                rowIndex = CommonUtile.MyStrToInt(wichCheckBoxClicked[i]);
                if (rowIndex >= 0)
                {
                    // The first ID starts the list and each later one is appended after a comma,
                    // so the list never begins with a comma.
                    wichBusinessLicense = string.IsNullOrWhiteSpace(wichBusinessLicense) ? (myGrd.Rows[rowIndex].Cells["BusinessLicenseIdColumn"].Value).ToString() : wichBusinessLicense + "," + (myGrd.Rows[rowIndex].Cells["BusinessLicenseIdColumn"].Value).ToString();
                }
            }

            // state is written as an integer straight into the SET clause.
            var query = "update  " + CommonBll.FinancialDbName + ".[dbo].[BusinessLicense] set IsActive = "+state+" where BusinessLicenseID in  (" + wichBusinessLicense
                               + ")";
            CommonUtile.RunQueryByAdo(query);

        }

        /// <summary>
        /// Reads one license joined to its person. Rows are excluded when IsDeleted is nonzero on
        /// either side, and a null IsDeleted counts as not deleted. Null ProvinceId and CityId come
        /// back as 0, and FirstOrDefault yields null when no row matches busId.
        /// </summary>
        public BussinessLicenseInfoByID LoadPersonBussineceLicenseById(int busId)
        {
            var query = @"select  bl.BusinessLicenseID ,bl.GuildBranchID,bl.PersonID,p.Firstname,p.Lastname,p.NationalCode,p.Gender,p.[Description] as personDescription
        , bl.IssueDate,bl.FileNumber,bl.LicenseIdentifier,bl.BusinessDegreeID,bl.BusinessSignTitle,bl.BusinessAddress,bl.BusinessPostalCode
		,bl.BusinessPhoneNumbers,bl.FaxNumber,bl.[Description],bl.InitialSettledYear,bl.IsActive, bl.ExpireIssueDate,isnull(bl.ProvinceId,0) as ProvinceId,isnull(bl.CityId,0) as CityId
        from  " + CommonBll.FinancialDbName + ".dbo.BusinessLicense bl join " + CommonBll.FinancialDbName + @".dbo.Person p on bl.PersonID = p.PersonID
        where  isnull(bl.IsDeleted, 0)= 0 and ISNULL(p.IsDeleted, 0)=0 and bl.BusinessLicenseID =  " + busId;
            return CommonDbUtilities.Db.Database.SqlQuery<BussinessLicenseInfoByID>(query).FirstOrDefault();
        }

    }
}
