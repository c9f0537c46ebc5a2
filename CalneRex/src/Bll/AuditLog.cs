/*
 * Reads audit-log data for display. The filtered change list and the distinct operation names come
 * from AuditLogDal; each call creates a fresh DAL instance and materializes the result into a
 * List. The form list is built here with raw SQL against the shared context, so it is filtered by
 * CommonBll.GuildId and takes no guild argument. FormNamesInAuditlog is the row shape that
 * SqlQuery fills by matching column names to property names.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using CalneRex.Common;
using CalneRex.Dal;
using CalneRex.DataModel;
using System.Data.Entity.Core.Objects;

namespace CalneRex.Bll
{
    public class AuditLogBll
    {
        /// <summary>
        /// واکشی لیست تغییرات 
        /// </summary>
        /// <param name="guildID"></param>
        /// <param name="operation"></param>
        /// <param name="fromDate"></param>
        /// <param name="tillDate"></param>
        /// <returns></returns>
        public List<spAuditLogList_Result> GetAuditLogList(int guildID, string operation, DateTime? fromDate,
            DateTime? tillDate)
        {
            var auditLogDal = new AuditLogDal();
            return auditLogDal.FetchAuditLogList(guildID, operation, fromDate, tillDate).ToList();
        }

        public List<string> GetAuditLogOperations(int guildID)
        {
            var auditLogDal = new AuditLogDal();
            return auditLogDal.FetchAuditLogOperations(guildID).ToList();
        }

        /// <summary>
        /// واکشی لیست فرم های مورد نیاز در ازیتلاگ 
        /// </summary>
        /// <returns></returns>
        public List<FormNamesInAuditlog> GetAuditLogForms()
        {
            // The first row is a fixed all-items entry with id 0; ROW_NUMBER then numbers the
            // distinct form descriptions 1 to n in no set order.
            string sql = @"select 0 as id, N'تمامی موارد' as Description
                            union all 
                            select ROW_NUMBER() OVER(ORDER BY (select null)) as id , [Description] from(
                            select  distinct Forms.[Description]
	                            from [AuditLog]  	join Forms on [AuditLog].FormName = Forms.[Name]
	                            where [AuditLog].[GuildID] = " + CommonBll.GuildId +
                         "	) as bb ";
            return CommonDbUtilities.Db.Database.SqlQuery<FormNamesInAuditlog>(sql).ToList();
        }
    }

    public class FormNamesInAuditlog
    {
        public long id { get; set; }
        public string Description { get; set; }
    }
}
