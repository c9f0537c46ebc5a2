/*
 * Finds a SQL Server instance that holds the accounting database, builds an Entity Framework
 * connection string for it and saves that string in the executable's configuration. ConnectoToDb
 * first tries the server name saved in server.txt under CommonBll.WorkingPath. If that fails, it
 * tries each instance name that SqlDataSourceEnumerator reports, addressed on the local machine.
 * Each candidate goes through SetConnectionString, which calls CreateConnectionString and then
 * test-opens the result. Results are shared through static CommonBll fields such as InstanceName,
 * ConnectServer and FinancialDbName.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;

namespace CalneRex.Common
{
    /// <summary>
    /// Holds one POS-on-PC transaction result; amounts, numbers and dates are strings, and
    /// IsSuccessful is an int, not a bool.
    /// </summary>
    public class TransactionPosPc
    {
        public int PosPcType { get; set; }
        public string Amount { get; set; }
        public string ResponseCode { get; set; }
        public string Message { get; set; }
        public string CardNumber { get; set; }
        public string TerminalId { get; set; }
        public string TraceNumber { get; set; }
        public string TransactionDate { get; set; }
        public int? BusinessLicenseID { get; set; }
        public int IsSuccessful { get; set; }
    }

    public class TwoDataBaseExists
    {
        public int SaveInTwoDb { get; set; }
        public string TargetDataBase { get; set; }
        public int InLastYear { get; set; }
    }

    /// <summary>
    /// Person and company contact details; title, state and city are integer ids and the rest is
    /// free text.
    /// </summary>
    public class LockPersonInfo
    {
        public string CompanyName { get; set; }
        public int PersonTitleId { get; set; }
        public string PersonFirstName { get; set; }
        public string PersonLastName { get; set; }
        public string Phone { get; set; }
        public string Mobile { get; set; }
        public int StateId { get; set; }
        public int CityId { get; set; }
        public string Address { get; set; }

    }

    internal class ConnectToDbClass
    {
        /// <summary>
        /// ReadDataSourceFromFile returns false only after its own GetSqlInstances fallback has
        /// failed, so enumeration then runs a second time here; exceptions from reading server.txt
        /// are not caught.
        /// </summary>
        public static bool ConnectoToDb()
        {
            if (ReadDataSourceFromFile()) return true;
            return GetSqlInstances();
        }

        /// <summary>
        /// دریافت نام سرور ها
        /// </summary>
        public static bool GetSqlInstances()
        {
            // Lists SQL Server instances visible on the network; only each row's InstanceName is
            // used.
            var dataTable = System.Data.Sql.SqlDataSourceEnumerator.Instance.GetDataSources();
            var rows = dataTable.Rows;

            for (int rowIndex = 0; rowIndex < rows.Count; rowIndex++)
            {
                string instanceName = Convert.ToString(rows[rowIndex]["InstanceName"]);
                // Every candidate is addressed on this machine: on PC1, InstanceName SQLEXPRESS
                // gives PC1\SQLEXPRESS, and an empty InstanceName gives PC1, the default instance.
                string fullname = System.Environment.MachineName + (string.IsNullOrEmpty(instanceName) ? "" : "\\" + instanceName);
                // The first candidate that passes is written to server.txt, so later starts take
                // the ReadDataSourceFromFile path; the loop stops there, and with no rows or no
                // success the method returns false.
                if (SetConnectionString(fullname))
                {
                    string serverPath = Bll.CommonBll.WorkingPath + "\\" + "server.txt";
                    File.WriteAllText(serverPath, fullname);
                    Bll.CommonBll.InstanceName = instanceName;
                    return true;
                }

            }
            return false;
        }

        /// <summary>
        /// خواندن نام سرور از فایل
        /// </summary>
        private static bool ReadDataSourceFromFile()
        {
            // If server.txt is still missing after the dialog, ReadAllText throws and the
            // exception leaves this method.
            var path = CheckIfFileExists();
            int length;
            var str = "";
            var text = File.ReadAllText(path);
            var index =
                text.IndexOf("Source=", StringComparison.Ordinal);
            // For "Data Source=PC1\SQLEXPRESS", index is 5, length is 26 - 5 - 7 = 14, and str
            // becomes "PC1\SQLEXPRESS", which is written back to the file. Because the test is >
            // 0, text that begins with "Source=" is used unchanged.
            if (index > 0)
            {
                length = (text).Length - index - 7;
                str = text.Substring(index + 7, length);
                File.WriteAllText(path,
                    str);
            }
            else
            {
                str = text;
            }

            // Splits the text as read at the first backslash: "PC1\SQLEXPRESS" gives InstanceName
            // "SQLEXPRESS" and ConnectServer "PC1\", keeping the backslash. Without a backslash,
            // InstanceName keeps its previous value.
            if ((text).IndexOf("\\", StringComparison.Ordinal) > 0)
            {
                length = (text).Length - (text).IndexOf("\\", StringComparison.Ordinal) - 1;
                Bll.CommonBll.InstanceName = (text).Substring((text).IndexOf("\\", StringComparison.Ordinal) + 1, length);
                Bll.CommonBll.ConnectServer = (text).Substring(0, (text).IndexOf("\\", StringComparison.Ordinal) + 1);
            }
            else
            {
                Bll.CommonBll.ConnectServer = (text).Substring(0, (text).Length);
            }

            // When the saved server fails, the result is whether the fallback finds a server.
            if (!SetConnectionString(str))
                return GetSqlInstances();
            return true;
        }
        /// <summary>
        /// Returns the path whether or not the file exists after the dialog closes.
        /// </summary>
        public static string CheckIfFileExists()
        {
            string path = Bll.CommonBll.WorkingPath + "\\" + "server.txt";
            if (!File.Exists(path))
            {
                var dbnameForm = new UI.ServerNameForm();
                dbnameForm.ShowDialog();
            }
            return path;
        }

        /// <summary>
        /// If Dbname.txt is missing but FinancialDbName is already set, the in-memory name is kept
        /// and no file is written. An empty file, or no file and no name, falls back to the default
        /// name, which is then saved.
        /// </summary>
        private static void GetDbNameFromFile()
        {

            string dbPath = Bll.CommonBll.WorkingPath + "\\" + "Dbname.txt";
            if (File.Exists(dbPath))
            {
                Bll.CommonBll.FinancialDbName = File.ReadAllText(dbPath);
            }
            if (string.IsNullOrEmpty(Bll.CommonBll.FinancialDbName))
            {
                Bll.CommonBll.FinancialDbName = "Union001_DBAccounting";
                File.WriteAllText(dbPath, Bll.CommonBll.FinancialDbName);
            }
        }

        /// <summary>
        /// Queries through the Dal.CommonDbUtilities.Db context, so it checks whichever server that
        /// context is connected to; any exception returns false.
        /// </summary>
        public static bool CheckIfExistsDb(string dbName)
        {
            try
            {
                // Returns the part of the primary file path before the database name, or an empty
                // string when no database has that name. If the path lacks the name, CHARINDEX
                // gives 0 and LEFT gets -1, so SQL Server raises an error and the result is false.
                var sqlListDb2 = @"declare  @DB_Name nvarchar(100) = @DbNameParam
                              if exists(SELECT LEFT(filename,CHARINDEX(@DB_Name,filename)-1)   FROM master.dbo.sysdatabases WHERE  ([name] = @DB_Name) )
                                  SELECT LEFT(filename,CHARINDEX(@DB_Name,filename)-1)   FROM master.dbo.sysdatabases WHERE  ([name] = @DB_Name)
                              else
                                  select ''";
                string path = Dal.CommonDbUtilities.Db.Database.SqlQuery<string>(sqlListDb2,
                        new System.Data.SqlClient.SqlParameter("@DbNameParam", (object)dbName ?? DBNull.Value))
                    .FirstOrDefault();
                if (string.IsNullOrEmpty(path)) return false;

                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// The connection string already names dbName as its catalog, so a missing database makes
        /// Open fail; an unreachable server, a failed login and a zero count all return false
        /// alike.
        /// </summary>
        private static bool CheckIfExistsDbOnServer(string connectionString, string dbName)
        {
            try
            {
                using (var connection = new System.Data.SqlClient.SqlConnection(connectionString))
                using (var command = new System.Data.SqlClient.SqlCommand("SELECT COUNT(*) FROM master.dbo.sysdatabases WHERE [name] = @DbNameParam", connection))
                {
                    command.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DbNameParam", (object)dbName ?? DBNull.Value));
                    connection.Open();
                    return Convert.ToInt32(command.ExecuteScalar()) > 0;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static string CreateConnectionString(string dataSource)
        {
            // Must run first, because dbName below is read from FinancialDbName.
            GetDbNameFromFile();

            string provider = "System.Data.SqlClient";
            string dbName = Bll.CommonBll.FinancialDbName;
            string uid = "dbaccounting";
            string pwd = "<db-password>";
            var metadataString = "res://*/DataModel.DBAccountingModel.csdl|res://*/DataModel.DBAccountingModel.ssdl|res://*/DataModel.DBAccountingModel.msl";

            System.Data.SqlClient.SqlConnectionStringBuilder sqlcon = new System.Data.SqlClient.SqlConnectionStringBuilder();

            sqlcon.DataSource = dataSource;
            sqlcon.InitialCatalog = dbName;
            sqlcon.MultipleActiveResultSets = true;
            sqlcon.PersistSecurityInfo = true;
            sqlcon.ApplicationName = "EntityFramework";
            sqlcon.UserID = uid;
            sqlcon.Password = pwd;

            // Reached both for a missing database and for an unreachable server, since
            // CheckIfExistsDbOnServer returns false in both cases; the message names both causes.
            if (!CheckIfExistsDbOnServer(sqlcon.ConnectionString, dbName))
            {
                var msg = Bll.CommonBll.ErrConnectDb + Environment.NewLine + @"دیتابیس مورد نظر وجود ندارد." +
                          "(" + Bll.CommonBll.FinancialDbName + ")" + Environment.NewLine + @"سرویس اس کیو ال استارت نمی باشد." +
                          Environment.NewLine +
                          @"برنامه را مجددا اجرا نمایید، در صورت عدم اجرای برنامه، با پشتیبان  خود تماس حاصل فرمایید.";
                // With Dbname.txt deleted, the next GetDbNameFromFile run with no name in memory
                // falls back to the default.
                File.Delete(Bll.CommonBll.WorkingPath + "\\Dbname.txt");
                CommonUtile.ShowMessageBox(2, 1, msg, Bll.CommonBll.Attention, false);
                CommonUtile.ForceCloseApplication();
            }

            // The metadata points at the embedded conceptual, storage and mapping parts of
            // DBAccountingModel.
            var efConnectionSb = new System.Data.Entity.Core.EntityClient.EntityConnectionStringBuilder();
            efConnectionSb.Metadata = metadataString;
            efConnectionSb.Provider = provider;
            efConnectionSb.ProviderConnectionString = sqlcon.ConnectionString;
            // Side effect: repoints and reopens the Dal.CommonDbUtilities.Db connection before
            // returning; exceptions here propagate to SetConnectionString.
            SetDatabase(Bll.CommonBll.FinancialDbName);

            return efConnectionSb.ConnectionString;
        }

        public static void SetDatabase(string dataBase)
        {
            var dbUtilities = Dal.CommonDbUtilities.Db;
            var constr = dbUtilities.Database.Connection.ConnectionString;

            // For example, "initial catalog=Union001_DBAccounting;" with "Union002_DBAccounting"
            // becomes "initial catalog=Union002_DBAccounting;". The match is case-sensitive and
            // stops at the first non-word character. Without a match, the string is unchanged.
            System.Text.RegularExpressions.Regex Rgx = new System.Text.RegularExpressions.Regex(@"(?<=initial catalog=)\w+");
            constr = Rgx.Replace(constr, dataBase);

            // A connection string can be changed only while the connection is closed, so an open
            // connection is closed first and reopened afterwards.
            if (dbUtilities.Database.Connection.State == System.Data.ConnectionState.Open)
                dbUtilities.Database.Connection.Close();
            dbUtilities.Database.Connection.ConnectionString = constr;
            if (dbUtilities.Database.Connection.State == System.Data.ConnectionState.Closed)
                dbUtilities.Database.Connection.Open();
        }

        public static bool SetConnectionString(string instancename)
        {
            try
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                var str_conn = CreateConnectionString(instancename);

                // Only the first entry of the ConnectionStrings collection is overwritten.
                config.ConnectionStrings.ConnectionStrings[0].ConnectionString = str_conn;
                // The string is saved before it is tested, so a candidate that fails
                // CheckConnectToDb stays in the configuration until a later call overwrites it.
                // RefreshSection makes ConfigurationManager reread the saved file instead of its
                // cache.
                config.Save(ConfigurationSaveMode.Modified, true);
                ConfigurationManager.RefreshSection("connectionStrings");
                if (CheckConnectToDb(str_conn)) return true;
                return false;

            }
            catch (Exception)
            {
                return false;
            }
        }
        private static bool CheckConnectToDb(string constr)
        {

            try
            {
                // Opening the EntityConnection opens its SQL connection; any failure returns
                // false, and the using block disposes the connection.
                using (System.Data.Entity.Core.EntityClient.EntityConnection connection = new System.Data.Entity.Core.EntityClient.EntityConnection(constr))
                {
                    connection.Open();
                    connection.Close();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

}
