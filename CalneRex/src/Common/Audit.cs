/*
 * Writes one audit-log row through a stored procedure, stamping it with the current guild and
 * user, and returns the new row's identifier, or -1 if anything fails.
 */
using System;
using System.Data.Entity.Core.Objects;


namespace CalneRex.Common
{
    internal static class Audit
    {
        public static Int64 Log(string operation, string tableName, Int64 recordIdentifier, string description, DateTime timeStamp,string formname)
        {
            try
            {
                int _guildId = Bll.CommonBll.GuildId;
                int _currentUserId = Bll.CommonBll.CurrentUserId;
                // Output parameter that the procedure fills; its Value is read back after the call
                // as the new log id.
                var pAuditlogId = new ObjectParameter("AuditLogID", typeof(Int64));
                Dal.CommonDbUtilities.Db.spAuditLogInsert(operation, timeStamp, tableName, recordIdentifier,
                    _guildId, _currentUserId, null, description,formname, pAuditlogId);
                return (Int64)pAuditlogId.Value;
            }
            catch (Exception)
            {
                // The exception is discarded, so callers only see -1 and can't tell which step
                // failed.
                return -1;
            }

        }
    }
}
