/*
 * Reads guild budget and balance data through stored procedures. Only GetGuildBudgetList runs its
 * query into a list. The other three methods return the ObjectResult directly, and an ObjectResult
 * can be enumerated only once. The master and detail calls use the context from
 * CommonLock.LorlavoCommonDB() instead of CommonDbUtilities.Db.
 */
using CalneRex.DataModel;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;

namespace CalneRex.Dal
{
    class GuildBudgetReportsDal
    {


        public List<SpLoadBugetGuild_Result> GetGuildBudgetList(int? guildId)
        {
            var res = CommonDbUtilities.Db.SpLoadBugetGuild(guildId).ToList();
            return res;

        }
        /// <summary>
        /// The caller must enumerate the result once, or copy it, before using it again.
        /// </summary>
        public ObjectResult<SpLoadBudgetGuildsMaster_Result> GetGuildBudgetMasterList(int guildId)
        {

            return CommonLock.LorlavoCommonDB().SpLoadBudgetGuildsMaster(guildId);

        }
        public ObjectResult<SpLoadBudgetGuildsDetail_Result> GetGuildBudgetDetailList(int guildId, int masterid)
        {

            return CommonLock.LorlavoCommonDB().SpLoadBudgetGuildsDetail(guildId, masterid);

        }
        public ObjectResult<SpLoadFinancialGuildBalance_Result> GetFinancialGuildBalance(int guildId)
        {

            return CommonDbUtilities.Db.SpLoadFinancialGuildBalance(guildId);

        }
    }
}
