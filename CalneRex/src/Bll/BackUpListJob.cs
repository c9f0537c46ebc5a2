/*
 * Holds one queued backup row: target file path, database name and row id, filled by column name.
 */
using CalneRex.Common;
using CalneRex.Dal;

namespace CalneRex.Bll
{
    public class BackUpListJob
    {
        public string  BackupListPath { get; set; }
        public string BackupListDbName { get; set; }
        public int   BackupListId { get; set; }

    }
    
}
