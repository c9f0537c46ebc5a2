/*
 * Wraps the WelnotixProduct calls for provinces, cities and person info, and decodes province and
 * city lists from JSON into PrvoinceInfo objects. All four methods follow the same pattern. A file
 * named debug.de in the working path switches on debug mode, log lines are collected in memory
 * around the call, and a finally block writes them to a time-named file under DebugFolder.
 * Exceptions are caught and dropped, so callers get null lists or an empty string instead of an
 * error. Each call builds its own API client from the hardware lock serial and activation code.
 */
using CalneRex.Bll;
using CalneRex.Dal;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.IO;
using Newtonsoft.Json.Linq;
using System;
using CalneRex.Common;
using System.Windows.Forms;

namespace CalneRex.UI.WelnotixApi
{
    class CustomerDataByApi
    {
        public List<PrvoinceInfo> LoadProvince()
        {
            // Debug mode is checked again on every call, so adding or removing debug.de takes
            // effect without a restart.
            bool debugMode = File.Exists(CommonBll.WorkingPath + @"\debug.de");
            List<string> writeLogs = new List<string>();
            string logFileNameProv = "LoadProvince_" + CommonUtile.GetFileNameByTime() + ".txt";
            string debugPath = "";
            if (debugMode)
            {
                debugPath = CommonBll.WorkingPath + $@"\DebugFolder";
                if (!Directory.Exists(debugPath))
                    Directory.CreateDirectory(debugPath);
            }
           
            List<PrvoinceInfo> provinceInfo = null;
            try
            {
                // The activation code is passed to the client, but the log line below prints
                // asterisks in its place.
                WelnotixProduct api = new WelnotixProduct(CommonBll.HardwareLockSerial, CommonBll.ActivationCodeInDb);
                if (debugMode)
                    writeLogs.Add($"befor call api LoadProvince at «{DateTime.Now}» Lockserial :{CommonBll.HardwareLockSerial} ** activeCode :***");
                string response = api.GetProvince();
                // A failed call or invalid JSON throws into the catch, and the method then returns
                // null. A response of the JSON literal null also yields null, not an empty list.
                provinceInfo = JsonConvert.DeserializeObject<List<PrvoinceInfo>>(response);
                if (debugMode)
                    writeLogs.Add($"after call api GetProvince at «{DateTime.Now}» response :{response}");
            }
            catch (Exception e)
            {
                // The error is not rethrown. In debug mode it is only recorded in the log, so a
                // null result is the caller's only sign of failure.
                string msg = e.Message;
                if (debugMode)
                    writeLogs.Add($"exception occured at «{DateTime.Now}» exception : {e.Message}");
            }
            finally
            {
                // Runs on success and on failure, so a debug log is written even when the API call
                // throws. Lines gathered before the exception are kept.
                if (debugMode)
                    System.IO.File.WriteAllLines(debugPath + $"\\{logFileNameProv}", writeLogs);
            }
            return provinceInfo;

        }

        /// <summary>
        /// Same flow as LoadProvince, but asks for the cities of the given province id and reuses
        /// PrvoinceInfo for each city entry.
        /// </summary>
        public List<PrvoinceInfo> LoadCity(int stateId)
        {
            bool debugMode = File.Exists(CommonBll.WorkingPath + @"\debug.de");
            List<string> writeLogs = new List<string>();
            string logFileNameProv = "LoadCity" + CommonUtile.GetFileNameByTime() + ".txt";
            string debugPath = "";
            if (debugMode)
            {
                debugPath = CommonBll.WorkingPath + $@"\DebugFolder";
                if (!Directory.Exists(debugPath))
                    Directory.CreateDirectory(debugPath);
            }

            List<PrvoinceInfo> cityInfo = null;
            try
            {
                WelnotixProduct api = new WelnotixProduct(CommonBll.HardwareLockSerial, CommonBll.ActivationCodeInDb);
                if (debugMode)
                    writeLogs.Add($"befor call api LoadCity at «{DateTime.Now}» Lockserial :{CommonBll.HardwareLockSerial} ** activeCode :***");
                string response = api.GetCityOfProvince(stateId);
                cityInfo = JsonConvert.DeserializeObject<List<PrvoinceInfo>>(response);
                if (debugMode)
                    writeLogs.Add($"after call api GetCity at «{DateTime.Now}» response :{response}");

            }
            catch (Exception e)
            {
                string msg = e.Message;
                if (debugMode)
                    writeLogs.Add($"exception occured at «{DateTime.Now}» exception : {e.Message}");
            }
            finally
            {
                if (debugMode)
                    System.IO.File.WriteAllLines(debugPath + $"\\{logFileNameProv}", writeLogs);
            }
            return cityInfo;

        }

        /// <summary>
        /// Returns the raw response string without deserializing it. On failure it returns an empty
        /// string.
        /// </summary>
        public string LoadPersonInfo()
        {
            bool debugMode = File.Exists(CommonBll.WorkingPath + @"\debug.de");
            List<string> writeLogs = new List<string>();
            string logFileNameProv = "LoadPersonInfo" + CommonUtile.GetFileNameByTime() + ".txt";
            string debugPath = "";
            if (debugMode)
            {
                debugPath = CommonBll.WorkingPath + $@"\DebugFolder";
                if (!Directory.Exists(debugPath))
                    Directory.CreateDirectory(debugPath);
            }
            string actDate = "";
            try
            {
                WelnotixProduct api = new WelnotixProduct(CommonBll.HardwareLockSerial, CommonBll.ActivationCodeInDb);
                if (debugMode)
                    writeLogs.Add($"befor call api LoadPersonInfo at «{DateTime.Now}» Lockserial :{CommonBll.HardwareLockSerial} ** activeCode :***");
                actDate = api.GetPersonInfoNew();
                if (debugMode)
                    writeLogs.Add($"after call api LoadPersonInfo at «{DateTime.Now}» response :{actDate}");

            }
            catch (Exception e)
            {
                string msg = e.Message;
                if (debugMode)
                    writeLogs.Add($"exception occured at «{DateTime.Now}» exception : {e.Message}");
            }
            finally
            {
                if (debugMode)
                    System.IO.File.WriteAllLines(debugPath + $"\\{logFileNameProv}", writeLogs);
            }
            return actDate;
        }

        /// <summary>
        /// Sends the given person info through EditPersonInfo and returns the raw response. On any
        /// exception it returns an empty string, the same as an empty response would look.
        /// </summary>
        public string EditLockPersonInfo(LockPersonInfo myinfo)
        {
            bool debugMode = File.Exists(CommonBll.WorkingPath + @"\debug.de");
            List<string> writeLogs = new List<string>();
            string logFileNameProv = "EditLockPersonInfo" + CommonUtile.GetFileNameByTime() + ".txt";
            string debugPath = "";
            if (debugMode)
            {
                debugPath = CommonBll.WorkingPath + $@"\DebugFolder";
                if (!Directory.Exists(debugPath))
                    Directory.CreateDirectory(debugPath);
            }
            string actDate = "";
            try
            {
                WelnotixProduct api = new WelnotixProduct(CommonBll.HardwareLockSerial, CommonBll.ActivationCodeInDb);
                if (debugMode)
                    writeLogs.Add($"befor call api EditLockPersonInfo at «{DateTime.Now}» Lockserial :{CommonBll.HardwareLockSerial} ** activeCode :***");
                actDate = api.EditPersonInfo(myinfo);
                if (debugMode)
                    writeLogs.Add($"after call api EditLockPersonInfo at «{DateTime.Now}» response :{actDate}");

            }
            catch (Exception e)
            {
                string msg = e.Message;
                if (debugMode)
                    writeLogs.Add($"exception occured at «{DateTime.Now}» exception : {e.Message}");
            }
            finally
            {
                if (debugMode)
                    System.IO.File.WriteAllLines(debugPath + $"\\{logFileNameProv}", writeLogs);
            }
            return actDate;
        }

      
    }

    /// <summary>
    /// Shape of one province or city entry as deserialized from the API response. The title arrives
    /// Base64-encoded.
    /// </summary>
    public class PrvoinceInfo
    {
        public int id { get; set; }

        /// <summary>
        /// Kept out of JSON serialization. It decodes title each time it is read, so it always
        /// matches the current title value.
        /// </summary>
        [JsonIgnore]
        public string TitleDecoded { get => CommonUtile.Base64Decode(title); }
        public string title { get; set; }
        public int ParentId { get; set; }
        public int isDeleted { get; set; }
    }
   
}
