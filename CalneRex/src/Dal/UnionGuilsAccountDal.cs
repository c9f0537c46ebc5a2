/*
 * Runs one stored procedure on its own ADO.NET connection with a guild, a starting financial id
 * and a zero-amount flag, and returns the first table of rows it produces.
 */
using System.Data;
using System.Data.SqlClient;
using CalneRex.DataModel;

namespace CalneRex.Dal
{
    internal class UnionGuilsAccountDal
    {
        public DataTable GetUnionGuildAccountReport(int guildId, int fromFinancialId, int showZeroAmount)
        {
            DataSet ds = new DataSet();

            using (SqlConnection cnn = new SqlConnection(CalneRex.Common.Global.ConnectionStringForADOdotNet))
            {
                SqlCommand cmd = new SqlCommand("dbo.spLoadGuildAccountHeaddingsvalue", cnn);

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add(new SqlParameter("@GuildID", guildId));
                cmd.Parameters.Add(new SqlParameter("@FromFinancialId", fromFinancialId));
                cmd.Parameters.Add(new SqlParameter("@ShowZeroAmount", showZeroAmount));

                SqlDataAdapter sda = new SqlDataAdapter(cmd);

                // Fill opens and closes the connection by itself, and the filled DataSet stays
                // usable after the using block disposes the connection.
                sda.Fill(ds);
            }

            // This throws if the procedure returns no result set.
            return ds.Tables[0];
        }
    }
}
