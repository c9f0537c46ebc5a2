/*
 * Backs up SQL Server databases and builds the timestamped names of the backup files. Each backup
 * runs the spBackupDatabase stored procedure with a database name and a target path, on a new
 * connection from Global.ConnectionStringForADOdotNet. The multi-database methods GetAllDbs,
 * CheckExistsAllDbs, ShrinkDbs and GetAllDbBackup pass names as string arrays. They return tuples
 * whose first item is 1 on success or a negative code, with a message. InsertBackupList queues a
 * row through spBackupListInsert, and GetBackUpListJobs reads the pending BackupList rows, runs
 * them and marks them done.
 */
using CalneRex.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using System.Linq;
using CalneRex.Dal;
using System.Windows;

namespace CalneRex.Bll
{
    /// <summary>
    /// Row shape for GetAllDbNamesInCurrentInstitute; SqlQuery fills both properties by matching
    /// column names.
    /// </summary>
    public class  DbNameList
    {
        public string DbName { get; set;}
        public string FinancialName { get; set;}
    }

    public class BackUpUltilities
    {
        /// <summary>
        /// درج لیست 
        /// </summary>
        public static void InsertBackupList()
        {
            // With no backup folder configured, nothing is queued. Otherwise the row holds the
            // full target file path and the current financial database.
            string pathDir = CommonUtile.GetBackUpPath();
            if (string.IsNullOrEmpty(pathDir)) return;
            pathDir = pathDir + ReturnBackupFileName("AutoBackup");
            CommonLock.LorlavoCommonDB().spBackupListInsert(DateTime.Now, DateTime.Today.TimeOfDay, pathDir, CommonBll.FinancialDbName);
        }

        // واکشی همه دیتا بیس های سال های مالی
        public static List <DbNameList> GetAllDbNamesInCurrentInstitute()
        {
            string query = " select DbName,FinancialName from FinancialYear ";
            // Reads FinancialYear in whatever database the shared context is connected to.
            return CommonDbUtilities.Db.Database.SqlQuery<DbNameList>(query).ToList();
        }
        /// <summary>
        /// مشخص کردن مسیر و نام فایل بک آپ
        /// </summary>
        public static string  MakeBackupPath(string constText)
        {
            // Two culture-specific time markers are removed, then colons, slashes and spaces.
            // PadRight(14) widens a shorter result with spaces to 14 characters before .bak is
            // added.
            string name = constText + System.DateTime.Now.ToString().Replace("ق.ظ", "").Replace("ب.ظ", "");//"77-06-09-11-43-50"
            name = name.Replace(":", "").Replace("/", "").Replace(" ", "").PadRight(14) + ".bak";
            // Files always go under a backup folder of the working path, which is created when
            // missing.
            string path = CommonBll.WorkingPath + "\\backup\\";
                     if (!Directory.Exists(path))
                        Directory.CreateDirectory(path);

            return path + name;
        }

        public static string ReturnBackupFileName(string defaultName = "")
        {
            // A non-empty tag gets a leading underscore so it acts as a suffix; an empty or null
            // tag adds nothing.
            if (!string.IsNullOrEmpty(defaultName))
                defaultName = "_" + defaultName;

            string FinName = CommonBll.FinancialDbName + "_" + CommonBll.FinancialYearName;
            // The date and time text is padded to 20 characters before it is cut, so short
            // culture formats are kept whole.
            string tm = DateTime.Now.ToString().PadRight(20).Substring(0, 20);
            // Example: a 17-character time text gains 3 spaces, which this line strips again,
            // while a 22-character text loses its last 2 characters.
            tm = tm.Replace("/", "").Replace(":", "").Replace(" ", "");
            // The leading backslash lets callers append the name directly to a folder path that
            // ends without a separator.
            tm = "\\[ BACKUP - " + FinName + " ] - " + tm + "-ver7.05" + defaultName + ".bak";
            return tm;
        }

        /// <summary>
        /// Batch form: the database name, a dash and the same stamp, with no leading backslash, so
        /// the caller adds the separator.
        /// </summary>
        public static string ReturnBackupFileName(string dbName,int i)
        {
            string tm = DateTime.Now.ToString().PadRight(20).Substring(0, 20);
            tm = tm.Replace("/", "").Replace(":", "").Replace(" ", "");
            tm = dbName + "-" + tm + ".bak";
            return tm;
        }


        public static string ReturnBackupFileNameByDbName(string dbname, string financialName,string defaultName = "")
        {
            if (!string.IsNullOrEmpty(defaultName))
                defaultName = "_" + defaultName;

            
            string tm = DateTime.Now.ToString().PadRight(20).Substring(0, 20);
            tm = tm.Replace("/", "").Replace(":", "").Replace(" ", "");
            tm = "\\[ BACKUP - " + dbname+"_"+ financialName + " ] - " + tm + "-ver7.05" + defaultName + ".bak";
            return tm;
        }

        /// <summary>
        /// Produces the same format as ReturnCommonBackupFileName.
        /// </summary>
        public static string ReturnBackupCommonFileName()
        {
            string CommonName = "CommonDBAccounting";
            string tm = DateTime.Now.ToString().PadRight(20).Substring(0, 20);
            tm = tm.Replace("/", "").Replace(":", "").Replace(" ", "");
            tm = "\\[ BACKUP - " + CommonName + " ] - " + tm + "-ver7.05.bak";
            return tm;
        }
        /// <summary>
        /// ساخت نام فایل بک آپ بر اساس تاریخ
        /// </summary>
        /// <returns></returns>
        public static string ReturnCommonBackupFileName()
        {
            string tm = DateTime.Now.ToString().PadRight(20).Substring(0, 20);
            tm = tm.Replace("/", "").Replace(":", "").Replace(" ", "");
            tm = "\\[ BACKUP - CommonDBAccounting ] - " + tm + "-ver7.05.bak";
            return tm;
        }

       
        /// <summary>
        ///  تابع . گرفتن بک آپ از بانک بطور کامل 
        /// </summary>
        /// <param name="mypath">مسیر فایل فیزیکی بک آپ</param>
        /// <returns></returns>
        public static bool GetBackup(string mypath, string dbName = "")
        {
            try
            {
                // An empty name falls back to the current financial database; GetBackUpListJobs
                // passes each job's own name.
                if (string.IsNullOrEmpty(dbName))
                    dbName = CommonBll.FinancialDbName;
                var myConnection = new SqlConnection(Global.ConnectionStringForADOdotNet);
                var sqlCommand = new SqlCommand("dbo.spBackupDatabase ", myConnection)
                {
                    CommandType = CommandType.StoredProcedure
                };
                sqlCommand.Parameters.Add(new SqlParameter("@DB_Name", dbName));
                sqlCommand.Parameters.Add(new SqlParameter("@BackupPath", mypath));

                sqlCommand.Connection.Open();
                sqlCommand.ExecuteNonQuery();

                // The audit entry is written only after the procedure returns without error.
                Audit.Log("تهیه پشتیبان", "", 0, "تهیه پشتیبان", DateTime.Now, "");

                sqlCommand.Connection.Close();
                return true;
            }
            catch (Exception)
            {

                // Any failure, whether in connecting, in the procedure or in the audit write,
                // becomes false, and the exception text is dropped.
                return false;
            }
        }

        /// <summary>
        /// Returns (code, names, message): 1 with every name, -18 when the query finds none, or -12
        /// with the exception text on any failure.
        /// </summary>
        public static Tuple<int, string[], string> GetAllDbs()
        {
            SqlCommand sqlCommand = null;
            try
            {
                // The batch walks every institute in CommonDBAccounting and runs a dynamic select
                // on that institute's FinancialYear table. It gathers each DbName into one table
                // variable, so the result spans all institutes and years.
                string query = @"DECLARE @DataBaseName nvarchar(50),
@Query nvarchar(1000)
DECLARE @t1 table (DbName nvarchar(500))

DECLARE Db_cursor CURSOR FOR     
SELECT  DataBaseName from    [CommonDBAccounting].[dbo].[Institutes]  
OPEN Db_cursor  
FETCH NEXT FROM Db_cursor  INTO @DataBaseName     
	WHILE @@FETCH_STATUS = 0    
	BEGIN  
		SET @Query = 'select  DbName from '+@DataBaseName+'.dbo.FinancialYear ';
		INSERT INTO  @t1 EXEC (@Query)      
		FETCH NEXT FROM Db_cursor  INTO @DataBaseName 
	END     
CLOSE Db_cursor;    
DEALLOCATE Db_cursor;  
select DbName from @t1";
                var myConnection = new SqlConnection(Global.ConnectionStringForADOdotNet);
                sqlCommand = new SqlCommand(query, myConnection);

                sqlCommand.Connection.Open();
                string[] dbList = null;
                List<string> lst = new List<string>();
                using (SqlDataReader dr = sqlCommand.ExecuteReader())
                {
                    while (dr.Read())
                        lst.Add(dr["DbName"].ToString());

                    dbList = new string[lst.Count];
                    lst.CopyTo(dbList);
                }
                sqlCommand.Connection.Close();
                if (dbList.Length < 1)
                    return new Tuple<int, string[], string>(-18, null, "دیتابیس جهت بروز رسانی یافت نشد.");

                return new Tuple<int, string[], string>(1, dbList, "");
            }
            catch (Exception ex)
            {
                if (sqlCommand != null)
                    sqlCommand.Connection.Close();
                return new Tuple<int, string[], string>(-12, null, ex.Message);
            }
        }

        /// <summary>
        /// وجود همه دیتا بیس ها
        /// </summary>
        /// <param name="dbList">ارایه ای از نام دیتابیسها</param>
        /// <returns></returns>
        public static Tuple<int, string> CheckExistsAllDbs(string[] dbList)
        {
            // Stops at the first name absent from the server and returns -15 with a message naming
            // it. 1 means every name was found, which includes an empty array; any exception gives
            // -11.
            SqlCommand sqlCommand = null;
            try
            {
                foreach (var dbName in dbList)
                {
                    string query = "SELECT database_id FROM master.sys.databases WHERE Name = @DbName";
                    var myConnection = new SqlConnection(Global.ConnectionStringForADOdotNet);
                    sqlCommand = new SqlCommand(query, myConnection);
                    sqlCommand.Parameters.Add(new SqlParameter("@DbName", (object)dbName ?? DBNull.Value));

                    sqlCommand.Connection.Open();
                    
                    // ExecuteScalar gives null when no row matches, so num stays 0 and the name
                    // fails. A null name is sent as DBNull and also matches nothing.
                    object obj = sqlCommand.ExecuteScalar();
                    
                    int num = 0;
                    if (obj != null)
                        Int32.TryParse(obj.ToString(), out num);
                    if (num < 1)
                    {
                        if (sqlCommand != null)
                            sqlCommand.Connection.Close();
                        return new Tuple<int, string>(-15, "دیتابیس « " + dbName + " » وجود ندارد.");
                    }
                }
                if (sqlCommand != null)
                    sqlCommand.Connection.Close();
                return new Tuple<int, string>(1, "");
            }
            catch (Exception ex)
            {
                if (sqlCommand != null)
                    sqlCommand.Connection.Close();
                return new Tuple<int, string>(-11, ex.Message);
            }
        }

        /// <summary>
        /// Shrinks each database in turn with three batches on one reused connection, which is
        /// opened and closed around each batch. The first exception ends the loop with -16 and its
        /// text; databases processed before it stay shrunk.
        /// </summary>
        public static Tuple<int, string> ShrinkDbs(string[] dbList)
        {
            SqlCommand sqlCommand = null;            
            var myConnection = new SqlConnection(Global.ConnectionStringForADOdotNet);
            try
            {
                foreach (var dbName in dbList)
                {
                    // Doubling ] keeps the name valid inside square brackets, and doubling ' keeps
                    // it valid inside N'...' literals; e.g. a]b becomes [a]]b] and o'k becomes
                    // N'o''k'.
                    string safeName = dbName.Replace("]", "]]");
                    string literalName = dbName.Replace("'", "''");
                    // SIMPLE recovery lets the log be truncated; the log file is then shrunk
                    // toward 1 MB and FULL is restored. The log's logical name is taken as the
                    // database name plus _log.
                    string query = "  use   [" + safeName + "]  ALTER DATABASE[" + safeName + "] SET RECOVERY SIMPLE WITH NO_WAIT    DBCC SHRINKFILE(N'" + literalName + "_log', 1)    ALTER DATABASE[" + safeName + "] SET RECOVERY FULL WITH NO_WAIT";
                    sqlCommand = new SqlCommand(query, myConnection);
                    sqlCommand.Connection.Open();
                    sqlCommand.ExecuteNonQuery();
                    if (sqlCommand != null)
                        sqlCommand.Connection.Close();


                    // TRUNCATEONLY releases only the free space at the end of the data file,
                    // without moving pages; that file's logical name is taken as the database
                    // name. The next batch does the same for the whole database.
                    query = "  use   [" + safeName + "] DBCC SHRINKFILE (N'" + literalName + "', 0, TRUNCATEONLY)";
                    sqlCommand = new SqlCommand(query, myConnection);
                    sqlCommand.Connection.Open();
                    sqlCommand.ExecuteNonQuery();
                    if (sqlCommand != null)
                        sqlCommand.Connection.Close();

                    query = "  use   [" + safeName + "] DBCC SHRINKDATABASE (N'" + literalName + "', 0, TRUNCATEONLY)";
                    sqlCommand = new SqlCommand(query, myConnection);
                    sqlCommand.Connection.Open();
                    sqlCommand.ExecuteNonQuery();
                    if (sqlCommand != null)
                        sqlCommand.Connection.Close();
                }
                return new Tuple<int, string>(1, "");
            }
            catch (Exception ex)
            {
                if (sqlCommand != null)
                    sqlCommand.Connection.Close();

                return new Tuple<int, string>(-16, ex.Message);
            }
        }

        /// <summary>
        /// Backs up each named database to its own file under bPath, which is created when missing,
        /// and shows the name on the label and steps the bar before each one. Returns 1 with the
        /// success message and one audit entry after all finish. At the first failure it returns
        /// -41 with the exception text and keeps the files already written.
        /// </summary>
        public static Tuple<int, string> GetAllDbBackup(string[] dbList,RadProgressBar myBar, string bPath, Label mylabel)
        {
            string[,] backupList;
            SqlCommand sqlCommand = null;
            var myConnection = new SqlConnection(Global.ConnectionStringForADOdotNet);
            try
            {
                string path = bPath;
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                backupList = new String[dbList.Length + 1, 3];
                int index = 0;
                foreach (var dbName in dbList)
                {
                    string name = BackUpUltilities.ReturnBackupFileName(dbName, index);
                    // Path.Combine over one element returns it unchanged, so the backslash added
                    // here is the separator. Distinct database names give distinct files even
                    // within one second.
                    var fileNameInLoop = Path.Combine(new string[] { path + "\\" + name });
                    backupList[index, 0] = dbName;
                    backupList[index, 1] = fileNameInLoop;
                    backupList[index, 2] = index.ToString();
                    index++;
                    mylabel.Text = dbName;
                    ManageProgressBarNew(myBar);
                    // The procedure is qualified with the target database, so that database's own
                    // spBackupDatabase runs; ] is doubled to keep the bracketed name valid.
                    sqlCommand = new SqlCommand("[" + dbName.Replace("]", "]]") + "].dbo.spBackupDatabase ", myConnection)
                    {
                        CommandType = CommandType.StoredProcedure
                    };
                    sqlCommand.Parameters.Add(new SqlParameter("@DB_Name", dbName));
                    sqlCommand.Parameters.Add(new SqlParameter("@BackupPath", fileNameInLoop));

                    sqlCommand.Connection.Open();
                    sqlCommand.ExecuteNonQuery();
                    if (sqlCommand != null)
                        sqlCommand.Connection.Close();
                }
                Audit.Log("تهیه پشتیبان", "", 0, "تهیه پشتیبان", DateTime.Now, "");
                return new Tuple<int, string>(1, CommonBll.SuccessfulMessage);
            }
            catch (Exception ex)
            {
                if (sqlCommand != null)
                    sqlCommand.Connection.Close();
                return new Tuple<int, string>(-41, ex.Message);
            }
        }

        /// <summary>
        /// واکشی و نمایش فرایند حرکت پراگرسیو بار در پرسه تهیه بک آپ
        /// </summary>
        /// <param name="myBar"></param>
        public static void ManageProgressBarNew(RadProgressBar myBar)
        {
            // Steps the bar by 5 and wraps it, so it keeps moving for any number of databases: 90
            // becomes 95, 95 gives 100 which is reset to 10, and 96 would pass 100 so it becomes
            // 15. DoEvents lets the form repaint between backups.
            int page = myBar.Value1;
            page = page + 5 > 100 ? 15 : page + 5;
            if (page > 98)
                page = 10;

            myBar.Value1 = page;
            System.Windows.Forms.Application.DoEvents();
        }
        public static bool GetBackupFromCommonDb()
        {
            try
            {

                var myConnection = new SqlConnection(Global.ConnectionStringForADOdotNet);
                var sqlCommand = new SqlCommand("dbo.spBackupDatabase ", myConnection)
                {
                    CommandType = CommandType.StoredProcedure
                };
                // The target is the configured backup folder plus the common-database name, which
                // begins with its own backslash.
                var newFile = CommonUtile.GetBackUpPath() + ReturnCommonBackupFileName();

                sqlCommand.Parameters.Add(new SqlParameter("@DB_Name", "CommonDBAccounting"));
                sqlCommand.Parameters.Add(new SqlParameter("@BackupPath", newFile));

                sqlCommand.Connection.Open();
                sqlCommand.ExecuteNonQuery();

                Audit.Log("تهیه پشتیبان", "", 0, "تهیه پشتیبان از دیتابیس مشترک", DateTime.Now, "");

                sqlCommand.Connection.Close();
                return true;
            }
            catch (Exception)

            {

                return false;
            }
        }
        public static bool GetBackupInExit(string name)
        {
            try
            {
                // With no backup folder configured it returns false silently; the message box
                // appears only when the backup throws.
                string pathDir = CommonUtile.GetBackUpPath();
                if (string.IsNullOrEmpty(pathDir)) return false;
                pathDir = pathDir + ReturnBackupFileName(name);
                string dbName = CommonBll.FinancialDbName;
                var myConnection = new SqlConnection(Global.ConnectionStringForADOdotNet);
                var sqlCommand = new SqlCommand("dbo.spBackupDatabase ", myConnection)
                {
                    CommandType = CommandType.StoredProcedure
                };
                sqlCommand.Parameters.Add(new SqlParameter("@DB_Name", dbName));
                sqlCommand.Parameters.Add(new SqlParameter("@BackupPath", pathDir));

                sqlCommand.Connection.Open();
                sqlCommand.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                string myMessage;
                // Error text containing denied is treated as a folder-permission problem and asks
                // for another path. Any other error shows the generic failure message followed by
                // the exception text.
                if (ex.Message.Contains("denied"))
                {

                    myMessage = "شما به مسیر تهیه فایل پشتیبان دسترسی ندارید،" +
                                Environment.NewLine + "لطفا مسیر تهیه فایل پشتیبان را تغییر دهید.";
                }
                else

                    myMessage = CommonBll.UnSuccessfulMessageBackUp + Environment.NewLine + ex.Message;
                CommonUtile.ShowMessageBox(MessageBoxIconEnum.Error, MessageBoxButtonsEnum.Retry, myMessage, CommonBll.Error, false);
                return false;
            }

        }

        public static void GetBackUpListJobs()
        {
            string pathDir = "";
            string dbname = "";
            string query = "";
            // For each registration date with pending rows (BackupListIsDone null or 0), only the
            // highest id is picked, so repeated requests for one date run one backup.
            string querydel = @"select [BackupListPath],[BackupListDbName],[BackupListId] from [CommonDBAccounting].[dbo].[BackupList] 
                                where [BackupListId] in 
                                (select max([BackupListId])  from [CommonDBAccounting].[dbo].[BackupList]  
                                                where isnull([BackupListIsDone],0)=0  group by [BackupListRegDate])";
            var list =CommonDbUtilities.Db.Database.SqlQuery<BackUpListJob>(querydel).ToList();
            for (int i = 0; i <list.Count ; i++)
            {
                pathDir = list[i].BackupListPath;
                dbname = list[i].BackupListDbName;
                // A job whose backup failed stays pending and is not marked done.
                if (!GetBackup(pathDir,dbname))
                    continue;
                // Success marks every pending row with an id up to this one as done, lower ids of
                // other dates included; e.g. pending ids 3 and 5 on one date select only 5, and
                // its success closes both.
                query= @" update [CommonDBAccounting].[dbo].[BackupList]  set BackupListIsDone = 1
                                                where isnull([BackupListIsDone],0)=0 and BackupListId <= "+ list[i].BackupListId;
                CommonUtile.RunQuery(query);
            }
        }

    }
}
