/*
 * Pushes union financial reports to a remote reporting service over HTTP, records each attempt and
 * moves a Telerik progress bar along the way. Every public method runs the same sequence: read the
 * debug switch, check CanUseOnlineSyrovelReport, claim a static busy flag on CommonBll, ask
 * SendToSiteUnionsReports for a ResultSyrovelApi payload with a bearer token, POST that payload
 * with RestSharp, parse the JSON reply, then save a web-service log row and release the flag. The
 * cost-income, balance, budget and last-voucher-date sends share IsBusyCallSyrovelLink and return
 * nothing. The main-budget send and its status check share IsBusyCallSyrovelLinkInMainBudget and
 * return a result object. All work runs synchronously on the caller's thread, and the UI stays
 * responsive only through the DoEvents call in ShowProgressBar.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using RestSharp;
using System.Net;
using CalneRex.Dal.SecretariatDal;
using System.IO;
using CalneRex.Bll;
using System.Data.SqlClient;
using System.Threading;

using Telerik.WinControls.UI;

using CalneRex.Common;
using CalneRex.UI.SendAndRecieve;
using CalneRex.UI.WebServiceLog;

namespace CalneRex.UI.WelnotixApi
{
    /// <summary>
    /// Holds only static methods, so callers use it without an instance; it keeps no fields of its
    /// own, and all shared state (busy flags, success flag, working path, connection settings)
    /// lives in CommonBll.
    /// </summary>
    class SendToSyrovelSiteApi
    {
        /// <summary>
        /// Advances the bar one step. It waits 500 ms, then adds 10 to Value1 unless Value1 is
        /// already above 90, so the value stops at 100: 80 becomes 90, 90 becomes 100, and 91
        /// through 100 stay put. The half-second wait happens even when no step is added. The label
        /// becomes the value plus a percent sign. DoEvents then processes queued window messages,
        /// so the bar repaints while the calling method holds the UI thread; it can also dispatch
        /// other queued UI events before returning.
        /// </summary>
        private static void ShowProgressBar(RadProgressBar myPrg)
        {
            Thread.Sleep(500);
            if (myPrg.Value1 > 90)
                return;

            myPrg.Value1 += 10;

            myPrg.Text = myPrg.Value1.ToString() + "%";
            System.Windows.Forms.Application.DoEvents();
        }
        
        /// <summary>
        /// Sends the union cost and income overview built by GetUnionsCostIncome to the
        /// add-overview-report resource. Nothing is returned. The outcome shows only through
        /// CommonBll.SuccessfulSendDataToSyrovelSite, the web-service log row and, when debugging
        /// is on, a text file in the debug folder.
        /// </summary>
        public static void SendUnionsCostIncomeToSite(RadProgressBar myPrg)
        {
            // Taken before any work, so the log row can record both the start time and the end
            // time of the method as short time strings.
            DateTime startMethodDateTime = DateTime.Now;

            ResultSyrovelApi resultSyrovelApi = null;

            bool HasDebugFile;

            // Debug output is switched on only by the presence of a file named debug.de in the
            // working folder; the file's contents are never read.
            HasDebugFile = File.Exists(CommonBll.WorkingPath + @"\debug.de");

            List<string> Logs = new List<string>();
            // The name has a per-method prefix and a time-based suffix from GetFileNameByTime, so
            // separate runs can write separate files instead of overwriting one file.
            string debugFileName = "SyrovelUnionsCostIncome_" + CommonUtile.GetFileNameByTime() + ".txt";
            string DebugFolder = "";

            if (HasDebugFile)
            {
                // The folder is created on demand and only in debug mode, so the later
                // File.WriteAllLines calls do not fail on a missing directory.
                DebugFolder = CommonBll.WorkingPath + @"\DebugFolder";
                if (!Directory.Exists(DebugFolder))
                    Directory.CreateDirectory(DebugFolder);
            }
            ShowProgressBar(myPrg);
            // The precondition check comes before the busy flag is claimed. When it fails, the
            // values it depends on are gathered into one line, a log row is saved with that line
            // as its data and a fixed message as its error, and the method returns without
            // building a payload or sending anything.
            if (!CommonUtile.CanUseOnlineSyrovelReport(0))
            {
                string strLog = "can not use Syrovel online Report at «" + DateTime.Now +
                    "» ** ExchanegKey = " + CommonBll.ExchanegKey +
                    ";ProvinceCode= " + CommonBll.ProvinceCode +
                        ";CityCode=" + CommonBll.CityCode +
                        ";SyrovelSiteUnionId=" + CommonBll.SyrovelSiteUnionId;

                if (HasDebugFile)
                {
                    Logs.Add(strLog);
                    // In this branch the debug file holds only the precondition line. It is
                    // written here because the normal write at the end of the method is never
                    // reached.
                    File.WriteAllLines(DebugFolder + @"\" + debugFileName, Logs);
                }

                new WebServiceBll().SaveWebServiceLog(
                    "SendUnionsCostIncomeToSite",
                    strLog,
                    "پارامترهای ارسال صحیح تنظیم نشده است.",
                    DateTime.Now,
                    startMethodDateTime.ToShortTimeString(),
                    DateTime.Now.ToShortTimeString());

                CommonBll.IsBusyCallSyrovelLink = false;
                return;
            }
            ShowProgressBar(myPrg);

            // Guard shared with the balance, budget and last-voucher sends. While another of them
            // holds the flag, this call returns at once and writes no log row and no debug file,
            // after the progress bar has already moved two steps.
            if (CommonBll.IsBusyCallSyrovelLink == true)
                return;

            CommonBll.IsBusyCallSyrovelLink = true;

            string strError = "";

            IRestResponse response = null;
            string error_code = "0", error_message = "", unionResponse = "";
            // A timeout of -1 is the infinite setting, so Execute below blocks until the server
            // answers or the connection fails. The resource name passed to RestRequest is joined
            // to this base address.
            var client = new RestClient("http://report.sahaa.ir/api/v1/")
            {
                Timeout = -1
            };
            var request = new RestRequest("add-overview-report", Method.POST);

            try
            {
                ShowProgressBar(myPrg);
                // Builds the payload. Data becomes the request body and Bearer becomes the token.
                // DataBase64 and Text64Encode are only written to the debug log. If the builder
                // throws, the request is skipped, the catch runs, and resultSyrovelApi stays null
                // for the finally block.
                resultSyrovelApi = SendToSiteUnionsReports.GetUnionsCostIncome();
                ShowProgressBar(myPrg);
                if (HasDebugFile)
                {
                    Logs.Add("create json at «" + DateTime.Now + "» json data :" + resultSyrovelApi.Data);
                    Logs.Add("create json at «" + DateTime.Now + "» json DataBase64 :" + resultSyrovelApi.DataBase64);
                    Logs.Add("create json at «" + DateTime.Now + "» json Text64Encode :" + resultSyrovelApi.Text64Encode);
                }

                // The token from the payload builder goes into the Authorization header. Because
                // the body parameter uses ParameterType.RequestBody, the Data string is sent as
                // the raw JSON body and not as form fields.
                string BearerString = "Bearer " + resultSyrovelApi.Bearer;
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Cache-Control", "no-cache");
                request.AddHeader("Authorization", BearerString);
                request.AddParameter("application/json", resultSyrovelApi.Data, ParameterType.RequestBody);

                if (HasDebugFile)
                    Logs.Add("befor Execute RestClient at «" + DateTime.Now + "»");
                ShowProgressBar(myPrg);
                // Execute reports transport failures through the response object (status code 0
                // and ErrorMessage) and does not throw, so a dropped connection reaches the else
                // branch below and not the catch.
                response = client.Execute(request);
                ShowProgressBar(myPrg);
                if (HasDebugFile)
                    Logs.Add("Execute RestClient at «" + DateTime.Now + "»");

                // Only HTTP 200 is parsed. Any other status, including a failed connection, leaves
                // error_code at "0" and stores the raw body as the message.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // If the body is empty, the deserialized object is null and the next line
                    // throws. If the body lacks error_code, the Equals call throws instead. In
                    // both cases the catch records the exception text.
                    SyrovelSiteResponse responseInJson = JsonConvert.DeserializeObject<SyrovelSiteResponse>(response.Content);
                    error_code = responseInJson.error_code;

                    // A server code of "0" marks success. This class only ever sets
                    // SuccessfulSendDataToSyrovelSite to true and never clears it, so the flag
                    // shows that at least one call succeeded.
                    if (error_code.Equals("0"))
                    {
                        CommonBll.SuccessfulSendDataToSyrovelSite = true;
                    }
                    error_message = responseInJson.error_mesage;
                    if (HasDebugFile)
                        Logs.Add("Execute successful RestClient at «" + DateTime.Now + "» response : " + response.Content);
                }
                else
                {
                    error_message = response.Content;
                    if (HasDebugFile)
                        Logs.Add("Execute Unsuccessful RestClient at «" + DateTime.Now + "» response : " + response.Content);
                }

            }
            catch (Exception ee)
            {
                // Any exception from the builder, the request or the parsing lands here. Only its
                // message reaches the log row and the debug file.
                error_code = "-1";
                error_message = ee.Message;
                if (HasDebugFile)
                    Logs.Add("exception occured at «" + DateTime.Now + "» exception : " + ee.Message);

            }
            finally
            {
                ShowProgressBar(myPrg);
                // Runs on every path past the busy check. The row gets the payload JSON, or an
                // empty string when the builder failed, plus either the server's message or the
                // exception text.
                new WebServiceBll().SaveWebServiceLog(
                    "SendUnionsCostIncomeToSite",
                    resultSyrovelApi != null ? resultSyrovelApi.Data : "",
                    error_message,
                    DateTime.Now,
                    startMethodDateTime.ToShortTimeString(),
                    DateTime.Now.ToShortTimeString());

                if (HasDebugFile)
                {
                    Logs.Add("Finish at «" + DateTime.Now + "**************************************" + Environment.NewLine);
                }
            }
            // Debug lines are written only here, after the finally block has added the closing
            // marker line.
            if (HasDebugFile)
                File.WriteAllLines(DebugFolder + @"\" + debugFileName, Logs);
            // Releasing the flag last lets the next report send start. This line runs only if the
            // finally block completes without throwing.
            CommonBll.IsBusyCallSyrovelLink = false;
        }
        
        /// <summary>
        /// Same flow as SendUnionsCostIncomeToSite, here for the balance report from
        /// GetBalanceUnionReport posted to add-taraz-report. The progress steps come in a different
        /// order: one at entry, one inside the failed-precondition branch, none between the
        /// precondition and busy checks, and in the finally block the log row is saved before the
        /// bar moves.
        /// </summary>
        public static void SendUnionsBalanceUnionReportToSite(RadProgressBar myPrg)
        {
            ShowProgressBar(myPrg);
            DateTime startMethodDateTime = DateTime.Now;

            ResultSyrovelApi resultSyrovelApi = null;

            bool HasDebugFile;

            HasDebugFile = File.Exists(CommonBll.WorkingPath + @"\debug.de");

            List<string> Logs = new List<string>();
            string debugFileName = "SyrovelUnionsBalanceReport_" + CommonUtile.GetFileNameByTime() + ".txt";
            string DebugFolder = "";

            if (HasDebugFile)
            {
                DebugFolder = CommonBll.WorkingPath + @"\DebugFolder";
                if (!Directory.Exists(DebugFolder))
                    Directory.CreateDirectory(DebugFolder);
            }
            // Argument 0 is the same value the cost-income and last-voucher sends pass; the
            // main-budget pair passes 1.
            if (!CommonUtile.CanUseOnlineSyrovelReport(0))
            {
                string strLog = "can not use Syrovel online Report at «" + DateTime.Now +
                   "» ** ExchanegKey = " + CommonBll.ExchanegKey +
                   ";ProvinceCode= " + CommonBll.ProvinceCode +
                       ";CityCode=" + CommonBll.CityCode +
                       ";SyrovelSiteUnionId=" + CommonBll.SyrovelSiteUnionId;

                if (HasDebugFile)
                {
                    Logs.Add(strLog);
                    File.WriteAllLines(DebugFolder + @"\" + debugFileName, Logs);
                }
                ShowProgressBar(myPrg);
                new WebServiceBll().SaveWebServiceLog(
                    "SendUnionsBalanceUnionReportToSite",
                    strLog,
                    "پارامترهای ارسال صحیح تنظیم نشده است.",
                    DateTime.Now,
                    startMethodDateTime.ToShortTimeString(),
                    DateTime.Now.ToShortTimeString());

                CommonBll.IsBusyCallSyrovelLink = false;
                return;
            }
             
            // Shares IsBusyCallSyrovelLink with the other report sends; a busy flag makes the call
            // return silently after the entry step of the progress bar.
            if (CommonBll.IsBusyCallSyrovelLink == true)
                return;

            CommonBll.IsBusyCallSyrovelLink = true;

            string strError = "";

            IRestResponse response = null;
            string error_code = "0", error_message = "", unionResponse = "";
            var client = new RestClient("http://report.sahaa.ir/api/v1/")
            {
                Timeout = -1
            };
            // Only the resource name and the payload builder differ from the cost-income send; the
            // headers and the way the reply is handled are the same.
            var request = new RestRequest("add-taraz-report", Method.POST);

            try
            {
                ShowProgressBar(myPrg);
                // A builder exception skips the request, and the finally block then logs an empty
                // data string.
                resultSyrovelApi = SendToSiteUnionsReports.GetBalanceUnionReport();
                ShowProgressBar(myPrg);
                if (HasDebugFile)
                {
                    Logs.Add("create json at «" + DateTime.Now + "» json data :" + resultSyrovelApi.Data);
                    Logs.Add("create json at «" + DateTime.Now + "» json DataBase64 :" + resultSyrovelApi.DataBase64);
                    Logs.Add("create json at «" + DateTime.Now + "» json Text64Encode :" + resultSyrovelApi.Text64Encode);
                }
                string BearerString = "Bearer " + resultSyrovelApi.Bearer;
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Cache-Control", "no-cache");
                request.AddHeader("Authorization", BearerString);
                request.AddParameter("application/json", resultSyrovelApi.Data, ParameterType.RequestBody);

                if (HasDebugFile)
                    Logs.Add("befor Execute RestClient at «" + DateTime.Now + "»");
                ShowProgressBar(myPrg);
                // Blocks with no client timeout; transport failures come back as a non-200
                // response and not as an exception.
                response = client.Execute(request);
                ShowProgressBar(myPrg);
                if (HasDebugFile)
                    Logs.Add("Execute RestClient at «" + DateTime.Now + "»");

                // A non-200 reply leaves error_code at "0" and does not touch the success flag.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    SyrovelSiteResponse responseInJson = JsonConvert.DeserializeObject<SyrovelSiteResponse>(response.Content);
                    error_code = responseInJson.error_code;

                    if (error_code.Equals("0"))
                    {
                        CommonBll.SuccessfulSendDataToSyrovelSite = true;
                    }
                    error_message = responseInJson.error_mesage;
                    if (HasDebugFile)
                        Logs.Add("Execute successful RestClient at «" + DateTime.Now + "» response : " + response.Content);
                }
                else
                {
                    error_message = response.Content;
                    if (HasDebugFile)
                        Logs.Add("Execute Unsuccessful RestClient at «" + DateTime.Now + "» response : " + response.Content);
                }

            }
            catch (Exception ee)
            {
                error_code = "-1";
                error_message = ee.Message;
                if (HasDebugFile)
                    Logs.Add("exception occured at «" + DateTime.Now + "» exception : " + ee.Message);

            }
            finally
            {
                // The log row is written on every path after the flag is claimed, including after
                // an exception.
                new WebServiceBll().SaveWebServiceLog(
                    "SendUnionsBalanceUnionReportToSite",
                    resultSyrovelApi != null ? resultSyrovelApi.Data : "",
                    error_message,
                    DateTime.Now,
                    startMethodDateTime.ToShortTimeString(),
                    DateTime.Now.ToShortTimeString());
                ShowProgressBar(myPrg);
                if (HasDebugFile)
                {
                    Logs.Add("Finish at «" + DateTime.Now + "**************************************" + Environment.NewLine);
                }
            }
            if (HasDebugFile)
                File.WriteAllLines(DebugFolder + @"\" + debugFileName, Logs);
            // The flag is cleared only after the debug file is written.
            CommonBll.IsBusyCallSyrovelLink = false;
        }

        /// <summary>
        /// Same flow as the balance send, here for the budget report from GetBudgetUnionReport
        /// posted to add-budget-report. In the failed-precondition branch the progress bar moves
        /// after the log row is saved and not before it.
        /// </summary>
        public static void SendUnionsBudgetUnionReportToSite(RadProgressBar myPrg)
        {
            ShowProgressBar(myPrg);
            DateTime startMethodDateTime = DateTime.Now;

            ResultSyrovelApi resultSyrovelApi = null;

            bool HasDebugFile;

            HasDebugFile = File.Exists(CommonBll.WorkingPath + @"\debug.de");

            List<string> Logs = new List<string>();
            string debugFileName = "SyrovelUnionsBudgetReport_" + CommonUtile.GetFileNameByTime() + ".txt";
            string DebugFolder = "";

            if (HasDebugFile)
            {
                DebugFolder = CommonBll.WorkingPath + @"\DebugFolder";
                if (!Directory.Exists(DebugFolder))
                    Directory.CreateDirectory(DebugFolder);
            }
            // A failed check writes the log row with this method's name and returns before the
            // busy flag is checked or set.
            if (!CommonUtile.CanUseOnlineSyrovelReport(0))
            {
                string strLog = "can not use Syrovel online Report at «" + DateTime.Now +
                    "» ** ExchanegKey = " + CommonBll.ExchanegKey +
                    ";ProvinceCode= " + CommonBll.ProvinceCode +
                        ";CityCode=" + CommonBll.CityCode +
                        ";SyrovelSiteUnionId=" + CommonBll.SyrovelSiteUnionId;

                if (HasDebugFile)
                {
                    Logs.Add(strLog);
                    File.WriteAllLines(DebugFolder + @"\" + debugFileName, Logs);
                }

                new WebServiceBll().SaveWebServiceLog(
                    "SendUnionsBudgetUnionReportToSite",
                    strLog,
                    "پارامترهای ارسال صحیح تنظیم نشده است.",
                    DateTime.Now,
                    startMethodDateTime.ToShortTimeString(),
                    DateTime.Now.ToShortTimeString());
                ShowProgressBar(myPrg);
                CommonBll.IsBusyCallSyrovelLink = false;                          
                return;
            }
             
            // While the flag is held by any report send, the call returns without a log row.
            if (CommonBll.IsBusyCallSyrovelLink == true)
                return;

            CommonBll.IsBusyCallSyrovelLink = true;

            string strError = "";

            IRestResponse response = null;
            string error_code = "0", error_message = "", unionResponse = "";
            var client = new RestClient("http://report.sahaa.ir/api/v1/")
            {
                Timeout = -1
            };
            // The resource name alone decides which report the server stores.
            var request = new RestRequest("add-budget-report", Method.POST);

            try
            {
                ShowProgressBar(myPrg);
                // The payload, including the bearer token, comes entirely from this builder call.
                resultSyrovelApi = SendToSiteUnionsReports.GetBudgetUnionReport();
                ShowProgressBar(myPrg);
                if (HasDebugFile)
                {
                    Logs.Add("create json at «" + DateTime.Now + "» json data :" + resultSyrovelApi.Data);
                    Logs.Add("create json at «" + DateTime.Now + "» json DataBase64 :" + resultSyrovelApi.DataBase64);
                    Logs.Add("create json at «" + DateTime.Now + "» json Text64Encode :" + resultSyrovelApi.Text64Encode);
                }

                string BearerString = "Bearer " + resultSyrovelApi.Bearer;
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Cache-Control", "no-cache");
                request.AddHeader("Authorization", BearerString);
                request.AddParameter("application/json", resultSyrovelApi.Data, ParameterType.RequestBody);

                if (HasDebugFile)
                    Logs.Add("befor Execute RestClient at «" + DateTime.Now + "»");
                ShowProgressBar(myPrg);
                response = client.Execute(request);
                ShowProgressBar(myPrg);
                if (HasDebugFile)
                    Logs.Add("Execute RestClient at «" + DateTime.Now + "»");

                // Parsed only on HTTP 200. An empty body or a missing error_code throws on the
                // following lines, and the catch takes over.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    SyrovelSiteResponse responseInJson = JsonConvert.DeserializeObject<SyrovelSiteResponse>(response.Content);
                    error_code = responseInJson.error_code;

                    if (error_code.Equals("0"))
                    {
                        CommonBll.SuccessfulSendDataToSyrovelSite = true;
                    }
                    error_message = responseInJson.error_mesage;
                    if (HasDebugFile)
                        Logs.Add("Execute successful RestClient at «" + DateTime.Now + "» response : " + response.Content);
                }
                else
                {
                    error_message = response.Content;
                    if (HasDebugFile)
                        Logs.Add("Execute Unsuccessful RestClient at «" + DateTime.Now + "» response : " + response.Content);
                }

            }
            catch (Exception ee)
            {
                error_code = "-1";
                error_message = ee.Message;
                if (HasDebugFile)
                    Logs.Add("exception occured at «" + DateTime.Now + "» exception : " + ee.Message);
            }
            finally
            {
                // Logs the payload JSON and the final message, whatever path the try block took.
                new WebServiceBll().SaveWebServiceLog(
                    "SendUnionsBudgetUnionReportToSite",
                    resultSyrovelApi != null ? resultSyrovelApi.Data : "",
                    error_message,
                    DateTime.Now,
                    startMethodDateTime.ToShortTimeString(),
                    DateTime.Now.ToShortTimeString());
                ShowProgressBar(myPrg);
                if (HasDebugFile)
                {
                    Logs.Add("Finish at «" + DateTime.Now + "**************************************" + Environment.NewLine);
                }
            }
            if (HasDebugFile)
                File.WriteAllLines(DebugFolder + @"\" + debugFileName, Logs);
            CommonBll.IsBusyCallSyrovelLink = false;
        }

        /// <summary>
        /// Posts the main budget selected by id to add-union-budget-report and hands the outcome
        /// back as a ReturnValue. Code is the server's error_code converted by MyStrToInt on an
        /// HTTP 200 reply, -3 for any other status, -1 for an exception and -9 when the
        /// precondition fails; Message carries the matching text. It passes 1 to
        /// CanUseOnlineSyrovelReport and uses IsBusyCallSyrovelLinkInMainBudget, a separate flag,
        /// so it does not wait on the report sends.
        /// </summary>
        public static ReturnValue SendUnionMainBudget(RadProgressBar myPrg, int id)
        {
            ReturnValue returnValue = new ReturnValue();
            // Code starts at 0, so a call turned away by the busy check below returns Code 0 with
            // no message.
            returnValue.Code = 0;

            ShowProgressBar(myPrg);
            DateTime startMethodDateTime = DateTime.Now;

            ResultSyrovelApi resultSyrovelApi = null;

            bool HasDebugFile;

            HasDebugFile = File.Exists(CommonBll.WorkingPath + @"\debug.de");

            List<string> Logs = new List<string>();
            string debugFileName = "SendUnionMainBudget_" + CommonUtile.GetFileNameByTime() + ".txt";
            string DebugFolder = "";

            if (HasDebugFile)
            {
                DebugFolder = CommonBll.WorkingPath + @"\DebugFolder";
                if (!Directory.Exists(DebugFolder))
                    Directory.CreateDirectory(DebugFolder);
            }
            if (!CommonUtile.CanUseOnlineSyrovelReport(1))
            {
                string strLog = "can not use Syrovel online Report at «" + DateTime.Now +
                    "» ** ExchanegKey = " + CommonBll.ExchanegKey +
                    ";ProvinceCode= " + CommonBll.ProvinceCode +
                        ";CityCode=" + CommonBll.CityCode +
                        ";SyrovelSiteUnionId=" + CommonBll.SyrovelSiteUnionId;

                if (HasDebugFile)
                {
                    Logs.Add(strLog);
                    File.WriteAllLines(DebugFolder + @"\" + debugFileName, Logs);
                }

                new WebServiceBll().SaveWebServiceLog(
                    "SendUnionMainBudgetToSite",
                    strLog,
                    "پارامترهای ارسال صحیح تنظیم نشده است.",
                    DateTime.Now,
                    startMethodDateTime.ToShortTimeString(),
                    DateTime.Now.ToShortTimeString());

                ShowProgressBar(myPrg);
                // The distinct code -9 lets the caller tell a settings problem apart from a
                // non-200 reply (-3) and an exception (-1); the message is the same fixed text
                // saved in the log row.
                returnValue.Code = -9;
                returnValue.Message = "پارامترهای ارسال صحیح تنظیم نشده است.";
                CommonBll.IsBusyCallSyrovelLinkInMainBudget = false;
                return returnValue;
            }

            // Shared with CheckUnionMainBudgetStatus, so a budget send and a status check cannot
            // run at once.
            if (CommonBll.IsBusyCallSyrovelLinkInMainBudget == true)
                return returnValue;

            CommonBll.IsBusyCallSyrovelLinkInMainBudget = true;

            string strError = "";

            IRestResponse response = null;
            string error_code = "0";
            var client = new RestClient("http://report.sahaa.ir/api/v1/")
            {
                Timeout = -1
            };
            var request = new RestRequest("add-union-budget-report", Method.POST);

            try
            {
                ShowProgressBar(myPrg);
                // The id goes only to the payload builder; the method does not use it anywhere
                // else.
                resultSyrovelApi = SendToSiteUnionsReports.SendBudgetToSite(id);
                ShowProgressBar(myPrg);
                if (HasDebugFile)
                {
                    Logs.Add("create json at «" + DateTime.Now + "» json data :" + resultSyrovelApi.Data);
                    Logs.Add("create json at «" + DateTime.Now + "» json DataBase64 :" + resultSyrovelApi.DataBase64);
                    Logs.Add("create json at «" + DateTime.Now + "» json Text64Encode :" + resultSyrovelApi.Text64Encode);
                }

                string BearerString = "Bearer " + resultSyrovelApi.Bearer;
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Cache-Control", "no-cache");
                request.AddHeader("Authorization", BearerString);
                request.AddParameter("application/json", resultSyrovelApi.Data, ParameterType.RequestBody);

                if (HasDebugFile)
                    Logs.Add("befor Execute RestClient at «" + DateTime.Now + "»");
                ShowProgressBar(myPrg);
                response = client.Execute(request);
                ShowProgressBar(myPrg);
                if (HasDebugFile)
                    Logs.Add("Execute RestClient at «" + DateTime.Now + "»");

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    SyrovelSiteResponse responseInJson = JsonConvert.DeserializeObject<SyrovelSiteResponse>(response.Content);
                    error_code = responseInJson.error_code;
                    // Code follows the server's error_code as an integer, so a reply of "0" gives
                    // Code 0, the same as the starting default.
                    returnValue.Code = CommonUtile.MyStrToInt(responseInJson.error_code);
                    if (error_code.Equals("0"))
                    {
                        CommonBll.SuccessfulSendDataToSyrovelSite = true;
                    }
                    returnValue.Message = responseInJson.error_mesage;
                    if (HasDebugFile)
                        Logs.Add("Execute successful RestClient at «" + DateTime.Now + "» response : " + response.Content);
                }
                else
                {
                    // -3 marks a non-200 reply. When the body is empty, as after a failed
                    // connection, the message falls back to CommonBll.UnSuccessfulMessage, a
                    // newline and RestSharp's ErrorMessage. The debug line repeats the same
                    // choice.
                    returnValue.Code = -3;
                    returnValue.Message = !string.IsNullOrEmpty(response.Content) ? response.Content : 
                        (CommonBll.UnSuccessfulMessage + Environment.NewLine + response.ErrorMessage);
                    if (HasDebugFile)
                        Logs.Add("Execute Unsuccessful RestClient at «" + DateTime.Now + "» response : " + (!string.IsNullOrEmpty(response.Content) ? response.Content :
                        (CommonBll.UnSuccessfulMessage + Environment.NewLine + response.ErrorMessage)));
                }

            }
            catch (Exception ee)
            {
                // Exceptions, including a null body or null error_code in a 200 reply, become Code
                // -1 with the exception text as the message.
                returnValue.Code = -1;
                returnValue.Message = ee.Message;
                if (HasDebugFile)
                    Logs.Add("exception occured at «" + DateTime.Now + "» exception : " + ee.Message);

            }
            finally
            {
                // Unlike the report sends, this logs returnValue.Message, so the row holds the
                // same text the caller receives.
                new WebServiceBll().SaveWebServiceLog(
                    "SendUnionMainBudgetToSite",
                    resultSyrovelApi != null ? resultSyrovelApi.Data : "",
                    returnValue.Message,
                    DateTime.Now,
                    startMethodDateTime.ToShortTimeString(),
                    DateTime.Now.ToShortTimeString());
                ShowProgressBar(myPrg);
                if (HasDebugFile)
                {
                    Logs.Add("Finish at «" + DateTime.Now + "**************************************" + Environment.NewLine);
                }
            }
            if (HasDebugFile)
                File.WriteAllLines(DebugFolder + @"\" + debugFileName, Logs);
            // The main-budget flag is released just before returning, after the debug file is
            // written.
            CommonBll.IsBusyCallSyrovelLinkInMainBudget = false;
            return returnValue;
        }

        /// <summary>
        /// Asks get-union-budget-status for the status of the main budget selected by id and
        /// returns the reply fields in a SyrovelCheckStatusSiteResponse. Local codes sit alongside
        /// the server's: -4 for a failed precondition, -5 while the main-budget flag is held, -10
        /// for an exception, and an empty string after a non-200 reply. It shares the precondition
        /// argument and the busy flag with SendUnionMainBudget.
        /// </summary>
        public static SyrovelCheckStatusSiteResponse CheckUnionMainBudgetStatus(RadProgressBar myPrg, int id)
        {
            SyrovelCheckStatusSiteResponse returnValue = new SyrovelCheckStatusSiteResponse();
            // The empty string stays in place after a non-200 reply, because that branch sets only
            // the message.
            returnValue.error_code = "";

            ShowProgressBar(myPrg);
            DateTime startMethodDateTime = DateTime.Now;

            ResultSyrovelApi resultSyrovelApi = null;

            bool HasDebugFile;

            HasDebugFile = File.Exists(CommonBll.WorkingPath + @"\debug.de");

            List<string> Logs = new List<string>();
            string debugFileName = "CheckUnionMainBudgetStatus_" + CommonUtile.GetFileNameByTime() + ".txt";
            string DebugFolder = "";

            if (HasDebugFile)
            {
                DebugFolder = CommonBll.WorkingPath + @"\DebugFolder";
                if (!Directory.Exists(DebugFolder))
                    Directory.CreateDirectory(DebugFolder);
            }
            if (!CommonUtile.CanUseOnlineSyrovelReport(1))
            {
                string strLog = "can not use Syrovel online Report at «" + DateTime.Now +
                    "» ** ExchanegKey = " + CommonBll.ExchanegKey +
                    ";ProvinceCode= " + CommonBll.ProvinceCode +
                        ";CityCode=" + CommonBll.CityCode +
                        ";SyrovelSiteUnionId=" + CommonBll.SyrovelSiteUnionId;

                if (HasDebugFile)
                {
                    Logs.Add(strLog);
                    File.WriteAllLines(DebugFolder + @"\" + debugFileName, Logs);
                }

                new WebServiceBll().SaveWebServiceLog(
                    "CheckUnionMainBudgetStatusFromSite",
                    strLog,
                    "پارامترهای ارسال صحیح تنظیم نشده است.",
                    DateTime.Now,
                    startMethodDateTime.ToShortTimeString(),
                    DateTime.Now.ToShortTimeString());

                ShowProgressBar(myPrg);
                CommonBll.IsBusyCallSyrovelLinkInMainBudget = false;
                // -4 with the fixed message tells the caller that the settings check failed; the
                // log row was already saved above.
                returnValue.error_code = "-4";
                returnValue.error_mesage = "پارامترهای ارسال صحیح تنظیم نشده است.";
                return returnValue;
            }

            // Unlike the other methods, a held flag here gives an explicit code -5 and a fixed
            // message to the caller. It still writes no log row and no debug file.
            if (CommonBll.IsBusyCallSyrovelLinkInMainBudget == true)
            {
                returnValue.error_code = "-5";
                returnValue.error_mesage = "متد بررسی وضعیت بودجه قبلا ارسال شده است، دقایقی دیگر مجددا چک بفرمایید.";
                return returnValue;
            }

            CommonBll.IsBusyCallSyrovelLinkInMainBudget = true;

            IRestResponse response = null;
            var client = new RestClient("http://report.sahaa.ir/api/v1/")
            {
                Timeout = -1
            };
            var request = new RestRequest("get-union-budget-status", Method.POST);

            try
            {
                ShowProgressBar(myPrg);
                // The id goes to the payload builder, which produces the body and the bearer token
                // for the status request.
                resultSyrovelApi = SendToSiteUnionsReports.GetBudgetStatusFromSite(id);
                ShowProgressBar(myPrg);
                if (HasDebugFile)
                {
                    Logs.Add("create json at «" + DateTime.Now + "» json data :" + resultSyrovelApi.Data);
                    Logs.Add("create json at «" + DateTime.Now + "» json DataBase64 :" + resultSyrovelApi.DataBase64);
                    Logs.Add("create json at «" + DateTime.Now + "» json Text64Encode :" + resultSyrovelApi.Text64Encode);
                }

                string BearerString = "Bearer " + resultSyrovelApi.Bearer;
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Cache-Control", "no-cache");
                request.AddHeader("Authorization", BearerString);
                request.AddParameter("application/json", resultSyrovelApi.Data, ParameterType.RequestBody);

                if (HasDebugFile)
                    Logs.Add("befor Execute RestClient at «" + DateTime.Now + "»");
                ShowProgressBar(myPrg);
                response = client.Execute(request);
                ShowProgressBar(myPrg);
                if (HasDebugFile)
                    Logs.Add("Execute RestClient at «" + DateTime.Now + "»");

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // The fields are copied one by one into the object created at the start,
                    // instead of returning the deserialized object, so the caller always gets that
                    // same instance.
                    SyrovelCheckStatusSiteResponse responseInJson = JsonConvert.DeserializeObject<SyrovelCheckStatusSiteResponse>(response.Content);
                    returnValue.error_code = responseInJson.error_code;
                    returnValue.budget_status = responseInJson.budget_status;
                    returnValue.budget_status_message = responseInJson.budget_status_message;
                    returnValue.error_mesage = responseInJson.error_mesage;
                    // A status reply with code "0" also sets SuccessfulSendDataToSyrovelSite, the
                    // same flag the sends set. A null code throws here and ends in the catch with
                    // -10.
                    if (returnValue.error_code.Equals("0"))
                        CommonBll.SuccessfulSendDataToSyrovelSite = true;

                    if (HasDebugFile)
                        Logs.Add("Execute successful RestClient at «" + DateTime.Now + "» response : " + response.Content);
                }
                else
                {
                    // error_code stays empty here, so the caller can tell this case apart from a
                    // server reply by the blank code and the raw body in the message.
                    returnValue.error_mesage = response.Content;
                    if (HasDebugFile)
                        Logs.Add("Execute Unsuccessful RestClient at «" + DateTime.Now + "» response : " + response.Content);
                }

            }
            catch (Exception ee)
            {
                // -10 is distinct from SendUnionMainBudget's -1, so the two callers' exception
                // codes do not collide.
                returnValue.error_code = "-10";
                returnValue.error_mesage = ee.Message;
                if (HasDebugFile)
                    Logs.Add("exception occured at «" + DateTime.Now + "» exception : " + ee.Message);

            }
            finally
            {
                // Logs the final error_mesage, which at this point is the server's message, the
                // raw body or the exception text.
                new WebServiceBll().SaveWebServiceLog(
                    "CheckUnionMainBudgetStatusFromSite",
                    resultSyrovelApi != null ? resultSyrovelApi.Data : "",
                    returnValue.error_mesage,
                    DateTime.Now,
                    startMethodDateTime.ToShortTimeString(),
                    DateTime.Now.ToShortTimeString());

                ShowProgressBar(myPrg);
                if (HasDebugFile)
                {
                    Logs.Add("Finish at «" + DateTime.Now + "**************************************" + Environment.NewLine);
                }
            }
            if (HasDebugFile)
                File.WriteAllLines(DebugFolder + @"\" + debugFileName, Logs);
            CommonBll.IsBusyCallSyrovelLinkInMainBudget = false;
            return returnValue;
        }

        /// <summary>
        /// Same flow as the report sends, here for the last voucher date from SendLastVoucherDate
        /// posted to add-document-history. It uses CanUseOnlineSyrovelReport(0) and
        /// IsBusyCallSyrovelLink, and its result shows only in the success flag and the logs.
        /// </summary>
        public static void SendLastVoucherDateReportToSite(RadProgressBar myPrg)
        {
            ShowProgressBar(myPrg);
            DateTime startMethodDateTime = DateTime.Now;

            ResultSyrovelApi resultSyrovelApi = null;

            bool HasDebugFile;

            HasDebugFile = File.Exists(CommonBll.WorkingPath + @"\debug.de");

            List<string> Logs = new List<string>();
            string debugFileName = "SendLastVoucherDateReportToSite_" + CommonUtile.GetFileNameByTime() + ".txt";
            string DebugFolder = "";

            if (HasDebugFile)
            {
                DebugFolder = CommonBll.WorkingPath + @"\DebugFolder";
                if (!Directory.Exists(DebugFolder))
                    Directory.CreateDirectory(DebugFolder);
            }
            // A failed check logs the stored settings and returns before the busy flag is checked
            // or set.
            if (!CommonUtile.CanUseOnlineSyrovelReport(0))
            {
                string strLog = "can not use Syrovel online Report at «" + DateTime.Now +
                    "» ** ExchanegKey = " + CommonBll.ExchanegKey +
                    ";ProvinceCode= " + CommonBll.ProvinceCode +
                        ";CityCode=" + CommonBll.CityCode +
                        ";SyrovelSiteUnionId=" + CommonBll.SyrovelSiteUnionId;

                if (HasDebugFile)
                {
                    Logs.Add(strLog);
                    File.WriteAllLines(DebugFolder + @"\" + debugFileName, Logs);
                }
                ShowProgressBar(myPrg);
                new WebServiceBll().SaveWebServiceLog(
                    "SendLastVoucherDateReportToSite",
                    strLog,
                    "پارامترهای ارسال صحیح تنظیم نشده است.",
                    DateTime.Now,
                    startMethodDateTime.ToShortTimeString(),
                    DateTime.Now.ToShortTimeString());

                CommonBll.IsBusyCallSyrovelLink = false;
                return;
            }
             
            // Shares the flag with the three report sends, so none of them can start while this
            // one is in progress.
            if (CommonBll.IsBusyCallSyrovelLink == true)
                return;

            CommonBll.IsBusyCallSyrovelLink = true;

            string strError = "";

            IRestResponse response = null;
            string error_code = "0", error_message = "", unionResponse = "";
            var client = new RestClient("http://report.sahaa.ir/api/v1/")
            {
                Timeout = -1
            };
            // Posted to a different resource than the report sends; the request is otherwise built
            // the same way.
            var request = new RestRequest("add-document-history", Method.POST);

            try
            {
                ShowProgressBar(myPrg);
                // A builder exception skips the request, and the finally block then logs an empty
                // data string.
                resultSyrovelApi = SendToSiteUnionsReports.SendLastVoucherDate();
                ShowProgressBar(myPrg);
                if (HasDebugFile)
                {
                    Logs.Add("create json at «" + DateTime.Now + "» json data :" + resultSyrovelApi.Data);
                    Logs.Add("create json at «" + DateTime.Now + "» json DataBase64 :" + resultSyrovelApi.DataBase64);
                    Logs.Add("create json at «" + DateTime.Now + "» json Text64Encode :" + resultSyrovelApi.Text64Encode);
                }

                string BearerString = "Bearer " + resultSyrovelApi.Bearer;
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Cache-Control", "no-cache");
                request.AddHeader("Authorization", BearerString);
                request.AddParameter("application/json", resultSyrovelApi.Data, ParameterType.RequestBody);

                if (HasDebugFile)
                    Logs.Add("befor Execute RestClient at «" + DateTime.Now + "»");
                ShowProgressBar(myPrg);
                // Blocks with no client timeout; a failed connection returns a non-200 response
                // instead of throwing.
                response = client.Execute(request);
                ShowProgressBar(myPrg);
                if (HasDebugFile)
                    Logs.Add("Execute RestClient at «" + DateTime.Now + "»");

                // Only a 200 reply is deserialized. For other statuses the raw body becomes the
                // logged message.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    SyrovelSiteResponse responseInJson = JsonConvert.DeserializeObject<SyrovelSiteResponse>(response.Content);
                    error_code = responseInJson.error_code;

                    if (error_code.Equals("0"))
                    {
                        CommonBll.SuccessfulSendDataToSyrovelSite = true;
                    }
                    error_message = responseInJson.error_mesage;
                    if (HasDebugFile)
                        Logs.Add("Execute successful RestClient at «" + DateTime.Now + "» response : " + response.Content);
                }
                else
                {
                    error_message = response.Content;
                    if (HasDebugFile)
                        Logs.Add("Execute Unsuccessful RestClient at «" + DateTime.Now + "» response : " + response.Content);
                }

            }
            catch (Exception ee)
            {
                error_code = "-1";
                error_message = ee.Message;
                if (HasDebugFile)
                    Logs.Add("exception occured at «" + DateTime.Now + "» exception : " + ee.Message);

            }
            finally
            {
                // Saved on every path after the flag is claimed, before the bar moves and before
                // the closing debug line.
                new WebServiceBll().SaveWebServiceLog(
                    "SendLastVoucherDateReportToSite",
                    resultSyrovelApi != null ? resultSyrovelApi.Data : "",
                    error_message,
                    DateTime.Now,
                    startMethodDateTime.ToShortTimeString(),
                    DateTime.Now.ToShortTimeString());
                ShowProgressBar(myPrg);
                if (HasDebugFile)
                {
                    Logs.Add("Finish at «" + DateTime.Now + "**************************************" + Environment.NewLine);
                }
            }
            // The debug file is written before the flag is released.
            if (HasDebugFile)
                File.WriteAllLines(DebugFolder + @"\" + debugFileName, Logs);
            // Releasing the flag lets any of the four report sends run again.
            CommonBll.IsBusyCallSyrovelLink = false;
        }
    }
}
