/*
 * Stores named system settings in the SystemSetting table of UnionSecretariat_DBAccounting. Text
 * values go through an update-or-insert built as SQL text, and image values go through a stored
 * procedure called with typed parameters. The text insert and the image call both pass
 * CommonBll.CurrentUserId.
 */
using System.Data; using System.Data.SqlClient; using System.Windows.Forms; using CalneRex.Bll; using CalneRex.Common; using CalneRex.DataModel; using System.Linq;
using System;
using System.Data.SqlTypes;
using Telerik.WinControls.UI;

namespace CalneRex.Dal.SecretariatDal
{
    class SeSettingDal
    {

        /// <summary>
        /// Doubles each single quote so the values stay inside their SQL literals; for example,
        /// it's becomes it''s. The query then updates the row with that title if one exists and
        /// inserts it otherwise. Only the insert branch writes ModifiedBy and ModifiedDate, and the
        /// N prefix keeps Unicode text intact.
        /// </summary>
        public void SaveSystemSettings(string title, string value)
        {
            var safeTitle = title?.Replace("'", "''");
            var safeValue = value?.Replace("'", "''");
            string sql = "if exists (select 1 from UnionSecretariat_DBAccounting.[dbo].[SystemSetting] where [SystemSettingTitle]='" + safeTitle + "')   update  UnionSecretariat_DBAccounting.[dbo].[SystemSetting]  SET [SystemSettingValue] = N'" + safeValue + "' where [SystemSettingTitle]= '" + safeTitle + "' else    insert into UnionSecretariat_DBAccounting.[dbo].[SystemSetting] ([SystemSettingTitle],[SystemSettingValue],[ModifiedBy],[ModifiedDate])   values('" + safeTitle + "',N'" + safeValue + "'," + CommonBll.CurrentUserId + ",getdate())";
            CommonUtile.RunQueryByAdo(sql);

        }

        //sabt taswire neshan
        public void SaveSystemSettingsImage(string title, byte[] value)
        {
            SqlCommand sqlCmd = null;
            try
            {
                var sqlConnection = new SqlConnection(Global.ConnectionStringForAdOdotNetToMasterDb);

                {
                    // The procedure name is qualified with its database, so it resolves there
                    // whatever the connection's default database is.
                    sqlCmd = new SqlCommand("UnionSecretariat_DBAccounting.[dbo].[spInsertSystemSettingLogo]", sqlConnection) { CommandType = CommandType.StoredProcedure };

                    // A null array is sent as SqlBinary.Null, so the procedure receives a database
                    // NULL rather than an empty image.
                    sqlCmd.Parameters.Add(new SqlParameter("@image1", value != null ? (SqlBinary)value : SqlBinary.Null));
                    sqlCmd.Parameters.Add(new SqlParameter("@SystemSettingTitle", title));
                    sqlCmd.Parameters.Add(new SqlParameter("@userId", CommonBll.CurrentUserId));

                    // The connection is opened through the command and closed again right after
                    // execution.
                    sqlCmd.Connection.Open();
                    sqlCmd.ExecuteNonQuery();
                    sqlCmd?.Connection.Close();
                }
            }
            catch (Exception ex)
            {
                sqlCmd?.Connection.Close();
            }
        }

    }
}
