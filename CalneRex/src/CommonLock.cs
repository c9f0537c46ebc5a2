/*
 * Keeps the licensing state for a USB hardware lock. A shared ProductInstance holds the licensed
 * product, and a background thread re-checks now and then that the lock with that serial is still
 * plugged in, clearing the instance after repeated misses. IsHardwareLockConnected is the main
 * check, called directly or through LockStatusCheckBegin, and it restarts the monitor thread
 * whenever the instance lacks a serial or the thread has died. AffordProductInstance is the method
 * here that loads the instance both of them read. The other methods wrap online activation,
 * activation SMS and site checks, and hand out new database contexts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using Helpers;

namespace CalneRex
{
    public static class CommonLock
    {
        /// <summary>
        /// The UI thread and the monitor thread both use this with no locking. A null instance or a
        /// null Serial makes IsHardwareLockConnected report false.
        /// </summary>
        public static ProductInstance ProductInstance { get; set; } = null;

        /// <summary>
        /// The one monitor thread, which runs CheckForHardwareLock. It is null before any monitor
        /// starts and after an abort.
        /// </summary>
        private static Thread HardwareLockThread;
        private static Mutex HardwareLockMutex = new Mutex();
        /// <summary>
        /// Counts consecutive failed presence checks. Any successful check sets it back to zero.
        /// </summary>
        private static int HardwareLockRetries = 0;

        /// <summary>
        /// Enter the name of methods you want to ignore for HardwareLockSerial
        /// </summary>
        private static readonly string[] IgnoreForHardwareLock = {
            "A_Test",
            "Logout"
        };

        /// <summary>
        /// Each call builds a new context, so the caller owns it and must dispose it; the same
        /// holds for LorlavoCommonDB.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static DBAccountingEntities LorlavoDB()
        {
            return new DBAccountingEntities();
        }

        public static CommonDBAccountingEntities LorlavoCommonDB()
        {
            return new CommonDBAccountingEntities();
        }

        /// <summary>
        /// Returns true at once when the instance has a serial and the monitor is alive. Otherwise
        /// it fetches an instance, aborts any old monitor, and starts a new one only if the fetch
        /// returned something. The fetched value is not stored here; the result reads
        /// ProductInstance as it stands after these steps.
        /// </summary>
        public static bool IsHardwareLockConnected()
        {
            // Goodies.ShowInfo writes through Debug.WriteLine, so these diagnostics appear only in
            // builds with DEBUG defined.
            if (HardwareLockThread != null)
            {
                Goodies.ShowInfo("ThreadState: " + Enum.GetName(typeof(System.Threading.ThreadState), HardwareLockThread.ThreadState), "IsHardwareLockConnected");
                Goodies.ShowInfo("IsAlive: " + HardwareLockThread.IsAlive, "IsHardwareLockConnected");
            }

            if (ProductInstance?.Serial != null && HardwareLockThread != null && HardwareLockThread.IsAlive)
                return true;

            var newinstance = WelnotixProduct.GetProductInstance();
            if (HardwareLockThread != null)
            {
                Goodies.ShowInfo("Terminate the thread", "IsHardwareLockConnected");
                // Abort raises ThreadAbortException inside CheckForHardwareLock, and its catch
                // ends the loop.
                HardwareLockThread.Abort();
                HardwareLockThread = null;
            }

            if (newinstance != null)
            {
                HardwareLockThread = new Thread(CheckForHardwareLock);
                HardwareLockThread.Start();
            }

            return ProductInstance?.Serial != null;
        }

        private static void CheckForHardwareLock()
        {
            try
            {
                var rand = new Random();
                Goodies.ShowInfo("Wait 30 seconds...", "CheckForHardwareLock");
                // The first presence check comes 30 seconds after the thread starts.
                Thread.Sleep(30 * 1000);
                while (true)
                {
                    // With a null serial the check returns null rather than false, and the == true
                    // test below counts that as a miss too.
                    var result = HardwareLockTiny.CheckHardwareLockPresence(ProductInstance?.Serial);
                    Goodies.ShowInfo("Check hardware lock presence: " + result.ToJson(), "CheckForHardwareLock");
                    if (result == true)
                    {
                        HardwareLockRetries = 0;
                    }
                    else
                    {
                        HardwareLockRetries++;
                        Goodies.ShowInfo("Hardware lock retries: " + HardwareLockRetries, "CheckForHardwareLock");
                        // Example: misses 1, 2 and 3 keep the instance. The fourth miss in a row
                        // (retries 4) clears it, and IsHardwareLockConnected then reports false.
                        if (ProductInstance != null && HardwareLockRetries > 3)
                            ProductInstance = null;
                        WelnotixProduct.GetProductInstance();
                    }
                    // The upper bound of Random.Next is exclusive, so the pause lasts 120 to
                    // 119,999 ms (about 0.1 s to 2 minutes) and changes each round.
                    var waitTime = rand.Next(2 * 60, 2000 * 60);
                    Goodies.ShowInfo($"Wait {waitTime}ms...", "CheckForHardwareLock");
                    Thread.Sleep(waitTime);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 2= مجوز معتبر
        /// </summary>
        public static bool CheckLockExistsInSite()
        {
            // With no network, this returns true, and any exception during the lookup also returns
            // true.
            if (!CommonUtile.CheckNetConnection()) return true;
            try
            {
                var pecInstance = new WelnotixProduct(CommonBll.HardwareLockSerial, CommonBll.ActivationCodeInDb);
                var activeProduct = pecInstance.GetActiveProductInstance();
                // Expects a comma-separated reply. Only a first field that MyStrToInt turns into 2
                // gives true; any other value gives false.
                string[] parts = activeProduct.Split(',');
                return CommonUtile.MyStrToInt(parts[0]) == 2;
            }
            catch (Exception)
            {
                return true;
            }
        }

        /// <summary>
        /// Within this class, this assignment and the monitor's reset to null are the only writes
        /// to ProductInstance after its initializer.
        /// </summary>
        public static ProductInstance AffordProductInstance()
        {
            ProductInstance = WelnotixProduct.GetProductInstance();
            return ProductInstance;
        }

        /// <summary>
        /// Stops the monitor and swallows any exception from Abort. The next
        /// IsHardwareLockConnected call that finds no live thread may start a new one.
        /// </summary>
        public static void TerminateThread()
        {
            try
            {
                if (HardwareLockThread != null)
                {
                    HardwareLockThread.Abort();
                    HardwareLockThread = null;
                }
            }
            catch (Exception) { }
        }

        public static Dictionary<string, object> HardwareLockInfo()
        {
            // IsConnected is true when any lock answers the enumeration, whether or not its serial
            // matches the licensed one.
            var serials = HardwareLockTiny.HardwareLockSerials();
            // This call may restart the monitor thread. Serial is read afterwards, so it reflects
            // the state after this call.
            var isActivated = IsHardwareLockConnected();
            var isInTestMode = false;

            var value = new Dictionary<string, object>() {
                { "IsConnected", serials.Count != 0 },
                { "IsActivated", isActivated },
                { "IsInTestMode", isInTestMode },
                { "Serial", ProductInstance?.Serial }
            };

            return value;
        }

        /// <summary>
        /// برای چک کردن قفل سخت افزاری توسط برخی از متدها 
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LockStatusCheckBegin([CallerMemberName] string methodName = "")
        {
            // Writes "Name() {" under the Call category, and LockStatusCheckEnd writes the
            // matching "}", so call the two as a pair.
            Debug.WriteLine(String.Format("{0}() ", methodName) + "{", "Call");

            // Runs before the ignore-list test, so ignored methods still refresh the monitor
            // thread.
            var isActivated = IsHardwareLockConnected();

            // Matches the exact, case-sensitive member name that CallerMemberName supplies.
            if (IgnoreForHardwareLock.Contains(methodName))
                return;

            if (!isActivated)
                throw new Exception("قفل سخت\u200Cافزاری به یواس\u200Cبی سیستم متصل نیست");

            ProductFeature feature = null;
            var featureCode = methodName;
            if (feature != null)
            {
                isActivated = ProductInstance.Features.Exists(x => x.Code == feature.Code);
                if (!isActivated)
                    throw new Exception("قابلیت « " + feature.Name + " » برای محصول فعال نشده است");
            }
        }

        /// <summary>
        /// Closes the trace line opened by LockStatusCheckBegin for the same member.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void LockStatusCheckEnd([CallerMemberName] string methodName = "")
        {
            Debug.WriteLine(String.Format("{0}() ", methodName) + "}", "Call");
        }

        public static MethodResults Product_SendActivationSMS(string hardwareLockSerial)
        {
            // Debug mode is on when a debug.de file exists in WorkingPath. In that mode, trace
            // lines are collected and written to a time-stamped file under DebugFolder.
            var debugmode = File.Exists(CommonBll.WorkingPath + "\\debug.de");
            var debuglist = new List<string>();
            var fileName = "Product_SendActivationSMS_" + CommonUtile.GetFileNameByTime() + ".txt";
            var folderPath = "";
            if (debugmode)
            {
                folderPath = CommonBll.WorkingPath + "\\DebugFolder";
                if (!Directory.Exists(folderPath))
                    Directory.CreateDirectory(folderPath);
            }

            var errorDetails = "";
            var result = new MethodResults();
            try
            {
                var sendActResult = WelnotixProduct.ActivationSmsByAdo(hardwareLockSerial, ref errorDetails);
                if (debugmode)
                    debuglist.Add("ActivationSmsByAdo  Result at «" + DateTime.Now + "»  :" + sendActResult);

                // A reply of "-5" becomes Code -5, with errorDetails appended to the Persian
                // message. Any other reply string is passed through as Description with Code 1.
                if (sendActResult == "-5")
                {
                    result.Code = -5;
                    result.Description = "خطا در ارتباط با سایت رخ داده است" + Environment.NewLine + errorDetails;
                    return result;
                }
                else
                {
                    result.Code = 1;
                    result.Description = sendActResult;
                }

            }
            catch (Exception ex)
            {
                if (debugmode)
                    debuglist.Add("Exception   at «" + DateTime.Now + "»  :" + ex.Message);

                // An exception gives Code -1, with the message followed by the caller name from
                // GetCallerName.
                result.Code = -1;
                result.Description = ex.Message + Environment.NewLine + CommonUtile.GetCallerName("Product_SendActivationSMS");
                return result;
            }
            if (debugmode)
                File.WriteAllLines(folderPath + "\\" + fileName, debuglist);
            return result;
        }

        /// <summary>
        /// فعال سازی محصول
        /// </summary>
        public static ProductInstance Product_ActivateProduct(string hardwareLockSerial, string activationCode, Button myBtn)
        {
            ProductInstance result = null;
            // Passes the button on to ActivateProductByAdo and returns its result without storing
            // it in ProductInstance.
            result = WelnotixProduct.ActivateProductByAdo(hardwareLockSerial, activationCode, myBtn);
            return result;
        }

        public static ProductInstance Product_ProductInstance(string hardwareLockSerial)
        {
            ProductInstance result = null;
            // Unlike AffordProductInstance, this leaves the shared ProductInstance unchanged.
            result = WelnotixProduct.GetProductInstance(hardwareLockSerial);
            return result;
        }
    }

    public class LockForDectypt
    {
        public string PublicKey { get; set; }
        public string ProductInfo { get; set; }
    }
}
