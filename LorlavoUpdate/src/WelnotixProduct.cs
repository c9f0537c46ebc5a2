/*
 * Checks the installation's hardware lock. It reads the HardwareLock row for the serial held in
 * DbUtils.CommonVariable, passes that row's ProductInfo and PublicKey to RSACryption, and parses
 * the returned text as HardwareLockInfo JSON. CheckLockByAdo drives this flow and maps the outcome
 * to an integer status. When a lock is decoded, it stores the lock's Code in the shared
 * DbUtils.CommonVariable.ActivationCode.
 */
using CalneRex;
using Helpers;
using Newtonsoft.Json;
using System;
using System.Data.SqlClient;
using System.Text;

namespace LorlavoUpdate
{
    public class WelnotixProduct
    {
        /// <summary>
        /// Loads the lock row matching the serial, sending a null serial as empty text. With no
        /// row, the result keeps default values (ProductInfo null); with several rows, the last one
        /// read wins. Any exception is swallowed after closing the connection, and whatever fields
        /// were set so far are returned.
        /// </summary>
        private static HardwareLockInfo GetLockInfoByLockSerial(string lockSerial)
        {
            HardwareLockInfo hardware = new HardwareLockInfo();
            string query = @"select Id,Serial,Code,Activation,Expiration,PublicKey,ProductInfo,ProductId 
                      from [CommonDBAccounting].[dbo].[HardwareLock] where Serial =  @serial";
            SqlCommand sqlComm = null;
            try
            {
                sqlComm = new SqlCommand(query, new DbUtils.FunctionDb().NewConnectionMaster());
                sqlComm.Parameters.AddWithValue("@serial", lockSerial ?? string.Empty);
                sqlComm.Connection.Open();
                using (SqlDataReader idt = sqlComm.ExecuteReader())
                {
                    while (idt.Read())
                    {
                        hardware.Id = Convert.ToInt32(idt["Id"].ToString());
                        hardware.Serial = Convert.ToString(idt["Serial"].ToString());
                        hardware.Code = Convert.ToString(idt["Code"].ToString());
                        hardware.Activation = Convert.ToDateTime(idt["Activation"].ToString());
                        hardware.Expiration = Convert.ToDateTime(idt["Expiration"].ToString());
                        hardware.PublicKey = Convert.ToString(idt["PublicKey"].ToString());
                        hardware.ProductInfo = Convert.ToString(idt["ProductInfo"].ToString());
                        hardware.ProductId = Convert.ToInt32(idt["ProductId"].ToString());
                    }
                }
                sqlComm.Connection.Close();
            }
            catch (Exception)
            {
                sqlComm?.Connection.Close();
            }

            return hardware;
        }

        public WelnotixProduct()
        {
        }
        public string Serial { get; set; }
        public DateTime Expiration { get; set; }
        /// <summary>
        /// Returns 1 when the decoded lock has not expired and -10 when it has. Returns -11 when no
        /// row or no ProductInfo was found, and -12 when decoding, parsing or the serial check
        /// fails, or the payload carries no expiration.
        /// </summary>
        public int CheckLockByAdo()
        {
            HardwareLockInfo HardWareLockInfo = null;
            var hardLockInfo = GetLockInfoByLockSerial(DbUtils.CommonVariable.HardWareLockSerial);
            if (hardLockInfo?.ProductInfo != null)
            {
                // decrypted code object (HardwareLockInfo)
                HardWareLockInfo = CreateForAdo(hardLockInfo);
                if (HardWareLockInfo != null && HardWareLockInfo.Expiration is DateTime)
                {
                    // The code comes from the decoded payload, not the database row, and it is set
                    // before the expiry test, so it is stored even when the result is -10.
                    DbUtils.CommonVariable.ActivationCode = HardWareLockInfo.Code;
                    // TimeSpan.Days truncates toward zero, so a lock that expired less than a day
                    // ago gives 0 and still counts as valid. Example: an expiration five hours ago
                    // is about -0.2 days, so Days is 0 and the result is 1.
                    int deptDay = ((DateTime)HardWareLockInfo.Expiration - DateTime.Now).Days;
                    if (deptDay < 0) // expired
                    {
                        return -10;
                    }
                    else
                        return 1;
                }
                else
                    return -12;//lock is not ours
            }
            else
                return -11;//lock not found
        }
        /// <summary>
        /// Returns the lock info parsed from the text RsaDecryptWithPublic yields for ProductInfo
        /// and PublicKey. Returns null if that text is not a braced JSON object, names a different
        /// serial, or any step throws.
        /// </summary>
        public static HardwareLockInfo CreateForAdo(HardwareLockInfo hl)
        {
            try
            {
                HardwareLockInfo HardWareLockInfo = null;

                var serial = new RSACryption(Encoding.ASCII).RsaDecryptWithPublic(hl.ProductInfo, hl.PublicKey);
                // Text that does not open with '{' may carry a prefix separated by '|', so
                // "X|{...}" becomes "{...}". Only the first '|' counts, and text without any '|'
                // is kept unchanged.
                if (!serial.StartsWith('{'))
                {
                    var index2 = serial.IndexOf('|');
                    if (index2 != -1)
                        serial = serial.Substring(index2 + 1);
                }
                if (serial.StartsWithAndEndsWith('{', '}'))
                {

                    HardWareLockInfo = JsonConvert.DeserializeObject<HardwareLockInfo>(serial);
                    // The payload's serial must equal the row's serial exactly, compared ordinally
                    // and case-sensitively. When the payload has no serial, the row's serial is
                    // filled in.
                    if (HardWareLockInfo.Serial == null)
                        HardWareLockInfo.Serial = hl.Serial;
                    else if (HardWareLockInfo.Serial != hl.Serial)
                        HardWareLockInfo = null;
                }
                return HardWareLockInfo;
            }
            catch (Exception)
            {
                // A null decoded text also ends here, because the StartsWith helper reads its
                // Length.
                return null;
            }
        }
    }
}
