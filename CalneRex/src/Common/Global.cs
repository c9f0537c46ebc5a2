/*
 * Derives ADO.NET connection strings for three databases from the Entity Framework connection
 * string named DBAccountingEntities in the config. Each derived getter parses data source,
 * integrated security, user id and password with StringHelper.FindValueOf, fills a
 * SqlConnectionStringBuilder and caches the result in its own static field. The three getters
 * differ only in the initial catalog they set.
 */
using System.Configuration;
using System.Data.SqlClient;
using CalneRex.Bll;

namespace CalneRex.Common
{
    /// <summary>
    /// کلاس عمومی نرم افزار - که در صورت نیاز به اشانتیون برنامه دسترس پذیر باشد
    /// </summary>
    internal static class Global
    {
        /// <summary>
        /// Caches, one per derived property: each stays null until its getter first builds a
        /// string. Later changes to the config or to CommonBll.FinancialDbName are not seen after
        /// that.
        /// </summary>
        private static string connection_string;
        private static string connection_string_master;
        private static string connection_string_common;
        /// <summary>
        /// رشته اتصال اصلی که برابر با نام آن در فایل کانفیگ است
        /// </summary>
        public static string ConnectionStringForEntityFramework
        {
            get
            {
                // Read from config on every access and not cached, unlike the derived strings
                // below.
                return ConfigurationManager.ConnectionStrings["DBAccountingEntities"].ConnectionString;
            }
        }

        public static string ConnectionStringForADOdotNet
        {
            get
            {
                if (connection_string != null) return connection_string;

                // Only the four keys below carry over, and the source's initial catalog and other
                // settings are dropped. For example, "data source=.;initial catalog=X;user
                // id=sa;password=p" gives data source ".", user id "sa" and catalog
                // FinancialDbName.
                var cnstr = new SqlConnectionStringBuilder();
                var cs = ConnectionStringForEntityFramework;
                if (cs == null) return null;
                // FindValueOf also accepts a key right after a double quote, so it finds values
                // inside the quoted provider connection string of an Entity Framework string. A
                // missing key falls back to a fixed default.
                cnstr.DataSource = StringHelper.FindValueOf("data source", cs) ?? "dbhost.example\\SQLEXPRESS";
                cnstr.InitialCatalog = CommonBll.FinancialDbName;
                // Integrated security is on only for the value "true", compared without case.
                // "SSPI" or a missing key turns it off.
                cnstr.IntegratedSecurity = string.Equals(StringHelper.FindValueOf("integrated security", cs),
                                           "true", System.StringComparison.CurrentCultureIgnoreCase);
                cnstr.UserID = StringHelper.FindValueOf("user id", cs) ?? "dbaccounting";
                cnstr.Password = StringHelper.FindValueOf("password", cs) ?? "YOUR_DB_PASSWORD";
                connection_string = cnstr.ConnectionString;
                return connection_string;
            }
        }
        /// <summary>
        /// Same construction as ConnectionStringForADOdotNet, but aimed at the Master database and
        /// using its own cache.
        /// </summary>
        public static string ConnectionStringForAdOdotNetToMasterDb
        {
            get
            {
                if (connection_string_master != null) return connection_string_master;

                var cnstr = new SqlConnectionStringBuilder();
                var cs = ConnectionStringForEntityFramework;
                if (cs == null) return null;
                cnstr.DataSource = StringHelper.FindValueOf("data source", cs) ?? "dbhost.example\\SQLEXPRESS";
                cnstr.InitialCatalog = "Master";
                cnstr.IntegratedSecurity = string.Equals(StringHelper.FindValueOf("integrated security", cs),
                                           "true", System.StringComparison.CurrentCultureIgnoreCase);
                cnstr.UserID = StringHelper.FindValueOf("user id", cs) ?? "dbaccounting";
                cnstr.Password = StringHelper.FindValueOf("password", cs) ?? "YOUR_DB_PASSWORD";
                connection_string_master = cnstr.ConnectionString;
                return connection_string_master;
            }
        }
        /// <summary>
        /// Same construction again, aimed at CommonDBAccounting and cached in
        /// connection_string_common.
        /// </summary>
        public static string ConnectionStringForAdOdotNetToCommonDb
        {
            get
            {
                if (connection_string_common != null) return connection_string_common;

                var cnstr = new SqlConnectionStringBuilder();
                var cs = ConnectionStringForEntityFramework;
                if (cs == null) return null;
                cnstr.DataSource = StringHelper.FindValueOf("data source", cs) ?? "dbhost.example\\SQLEXPRESS";
                cnstr.InitialCatalog = "CommonDBAccounting";
                cnstr.IntegratedSecurity = string.Equals(StringHelper.FindValueOf("integrated security", cs),
                                           "true", System.StringComparison.CurrentCultureIgnoreCase);
                cnstr.UserID = StringHelper.FindValueOf("user id", cs) ?? "dbaccounting";
                cnstr.Password = StringHelper.FindValueOf("password", cs) ?? "YOUR_DB_PASSWORD";
                connection_string_common = cnstr.ConnectionString;
                return connection_string_common;
            }
        }
        
    }
}
