/*
 * Reads and updates the secretariat letter tables for electronic letters through SQL text built by
 * concatenation. One query lists outgoing electronic letters that are not yet sent or queued. Two
 * inserts record a letter for sending: one adds a queue row, the other adds history rows per
 * top-level guild and marks the letter sent. Two counting methods report received and pending
 * letters and write a log entry on every call. The flag setters update history and queue rows by
 * id. Letter ids are parsed to int and text values have single quotes doubled before they go into
 * the SQL.
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Common.Secretariat;
using System.Collections.Generic;
using System.Linq;

namespace CalneRex.Dal.SecretariatDal
{
    class ElectronicalUtils
    {
        public List<LetterToSend> LoadListElectronicLetterToSend()
        {
            // ForeignRecieverName is chosen per row. A non-electronic letter gets its lookup
            // value. An electronic letter gets a fixed label for id 0 or the room union code,
            // another fixed label for -800, and otherwise the guild name from the financial
            // database, collated to match. The final clause is always true when IsLockUnion is
            // set; otherwise it keeps only rows whose Guildid equals GuildIdInUnion.
            var qu = @"select  RegDate,LetterNumber, 
ForeignRecieverName =    case when ISNULL([IsElectronicLetter] ,0)= 0 then (select LookupValue from Lookup where LookupID = [ForeignRecieverLkpId] and  isnull(IsDeleted,0)=0)  else 
case [ForeignRecieverLkpId]
 when    0 then N'اتاق اصناف' 
 when    " + SeCommonBll.RoomUnionCodeInSecretariat + @"  then N'اتاق اصناف' 
 when -800 then N'تمام اتحادیه ها' else
 (select ([Name] collate Persian_100_CI_AS) from [" + CommonBll.FinancialDbName +
@"].dbo.guilds where GuildID = [ForeignRecieverLkpId] and  isnull(IsDeleted,0)=0)   end end     
,(select LookupValue from UnionSecretariat_DBAccounting.dbo.Lookup where LookupID = [RecieverLkpId] and  isnull(IsDeleted,0)=0) as RecieverName,
LetterSubject,id,ForeignRecieverLkpId  FROM UnionSecretariat_DBAccounting.[dbo].[LettersList]  where  IsElectronicLetter = 1 and isnull(IsSend,0) = 0  and  
isnull(IsDeleted,0) = 0  and LetterType = 2  and id not in (select objectid from UnionSecretariat_DBAccounting.[dbo].SendingQueue where OperationType in (1,3) ) 
and 1 = case when 1 = " + (CommonBll.IsLockUnion ? 1 : 0) + "  then 1 else case when Guildid =  " + CommonBll.GuildIdInUnion + " then 1 else 0 end end";

            // SqlQuery maps result columns to LetterToSend properties by name, so the column
            // aliases must keep matching the property names.
            return CommonDbUtilities.Db.Database.SqlQuery<LetterToSend>(qu).ToList();
        }

        /// <summary>
        /// The tag is stored as OperationType. The "if not exists" guard allows only one row per
        /// table name, object id and operation type, so calling twice with ("LettersList", "15", 2)
        /// inserts a single row.
        /// </summary>
        public void InsertIntoSendingQueue(string letterId, string tblname, int tag)
        {
            string query = "";
            int parsedLetterId;
            // If the text is not an integer, TryParse leaves 0 and the row is queued with ObjectId
            // 0.
            int.TryParse(letterId, out parsedLetterId);
            // A null name becomes empty, and doubling the quotes keeps the name inside its SQL
            // string literal.
            tblname = (tblname ?? "").Replace("'", "''");
            // Tag 2 rows are inserted with IsSend unset and are later marked by
            // SetSeenLettersFlag. Any other tag is inserted already flagged IsSend = 1.
            if ( tag == 2)
            {
                query = " if not exists (select 1 from UnionSecretariat_DBAccounting.[dbo].[SendingQueue] where TableName = '" + tblname + "'   and ObjectId = "
                 + parsedLetterId + " and OperationType = " + tag + ")      insert into UnionSecretariat_DBAccounting.[dbo].[SendingQueue] ([TableName],[ObjectId],[LastEditedTime],[OperationType]) values ('"
                    + tblname + "'," + parsedLetterId
                     + ",GETDATE()," + tag + ")";
            }
            else
            {
                query = " if not exists (select 1 from UnionSecretariat_DBAccounting.[dbo].[SendingQueue] where TableName = '" + tblname + "'   and ObjectId = "
                 + parsedLetterId + " and OperationType = " + tag + ")      insert into UnionSecretariat_DBAccounting.[dbo].[SendingQueue] ([TableName],[ObjectId],[LastEditedTime],[OperationType],IsSend) values ('"
                     + tblname + "'," + parsedLetterId
                      + ",GETDATE()," + tag + ",1)";
            }

            CommonUtile.RunQueryByAdo(query);
        }

        /// <summary>
        /// A cursor walks the guilds with GuildID &gt; 1 that are not deleted and have no parent. A
        /// guild without a history row for this letter gets one with OperationType 3 and isSend 1,
        /// and the letter is then marked sent. If every guild already has a row, the letter row is
        /// left unchanged.
        /// </summary>
        public void InsertIntoLetterHistory(string letterId)
        {
            int parsedLetterId;
            int.TryParse(letterId, out parsedLetterId);

            var query = @"declare @guildId int
 DECLARE db_cursor CURSOR FOR 
 SELECT GuildID from " + CommonBll.FinancialDbName + @".dbo.Guilds where GuildID > 1 and IsNull(IsDeleted,0)=0  and isnull(ParentID ,0)=0
 OPEN db_cursor  
 FETCH NEXT FROM db_cursor INTO @guildId
 WHILE @@FETCH_STATUS = 0  
 BEGIN       
	 if not exists (select 1 from  [UnionSecretariat_DBAccounting].[dbo].[LettersListHistory] where LetterId = " + parsedLetterId + @" and GuildId = @guildId) 
begin	   
insert into [UnionSecretariat_DBAccounting].[dbo].[LettersListHistory] (LetterId,GuildId,OperationType,isSend,SendDate) values (" + parsedLetterId + @",@guildId,3,1,getdate())  
update  UnionSecretariat_DBAccounting.[dbo].[LettersList]  set isSend = 1 ,SendDate=getdate() where  Id = " + parsedLetterId + @" 
end
      FETCH NEXT FROM db_cursor INTO @guildId 
 END 
 CLOSE db_cursor  
 DEALLOCATE db_cursor ";


            CommonUtile.RunQueryByAdo(query);
        }

        /// <summary>
        /// Counts unseen incoming electronic letters (LetterType 1), limited to SyrovelSiteUnionId
        /// unless IsLockUnion is set. Any error returns 0. The finally block writes the query,
        /// result or error to the letter log on both paths.
        /// </summary>
        public int CheckifLetterRecieved()
        {
            // The log text is built up step by step, so the finally block records how far the
            // method got.
            string logs = "مشاهده ی تعداد نامه ی دریافت شده " + System.Environment.NewLine + "method   CheckifLetterRecieved -- start " + System.Environment.NewLine;
            int retval = 0;
            try
            {

                string str = @"select count(1) from [UnionSecretariat_DBAccounting].[dbo].[LettersList] where isnull(IsElectronicLetter,0)=1  and  isnull(LetterType,0)= 1  and isnull(IsSeen,0)=0 ";

                if (!CommonBll.IsLockUnion)
                    str += " and guildid =" + CommonBll.SyrovelSiteUnionId;

                logs += "str --> " + str + System.Environment.NewLine;
                // count(1) always yields one row, so FirstOrDefault returns the count itself.
                retval = CommonDbUtilities.Db.Database.SqlQuery<int>(str).FirstOrDefault();
                logs += "retval --> " + retval + System.Environment.NewLine;

                return retval;
            }
            catch (System.Exception ex)
            {
                logs += "Exception_CheckifLetterRecieved==> " + ex.Message + System.Environment.NewLine + (ex.InnerException != null ? ex.InnerException.Message : "");
        
            }
            finally
            {
                CommonUtile.SaveLetterLog(logs, "CheckifLetterRecieved");
            }

            // Reached only after a caught exception; retval is still 0 at that point, because the
            // assignment never completed.
            return retval;
        }

        /// <summary>
        /// The SendingQueue branch of the union sits inside SQL comments. The total therefore
        /// counts only history rows that are sent, not sent to the site, not received, not paused,
        /// and whose OperationType is not 2.
        /// </summary>
        public int CheckSendingLettersQueue()
        {
            string logs = "تعداد نامه در صف ارسال " + System.Environment.NewLine + "method   CheckSendingLettersQueue -- start " + System.Environment.NewLine;
            int retval = 0;
            try
            {

                string str = @"select sum(a) from (
--select count(1) as a from  UnionSecretariat_DBAccounting.[dbo].[SendingQueue]  where isnull(IsSend,0)=0  and  isnull(IsPaused,0)=0  and OperationType = 2
--union
select count(1) as a from  UnionSecretariat_DBAccounting.[dbo].LettersListHistory where isnull(IsSend,0)=1 and  isnull(isSendToSite,0)=0 and  isnull(isRecieve,0)=0  and isnull(IsPaused,0)=0  and OperationType <> 2
) as w";

                logs += "str --> " + str + System.Environment.NewLine;
                // Returns 0 on error, the same value as an empty queue, so callers cannot tell the
                // two apart.
                retval = CommonDbUtilities.Db.Database.SqlQuery<int>(str).FirstOrDefault();
                logs += "retval --> " + retval + System.Environment.NewLine;

                return retval;
            }
            catch (System.Exception ex)
            {
                logs += "Exception_CheckSendingLettersQueue==> " + ex.Message + System.Environment.NewLine + (ex.InnerException != null ? ex.InnerException.Message : "");

            }
            finally
            {
                CommonUtile.SaveLetterLog(logs, "CheckSendingLettersQueue");
            }

            return retval;
        }

        /// <summary>
        /// The IsSend assignment is inside an SQL comment, so only isRecieve and RecieveDate change
        /// on the history row.
        /// </summary>
        public void SetSendLettersFlag(int id, string res)
        {
            var query = "update  [UnionSecretariat_DBAccounting].[dbo].[LettersListHistory]  set  /*IsSend = 1,[SendDate] = Getdate() ,*/ isRecieve = 1,[RecieveDate] = Getdate()   where id =" + id;
            CommonUtile.RunQueryByAdo(query);
        }

        /// <summary>
        /// Appends a comma and the text to the existing value, treating NULL as empty; "a" followed
        /// by "b" yields ",a,b".
        /// </summary>
        public void SetSendLettersResultDesc( int id, string desc)  
        {
            var query = "update  [UnionSecretariat_DBAccounting].[dbo].[LettersListHistory]  set  ResDescription = (isnull(ResDescription,'')+N',"+(desc ?? "").Replace("'", "''")+"')   where id =" + id;
            CommonUtile.RunQueryByAdo(query);
        }

        /// <summary>
        /// Targets the OperationType 2 queue rows that InsertIntoSendingQueue leaves unsent, and
        /// overwrites DescLog rather than appending to it.
        /// </summary>
        public void SetSeenLettersFlag(int id, string res)
        {
            var query = "update  UnionSecretariat_DBAccounting.[dbo].[SendingQueue]  set IsSend = 1,LastEditedTime = Getdate()  ,DescLog=N'"+(res ?? "").Replace("'", "''")+ "' where objectid = " + id+ "  and OperationType =  2 ";
            CommonUtile.RunQueryByAdo(query);
        }

        /// <summary>
        /// Appends the text the same way SetSendLettersResultDesc does, but on the OperationType 2
        /// queue rows for the object id.
        /// </summary>
        public void SetSeenLettersDesc(int id, string res)
        {
            var query = "update  UnionSecretariat_DBAccounting.[dbo].[SendingQueue]  set DescLog=(isnull(DescLog,'')+N',"+(res ?? "").Replace("'", "''") + "') where objectid = " + id+ "  and OperationType =  2 ";
            CommonUtile.RunQueryByAdo(query);
        }

    }
    /// <summary>
    /// Address and port pair, both kept as strings.
    /// </summary>
    public class GuildIps
    {
        public string Ip { get; set; }
        public string Port { get; set; }
    }

    /// <summary>
    /// Address and port of a guild together with the letter, history row and guild they refer to.
    /// </summary>
    public class GuildLetterIps
    {
        public string Ip { get; set; }
        public string Port { get; set; }
        public int LetterId { get; set; }
        public int LettersListHistoryId { get; set; }
        public int GuildID { get; set; }
    }

    /// <summary>
    /// Same letter and history ids, but GuildId is a string here, unlike the int in GuildLetterIps.
    /// </summary>
    public class GuildLetterUnionIps
    {
        public int LetterId { get; set; }
        public int LettersListHistoryId { get; set; }
        public string GuildId { get; set; }
    }

    /// <summary>
    /// Row shape for LoadListElectronicLetterToSend; property names must match the query's column
    /// names.
    /// </summary>
    public class LetterToSend
    {
        public System.DateTime RegDate { get; set; }
        public string LetterNumber { get; set; }
        public string ForeignRecieverName { get; set; }
        public string RecieverName { get; set; }
        public string LetterSubject { get; set; }
        public int id { get; set; }
        public int ForeignRecieverLkpId { get; set; }
    }

    /// <summary>
    /// Pairs a queued object id with its operation type.
    /// </summary>
    public class SendLetter
    {
        public int ObjectId { get; set; }
        public int OperationType { get; set; }
    }
}
