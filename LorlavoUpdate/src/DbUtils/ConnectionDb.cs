using System;
using System.Data.SqlClient;
using System.IO;

namespace LorlavoUpdate.DbUtils
{
    /// <summary>
    /// ADO.NET connection strings of the update steps, built as the program builds its own: the
    /// server named in server.txt under the working path, the program's database login, and the
    /// database each string names. They are built on every read, so they follow server.txt and
    /// Dbname.txt. A missing server.txt makes the read throw, and the step reports it as its error.
    /// </summary>
    internal static class ConnectionDb
    {
        private const string UserId = "dbaccounting";
        private const string Password = "<db-password>";

        /// <summary>The server's master database.</summary>
        public static string ConnectionStringForAdOdotNetMaster => CreateConnectionString("master");

        /// <summary>The accounting database named in Dbname.txt (Union001_DBAccounting without it).</summary>
        public static string NewConnectionStringForAdOdotNet => CreateConnectionString(GetDbName());

        public static string NewConnectionStringForAdOdotNetSecretariatDb => CreateConnectionString("UnionSecretariat_DBAccounting");

        public static string NewConnectionStringForAdOdotNetCommobDb => CreateConnectionString("CommonDBAccounting");

        private static string CreateConnectionString(string dataBase)
        {
            var sqlcon = new SqlConnectionStringBuilder
            {
                DataSource = GetDataSource(),
                InitialCatalog = dataBase,
                PersistSecurityInfo = true,
                UserID = UserId,
                Password = Password
            };
            return sqlcon.ConnectionString;
        }

        /// <summary>
        /// server.txt holds the server, e.g. "PC1\SQLEXPRESS"; an older file holding a connection
        /// string ("Data Source=PC1\SQLEXPRESS") gives the text after "Source=".
        /// </summary>
        private static string GetDataSource()
        {
            var text = File.ReadAllText(Constants.CurrentPath + "\\" + "server.txt");
            var index = text.IndexOf("Source=", StringComparison.Ordinal);
            return index > 0 ? text.Substring(index + 7) : text;
        }

        private static string GetDbName()
        {
            var dbPath = Constants.CurrentPath + "\\" + "Dbname.txt";
            var dbName = File.Exists(dbPath) ? File.ReadAllText(dbPath) : "";
            return string.IsNullOrEmpty(dbName) ? "Union001_DBAccounting" : dbName;
        }
    }
}
