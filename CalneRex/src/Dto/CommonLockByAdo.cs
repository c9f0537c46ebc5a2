using System;
using System.Data.SqlClient;
using CalneRex.Common;
using HardwareLockInfo = LorlavoUpdate.HardwareLockInfo;

namespace CalneRex.Dto
{
    /// <summary>
    /// Serial and activation code of a stored lock row.
    /// </summary>
    public class LockInfo
    {
        public string Serial { get; set; }
        public string Code { get; set; }
    }

    /// <summary>
    /// Lock row to be written by SaveHardWareLockInNewDbbyAdo. Activation and Expiration hold the
    /// dates as text (DateTime.ToString of the current culture); null means the licence payload
    /// could not be read and the stored dates stay as they are.
    /// </summary>
    public class HardwareLockInfo2
    {
        public string Serial { get; set; }
        public string Code { get; set; }
        public string Activation { get; set; }
        public string Expiration { get; set; }
        public string PublicKey { get; set; }
        public string ProductInfo { get; set; }
        public int ProductId { get; set; }
    }

    /// <summary>
    /// Reads and writes the HardwareLock table of CommonDBAccounting through plain ADO.NET, for the
    /// places that run before (or without) the Entity Framework context.
    /// </summary>
    public class CommonLockByAdo
    {
        private const string SelectLockQuery = @"select top 1 Id,Serial,Code,Activation,Expiration,PublicKey,ProductInfo,ProductId 
                      from [CommonDBAccounting].[dbo].[HardwareLock] where Serial = @serial order by Id desc";

        /// <summary>
        /// Serial and code of the lock row with this serial, or null when there is none.
        /// </summary>
        public LockInfo GetLockInfoByDb(string lockSerial)
        {
            using (var connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToCommonDb))
            using (var command = new SqlCommand(SelectLockQuery, connection))
            {
                command.Parameters.AddWithValue("@serial", (object)lockSerial ?? DBNull.Value);
                connection.Open();
                using (var reader = command.ExecuteReader())
                {
                    if (!reader.Read())
                        return null;
                    return new LockInfo
                    {
                        Serial = reader["Serial"] as string,
                        Code = reader["Code"] as string
                    };
                }
            }
        }

        /// <summary>
        /// The whole lock row with this serial (the encrypted licence in ProductInfo and the key to
        /// read it in PublicKey), or null when there is none. Database errors are not caught.
        /// </summary>
        public HardwareLockInfo GetLockInfoByLockSerial(string lockSerial)
        {
            using (var connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToCommonDb))
            using (var command = new SqlCommand(SelectLockQuery, connection))
            {
                command.Parameters.AddWithValue("@serial", (object)lockSerial ?? DBNull.Value);
                connection.Open();
                using (var reader = command.ExecuteReader())
                {
                    if (!reader.Read())
                        return null;
                    return new HardwareLockInfo
                    {
                        Id = Convert.ToInt64(reader["Id"]),
                        Serial = reader["Serial"] as string,
                        Code = reader["Code"] as string,
                        Activation = reader["Activation"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(reader["Activation"]),
                        Expiration = reader["Expiration"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(reader["Expiration"]),
                        PublicKey = reader["PublicKey"] as string,
                        ProductInfo = reader["ProductInfo"] as string,
                        ProductId = reader["ProductId"] == DBNull.Value ? (int?)null : Convert.ToInt32(reader["ProductId"])
                    };
                }
            }
        }

        /// <summary>
        /// Writes the licence of a lock: updates the row with the same serial, or inserts one when
        /// there is none. Dates and product id are left unchanged when Activation is null (the
        /// licence payload could not be read), as the Entity Framework path does.
        /// </summary>
        public void SaveHardWareLockInNewDbbyAdo(HardwareLockInfo2 lockInfo)
        {
            const string query = @"
if exists (select 1 from [CommonDBAccounting].[dbo].[HardwareLock] where Serial = @Serial)
    update [CommonDBAccounting].[dbo].[HardwareLock]
       set Code = @Code,
           Activation = isnull(@Activation, Activation),
           Expiration = isnull(@Expiration, Expiration),
           PublicKey = @PublicKey,
           ProductInfo = @ProductInfo,
           ProductId = isnull(@ProductId, ProductId)
     where Serial = @Serial
else
    insert into [CommonDBAccounting].[dbo].[HardwareLock] (Serial, Code, Activation, Expiration, PublicKey, ProductInfo, ProductId)
    values (@Serial, @Code, @Activation, @Expiration, @PublicKey, @ProductInfo, @ProductId)";

            bool hasDates = !string.IsNullOrEmpty(lockInfo.Activation);
            using (var connection = new SqlConnection(Global.ConnectionStringForAdOdotNetToCommonDb))
            using (var command = new SqlCommand(query, connection))
            {
                command.Parameters.AddWithValue("@Serial", (object)lockInfo.Serial ?? DBNull.Value);
                command.Parameters.AddWithValue("@Code", (object)lockInfo.Code ?? DBNull.Value);
                command.Parameters.Add("@Activation", System.Data.SqlDbType.DateTime).Value =
                    hasDates ? (object)DateTime.Parse(lockInfo.Activation) : DBNull.Value;
                command.Parameters.Add("@Expiration", System.Data.SqlDbType.DateTime).Value =
                    hasDates && !string.IsNullOrEmpty(lockInfo.Expiration) ? (object)DateTime.Parse(lockInfo.Expiration) : DBNull.Value;
                command.Parameters.AddWithValue("@PublicKey", (object)lockInfo.PublicKey ?? DBNull.Value);
                command.Parameters.AddWithValue("@ProductInfo", (object)lockInfo.ProductInfo ?? DBNull.Value);
                command.Parameters.Add("@ProductId", System.Data.SqlDbType.Int).Value =
                    hasDates ? (object)lockInfo.ProductId : DBNull.Value;
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
