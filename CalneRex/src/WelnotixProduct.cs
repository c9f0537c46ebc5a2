/*
 * Wraps the product's licensing and accessory web services for one hardware lock, and keeps a
 * local record of each lock's activation data. An instance holds a lock serial and activation
 * code. Nearly every instance call first builds an MD5 signature from the serial, the code, a
 * timestamp fetched from the server and a fixed salt, then passes all three to a web service proxy
 * and returns its raw string reply. Static helpers drive activation: they request an encrypted
 * product instance, decrypt it with the lock's public key, check the serial and save the result
 * through either a database context or CommonLockByAdo. Startup code scans the connected locks,
 * picks the first unexpired one and publishes it, with day counts and expired serials, through
 * CommonBll and CommonLock.
 */
using CalneRex.Accessories;
using CalneRex.Common;
using CalneRex.DataModel;
using CalneRex.Dto;
using CalneRex.GenerateProductInstanceString;
using CalneRex.UI.LockUtils;
using Helpers;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using CalneRex.Bll;
using HardwareLockInfo = LorlavoUpdate.HardwareLockInfo;

namespace CalneRex
{
    /// <summary>
    /// Each instance is bound to one serial and activation code, and every service wrapper reads
    /// them from its properties. Static methods build short-lived instances for a given serial and
    /// code.
    /// </summary>
    public class WelnotixProduct
    {
        /// <summary>
        /// Placed in front of the serial and server time in GenerateLockHash, which signs the SMS
        /// request.
        /// </summary>
        private const string salt = "<LOCK_HASH_SALT_PLACEHOLDER>";
        /// <summary>
        /// Appended after the serial, code and server time in GenerateLockMAC, so the MAC changes
        /// whenever the server time string changes.
        /// </summary>
        private const string slt1 = "<LOCK_MAC_SALT_PLACEHOLDER>";
        /// <summary>
        /// Added only to the verify object that feeds the Bearer hash in GetDataForLogin and
        /// GetDataForVerify. It never appears in the Data JSON sent alongside it.
        /// </summary>
        private const string TicketSalt = "<TICKET_SALT_PLACEHOLDER>";

        /// <summary>
        /// Proxy for the product-instance service (server time, status, public key, product
        /// instance, SMS). Every constructor creates it.
        /// </summary>
        private readonly GenerateProductInstanceString.GenerateProductInstanceString wsProductInstance;
        /// <summary>
        /// Proxy for the accessories service. The serial-only constructor leaves it null, so
        /// Accessories wrappers only work on instances built by the other two constructors.
        /// </summary>
        private readonly Accessories.Accessories wsAccessories;
        /// <summary>
        /// Sent with every GenerateProductInstance request.
        /// </summary>
        public const string ProductGroupId = "95";

        public string HardwareLockSerial { get; private set; }
        public string ActivationCode { get; private set; }
        /// <summary>
        /// Takes the serial from the currently loaded CommonLock.ProductInstance, or null if none
        /// is loaded. The activation code comes from the first HardwareLock row with that serial
        /// and stays null when no row matches.
        /// </summary>
        public WelnotixProduct()
        {
            HardwareLockSerial = CommonLock.ProductInstance?.Serial;
            using (var db = CommonLock.LorlavoCommonDB())
            {
                HardwareLock lockInfo = db.HardwareLock.FirstOrDefault(x => x.Serial == HardwareLockSerial);
                ActivationCode = lockInfo?.Code;
            }
            wsProductInstance = new GenerateProductInstanceString.GenerateProductInstanceString();
            wsAccessories = new Accessories.Accessories();
            SetWebservicesUrl();
        }
        /// <summary>
        /// Used only where product-instance calls are needed (SMS and status). It sets no
        /// activation code and no Accessories proxy, so SetWebservicesUrl is told to skip that
        /// proxy.
        /// </summary>
        private WelnotixProduct(string hardwareLockSerial)
        {
            HardwareLockSerial = hardwareLockSerial;
            wsProductInstance = new GenerateProductInstanceString.GenerateProductInstanceString();
            SetWebservicesUrl(1);
        }
        /// <summary>
        /// Takes the serial and code from the caller without consulting the database. The static
        /// activation helpers use this constructor.
        /// </summary>
        public WelnotixProduct(string hardwareLockSerial, string activationCode)
        {
            HardwareLockSerial = hardwareLockSerial;
            ActivationCode = activationCode;
            wsProductInstance = new GenerateProductInstanceString.GenerateProductInstanceString();
            wsAccessories = new Accessories.Accessories();
            SetWebservicesUrl();
        }

        /// <summary>
        /// This and the following wrappers share one shape: sign with a fresh MAC, then forward the
        /// activation code, serial and MAC to the matching Accessories method and return its reply
        /// unchanged.
        /// </summary>
        public string GetSoftwareSubtitle()
        {
            string mac = GenerateLockMAC();
            return wsAccessories.GetSubTitles(ActivationCode, HardwareLockSerial, mac);
        }
        public string SetUseExpiredSoftwareByWs()
        {
            string mac = GenerateLockMAC();
            return wsAccessories.SetUseExpiredSoftware(ActivationCode, HardwareLockSerial, mac);
        }
        /// <summary>
        /// Calls the service's GetLastUpdatableVersion. The instance method named
        /// GetLastUpdatableVersion calls GetLastVersionInfo instead.
        /// </summary>
        public string GetSoftwareLastVersion()
        {
            string mac = GenerateLockMAC();
            return wsAccessories.GetLastUpdatableVersion(ActivationCode, HardwareLockSerial, mac);
        }

        /// <summary>
        /// Any nonzero bothUrl skips the Accessories URL. The serial-only constructor relies on
        /// this, because its wsAccessories is null and setting its Url would throw.
        /// </summary>
        private void SetWebservicesUrl(int bothUrl = 0)
        {
            wsProductInstance.Url = CommonBll.WelnotixDomain + "webservices/GenerateProductInstanceString.asmx";
            if (bothUrl == 0)
                wsAccessories.Url = CommonBll.WelnotixDomain + "webservices/Accessories.asmx";
        }

        /// <summary>
        /// ASCII-encodes the input, so any non-ASCII character becomes '?' before hashing. The 16
        /// digest bytes are written as two lowercase hex digits each, giving 32 characters.
        /// </summary>
        public static string CalculateMD5Hash(string input)
        {
            
            byte[] inputBytes = Encoding.ASCII.GetBytes(input);
            
            MD5 md5 = MD5.Create();
            byte[] hash = md5.ComputeHash(inputBytes);
            
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString("x2"));
            }
            return sb.ToString();
        }
        /// <summary>
        /// Reads the integer before the first comma, or the whole string if there is no comma. For
        /// example, "0,Invalid code" gives 0, "-3" gives -3, and an encrypted payload with no
        /// leading number gives null, which FetchProductInstance* treat as success. An empty string
        /// yields null; a null argument throws.
        /// </summary>
        public static int? GetReturnCode(string webServiceResult)
        {
            int index = webServiceResult.IndexOf(',');
            if (index == -1)
                index = webServiceResult.Length;
            string codeStr = webServiceResult.Substring(0, index);
            int code;
            if (int.TryParse(codeStr, out code))
                return code;
            return null;
        }
        /// <summary>
        /// Signature string is "serial|code|serverTime|" followed by slt1. Every call makes a
        /// separate round trip to fetch the server time, so each wrapper makes two requests. If
        /// that fetch fails, the time segment is empty rather than the call failing.
        /// </summary>
        private string GenerateLockMAC()
        {
            string text = HardwareLockSerial + "|" + ActivationCode + "|" + GetServerDateTime() + "|" + slt1;
            return CalculateMD5Hash(text);
        }
        /// <summary>
        /// Same idea as GenerateLockMAC, but uses salt first, leaves out the activation code and
        /// adds no separators.
        /// </summary>
        private string GenerateLockHash()
        {
            string text = salt + HardwareLockSerial + GetServerDateTime();
            return CalculateMD5Hash(text);
        }
        /// <summary>
        /// Swallows every exception and returns an empty string, so hashing callers never fail
        /// because of this step.
        /// </summary>
        public string GetServerDateTime()
        {
            try
            {
                string dt = wsProductInstance.GenerateDatetime();
                return dt;
            }
            catch (Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// No exception handling here. GetProductStatus depends on a failure propagating so it can
        /// fall back to the local database.
        /// </summary>
        public string ProductInstanceStatus()
        {
            string res = wsProductInstance.DetermineStatusProductInstance(HardwareLockSerial);
            return res;
        }
        /// <summary>
        /// Reply is either "code,message" on failure or the encrypted product instance on success.
        /// GetReturnCode tells the two apart.
        /// </summary>
        private string GenerateProductInstance()
        {
            string mac = GenerateLockMAC();
            var result =  wsProductInstance.GenerateProductInstance(ActivationCode, HardwareLockSerial, mac, ProductGroupId);
            return result;
        }

        /// <summary>
        /// Drops everything from the last comma on. For example, "KEYDATA,1" becomes "KEYDATA"; a
        /// reply without a comma is returned whole.
        /// </summary>
        private string GetPublickey()
        {
            string res = wsProductInstance.GetPublicKey(HardwareLockSerial);
            int index = res.LastIndexOf(',');
            if (index >= 0)
                res = res.Substring(0, index);
            return res;
        }

        /// <summary>
        /// On failure this shows the exception message and any inner message, calls
        /// ForceCloseApplication and returns an empty string, not an exception.
        /// </summary>
        public string SendSms()
        {
            try
            {
                string hash = GenerateLockHash();
                var result = wsProductInstance.SendSms(HardwareLockSerial, hash);
                return result;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                if (ex.InnerException != null)
                    MessageBox.Show(ex.InnerException.Message);
                CommonUtile.ForceCloseApplication();
                return "";
            }
        }
        /// <summary>
        /// The query string takes the serial and unique code from CommonBll.HardwareLockSerial and
        /// CommonBll.ActivationCodeInDb. The MAC is signed with this instance's own serial and
        /// code.
        /// </summary>
        public string GetActivationHash(string hardwareLockSerial)
        {
            string mac = GenerateLockMAC();
            return CommonBll.WelnotixDomain + "/pages/siteglobal.aspx?mdl=CustomerActiveProductInstance&lockSerial=" + CommonBll.HardwareLockSerial + "&uniqueCode=" + CommonBll.ActivationCodeInDb + "&mac=" + mac;
        }
        /// <summary>
        /// Returns the activation page URL built by GetActivationHash for a throwaway instance made
        /// from the given serial and code.
        /// </summary>
        public static string GetLockExpireActivationCode(string hardwareLockSerial, string code)
        {
            WelnotixProduct pr = new WelnotixProduct(hardwareLockSerial, code);
            string url = pr.GetActivationHash(hardwareLockSerial);
            return url;
        }

        /// <summary>
        /// Static shortcuts here and below build a temporary instance for the given serial and code
        /// and return the single service reply.
        /// </summary>
        public static string ProductIsPayed(string hardwareLockSerial, string activationCode)
        {
            WelnotixProduct pr = new WelnotixProduct(hardwareLockSerial, activationCode);
            string status = pr.SetProductIsPayed();
            return status;
        }

        public static string GetProductStatusIsPayed(string hardwareLockSerial, string activationCode)
        {
            WelnotixProduct pr =
                new WelnotixProduct(hardwareLockSerial, activationCode);
            string status = pr.GetProductIsPayed();
            return status;
        }

        public static string GetProductPic(string hardwareLockSerial, string activationCode)
        {
            WelnotixProduct pr = new WelnotixProduct(hardwareLockSerial, activationCode);
            string productPic = pr.GetProductPixNew();
            return productPic;
        }

        /// <summary>
        /// Debug mode is on when debug.de exists in the working path. The trace lines are then
        /// written once, at the end, to a time-named file under DebugFolder, which is created if
        /// missing.
        /// </summary>
        public static string ActivationSmsByAdo(string hardwareLockSerial, ref string sendSmsException)
        {
            bool debugging = File.Exists(CommonBll.WorkingPath + "\\debug.de");
            List<string> debugCodeList = new List<string>();
            var debugFileName = "ActivationSmsByAdo_" + CommonUtile.GetFileNameByTime() + ".txt";
            string debugRootDir = "";
            if (debugging)
            {
                debugRootDir = CommonBll.WorkingPath + "\\DebugFolder";
                if (!Directory.Exists(debugRootDir))
                    Directory.CreateDirectory(debugRootDir);
            }


            string result = "";
            try
            {
                // The serial-only instance has no activation code; the SMS request is signed with
                // GenerateLockHash, which does not need one.
                WelnotixProduct pr =
                    new WelnotixProduct(hardwareLockSerial);
                result = pr.SendSms();
                if (debugging)
                    debugCodeList.Add("SendSmsResult  at «" + DateTime.Now + "»  result :" + result);
                // SendSms reports its own failures by returning an empty string, which parses to a
                // null code and so takes the else branch.
                int? code = GetReturnCode(result);

                if (debugging)
                    debugCodeList.Add("GetReturnCode  at «" + DateTime.Now + "»  code :" + code);
                // Trace for code 1: "1,ABC" succeeds, and the second field is read but not used
                // further.
                if (code == 1)
                {
                    string[] resultArray = result.Split(',');
                    var activationCode = resultArray[1];
                }
                else
                {
                    // For any other reply the third comma field is the message. For example,
                    // "0,x,Lock not found" gives "Lock not found". A reply with fewer than three
                    // fields throws IndexOutOfRangeException, which the catch below turns into
                    // result "-15".
                    string[] resultArray = result.Split(',');
                    sendSmsException = resultArray[2];

                }

            }
            catch (Exception ex)
            {
                if (debugging)
                    debugCodeList.Add("Exception  at «" + DateTime.Now + "»  :" + ex.Message);

                sendSmsException = ex.Message;
                // The caller receives "-15" on any exception, instead of a server reply, with the
                // exception text in sendSmsException.
                result = "-15";
            }
            if (debugging)
                File.WriteAllLines(debugRootDir + "\\" + debugFileName, debugCodeList);
            return result;
        }
        /// <summary>
        /// Same flow as FetchProductInstance, but it saves through CommonLockByAdo instead of a
        /// database context. The mismatch check throws before the save, so a lock whose decrypted
        /// serial differs is never stored.
        /// </summary>
        public static ProductInstance FetchProductInstanceByAdo(string hardwareLockSerial, string activationCode)
        {
            ProductInstance productInstance = null;
            WelnotixProduct pr = new WelnotixProduct(hardwareLockSerial, activationCode);
            string result = pr.GenerateProductInstance();
            int? code = GetReturnCode(result);
            // A reply with no leading integer is the encrypted product instance; any leading
            // integer means an error from the service.
            if (!code.HasValue)
            {
                var hc = new HardwareLockInfo2();
                // Keeps the stored serial and code when the lock is already in the database;
                // otherwise it uses the values this call was given.
                LockInfo lockInfo = new CommonLockByAdo().GetLockInfoByDb(hardwareLockSerial);
                if (lockInfo == null)
                {
                    hc.Serial = pr.HardwareLockSerial;
                    hc.Code = pr.ActivationCode;
                }
                else
                {
                    hc.Serial = lockInfo.Serial;
                    hc.Code = lockInfo.Code;
                }
                // Saves the encrypted reply as it is, together with the public key, so it can be
                // decrypted again later.
                hc.ProductInfo = result;
                string publicKey = pr.GetPublickey();
                hc.PublicKey = publicKey;
                RSACryption rsacrypt = new RSACryption(Encoding.ASCII);
                var plainText = rsacrypt.RsaDecryptWithPublic(result, publicKey);
                // Decrypted text may carry a prefix ending in '|'. Everything up to the first '|'
                // is dropped, so "abc|{...}" becomes "{...}".
                if (!plainText.StartsWith('{'))
                {
                    int sepIndex = plainText.IndexOf('|');
                    if (sepIndex != -1)
                        plainText = plainText.Substring((sepIndex + 1));
                }
                // Only a '{...}' payload is deserialized. Otherwise the raw data is still saved,
                // but no dates are filled and null is returned.
                if (plainText.StartsWithAndEndsWith('{', '}'))
                {
                    productInstance = JsonConvert.DeserializeObject<ProductInstance>(plainText);
                    hc.Activation = productInstance.Activation.ToString();
                    hc.Expiration = productInstance.Expiration.ToString();
                    hc.ProductId = productInstance.ProductId;
                    // A payload without a serial takes the requested lock's serial, and a
                    // different serial aborts with VJMismatchException.
                    if (productInstance.Serial == null)
                        productInstance.Serial = pr.HardwareLockSerial;
                    else if (productInstance.Serial != pr.HardwareLockSerial)
                    {
                        throw new VJMismatchException(
                            new Bilingual("Hardware lock serial", "سریال قفل سخت‌افزاری"),
                            $"{pr.HardwareLockSerial} <> {productInstance.Serial}");
                    }
                }
                new CommonLockByAdo().SaveHardWareLockInNewDbbyAdo(hc);
            }
            else
            {
                // Code 0 is mapped to 1, so VJException never carries 0. The text after the first
                // comma becomes the message: "0,Bad code" throws code 1 with "Bad code", and "-3"
                // throws code -3 with "-3".
                if (code == 0)
                    code = 1;
                var pos = result.IndexOf(',');
                var text = pos == -1 ? result : result.Substring(pos + 1);
                throw new VJException(code.Value, "Error in generate product instance", text);
            }

            return productInstance;
        }
        /// <summary>
        /// Asks the server for the lock's product instance, stores the encrypted reply, public key
        /// and dates on the HardwareLock row, and returns the decrypted instance. The row is
        /// created if missing. Throws VJException when the service returns an error code.
        /// </summary>
        public static ProductInstance FetchProductInstance(string hardwareLockSerial, string activationCode)
        {
            ProductInstance productInstance = null;
            WelnotixProduct pr = new WelnotixProduct(hardwareLockSerial, activationCode);
            string result = pr.GenerateProductInstance();
            int? code = GetReturnCode(result);
            if (!code.HasValue)
            {
                using (var context = CommonLock.LorlavoCommonDB())
                {
                    var lockInfo = context.HardwareLock.FirstOrDefault(x => x.Serial == pr.HardwareLockSerial);
                    if (lockInfo == null)
                        lockInfo = context.HardwareLock.Add(new HardwareLock { Serial = pr.HardwareLockSerial, Code = pr.ActivationCode });

                    lockInfo.ProductInfo = result;

                    string publicKey = pr.GetPublickey();
                    lockInfo.PublicKey = publicKey;
                    RSACryption rsacrypt = new RSACryption(Encoding.ASCII);
                    var plainText = rsacrypt.RsaDecryptWithPublic(result, publicKey);
                    if (!plainText.StartsWith('{'))
                    {
                        int sepIndex = plainText.IndexOf('|');
                        if (sepIndex != -1)
                            plainText = plainText.Substring((sepIndex + 1));
                    }
                    if (plainText.StartsWithAndEndsWith('{', '}'))
                    {
                        productInstance = JsonConvert.DeserializeObject<ProductInstance>(plainText);
                        lockInfo.Activation = productInstance.Activation;
                        lockInfo.Expiration = productInstance.Expiration;
                        lockInfo.ProductId = productInstance.ProductId;
                        if (productInstance.Serial == null)
                            productInstance.Serial = pr.HardwareLockSerial;
                        else if (productInstance.Serial != pr.HardwareLockSerial)
                        {
                            // Throwing here leaves the using block before SaveChanges, so nothing
                            // from this call is stored.
                            throw new VJMismatchException(
                                new Bilingual("Hardware lock serial", "سریال قفل سخت‌افزاری"),
                                $"{pr.HardwareLockSerial} <> {productInstance.Serial}");
                        }
                    }
                    context.SaveChanges();
                }
            }
            else
            {
                // Same error mapping as the ADO variant: 0 becomes 1, and the text after the first
                // comma becomes the message.
                if (code == 0)
                    code = 1;
                var pos = result.IndexOf(',');
                var text = pos == -1 ? result : result.Substring(pos + 1);
                throw new VJException(code.Value, "Error in generate product instance", text);
            }

            return productInstance;
        }

        /// <summary>
        /// Runs at startup. It walks the connected lock serials, loads each stored product
        /// instance, stops at the first unexpired one and publishes it to
        /// CommonLock.ProductInstance. Any exception leads to an error message and
        /// ForceCloseApplication.
        /// </summary>
        public static ProductInstance GetProductInstance()
        {
            ProductInstance productInstance = null;

            try
            {
                // An empty list shows a connect-the-lock message and calls ForceCloseApplication;
                // the code after it still runs over the empty list.
                List<string> hardwareLockSerials = HardwareLockTiny.HardwareLockSerials();
                if (hardwareLockSerials.Count == 0)
                {
                    CommonUtile.ShowMessageBox(
                        MessageBoxIcon.Error
                        , MessageBoxButtons.OK
                        , "از اتصال قفل سخت افزاری به سیستم اطمینان حاصل فرمایید. سپس،" + Environment.NewLine +
                        CommonBll.RunAppAgain, CommonBll.Attention);

                    CommonUtile.ForceCloseApplication();
                }

                bool lockFounded = false;
                List<HardwareLockInfo> expiredLockInfoList = new List<HardwareLockInfo>();

                // Left at 1000 when no lock has stored product info; otherwise overwritten by each
                // lock visited.
                CommonBll.LockExpireDaysCount = 1000;
                for (int i = 0; i < hardwareLockSerials.Count; i++)
                {
                    string lockSerial = "";
                    lockSerial = hardwareLockSerials[i];
                    // Set for every lock visited, so after the loop it holds the active lock or,
                    // failing that, the last serial checked.
                    CommonBll.HardwareLockSerial = lockSerial;
                    HardwareLockInfo lockInfo = new CommonLockByAdo().GetLockInfoByLockSerial(lockSerial);
                    if (lockInfo?.ProductInfo != null)
                    {
                        CommonBll.ActivationCodeInDb = lockInfo.Code;
                        productInstance = ProductInstance.CreateForAdo(lockInfo);
                        // TimeSpan.Days truncates toward zero: an expiration 36 hours ahead gives
                        // 1, and one 36 hours past gives -1.
                        CommonBll.LockExpireDaysCount = (productInstance.Expiration - DateTime.Now).Days;
                        CommonBll.LockUsedDaysCount = (DateTime.Now - productInstance.Activation).Days;
                        // An unexpired lock wins and ends the search. Expired locks are
                        // remembered, and productInstance keeps the last one read, so an expired
                        // instance can still be returned and published.
                        if (productInstance.Expiration >= DateTime.Now)
                        {
                            lockFounded = true;
                            break;
                        }
                        else
                        {
                            expiredLockInfoList.Add(lockInfo);
                        }
                    }
                }
                if (expiredLockInfoList.Count > 0)
                {
                    for (int i = 0; i < expiredLockInfoList.Count; i++)
                    {
                        // Each expired lock is added to ExpireLockList as a one-element array
                        // holding its serial.
                        string[] lockInfo = { expiredLockInfoList[i].Serial };
                        CommonBll.ExpireLockList.Add(lockInfo);
                    }
                }

                if (productInstance != null)
                    CommonLock.ProductInstance = productInstance;
            }
            catch (Exception e)
            {
                productInstance = null;
                // An exception message containing "registered" leads to RegisterNeededOcx and a
                // message asking the user to restart the system.
                if (e.Message.Contains("registered"))
                {
                    CommonUtile.RegisterNeededOcx();
                    CommonUtile.ShowMessageBox(
                        MessageBoxIcon.Error
                        , MessageBoxButtons.OK
                        ,
                        "قفل سخت افزاری نصب و راه اندازی شد،" + Environment.NewLine +
                        "سیستم خود را مجددا راه اندازی نمایید.", CommonBll.Attention);
                }
                else
                {
                    var errorTitle = CommonBll.Error;

                    // Messages containing "The underlying" are reported as the SQL Server service
                    // not running. Any other error shows the lock-not-found text followed by the
                    // inner exception, or the exception itself.
                    var errorText = e.Message.Contains("The underlying")
                        ? "سرویس اس کیو ال سرور اجرا نمی باشد."
                        : CommonBll.ErrorHardWareLockNotFound + Environment.NewLine + (e.InnerException?.ToString() ?? e.ToString());

                    CommonUtile.ShowMessageBox(
                        MessageBoxIcon.Error
                        , MessageBoxButtons.OK
                        , errorText, errorTitle);
                }

                CommonUtile.ForceCloseApplication();
            }

            return productInstance;
        }

        /// <summary>
        /// Returns the fetched instance, or null. A VJException is shown as a balloon on myBtn with
        /// its FaDescription; other exception types propagate to the caller.
        /// </summary>
        public static ProductInstance ActivateProductByAdo(string hardwareLockSerial, string activationCode, Button myBtn)
        {
            ProductInstance productInstance = null;
            try
            {
                productInstance = FetchProductInstanceByAdo(hardwareLockSerial, activationCode);
            }
            catch (VJException ex)
            {
                if (ex.Equals("Error in generate product instance"))
                {
                    CommonUtile.ShowBallon(myBtn, CommonBll.ErrorIncorrectActivationCode, ToolTipIcon.Error);
                    return null;
                }
                else
                {
                    CommonUtile.ShowBallon(myBtn, ex.FaDescription, ToolTipIcon.Error);
                }
            }
            return productInstance;
        }

        /// <summary>
        /// Works on the database-context path. A stored code that differs from the one entered,
        /// including when no row exists, shows the incorrect-code balloon. The fetch then runs, and
        /// any exception from it is swallowed, so the result is null on failure.
        /// </summary>
        public static ProductInstance ActivateProduct(string hardwareLockSerial, string activationCode, Button myBtn)
        {
            ProductInstance productInstance = null;
            using (var db = CommonLock.LorlavoCommonDB())
            {
                HardwareLock lockInfo = db.HardwareLock.FirstOrDefault(x => x.Serial == hardwareLockSerial);
                if (lockInfo?.Code != activationCode)
                {
                    CommonUtile.ShowBallon(myBtn, CommonBll.ErrorIncorrectActivationCode, ToolTipIcon.Error);
                }
            }

            try
            {
                productInstance = FetchProductInstance(hardwareLockSerial, activationCode);
            }
            catch (Exception ex)
            {
                if (ex.Equals("Error in generate product instance"))
                {
                    CommonUtile.ShowBallon(myBtn, CommonBll.ErrorIncorrectActivationCode, ToolTipIcon.Error);
                    return null;
                }
            }

            return productInstance;
        }

        /// <summary>
        /// Reads the first stored row for the serial that has product info. If that instance has
        /// expired, it asks the server again so a renewal is picked up. Exceptions are swallowed,
        /// so a failed refresh keeps the expired cached instance.
        /// </summary>
        public static ProductInstance GetProductInstance(string hardwareLockSerial)
        {
            ProductInstance productInstance = null;
            string activationCode = null;

            try
            {

                using (var db = CommonLock.LorlavoCommonDB())
                {
                    HardwareLock lockInfo = db.HardwareLock.FirstOrDefault(x => x.Serial == hardwareLockSerial && x.ProductInfo != null);
                    if (lockInfo != null)
                    {
                        activationCode = lockInfo.Code;
                        productInstance = ProductInstance.Create(lockInfo);
                    }
                }

                // The refetch reuses the activation code from the stored row, so it only runs when
                // a row was found.
                if (productInstance != null &&
                    productInstance.Expiration < DateTime.Now)
                {
                    var productInstance2 = FetchProductInstance(hardwareLockSerial, activationCode);
                    if (productInstance2 != null)
                        productInstance = productInstance2;
                }
            }
            catch (Exception)
            {
            }

            // No stored row, or a failed database read, ends in VJActivatingException rather than
            // a null return.
            if (productInstance == null)
                throw new VJActivatingException("Product is not activated yet",
                    "فعال‌سازی محصول انجام نشده است");

            return productInstance;
        }

        /// <summary>
        /// Returns the server's status reply. If the call throws, it falls back to the local row:
        /// "Active" when the stored expiration has not yet passed, otherwise an empty string, which
        /// also covers a missing row.
        /// </summary>
        public static string GetProductStatus(string hardwareLockSerial)
        {
            // The serial-only constructor suffices because ProductInstanceStatus uses only the
            // product-instance proxy.
            WelnotixProduct pjvakPrpduct = new WelnotixProduct(hardwareLockSerial);
            string activationCode;
            try
            {
                activationCode = pjvakPrpduct.ProductInstanceStatus();
            }
            catch (Exception)
            {
                using (var db = CommonLock.LorlavoCommonDB())
                {
                    HardwareLock lockInfo = db.HardwareLock.FirstOrDefault(x => x.Serial == hardwareLockSerial);
                    if (lockInfo != null && lockInfo.Expiration >= DateTime.Now)
                    {
                        activationCode = "Active";
                    }
                    else
                    {
                        activationCode = "";
                    }
                }
            }
            return activationCode;
        }



        /// <summary>
        /// The remaining wrappers all follow the pattern described at GetSoftwareSubtitle: sign
        /// with a fresh MAC, pass the code, serial and MAC first, then this method's own arguments
        /// in the order shown.
        /// </summary>
        public string AddCommentsOffersCritics(string companyName, string personName, string tel, string email, string comment, int commentType)
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.AddCommentsOffersCritics(ActivationCode, HardwareLockSerial, mac, companyName, personName, tel, email, comment, commentType);
            return result;
        }
        public string EditPerson(string companyName, string personName, string tel, string mobile, int state, int city, string address)
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.EditPerson(ActivationCode, HardwareLockSerial, mac, companyName, personName, tel, mobile, state, city, address);
            return result;
        }
        public string GetActiveProductInstance()
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.GetActiveProductInstance(ActivationCode, HardwareLockSerial, mac);
            return result;
        }
        public string GetAdPic()
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.GetAdPic(ActivationCode, HardwareLockSerial, mac);
            return result;
        }
        public string GetAgentMessages(int messageType)
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.GetAgentMessages(ActivationCode, HardwareLockSerial, mac, messageType);
            return result;
        }
        public string GetFeaturesPrice()
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.GetFeaturesPrice(ActivationCode, HardwareLockSerial, mac);
            return result;
        }
        /// <summary>
        /// Calls the same service method as GetProductInstanceStatus below.
        /// </summary>
        public string IsLockActiveInSite()
        {
            string mac = GenerateLockMAC();
            string res = wsAccessories.GetProductInstanceStatus(ActivationCode, HardwareLockSerial, mac);
            return res;
        }
        public string GetLastUpdatableVersion()
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.GetLastVersionInfo(ActivationCode, HardwareLockSerial, mac);
            return result;
        }
        /// <summary>
        /// Calls the same service method as GetProductInstanceDownloadPath.
        /// </summary>
        public string GetUpdateServerInfo()
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.GetProductInstanceDownloadPath(ActivationCode, HardwareLockSerial, mac);
            return result;
        }
        /// <summary>
        /// Adds fixed values the caller cannot change: the string "1.0", requestType 5, and
        /// isClient taken from CommonBll.IsSystemClient as 1 or 0.
        /// </summary>
        public string InsertDownloadReport(string timeDuration, string startDateTime, string endDateTime, long downloadFileSize, string url, string version, int downloadResult, string downloadSpeed, int isExtractedSuccessfully, long recievedFileSize, int downloadProtocol, string desc = "")
        {
            string mac = GenerateLockMAC();
            int requestType = 5;
            int isClient = CommonBll.IsSystemClient ? 1 : 0;
            string result = wsAccessories.InsertDownloadReport(ActivationCode, HardwareLockSerial, mac, "1.0", timeDuration, startDateTime, endDateTime, requestType, downloadFileSize, url, version, desc, downloadResult, isClient, downloadSpeed, isExtractedSuccessfully, recievedFileSize, downloadProtocol);
            return result;
        }
        public string GetNewVersionChanges(string versionName)
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.GetNewVersionChanges(ActivationCode, HardwareLockSerial, mac, versionName);
            return result;
        }
        /// <summary>
        /// Here the MAC goes after softwareVersion, unlike the other wrappers, so the argument
        /// order must match this service method.
        /// </summary>
        public string GetVersionInfo(string softwareVersion)
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.GetVersionInfo(ActivationCode, HardwareLockSerial, softwareVersion, mac);
            return result;
        }
        public string GetLastUpdatableVersionWithoutIsonline()
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.GetLastUpdatableVersionWithoutIsonline(ActivationCode, HardwareLockSerial, mac);
            return result;
        }
        public string GetMainagentOrPrimaryAgent()
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.GetMainagentOrPrimaryAgent(ActivationCode, HardwareLockSerial, mac);
            return result;
        }
        public string GetPersonInfo()
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.GetPersonInfo(ActivationCode, HardwareLockSerial, mac);
            return result;
        }
        public string GetPersonInfoNew()
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.GetPersonInfoNew(ActivationCode, HardwareLockSerial, mac);
            return result;
        }
        /// <summary>
        /// Flattens LockPersonInfo into the separate arguments of the service's EditPersonNew; a
        /// null personinfo throws before any request is made.
        /// </summary>
        public string EditPersonInfo(LockPersonInfo personinfo)
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.EditPersonNew(ActivationCode, HardwareLockSerial, mac, personinfo.CompanyName, personinfo.PersonTitleId, personinfo.PersonFirstName, personinfo.PersonLastName, personinfo.Phone, personinfo.Mobile, personinfo.StateId, personinfo.CityId, personinfo.Address);
            return result;
        }
        public string GetProductInfo()
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.GetProductInfo(ActivationCode, HardwareLockSerial, mac);
            return result;
        }
        public string GetProductInstanceDownloadPath()
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.GetProductInstanceDownloadPath(ActivationCode, HardwareLockSerial, mac);
            return result;
        }
        public string GetProductInstanceDownloadPathForSaffran()
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.GetProductInstanceDownloadPathForSaffran(ActivationCode, HardwareLockSerial, mac);
            return result;
        }
        public string GetProductInstanceIsUpdateNecessary()
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.GetProductInstanceIsUpdateNecessary(ActivationCode, HardwareLockSerial, mac);
            return result;
        }
        public string GetProductInstanceStatus()
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.GetProductInstanceStatus(ActivationCode, HardwareLockSerial, mac);
            return result;
        }
        public string GetProductIsPayed()
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.GetProductIsPayed(ActivationCode, HardwareLockSerial, mac);
            return result;
        }
        public string GetProductPix()
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.GetProductPix(ActivationCode, HardwareLockSerial, mac);
            return result;
        }
        public string GetProductPixNew()
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.GetProductPixNew(ActivationCode, HardwareLockSerial, mac);
            return result;
        }
        public string GetProvince()
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.GetProvince(ActivationCode, HardwareLockSerial, mac);
            return result;
        }
        public string GetCityOfProvince(int stateId)
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.GetCityOfProvince(ActivationCode, HardwareLockSerial, mac, stateId);
            return result;
        }
        /// <summary>
        /// Forwards to the service method spelled InsertExpetion.
        /// </summary>
        public string InsertException(string formName, string functionName, int formOrDb, string exceptionDate, string exceptionClassName, string exceptionMessage, string tableName, int tableId, int refId, string softwareType, string softwareVersion)
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.InsertExpetion(ActivationCode, HardwareLockSerial, mac, formName, functionName, formOrDb, exceptionDate, exceptionClassName, exceptionMessage, tableName, tableId, refId, softwareType, softwareVersion);
            return result;
        }
        public string InsertOldProductInstance(int productId, string extraFeatures, int isClient, string activationDate, string expirationDate, string name, string username, string password, string nationalCode, string mobile, string tel, string address, int state, int city, string companyName, string email, string vipPda)
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.InsertOldProductInstance(ActivationCode, HardwareLockSerial, mac, productId, extraFeatures, isClient, activationDate, expirationDate, name, username, password, nationalCode, mobile, tel, address, state, city, companyName, email, vipPda);
            return result;
        }
        public string InsertOldProductInstanceByUsernamePassword(int productId, string extraFeatures, int isClient, string username, string password, string activationDate, string expirationDate, string vipPda)
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.InsertOldProductInstanceByUsernamePassword(ActivationCode, HardwareLockSerial, mac, productId, extraFeatures, isClient, username, password, activationDate, expirationDate, vipPda);
            return result;
        }
        public string InsertOldProductInstanceByUsernamePasswordWithPriviousLockData(int productId, string extraFeatures, int isClient, string username, string password, string activationDate, string expirationDate, string vipPda, string previousLockData)
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.InsertOldProductInstanceByUsernamePasswordWithPriviousLockData(ActivationCode, HardwareLockSerial, mac, productId, extraFeatures, isClient, username, password, activationDate, expirationDate, vipPda, previousLockData);
            return result;
        }
        public string InsertOldProductInstanceWithPriviousLockData(int productId, string extraFeatures, int isClient, string activationDate, string expirationDate, string name, string username, string password, string nationalCode, string mobile, string tel, string address, int state, int city, string companyName, string email, string vipPda, string previousLockData)
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.InsertOldProductInstanceWithPriviousLockData(ActivationCode, HardwareLockSerial, mac, productId, extraFeatures, isClient, activationDate, expirationDate, name, username, password, nationalCode, mobile, tel, address, state, city, companyName, email, vipPda, previousLockData);
            return result;
        }
        public string InsertUpdateStatus(string oldVersion, string newVersion, string startDate, string endDate, int updateSpan, string operatingSystem, string ram, string cpu, int updateType, int isClient, int financialYearsCount, int commoditiesCount, int personsCount, int factorsCount, int factorItemsCount, int storehouseFunctionsCount, int financialTransactionsCount, int paymentOperationsCount, int unitsCount, int storehousesCount, string description, int updateResult)
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.InsertUpdateStatus(ActivationCode, HardwareLockSerial, mac, oldVersion, newVersion, startDate, endDate, updateSpan, operatingSystem, ram, cpu, updateType, isClient, financialYearsCount, commoditiesCount, personsCount, factorsCount, factorItemsCount, storehouseFunctionsCount, financialTransactionsCount, paymentOperationsCount, unitsCount, storehousesCount, description, updateResult);
            return result;
        }
        public string IsHttpActive()
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.IsHttpActive(ActivationCode, HardwareLockSerial, mac);
            return result;
        }
        public string SetProductInstanceIsUpdateNecessary()
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.SetProductInstanceIsUpdateNecessary(ActivationCode, HardwareLockSerial, mac);
            return result;
        }
        public string SetProductIsPayed()
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.SetProductIsPayed(ActivationCode, HardwareLockSerial, mac);
            return result;
        }
        public string UpdateNextProductId(string nextProductId)
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.UpdateNextProductId(ActivationCode, HardwareLockSerial, mac, nextProductId);
            return result;
        }
        public string UpdatePreviousLockData(string oldLockData)
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.UpdatePriviousLockData(ActivationCode, HardwareLockSerial, mac, oldLockData);
            return result;
        }
        public string GetLanguage()
        {
            string mac = GenerateLockMAC();
            string result = wsAccessories.getLanguage(ActivationCode, HardwareLockSerial, mac);
            return result;
        }

        /// <summary>
        /// Builds a login ticket. Data is the JSON of serial, code and MAC. Bearer is the MD5 of
        /// the Base64 of the same fields plus TicketSalt, so the salt never travels in Data.
        /// </summary>
        public TicketResult GetDataForLogin()
        {
            var ticket = new TicketResult();
            var verify = new LoginWithSalt();
            var data = new Login();

            try
            {
                verify.lock_serial = HardwareLockSerial;
                verify.activation_code = ActivationCode;
                // Each GenerateLockMAC call fetches the server time on its own, so verify.mac and
                // data.mac come from two separate requests.
                verify.mac = GenerateLockMAC();
                verify.salt = TicketSalt;

                data.lock_serial = HardwareLockSerial;
                data.activation_code = ActivationCode;
                data.mac = GenerateLockMAC();

                string dataJson = JsonConvert.SerializeObject(data);
                string verifyJson = JsonConvert.SerializeObject(verify,
                    new JsonSerializerSettings
                    { StringEscapeHandling = StringEscapeHandling.Default });

                // Done is 1 on success and -1 when any step throws, in which case Data and Bearer
                // stay unset.
                ticket.Done = 1;
                ticket.Data = dataJson;

                string base64 = CommonUtile.Base64Encode(verifyJson);
                ticket.Bearer = CommonUtile.GetMd5(base64);
            }
            catch (Exception)
            {
                ticket.Done = -1;
            }

            return ticket;
        }

        /// <summary>
        /// Same ticket scheme as GetDataForLogin, but it signs the serial and the current
        /// CommonBll.Token instead of the activation code and MAC, so no server round trip is
        /// needed.
        /// </summary>
        public TicketResult GetDataForVerify()
        {
            var ticket = new TicketResult();
            var verify = new VerifyClassWithSalt();
            var data = new VerifyClass();

            try
            {
                verify.lock_serial = HardwareLockSerial;
                verify.token = CommonBll.Token;
                verify.salt = TicketSalt;

                data.lock_serial = HardwareLockSerial;
                data.token = CommonBll.Token;

                string dataJson = JsonConvert.SerializeObject(data);
                string verifyJson = JsonConvert.SerializeObject(verify,
                    new JsonSerializerSettings { StringEscapeHandling = StringEscapeHandling.Default });

                ticket.Done = 1;
                ticket.Data = dataJson;

                string base64 = CommonUtile.Base64Encode(verifyJson);
                ticket.Bearer = CommonUtile.GetMd5(base64);
            }
            catch (Exception)
            {
                ticket.Done = -1;
            }

            return ticket;
        }
    }
}
