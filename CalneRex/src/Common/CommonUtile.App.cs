using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Dal;
using Microsoft.Win32;

namespace CalneRex.Common
{
    /// <summary>
    /// The program on this computer: folders, help, the single running instance, the network,
    /// hashes and the hardware lock's licence state.
    /// </summary>
    public static partial class CommonUtile
    {
        #region Folders

        /// <summary>The folder the program runs from (CommonBll.WorkingPath).</summary>
        public static string GetCurrentPath()
        {
            return Application.StartupPath;
        }

        /// <summary>
        /// Backup folder: the BackupPath setting, or the program's BackupS folder when none is set.
        /// </summary>
        public static string GetBackUpPath()
        {
            string path = new SystemSettingDal().GetSystemSettingByTitle("BackupPath");
            if (string.IsNullOrWhiteSpace(path))
                path = CommonBll.WorkingPath + Constant.BackUpFolder;
            return path.Trim().TrimEnd('\\', '/');
        }

        /// <summary>Name part the user gave the backups (BackUpName setting).</summary>
        public static string GetBackUpName()
        {
            return new SystemSettingDal().GetSystemSettingByTitle("BackUpName") ?? "";
        }

        /// <summary>Folder of the Excel files the program writes.</summary>
        public static string GetExcellPath()
        {
            return ProgramFolder("Excell");
        }

        /// <summary>Folder of the CSV files the program writes.</summary>
        public static string GetCsvPath()
        {
            return ProgramFolder("Csv");
        }

        /// <summary>Folder of the exported account heading lists (XML).</summary>
        public static string GetAccountListPath()
        {
            return ProgramFolder("AccountList");
        }

        /// <summary>A folder beside the program, made when it is missing.</summary>
        private static string ProgramFolder(string name)
        {
            string path = Path.Combine(CommonBll.WorkingPath ?? GetCurrentPath(), name);
            try
            {
                Directory.CreateDirectory(path);
            }
            catch (IOException)
            {
                // The callers check the folder and tell the user when it is missing.
            }
            catch (UnauthorizedAccessException)
            {
            }
            return path;
        }

        /// <summary>
        /// Stores the install folder under the program's key of the current user's registry
        /// (InstallPath), for the update program.
        /// </summary>
        public static void WritenstallPathToRegistery()
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\" + Application.ProductName))
                {
                    if (key != null) key.SetValue("InstallPath", CommonBll.WorkingPath ?? GetCurrentPath());
                }
            }
            catch (Exception ex) when (ex is UnauthorizedAccessException || ex is System.Security.SecurityException || ex is IOException)
            {
                // Without registry rights the path stays unrecorded; the program itself does not need it.
            }
        }

        #endregion

        #region Help

        /// <summary>
        /// Opens the help topic with the given id (Constant.Help*) in the program's Help.chm; when
        /// the file is missing the user is told beside the help button.
        /// </summary>
        public static void OpenHelpFile(Control helpButton, Form form, int helpTopicId)
        {
            string helpFile = Path.Combine(CommonBll.WorkingPath ?? GetCurrentPath(), "Help.chm");
            if (!File.Exists(helpFile))
            {
                ShowBallon(helpButton, "فایل راهنما یافت نشد" + Environment.NewLine + helpFile, ToolTipIcon.Warning);
                return;
            }
            Help.ShowHelp(form, helpFile, HelpNavigator.TopicId, helpTopicId.ToString());
        }

        #endregion

        #region Running instance and process

        /// <summary>
        /// False when the program is already running on this computer; the first instance holds a
        /// named mutex (CommonBll.Mutex) for its whole run.
        /// </summary>
        public static bool PreventRunExeMutipleTimes()
        {
            bool createdNew;
            CommonBll.Mutex = new Mutex(true, "CalneRex_" + Application.ProductName + "_SingleInstance", out createdNew);
            return createdNew;
        }

        /// <summary>Ends the program at once, background threads included.</summary>
        public static void ForceCloseApplication()
        {
            CommonLock.TerminateThread();
            Environment.Exit(0);
        }

        /// <summary>
        /// Offers to close a running Excel, which keeps its files locked, before a file is
        /// written; true when Excel is not running or was closed.
        /// </summary>
        public static bool FileIsOpen()
        {
            Process[] excel = Process.GetProcessesByName("EXCEL");
            CommonBll.ExcellIsRunning = excel.Length;
            if (excel.Length == 0) return true;
            if (ShowMessageBox((int)CommonBll.MsgType.MtConfirmation, (int)CommonBll.MsgBtnType.MbtYesNo, CommonBll.ErrorExcellIsRunning, CommonBll.Warning) != (int)DialogResult.OK)
                return false;
            foreach (Process process in excel)
            {
                try
                {
                    process.Kill();
                    process.WaitForExit(5000);
                }
                catch (InvalidOperationException)
                {
                    // Already gone.
                }
            }
            CommonBll.ExcellIsRunning = 0;
            return true;
        }

        /// <summary>True when Microsoft Excel is installed (its COM class is registered).</summary>
        public static bool IfExcellIsInstall()
        {
            return Type.GetTypeFromProgID("Excel.Application") != null;
        }

        /// <summary>
        /// Registers the ActiveX controls shipped beside the program (*.ocx) silently with
        /// regsvr32, as the hardware lock's driver needs them.
        /// </summary>
        public static void RegisterNeededOcx()
        {
            string folder = CommonBll.WorkingPath ?? GetCurrentPath();
            if (!Directory.Exists(folder)) return;
            foreach (string ocx in Directory.GetFiles(folder, "*.ocx"))
            {
                try
                {
                    using (Process process = Process.Start(new ProcessStartInfo("regsvr32", "/s \"" + ocx + "\"") { UseShellExecute = false, CreateNoWindow = true }))
                        process?.WaitForExit(10000);
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    // No regsvr32 on this system.
                }
            }
        }

        #endregion

        #region Network

        /// <summary>True when a network connection is up; also kept in CommonBll.IsInternetConnected.</summary>
        public static bool CheckNetConnection()
        {
            bool connected;
            try
            {
                connected = NetworkInterface.GetIsNetworkAvailable();
            }
            catch (NetworkInformationException)
            {
                connected = false;
            }
            CommonBll.IsInternetConnected = connected;
            return connected;
        }

        /// <summary>This computer's first IPv4 address, or "" when it has none.</summary>
        public static string GetLocalIpAddress()
        {
            try
            {
                IPAddress address = Dns.GetHostEntry(Dns.GetHostName()).AddressList
                    .FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(a));
                return address == null ? "" : address.ToString();
            }
            catch (SocketException)
            {
                return "";
            }
        }

        #endregion

        #region Hashes

        /// <summary>MD5 of the text's UTF-8 bytes as lower-case hex.</summary>
        public static string GetMd5(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? ""));
                var sb = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash)
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }

        /// <summary>The stored form of a password: GetMd5 of Constant.Salt followed by the text.</summary>
        public static string ConvertToMd5WithSalt(string text)
        {
            return GetMd5(Constant.Salt + text);
        }

        /// <summary>
        /// The salt of the lock hashes: the one WelnotixProduct puts before the serial in its lock
        /// hash (kept hidden in the code, a placeholder here as there).
        /// </summary>
        private const string LockHashSalt = "<LOCK_HASH_SALT_PLACEHOLDER>";

        /// <summary>
        /// The lock code kept beside a lock serial (Institutes.HardWareLockCode): GetMd5 of the
        /// lock hash salt followed by the serial, as LorlavoUpdate computes it too. A null serial
        /// gives null.
        /// </summary>
        public static string ConvertHardLockToMd5WithSalt(string hardLock)
        {
            return hardLock == null ? null : GetMd5(LockHashSalt + hardLock);
        }

        #endregion

        #region Hardware lock licence

        /// <summary>
        /// Number of unions the lock allows: the count of the product's extra feature that carries
        /// one (the largest, if several do); 0 when the lock has none, which means the multi-union
        /// feature is off.
        /// </summary>
        public static long GetUnionCountFromLock(ProductInstance productInstance)
        {
            if (productInstance == null || productInstance.Features == null) return 0;
            List<ProductFeature> counted = productInstance.Features.Where(f => f != null && f.IsExtra && f.Count > 0).ToList();
            return counted.Count == 0 ? 0 : counted.Max(f => f.Count);
        }

        /// <summary>True when no licence is read or the lock's licence has run out.</summary>
        public static bool IsLockExpire()
        {
            ProductInstance instance = CommonLock.ProductInstance;
            return instance == null || instance.Expiration < DateTime.Now;
        }

        /// <summary>
        /// Tells the user when the licence of the connected lock, or of another lock found on this
        /// computer (CommonBll.ExpireLockList), has run out.
        /// </summary>
        public static void ShowExpireAlam()
        {
            var lines = new List<string>();
            if (IsLockExpire())
                lines.Add("اعتبار نرم افزار شما به پایان رسیده است، نسبت به فعال سازی آن اقدام فرمایید.");
            List<string> expiredSerials = CommonBll.ExpireLockList
                .Where(s => s != null && s.Length > 0 && !string.Equals(s[0], CommonBll.HardwareLockSerial, StringComparison.Ordinal))
                .Select(s => s[0]).ToList();
            if (expiredSerials.Count > 0)
                lines.Add("اعتبار قفل های زیر به پایان رسیده است:" + Environment.NewLine + string.Join(Environment.NewLine, expiredSerials));
            if (lines.Count > 0)
                ShowMessageBox((int)CommonBll.MsgType.MtWarning, (int)CommonBll.MsgBtnType.MbtOk, string.Join(Environment.NewLine, lines), CommonBll.Attention, true);
        }

        /// <summary>
        /// Removes the stored licence of the connected lock (kind 1) from the common database's
        /// HardwareLock table, so the next start reads it again from the site.
        /// </summary>
        public static void DeleteLockInfo(int kind)
        {
            if (kind != 1 || string.IsNullOrEmpty(CommonBll.HardwareLockSerial)) return;
            Execute(Global.ConnectionStringForAdOdotNetToCommonDb,
                "delete from [CommonDBAccounting].[dbo].[HardwareLock] where Serial = @Serial",
                new[] { new SqlParameter("@Serial", CommonBll.HardwareLockSerial) });
        }

        /// <summary>
        /// Asks the product site's web service for the lock's current licence. Only a licence
        /// that the service returns and that is still valid is taken; the program must then be
        /// started again. Any refusal or error is shown and changes nothing.
        /// </summary>
        public static void GetActivationByWs()
        {
            try
            {
                ProductInstance instance = WelnotixProduct.FetchProductInstanceByAdo(CommonBll.HardwareLockSerial, CommonBll.ActivationCodeInDb);
                if (instance != null && instance.Expiration >= DateTime.Now)
                {
                    CommonLock.ProductInstance = instance;
                    ShowMessageBox((int)CommonBll.MsgType.MtInformation, (int)CommonBll.MsgBtnType.MbtOk, CommonBll.SunccessActivationClosed, CommonBll.Attention);
                    ForceCloseApplication();
                    return;
                }
                ShowMessageBox((int)CommonBll.MsgType.MtError, (int)CommonBll.MsgBtnType.MbtOk, CommonBll.UnSunccessActivation, CommonBll.Error);
            }
            catch (Exception ex)
            {
                ShowMessageBox((int)CommonBll.MsgType.MtError, (int)CommonBll.MsgBtnType.MbtOk, CommonBll.UnSunccessActivation + Environment.NewLine + ex.Message, CommonBll.Error);
            }
        }

        #endregion
    }
}
