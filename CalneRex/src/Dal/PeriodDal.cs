using System;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;
using CalneRex.DataModel;

namespace CalneRex.Dal
{
    /// <summary>
    /// Data access for membership periods. Periods with GuildID 0 are the base periods shared by
    /// all guilds.
    /// </summary>
    public class PeriodDal
    {
        public ObjectResult<spPeriodLoad_Result> FetchPeriods(int guildId, string periodTitle)
        {
            return CommonDbUtilities.Db.spPeriodLoad(guildId, periodTitle);
        }

        /// <summary>
        /// True when the guild has no undeleted period with this title.
        /// </summary>
        public bool CheckPeriodTitleExist(int guildId, string periodTitle)
        {
            const string query = "select count(1) from dbo.Period where GuildID = @GuildID and PeriodTitle = @PeriodTitle and isnull(IsDeleted,0) = 0";
            return CommonDbUtilities.Db.Database.SqlQuery<int>(query,
                new SqlParameter("@GuildID", guildId),
                new SqlParameter("@PeriodTitle", (object)periodTitle ?? DBNull.Value)).FirstOrDefault() == 0;
        }

        /// <summary>
        /// True when no other undeleted period of the guild has this title; used when a period is
        /// renamed.
        /// </summary>
        public bool CheckPeriodTitleExist(int periodId, int guildId, string periodTitle)
        {
            const string query = "select count(1) from dbo.Period where GuildID = @GuildID and PeriodTitle = @PeriodTitle and isnull(IsDeleted,0) = 0 and PeriodID <> @PeriodID";
            return CommonDbUtilities.Db.Database.SqlQuery<int>(query,
                new SqlParameter("@GuildID", guildId),
                new SqlParameter("@PeriodTitle", (object)periodTitle ?? DBNull.Value),
                new SqlParameter("@PeriodID", periodId)).FirstOrDefault() == 0;
        }

        /// <summary>
        /// True when the guild has no undeleted period for this year.
        /// </summary>
        public bool CheckPeriodYearExist(int guildId, short? year)
        {
            const string query = "select count(1) from dbo.Period where GuildID = @GuildID and [Year] = @Year and isnull(IsDeleted,0) = 0";
            return CommonDbUtilities.Db.Database.SqlQuery<int>(query,
                new SqlParameter("@GuildID", guildId),
                new SqlParameter("@Year", System.Data.SqlDbType.SmallInt) { Value = (object)year ?? DBNull.Value }).FirstOrDefault() == 0;
        }

        /// <summary>
        /// Returns the new period's id.
        /// </summary>
        public int InsertPeriod(int guildId, string periodTitle, DateTime? startDate, DateTime? endDate, short? year, string description)
        {
            var periodId = new ObjectParameter("periodID", typeof(int));
            CommonDbUtilities.Db.spPeriodInsert(guildId, periodTitle, startDate, endDate, year, description, periodId);
            return Convert.ToInt32(periodId.Value);
        }

        public void UpdatePeriod(int guildId, int periodId, string periodTitle, DateTime? startDate, DateTime? endDate, short? year, string description)
        {
            CommonDbUtilities.Db.spPeriodUpdate(periodId, guildId, periodTitle, startDate, endDate, year, description);
        }

        /// <summary>
        /// The procedure's result: negative when the period is in use and cannot be removed.
        /// </summary>
        public int DeletePeriod(int periodId)
        {
            return CommonDbUtilities.Db.spPeriodDelete(periodId).FirstOrDefault() ?? -1;
        }
    }
}
