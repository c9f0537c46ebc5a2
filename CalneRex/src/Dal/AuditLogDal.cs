/*
 * Reads the audit log through two stored procedures: a list filtered by guild, operation and an
 * optional date range, and the set of operation names recorded for a guild.
 */
using System;
using CalneRex.Common;
using CalneRex.DataModel;
using System.Data.Entity.Core.Objects;

namespace CalneRex.Dal
{
    public class AuditLogDal
    {
        public ObjectResult<spAuditLogList_Result> FetchAuditLogList(Int32 guildID,
          String operation,
         DateTime? fromDate,
        DateTime? tillDate)
        {
            return CommonDbUtilities.Db.spAuditLogList(guildID, operation, fromDate, tillDate);
        }

        public ObjectResult<String> FetchAuditLogOperations(Int32 guildID)
        {
            return CommonDbUtilities.Db.spAuditLogOperations(guildID);
        }

       
    }
}
