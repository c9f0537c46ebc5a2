/*
 * Points an Entity Framework DbContext at another SQL Server database, server or login by
 * rewriting the SQL part of its configured entity connection string, and can launch the local SQL
 * Express service. The two methods share no state.
 */
using System;
using System.Configuration;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;
using System.Diagnostics;

namespace CalneRex.Common
{
    class ConnectionTools
    {

        /// <summary>
        /// تغییر رشته اتصال
        /// </summary>
        public static void ChangeDatabase(DbContext source, string initialCatalog = "", string dataSource = "", string userId = "", string password = "", bool integratedSecuity = true, string configConnectionStringName = "")
        {
            try
            {
                // Without an explicit name, the context's runtime type name is the config key, so
                // a context class Foo reads connection string "Foo"; a missing entry throws here.
                var configName = string.IsNullOrEmpty(configConnectionStringName) ? source.GetType().Name : configConnectionStringName;
                var entityBuilder = new EntityConnectionStringBuilder(ConfigurationManager.ConnectionStrings[configName].ConnectionString);
                // Only the inner provider string is edited, and it alone is assigned later,
                // without the entity metadata.
                var sqlBuilder = new SqlConnectionStringBuilder(entityBuilder.ProviderConnectionString);
                if (!string.IsNullOrEmpty(initialCatalog))
                    sqlBuilder.InitialCatalog = initialCatalog;
                if (!string.IsNullOrEmpty(dataSource))
                    sqlBuilder.DataSource = dataSource;
                if (!string.IsNullOrEmpty(userId))
                    sqlBuilder.UserID = userId;
                if (!string.IsNullOrEmpty(password))
                    sqlBuilder.Password = password;
                // Always assigned, so the default true keeps Windows authentication even when
                // userId and password are given.
                sqlBuilder.IntegratedSecurity = integratedSecuity;
                source.Database.Connection.ConnectionString = sqlBuilder.ConnectionString;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// true only means net was launched; the call does not wait for it, so the service may not
        /// have started yet.
        /// </summary>
        public bool StartSqlServer()
        {
            try
            {
                Process process = new Process();
                process.StartInfo.FileName = "net";
                // The service name is quoted because it contains spaces.
                process.StartInfo.Arguments = "start \"Sql Server (SQLEXPRESS)\"";
                process.Start();
                return true;
            }
            catch (Exception)
            {
                // Any failure to launch net gives false instead of an exception.
                return false;
            }
        }
      
    }
}
