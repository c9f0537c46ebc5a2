/*
 * Manages the rows of CommonDBAccounting.dbo.Institutes through plain ADO.NET commands on the
 * common-database connection string. It adds top-level institutes and client rows tied to a
 * parent, renames, activates, deactivates and deletes them, and loads them into Telerik grids.
 * Saving and updating first run separate uniqueness queries that compare names with all spaces
 * removed, then write, and report the outcome as integer codes: 1 for success, -1 for any
 * exception, and other negative values for name or lock conflicts. Hardware-lock serials are
 * stored beside a value from CommonUtile.ConvertHardLockToMd5WithSalt, and GetUnionByLockSerial
 * later matches both columns. Other methods pick the default institute from a financial database's
 * FinancialYear table, run the database-creation stored procedure, and list or drop whole
 * databases.
 */
using CalneRex.Common;
using System;
using System.Data;
using System.Data.SqlClient;
using Telerik.WinControls.UI;

namespace CalneRex.Bll
{
    class InstituteBll
    {
        /// <summary>
        /// Adds one top-level institute row. It returns 1 on success, -6 when another row has the
        /// same name once spaces are removed, -7 when a non-empty English name is taken the same
        /// way, and -1 on any exception. An empty English name is never checked, so many rows may
        /// share it. maxCode, guildId and the current user id go into the SQL text as numbers. The
        /// string values go in as parameters, with null turned into an empty string.
        /// </summary>
        public int SaveInstitute(string unionName, string eUnionName, string dbName, string isDefault, string hardWareLock, int maxCode, int guildId)
        {
            try
            {
                // CheckNameIsExists returns true when no row matches, so false here means the name
                // is already used.
                if (!CheckNameIsExists(unionName))
                {
                    return -6;
                }
                if (!string.IsNullOrEmpty(eUnionName))
                {
                    if (!CheckENameIsExists(eUnionName))
                    {
                        return -7;
                    }
                }
                SqlCommand db_command = null;
                db_connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToCommonDb);
                // The flag is compared as a string, so only exactly "1" clears IsDefault on every
                // row before the insert, leaving the new row as the only default.
                if ("1".Equals(isDefault))
                {
                    db_command = new SqlCommand("update  CommonDBAccounting.[dbo].[Institutes]  set IsDefault = 0 ", db_connection);
                    db_connection.Open();
                    db_command.ExecuteNonQuery();
                    db_connection.Close();
                }
                // UnionCode receives maxCode unchanged, while GetMaxCodeInInstitute below computes
                // the highest code plus one. IsActive is always 1 and ModifiedDate takes the
                // server's time.
                var queryString = @"INSERT INTO CommonDBAccounting.[dbo].[Institutes] ([UnionName],[EnglishUnionName],[DataBaseName],[UnionCode],[IsDefault],[IsActive],[ModifiedDate],[UserId],[HardWareLock],[HardWareLockCode],[UnionGuildId])
                                   VALUES(@UnionName, @EnglishUnionName, @DataBaseName," + maxCode + ", @IsDefault, 1,getdate()," + CommonBll.CurrentUserId + ", @HardWareLock, @HardWareLockCode," + guildId + ")";
                db_command = new SqlCommand(queryString, db_connection);
                db_command.Parameters.AddWithValue("@UnionName", unionName ?? "");
                db_command.Parameters.AddWithValue("@EnglishUnionName", eUnionName ?? "");
                db_command.Parameters.AddWithValue("@DataBaseName", dbName ?? "");
                db_command.Parameters.AddWithValue("@IsDefault", isDefault);
                db_command.Parameters.AddWithValue("@HardWareLock", hardWareLock ?? "");
                // The stored code is computed from the raw lock argument, while the HardWareLock
                // column gets an empty string for null. GetUnionByLockSerial recomputes the same
                // value from a trimmed serial to find rows.
                db_command.Parameters.AddWithValue("@HardWareLockCode", CommonUtile.ConvertHardLockToMd5WithSalt(hardWareLock));
                db_connection.Open();
                db_command.ExecuteNonQuery();
                db_connection.Close();
                return 1;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }
        /// <summary>
        /// Returns the UnionCode of the row with the highest InstituteId as text, since only that
        /// row passes the &gt;= test against the maximum. An empty table or a null UnionCode gives
        /// an empty string.
        /// </summary>
        public string GetMaxInstitudeId()
        {
            var sqlString = @"select top 1  UnionCode  from [CommonDBAccounting].[dbo].[Institutes] where InstituteId >= (select max(InstituteId) from  [CommonDBAccounting].[dbo].[Institutes] ) ";

            db_connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToCommonDb);
            var db_command = new SqlCommand(sqlString, db_connection);
            db_connection.Open();
            var returnValue = "";
            using (SqlDataReader rdr = db_command.ExecuteReader(CommandBehavior.SingleRow))
            {
                while (rdr.Read())
                {
                    returnValue = rdr["UnionCode"].ToString();
                }
                rdr.Close();
            }
            db_connection.Close();
            return returnValue;
        }
        /// <summary>
        /// Adds a client row under institute parentId and returns 1, or -7 when the parent has no
        /// stored lock (including when no row has that id), or -1 when the insert throws. The
        /// parent lookup runs before the try, so its exceptions reach the caller. The child copies
        /// UnionName and DataBaseName from the parent through subqueries and keeps parentId in
        /// ParentID.
        /// </summary>
        public int SaveInstituteClient(string hardWareLock, int parentId)
        {
            var parentLockCode = GetClientParentHardWareLock(parentId);
            if (string.IsNullOrEmpty(parentLockCode))
            {
                return -7;
            }
            try
            {
                SqlCommand db_command = null;
                db_connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToCommonDb);
                var queryString = @"INSERT INTO CommonDBAccounting.[dbo].[Institutes] ([UnionName],[DataBaseName],[IsActive],[ModifiedDate],[UserId],[HardWareLock],[HardWareLockCode],[ParentID],[HardWareLockCilentCode])
                                   VALUES((select  UnionName     from  [CommonDBAccounting].[dbo].[Institutes] where [InstituteId] = " + parentId + "), (select  DatabaseName  from  [CommonDBAccounting].[dbo].[Institutes] where [InstituteId] = " + parentId + "),  1,getdate()," + CommonBll.CurrentUserId + ", @HardWareLock, @HardWareLockCode," + parentId + ", @HardWareLockCilentCode)";
                db_command = new SqlCommand(queryString, db_connection);
                db_command.Parameters.AddWithValue("@HardWareLock", hardWareLock ?? "");
                db_command.Parameters.AddWithValue("@HardWareLockCode", CommonUtile.ConvertHardLockToMd5WithSalt(hardWareLock));
                // The client code comes from the serial joined to the parent's lock. For example,
                // serial "A1" under a parent whose lock is "P9" passes "A1|P9" to the conversion,
                // so changing either lock changes the code.
                db_command.Parameters.AddWithValue("@HardWareLockCilentCode", CommonUtile.ConvertHardLockToMd5WithSalt(hardWareLock + "|" + parentLockCode));
                db_connection.Open();
                db_command.ExecuteNonQuery();
                db_connection.Close();
                return 1;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }
        /// <summary>
        /// Reads the HardWareLock of the row with the given id. An unknown id or a null column
        /// yields an empty string, which SaveInstituteClient treats as a missing parent.
        /// </summary>
        private string GetClientParentHardWareLock(int id)
        {
            var sqlString = @"select  HardWareLock from [CommonDBAccounting].[dbo].[Institutes] where  InstituteId = " + id;

            db_connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToCommonDb);
            var db_command = new SqlCommand(sqlString, db_connection);
            db_connection.Open();
            var returnValue = "";
            using (SqlDataReader rdr = db_command.ExecuteReader(CommandBehavior.SingleRow))
            {
                while (rdr.Read())
                {
                    returnValue = rdr["HardWareLock"].ToString();
                }
                rdr.Close();
            }
            db_connection.Close();
            return returnValue;
        }
        /// <summary>
        /// Counts rows whose UnionName equals the argument after all spaces are removed from both
        /// sides, and returns true only when the count is zero, meaning the name is free. For
        /// example, "Alpha Union" and "AlphaUnion" count as the same name. A null argument is
        /// compared as an empty string.
        /// </summary>
        private bool CheckNameIsExists(string unionName)
        {
            var iExists = 0;
            var queryString = @"select  COUNT(1) as LCount 
from [CommonDBAccounting].[dbo].[Institutes] where  Replace(UnionName,' ','') = Replace(@UnionName,' ','')";

            db_connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToCommonDb);
            var db_command = new SqlCommand(queryString, db_connection);
            db_command.Parameters.AddWithValue("@UnionName", unionName ?? "");
            db_connection.Open();
            using (SqlDataReader rdr = db_command.ExecuteReader(CommandBehavior.SingleRow))
            {
                while (rdr.Read())
                {
                    iExists = CommonUtile.MyStrToInt(rdr["LCount"]);
                }
                rdr.Close();
            }
            db_connection.Close();
            return iExists == 0;
        }
        /// <summary>
        /// Applies the same free-name test as CheckNameIsExists to EnglishUnionName; true means no
        /// row has that name once spaces are removed.
        /// </summary>
        private bool CheckENameIsExists(string eUnionName)
        {
            var iExists = 0;
            var queryString = @"select  COUNT(1) as LCount 
from [CommonDBAccounting].[dbo].[Institutes] where  Replace(EnglishUnionName,' ','') = Replace(@EnglishUnionName,' ','')";

            db_connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToCommonDb);
            var db_command = new SqlCommand(queryString, db_connection);
            db_command.Parameters.AddWithValue("@EnglishUnionName", eUnionName ?? "");
            db_connection.Open();
            using (SqlDataReader rdr = db_command.ExecuteReader(CommandBehavior.SingleRow))
            {
                while (rdr.Read())
                {
                    iExists = CommonUtile.MyStrToInt(rdr["LCount"]);
                }
                rdr.Close();
            }
            db_connection.Close();
            return iExists == 0;
        }
        /// <summary>
        /// Returns true when no row holds exactly this HardWareLock value. Unlike the name checks,
        /// spaces are not removed here.
        /// </summary>
        private bool CheckIfLockInserted(string lockSerail)
        {
            var iExists = 0;
            var queryString = @"select  COUNT(1) as LCount  from [CommonDBAccounting].[dbo].[Institutes] where  HardWareLock = @HardWareLock";

            db_connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToCommonDb);
            var db_command = new SqlCommand(queryString, db_connection);
            db_command.Parameters.AddWithValue("@HardWareLock", lockSerail ?? "");
            db_connection.Open();
            using (SqlDataReader rdr = db_command.ExecuteReader(CommandBehavior.SingleRow))
            {
                while (rdr.Read())
                {
                    iExists = CommonUtile.MyStrToInt(rdr["LCount"]);
                }
                rdr.Close();
            }
            db_connection.Close();
            return iExists == 0;
        }
        /// <summary>
        /// Binds to the grid every row whose ParentID equals id, reading a null ParentID as 0, so
        /// id 0 yields the top-level institutes rather than clients. The DataSet is filled and the
        /// connection closed before binding, so the grid works on the in-memory table.
        /// </summary>
        public void LoadInstituteClients(RadGridView mrGrd, int id)
        {
            db_connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToCommonDb);
            db_connection.Open();
            SqlCommand db_command = new SqlCommand("select *  from  CommonDBAccounting.[dbo].[Institutes]   where  ISNULL(ParentID, 0) =  " + id, db_connection);
            db_command.CommandType = CommandType.Text;
            SqlDataAdapter db_data_adapter = new SqlDataAdapter(db_command);
            System.Data.DataSet ds = new System.Data.DataSet();
            db_data_adapter.Fill(ds);
            db_connection.Close();
            mrGrd.DataSource = ds.Tables[0];
        }
        /// <summary>
        /// گرفتن انگلیسی نام موسسه بر اساس دیتابیس مالی انتخاب شده در نرم افزار
        /// </summary>
        public string GetEnglishNameForbackUp()
        {
            // Matches rows whose DataBaseName appears anywhere inside the current financial
            // database name; for example, DataBaseName "UnionA" matches "UnionA_Year2". SingleRow
            // keeps only the first match. A row with an empty DataBaseName matches any name
            // because the pattern becomes '%%'. With no match the result is an empty string.
            var sqlString = @"select EnglishUnionName from [CommonDBAccounting].dbo.Institutes 
                            where  @FinancialDbName like '%'+DataBaseName +'%'";

            db_connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToCommonDb);
            var db_command = new SqlCommand(sqlString, db_connection);
            db_command.Parameters.AddWithValue("@FinancialDbName", CommonBll.FinancialDbName ?? "");
            db_connection.Open();
            var returnValue = "";
            using (SqlDataReader rdr = db_command.ExecuteReader(CommandBehavior.SingleRow))
            {
                while (rdr.Read())
                {
                    returnValue = rdr["EnglishUnionName"].ToString();
                }
                rdr.Close();
            }
            db_connection.Close();
            return returnValue;
        }

        /// <summary>
        /// Renames institute id and sets its lock serial. It returns -2 when a row with a different
        /// InstituteId has the same name once spaces are removed, -3 when a non-empty English name
        /// clashes the same way, 1 after the update, and -1 on any exception. Each check reads 1 or
        /// -1 from an IF EXISTS query, and the update runs only when both checks pass.
        /// </summary>
        public int UpdateInstitueBy(int id, string unionName, string eUnionName, string lockSerical)
        {
            try
            {
                var result = 0;

                db_connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToCommonDb);
                var f1String = @"if exists (select 1  from [CommonDBAccounting].[dbo].[Institutes] where  InstituteId <> " + id + "  and REPLACE(UnionName,' ','') = REPLACE(@UnionName,' ','')   ) select 1 as iExists else select -1 as  iExists ";


                var db_command = new SqlCommand(f1String, db_connection);
                db_command.Parameters.AddWithValue("@UnionName", unionName ?? "");
                db_connection.Open();
                using (SqlDataReader rdr = db_command.ExecuteReader(CommandBehavior.SingleRow))
                {
                    while (rdr.Read())
                    {
                        result = Convert.ToInt32(rdr["iExists"]);
                    }
                    rdr.Close();
                }
                db_connection.Close();

                // If no row is read, result stays 0, which is treated like -1 and lets the method
                // continue.
                if (result == 1)
                    return -2;


                // Reset so the English-name check does not inherit the first query's value.
                result = 0;

                db_connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToCommonDb);
                // As in SaveInstitute, an empty English name skips the uniqueness check, so several
                // institutes may keep an empty English name.
                var f2String = @"if exists (select 1  from [CommonDBAccounting].[dbo].[Institutes] where  InstituteId <> " + id + "  and REPLACE(EnglishUnionName,' ','') = REPLACE(@EnglishUnionName,' ','')   ) select 1 as iExists else select -1 as  iExists ";

                db_command = new SqlCommand(f2String, db_connection);
                db_command.Parameters.AddWithValue("@EnglishUnionName", eUnionName ?? "");
                db_connection.Open();
                using (SqlDataReader rdr = db_command.ExecuteReader(CommandBehavior.SingleRow))
                {
                    while (rdr.Read())
                    {
                        result = Convert.ToInt32(rdr["iExists"]);
                    }
                    rdr.Close();
                }
                db_connection.Close();

                if (result == 1 && !string.IsNullOrEmpty(eUnionName))
                    return -3;


                // Writes the three values on the connection object created for the English-name
                // check, with null arguments stored as empty strings.
                f1String = @"update  [CommonDBAccounting].[dbo].[Institutes] set UnionName = @UnionName , EnglishUnionName = @EnglishUnionName ,HardWareLock = @HardWareLock   where InstituteId=" + id;
                db_command = new SqlCommand(f1String, db_connection);
                db_command.Parameters.AddWithValue("@UnionName", unionName ?? "");
                db_command.Parameters.AddWithValue("@EnglishUnionName", eUnionName ?? "");
                db_command.Parameters.AddWithValue("@HardWareLock", lockSerical ?? "");
                db_connection.Open();
                db_command.ExecuteNonQuery();
                db_connection.Close();
                return 1;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// Loads top-level institutes (ParentID null or 0) into the grid. formType 3 also shows
        /// inactive rows. Any other value adds a filter that keeps only rows with IsActive 1, where
        /// a null IsActive counts as inactive.
        /// </summary>
        public void LoadInstitute(RadGridView mrGrd, int formType)
        {
            var filter = "";
            if (formType != 3)
                filter = "  AND  ISNULL(IsActive,0) = 1";
            db_connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToCommonDb);
            db_connection.Open();
            SqlCommand db_command = new SqlCommand("select * from  CommonDBAccounting.[dbo].[Institutes]   where  ISNULL(ParentID, 0) = 0  " + filter, db_connection);
            db_command.CommandType = CommandType.Text;
            SqlDataAdapter db_data_adapter = new SqlDataAdapter(db_command);
            System.Data.DataSet ds = new System.Data.DataSet();
            db_data_adapter.Fill(ds);
            db_connection.Close();
            mrGrd.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// ایجاد دیتابیس مالی جدید
        /// </summary>
        /// <param name="dbName">نام دیتابیس</param>
        public int CreateNewDataBase(string dbName, string dataBasePath, string backupPath)
        {
            // Runs the stored procedure CreateNewDbfForInstitute with the new name and the data
            // and backup paths, and returns its @DONE output; what each code means is set inside
            // the procedure. If the procedure leaves @DONE unset, its Value is DBNull and the int
            // cast throws InvalidCastException. This connection is a local and is not stored in
            // db_connection.
            SqlConnection myConnection = new SqlConnection(Global.ConnectionStringForAdOdotNetToCommonDb);
            using (SqlCommand myCommand = new SqlCommand("[CommonDBAccounting].dbo.CreateNewDbfForInstitute", myConnection))
            {
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.Parameters.Add("@New_DataBaseName", SqlDbType.NVarChar).Value = dbName;
                myCommand.Parameters.Add("@DataBasePath", SqlDbType.NVarChar).Value = dataBasePath;
                myCommand.Parameters.Add("@BackupPath", SqlDbType.NVarChar).Value = backupPath;
                myCommand.Parameters.Add("@DONE", SqlDbType.Int);
                myCommand.Parameters["@DONE"].Direction = ParameterDirection.Output;

                myConnection.Open();
                myCommand.ExecuteNonQuery();
                return (int)myCommand.Parameters["@DONE"].Value;
            }

        }
        /// <summary>
        /// Returns the highest UnionCode plus one as the next code, or 1 for an empty table because
        /// ISNULL turns the missing maximum into 0. For example, codes 1, 2 and 5 give 6, so gaps
        /// are not reused.
        /// </summary>
        public int GetMaxCodeInInstitute()
        {
            db_connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToCommonDb);
            SqlCommand db_command = new SqlCommand("select (ISNULL(MAX(UnionCode),0) + 1) as InstituteId  from  [CommonDBAccounting].[dbo].[Institutes] ", db_connection);
            db_connection.Open();
            var countInsitute = 0;
            using (SqlDataReader rdr = db_command.ExecuteReader(CommandBehavior.SingleRow))
            {
                while (rdr.Read())
                {
                    countInsitute = Convert.ToInt32(rdr["InstituteId"]);
                }
                rdr.Close();
            }
            db_connection.Close();
            return countInsitute;
        }
        /// <summary>
        /// Returns the number of institute rows minus one, so one row gives 0 and an empty table
        /// gives -1.
        /// </summary>
        public int GetCountInstitute()
        {

            db_connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToCommonDb);
            SqlCommand db_command = new SqlCommand("select count(1)-1  as countIn from  [CommonDBAccounting].[dbo].[Institutes] ", db_connection);
            db_connection.Open();
            var countInsitute = 0;
            using (SqlDataReader rdr = db_command.ExecuteReader(CommandBehavior.SingleRow))
            {
                while (rdr.Read())
                {
                    countInsitute = Convert.ToInt32(rdr["countIn"]);
                }
                rdr.Close();
            }
            db_connection.Close();
            return countInsitute;
        }
        /// <summary>
        /// Returns the full row count, client rows included, with nothing subtracted.
        /// </summary>
        public int IfHasMoreInstitute()
        {
            db_connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToCommonDb);
            SqlCommand db_command = new SqlCommand("select Count(1) as InstituteId  from  [CommonDBAccounting].[dbo].[Institutes] ", db_connection);
            db_connection.Open();
            var countInsitute = 0;
            using (SqlDataReader rdr = db_command.ExecuteReader(CommandBehavior.SingleRow))
            {
                while (rdr.Read())
                {
                    countInsitute = Convert.ToInt32(rdr["InstituteId"]);
                }
                rdr.Close();
            }
            db_connection.Close();
            return countInsitute;
        }
        /// <summary>
        /// Resolves a financial database and returns a code. It returns 1 with dbName set to DbName
        /// from the first FinancialYear row when the database exists and that table has rows. It
        /// returns -2 with dbName set to selectedDb when the table is empty, and -3 with an empty
        /// dbName when master.dbo.sysdatabases lists no such name. dbName is then passed to
        /// UpdateDataBaseefault, so on 1 or -2 the matching institute becomes the default, and on
        /// -3 nothing changes.
        /// </summary>
        public int ReturnSelectedInstitute(string selectedDb, ref string dbName)
        {
            // Doubling ']' keeps the name inside the bracketed identifier below; for example,
            // "a]b" becomes [a]]b].
            var quotedDb = (selectedDb ?? "").Replace("]", "]]");
            var sqlstring = @"	IF  EXISTS (
	                        SELECT name FROM master.dbo.sysdatabases 
	                          WHERE ([name] = @SelectedDb OR name = @SelectedDb))" + @"
	                        begin
	                         IF EXISTS (select 1 from  [" + quotedDb + @"].[dbo].[FinancialYear] )
	                             select 1 as done,DbName from  [" + quotedDb + @"].[dbo].[FinancialYear] 
                             ELSE 
	                             select -2 as done
	                        end
	                        else
	                        select -3 as done";

            db_connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToCommonDb);
            SqlCommand db_command = new SqlCommand(sqlstring, db_connection);
            db_command.Parameters.AddWithValue("@SelectedDb", selectedDb ?? "");
            db_connection.Open();
            // -1 is returned only if the batch produces no row.
            var done = -1;
            dbName = "";
            using (SqlDataReader rdr = db_command.ExecuteReader(CommandBehavior.SingleRow))
            {
                while (rdr.Read())
                {
                    done = Convert.ToInt32(rdr["done"]);
                    dbName = done == 1 ? rdr["DbName"].ToString() : done == -2 ? selectedDb : "";
                }
                rdr.Close();
            }
            db_connection.Close();

            UpdateDataBaseefault(dbName);

            return done;
        }
        /// <summary>
        /// Clears IsDefault on every row and sets it on rows whose DataBaseName equals dbName, both
        /// in one batch. An empty or null dbName returns before anything is touched. If no row
        /// matches, no institute is left as the default.
        /// </summary>
        private void UpdateDataBaseefault(string dbName)
        {
            if (string.IsNullOrEmpty(dbName))
                return;
            db_connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToCommonDb);


            var str = @"update   [CommonDBAccounting].[dbo].[Institutes] set isdefault = 0
                             update   [CommonDBAccounting].[dbo].[Institutes] set isdefault = 1 where DataBaseName = @DataBaseName";

            SqlCommand db_command = new SqlCommand(str, db_connection);
            db_command.Parameters.AddWithValue("@DataBaseName", dbName);
            db_connection.Open();
            db_command.ExecuteNonQuery();
            db_connection.Close();

        }

        /// <summary>
        /// Returns false only when the institute's DataBaseName equals the fixed name below,
        /// compared without regard to case through ToUpper. An unknown id reads as an empty name
        /// and returns true.
        /// </summary>
        public bool CanDeActiveInstitute(int id)
        {
            var sqlString = @"select DataBaseName from  [CommonDBAccounting].[dbo].[Institutes]  where InstituteId = " + id;

            db_connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToCommonDb);
            var db_command = new SqlCommand(sqlString, db_connection);
            db_connection.Open();
            var returnValue = "";
            using (SqlDataReader rdr = db_command.ExecuteReader(CommandBehavior.SingleRow))
            {
                while (rdr.Read())
                {
                    returnValue = rdr["DataBaseName"].ToString();
                }
                rdr.Close();
            }
            db_connection.Close();

            return !returnValue.ToUpper().Equals("Union001_DBAccounting".ToUpper());

        }
        /// <summary>
        /// Sets IsActive to 0 but keeps the row. LoadInstitute then hides it unless formType is 3,
        /// and GetUnionByLockSerial no longer returns it.
        /// </summary>
        public void DeActiveInstitute(int id)
        {
            db_connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToCommonDb);
            var str = @"update   [CommonDBAccounting].[dbo].[Institutes] set IsActive = 0  where InstituteId =" + id;
            SqlCommand db_command = new SqlCommand(str, db_connection);
            db_connection.Open();
            db_command.ExecuteNonQuery();
            db_connection.Close();
        }
        /// <summary>
        /// Removes only this Institutes row. The database it names stays in place (DropDataBases
        /// removes databases separately), and client rows whose ParentID points to it are not
        /// touched.
        /// </summary>
        public void DeleteInstitute(int id)
        {
            db_connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToCommonDb);
            var str = @"delete from   [CommonDBAccounting].[dbo].[Institutes] where InstituteId =" + id;
            SqlCommand db_command = new SqlCommand(str, db_connection);
            db_connection.Open();
            db_command.ExecuteNonQuery();
            db_connection.Close();
        }
        /// <summary>
        /// Lists DbName from every FinancialYear row in the named database, in the order the server
        /// returns them. The name is bracket-quoted as in ReturnSelectedInstitute.
        /// </summary>
        public System.Collections.Generic.List<string> GetDatabAseFinancialYear(string dbName)
        {
            var lst = new System.Collections.Generic.List<string>();

            var sqlString = @"select DbName  from   [" + (dbName ?? "").Replace("]", "]]") + "].[dbo].[FinancialYear] ";

            db_connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToCommonDb);
            var db_command = new SqlCommand(sqlString, db_connection);
            db_connection.Open();
            using (SqlDataReader rdr = db_command.ExecuteReader())
            {
                while (rdr.Read())
                    lst.Add(rdr["DbName"].ToString());
            }
            db_connection.Close();
            return lst;
        }
        /// <summary>
        /// Drops the whole named database on the server reached through the common connection;
        /// Institutes rows are not changed.
        /// </summary>
        public void DropDataBases(string dbName)
        {
            db_connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToCommonDb);
            var str = @"DROP DATABASE  [" + (dbName ?? "").Replace("]", "]]") + "]";
            SqlCommand db_command = new SqlCommand(str, db_connection);
            db_connection.Open();
            db_command.ExecuteNonQuery();
            db_connection.Close();

        }

        /// <summary>
        /// Sets IsActive back to 1, so the row appears in LoadInstitute for every formType and can
        /// match in GetUnionByLockSerial again.
        /// </summary>
        public void ActiveInstitute(int id)
        {
            db_connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToCommonDb);
            var str = @"update   [CommonDBAccounting].[dbo].[Institutes] set IsActive = 1  where InstituteId =" + id;
            SqlCommand db_command = new SqlCommand(str, db_connection);
            db_connection.Open();
            db_command.ExecuteNonQuery();
            db_connection.Close();
        }

        /// <summary>
        /// Returns the DataBaseName of the first active row whose HardWareLock equals the trimmed
        /// serial and whose HardWareLockCode equals the code recomputed from it. A row whose stored
        /// code does not fit its serial is therefore not found, and no match gives an empty string.
        /// A null serial throws NullReferenceException at Trim.
        /// </summary>
        public string GetUnionByLockSerial(string lSerail)
        {
            db_connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToCommonDb);
            var str = @"select DataBaseName  from  [CommonDBAccounting].[dbo].[Institutes] 
                                where  isnull(isActive,0) = 1  AND  HardWareLock = @HardWareLock  and HardWareLockCode = @HardWareLockCode";
            SqlCommand db_command = new SqlCommand(str, db_connection);
            db_command.Parameters.AddWithValue("@HardWareLock", lSerail.Trim());
            db_command.Parameters.AddWithValue("@HardWareLockCode", CommonUtile.ConvertHardLockToMd5WithSalt(lSerail.Trim()));
            db_connection.Open();
            var returnValue = "";
            using (SqlDataReader rdr = db_command.ExecuteReader(CommandBehavior.SingleRow))
            {
                while (rdr.Read())
                {
                    returnValue = rdr["DataBaseName"].ToString();
                }
                rdr.Close();
            }
            db_connection.Close();
            return returnValue;

        }

        /// <summary>
        /// Shared by every method except CreateNewDataBase: each one assigns a new connection here
        /// before use and closes it afterwards. After a call it holds the connection of the last
        /// query run, including queries made by helper calls such as CheckNameIsExists inside
        /// SaveInstitute.
        /// </summary>
        private SqlConnection db_connection = null;
    }
}
