/*
 * Lists the non-deleted guilds with GuildID above 1 from Guilds in the current financial database,
 * left-joined to GuildsLicense in CommonDBAccounting. Guilds without a license row still appear,
 * with GuildsLicenseId, LicenseDate and LicenseIsSend set to 0 through isnull.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;
using CalneRex.Bll;

namespace CalneRex.Dal
{
    class SetGuildsLicenseDal
    {
        public List<LicenseInfo> LoadLicense(string name)
        {
            var query = @"select ISNULL(GL.[GuildsLicenseId],0) as [GuildsLicenseId],GU.GuildID,[Name] as GuildName,isnull(LicenseDate ,0) as [LicenseDate],isnull(LicenseIsSend ,0) as LicenseIsSend
                from  [" + CommonBll.FinancialDbName +
                        @"].dbo.Guilds GU
                left join  [CommonDBAccounting].[dbo].[GuildsLicense] GL on GU.GuildID = GL.GuildID
                where ISNULL(GU.IsDeleted,0) = 0 and GU.GuildID > 1";
            // The name filter is added only for a non-empty name and matches it anywhere in
            // [Name]. The @name parameter is sent either way, as an empty string when unused.
            if (!string.IsNullOrEmpty(name))
            {
                query = query + " and  [Name] like N'%' + @name + N'%'";
            }
            return CommonDbUtilities.Db.Database.SqlQuery<LicenseInfo>(query, new SqlParameter("@name", name ?? string.Empty)).ToList();
        }
    }

    /// <summary>
    /// Row shape for LoadLicense; the property names match the query's aliases, which SqlQuery maps
    /// by name.
    /// </summary>
    public class LicenseInfo
    {
        public int GuildsLicenseId { get; set; }
        public int GuildID { get; set; }
        public string GuildName { get; set; }
        public int LicenseDate { get; set; }
        public int LicenseIsSend { get; set; }
    }
}
