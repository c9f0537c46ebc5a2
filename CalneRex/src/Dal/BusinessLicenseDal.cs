 /*
  * Manages business licenses that belong to guild members. Loading, inserting, updating, deleting
  * and revoking them goes through stored procedures on the static CommonDbUtilities.Db context,
  * and the other lookups run raw SQL through Database.SqlQuery. The two
  * CheckBusinessLicenseSignTitle overloads test whether a sign title is still free within a guild
  * and branch, and the second ignores the license being edited, so a caller can check before
  * inserting or updating. Insert and update return the procedure's ReturnValue output, or -1 when
  * an exception is thrown. Some queries address tables in the database named by
  * CommonBll.FinancialDbName, and the province and city helpers map names to ids.
  */
 using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using CalneRex.DataModel;
using CalneRex.Dal.SecretariatDal;
using System.Data.SqlClient;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;

namespace CalneRex.Dal
{
    /// <summary>
    /// Holds no fields of its own; every member goes through the shared CommonDbUtilities.Db, so
    /// all calls share that context.
    /// </summary>
    public class BusinessLicenseDal
    {
        /// <summary>
        /// The procedure's rows come back as an ObjectResult, which Entity Framework lets the
        /// caller enumerate only once.
        /// </summary>
        public ObjectResult<spBusinessLicenseLoad_Result> FetchBusinessLicensesOfPerson(int guildId, int branchGuildId, long personId)
        {
            return CommonDbUtilities.Db.spBusinessLicenseLoad(guildId, branchGuildId, personId);
        }

        public bool CheckBusinessLicenseSignTitle(int guildId, int branchGuildId, string signTitle)
        {
            // Only non-deleted rows in the same guild and branch count, so the title of a
            // soft-deleted license may be reused.
            var bl =
                CommonDbUtilities.Db.BusinessLicenses.FirstOrDefault(
                    r =>
                        r.GuildID == guildId && r.GuildBranchID == branchGuildId && r.BusinessSignTitle == signTitle &&
                        r.IsDeleted == false);
            // True means no matching license was found, so the title is free.
            return bl == null;
        }


        public int InsertBusinessLicenseOfPerson(int guildId, int branchGuildId, long personId, DateTime issueDate, string fileNumber, long? licenseIdentifier, int? businessDegreeId, string businessSignTitle,
            string businessAddress, string businessPostalCode, string businessPhoneNumbers, string faxNumber, string description, int modifiedBy, short? initialSettledYear, DateTime? settledDate, bool isActive, int isPayed, DateTime expireDate, int? provinceid, int? cityid, int costCenterid)
        {
            try
            {
                // The output parameter is filled by the procedure during the call, so its Value is
                // read only after the call has returned.
                var returnValue = new ObjectParameter("ReturnValue", typeof(int));
                CommonDbUtilities.Db.spBusinessLicenseInsert(guildId, branchGuildId, personId, issueDate, fileNumber, licenseIdentifier,
                    businessDegreeId, businessSignTitle, businessAddress, businessPostalCode, businessPhoneNumbers,
                    faxNumber, description, modifiedBy, initialSettledYear, settledDate, isActive,isPayed,expireDate,provinceid,cityid,costCenterid, returnValue);
                return Convert.ToInt32(returnValue.Value);
            }
            catch (Exception)
            {
                // Any exception, from the database call or from the conversion, is turned into -1
                // and not rethrown.
                return -1;
            }
        }


        /// <summary>
        /// This overload is for edits, and its first int is the license's own id; the
        /// BusinessLicenseID != businessLicenseId condition keeps a license from clashing with its
        /// own unchanged title.
        /// </summary>
        public bool CheckBusinessLicenseSignTitle(int businessLicenseId, int guildId, int branchGuildId, string signTitle)
        {
            var bl =
                 CommonDbUtilities.Db.BusinessLicenses.FirstOrDefault(
                     r =>
                         r.GuildID == guildId && r.GuildBranchID == branchGuildId && r.BusinessSignTitle == signTitle &&
                         r.BusinessLicenseID != businessLicenseId && r.IsDeleted == false);
            return bl == null;
        }

        /// <summary>
        /// Mirrors InsertBusinessLicenseOfPerson, with businessLicenseId passed first; it returns
        /// the procedure's ReturnValue, or -1 on any exception.
        /// </summary>
        public int UpdateBusinessLicenseOfPerson(int businessLicenseId, int guildId, int branchGuildId, long personId, DateTime issueDate, string fileNumber, long? licenseIdentifier, int? businessDegreeId, string businessSignTitle,
            string businessAddress, string businessPostalCode, string businessPhoneNumbers, string faxNumber, string description, int modifiedBy, short? initialSettledYear, DateTime? settledDate, bool isActive, int isPayed, DateTime expireDate, int? provinceid, int? cityid,int costCenterid)
        {
            try
            {
                var ret = new ObjectParameter("ReturnValue", typeof (int));
                CommonDbUtilities.Db.spBusinessLicenseUpdate(businessLicenseId,guildId, branchGuildId, personId, issueDate, fileNumber, licenseIdentifier,
                    businessDegreeId, businessSignTitle, businessAddress, businessPostalCode, businessPhoneNumbers,
                    faxNumber, description, modifiedBy, initialSettledYear, settledDate, isActive, isPayed,expireDate, provinceid, cityid,costCenterid, ret);
                int retInt = Convert.ToInt32(ret.Value);
                return retInt;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        public int DeleteBusinessLicenseOfPerson(int businessLicenseId, int modifiedBy)
        {
            // FirstOrDefault yields a null int? when the procedure returns no row, and .Value then
            // throws instead of returning a default.
            return CommonDbUtilities.Db.spBusinessLicenseDelete(businessLicenseId, modifiedBy).FirstOrDefault().Value;
        }

        public ObjectResult<spBusinessLicensesOFGuildLoad_Result> FetchBusinessLicensesOfGuild(int guildId,
            string nationalCode, string licenseIdentifier, string lastName, DateTime? fromDate, DateTime? toDate)
        {
            return CommonDbUtilities.Db.spBusinessLicensesOFGuildLoad(guildId, nationalCode, licenseIdentifier, lastName, fromDate, toDate);
        }

        public ObjectResult<decimal?> FetchDebtCreditOfBusinessLicenseSoFar(int businessLicenseId, DateTime date)
        {
            // The amount is nullable, so a caller must handle a null as well as a number.
            return CommonDbUtilities.Db.spGetCreditDebitAmountSoFar(businessLicenseId, date);
        }

        public void PerformRevocateBusinessLicense(int businessLicenseId, DateTime revocationDate, int revocationReasonId, int modifiedBy)
        {
             // Argument order differs from this method's parameters: modifiedBy goes before
             // revocationDate. Nothing is returned to the caller.
             CommonDbUtilities.Db.spBusinessLicenseRevocateBusinessLicense(businessLicenseId,modifiedBy,revocationDate,revocationReasonId);
        }

      

       
        /// <summary>
        /// Counts the distinct BusinessDegreeID values among the non-deleted membership fees
        /// referenced by this license's non-deleted debts, because group by yields one row per
        /// degree. For example, fees with degrees 2, 2 and 5 form two groups, giving 2, so any
        /// result above 1 means the debts span several degrees.
        /// </summary>
        public int PersonHasDifferentDegree(int busId)
        {
            var query = @"select BusinessDegreeID
                            from MembershipFee where MembershipFeeID in (sELECT MembershipFeeID from MembershipDebt where BusinessLicenseID = " + busId + " and isnull(IsDeleted,0)= 0) and isnull(IsDeleted,0)= 0  group by BusinessDegreeID";
            return CommonDbUtilities.Db.Database.SqlQuery<int>(query).Count();
        }

        public List<BussinessSomeInfo> GetBussinessSomeInfoById(int businessLicenseId)
        {
            // Reads from the BusinessLicense table of the database named by
            // CommonBll.FinancialDbName. A null CostCenterId becomes 0 so it can fill the
            // non-nullable int property. No matching license gives an empty list.
            var query = "select BusinessAddress,LicenseIdentifier,FileNumber,isnull(CostCenterId,0) as CostCenterId from  " + CommonBll.FinancialDbName + ".[dbo].[BusinessLicense] where BusinessLicenseID = " + businessLicenseId;
            return CommonDbUtilities.Db.Database.SqlQuery<BussinessSomeInfo>(query).ToList();
        }

        public int CheckIfPayedForBussinessLicenseId(int businessLicenseId)
        {
            // Looks only in the current financial database, counting the license's non-deleted
            // payments with PaymentReasonLID 31; 0 means none.
            var query = "select count(1) from " + CommonBll.FinancialDbName + ".[dbo].MembershipPayment where BusinessLicenseID = "+businessLicenseId+" and isnull(IsDeleted,0)=0 and PaymentReasonLID = 31 ";
            return CommonDbUtilities.Db.Database.SqlQuery<int>(query).FirstOrDefault();
        }

        public int CheckIfPayedInFinancialYears(int busId)
        {
            // A single T-SQL batch uses a cursor over every FinancialYear row whose FinancialID is
            // at most the active year's. For each, it runs the payment query against the database
            // in DbName, stores one row per match in @t1 and finally counts them. For example, one
            // payment in an earlier year and two in the active year give 3. With no active year
            // the comparison matches nothing and the result is 0.
            var query = @"declare @t1 table (countRow int)
declare @Query nvarchar(max) , @DbName nvarchar(200)
DECLARE vendor_cursor CURSOR FOR   
SELECT DbName
FROM  [dbo].[FinancialYear] where [FinancialID] <= (select [FinancialID] from [dbo].[FinancialYear] where ISNULL([IsActive],0)=1)
OPEN vendor_cursor  
FETCH NEXT FROM vendor_cursor   
INTO @DbName
WHILE @@FETCH_STATUS = 0  
BEGIN  
	SET @Query = 'select 1 from '+@DbName+'.dbo.MembershipPayment  where  isnull(IsDeleted,0)=0 and PaymentReasonLID = 31 and  BusinessLicenseID = " + busId + @"'
	insert into @t1
		exec(@Query)
    FETCH NEXT FROM vendor_cursor   
    INTO @DbName
END   
CLOSE vendor_cursor;  
DEALLOCATE vendor_cursor; 
select count(1)  from @t1";
            return CommonDbUtilities.Db.Database.SqlQuery<int>(query).FirstOrDefault();
        }

        public List<ProviceInfo> GetProvinceList()
        {
            // distinct collapses ProvinceCity rows that share a province, giving one entry per
            // province sorted by name.
            var query = @"select distinct ProvinceId,ProvinceName from ProvinceCity order by  ProvinceName";
            return CommonDbUtilities.Db.Database.SqlQuery<ProviceInfo>(query).ToList();
        }

        public List<CityInfo> GetCityList(int id)
        {
            // Returns the cities of one province, without duplicates and sorted by name.
            var query = @"select distinct CityId,CityName  from ProvinceCity where ProvinceId = "+id + " order by  CityName";
            return CommonDbUtilities.Db.Database.SqlQuery<CityInfo>(query).ToList();
        }

        public string GetProvinceIdByName(string name)
        {
            // Both sides have their spaces removed and pass through fnCorrectYeKe before
            // comparison, so names that differ only in spacing or in what that function changes
            // still match. isnull turns no match into 0, a null name is sent as an empty string,
            // and the id is returned as text, for example "0" when nothing matches.
            string query = "select isnull((select distinct ProvinceId from ProvinceCity where [dbo].[fnCorrectYeKe](REPLACE(provinceName,' ','')) = [dbo].[fnCorrectYeKe](REPLACE(@name,' ','')) ),0)";
            return CommonDbUtilities.Db.Database.SqlQuery<int>(query, new SqlParameter("@name", name ?? string.Empty)).FirstOrDefault().ToString();
        }

        public string GetCityIdByName(string name)
        {
            // Works like GetProvinceIdByName but matches CityName and returns CityId, with no
            // province filter.
            string query = "select isnull((select distinct CityId from ProvinceCity where [dbo].[fnCorrectYeKe](REPLACE(CityName,' ','')) = [dbo].[fnCorrectYeKe](REPLACE(@name,' ','')) ),0)";
            return CommonDbUtilities.Db.Database.SqlQuery<int>(query, new SqlParameter("@name", name ?? string.Empty)).FirstOrDefault().ToString();
        }
    }

    /// <summary>
    /// Row shape for GetProvinceList; SqlQuery maps columns by name, so the property names must
    /// equal the query's column names.
    /// </summary>
    public class ProviceInfo
    {
        public int ProvinceId { get; set; }
        public string ProvinceName { get; set; }
    }

    public class CityInfo
    {
        public int CityId { get; set; }
        public string CityName { get; set; }
    }

    /// <summary>
    /// Row shape for GetBussinessSomeInfoById, whose column names it must match; CostCenterId can
    /// be a plain int because the query replaces null with 0.
    /// </summary>
    public class BussinessSomeInfo
    {
        public string BusinessAddress { get; set; }
        public long LicenseIdentifier { get; set; }
        public string FileNumber { get; set; }
        public int CostCenterId { get; set; }

    }
}
