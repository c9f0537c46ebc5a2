/*
 * Sends three authenticated JSON POST requests to a helpdesk REST service, for login, ticket
 * counts and verification, and folds every outcome into a result object with a numeric error code.
 * Each method follows the same steps: check for a debug marker file, build a RestSharp request
 * whose bearer token and body come from WelnotixProduct, enable TLS 1.2, execute, then map the
 * reply. HTTP 200 with a service code of 0 becomes 1, other service codes pass through, any other
 * HTTP status becomes -3 and any thrown exception becomes -1. In the finally block each call
 * records a web service log entry and, when debugging, writes its collected trace lines to a
 * per-call file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using CalneRex.Common;
using CalneRex.UI.WebServiceLog;
using Newtonsoft.Json;
using RestSharp;

namespace CalneRex.UI.Ticket
{
    /// <summary>
    /// Holds only static methods and no fields, so calls share no state here apart from the
    /// process-wide security protocol setting each one changes.
    /// </summary>
    class TicketApi
    {
        /// <summary>
        /// Posts the login payload to the login endpoint and returns a LoginResult whose ErrorCode
        /// is 1 on success, the service's own code on a service error, -3 on a non-200 HTTP status
        /// and -1 on an exception; Data is filled only on success.
        /// </summary>
        public static LoginResult TikcetLogin()
        {
            LoginResult result = new LoginResult();

            // Debug tracing is switched on per call just by the presence of a file named debug.de
            // in the working folder; when it is absent no trace lines are collected and debug_path
            // stays empty.
            bool log_debug = File.Exists(Bll.CommonBll.WorkingPath + "\\debug.de");
            List<string> log_lines = new List<string>();
            // The name joins the method name with a time-based part from GetFileNameByTime, so
            // calls made at different times write separate trace files.
            string log_file = $"TikcetLogin_" + CommonUtile.GetFileNameByTime() + ".txt";
            string debug_path = "";
            if (log_debug)
            {
                debug_path = Bll.CommonBll.WorkingPath + "\\DebugFolder";
                if (!Directory.Exists(debug_path))
                    Directory.CreateDirectory(debug_path);
            }
            // Captured before the request so the log entry written in finally can show both start
            // and end times of the call.
            DateTime startTime = DateTime.Now;
            string baseUrl = "https://helpdesk.example/api/v1/";
            RestClient client = new RestClient(baseUrl);

            client.Timeout = -1;
            RestRequest request = new RestRequest("login", Method.POST);
            // Declared outside the try so the finally block can still read it; it stays null if
            // building the payload throws, and login?.Data then logs null.
            TicketResult login = null;
            try
            {
                login = new WelnotixProduct().GetDataForLogin();

                if (log_debug)
                {
                    log_lines.Add($"create json at «{DateTime.Now}» json data :" + login.Data);
                }
                // Bearer token and JSON body both come from the object returned by
                // GetDataForLogin; the body is sent as the raw request content.
                string bearer = "Bearer " + login.Bearer;
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Cache-Control", "no-cache");
                request.AddHeader("Authorization", bearer);
                request.AddParameter("application/json", login.Data, ParameterType.RequestBody);
                // Adds TLS 1.2 to the allowed protocols with a bitwise OR, keeping any already
                // enabled; the setting is process-wide and must be in place before Execute opens
                // the connection.
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
                if (log_debug)
                    log_lines.Add("befor Execute RestClient at «" + DateTime.Now + "»");

                // Execute reports HTTP errors and transport failures through StatusCode and
                // ErrorMessage instead of throwing, and the branches below handle them.
                IRestResponse response = client.Execute(request);
                if (log_debug)
                    log_lines.Add("Execute RestClient at «" + DateTime.Now + "»");

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // If a 200 reply has an empty body, DeserializeObject returns null and reading
                    // ErrorCode throws, which the catch turns into ErrorCode -1.
                    var json_temp = JsonConvert.DeserializeObject<LoginResult>(response.Content);
                    if (json_temp.ErrorCode == 0)
                    {
                        // A service reply with ErrorCode 0 is turned into ErrorCode 1 here, so
                        // callers see 1 for success. Any other service code is passed on with
                        // its message.
                        result.ErrorCode = 1;
                        result.ErrorMesage = json_temp.ErrorMesage;
                        result.Data = json_temp.Data;
                    }
                    else
                    {
                        // Example: a reply with ErrorCode 5 returns 5 with the service message,
                        // and Data is left at its default.
                        result.ErrorCode = json_temp.ErrorCode;
                        result.ErrorMesage = json_temp.ErrorMesage;
                    }
                    if (log_debug)
                        log_lines.Add($"Execute successful RestClient at «{DateTime.Now}» response : " + response.Content);
                }
                else
                {
                    result.ErrorCode = -3;
                    // Prefers the response body; only when the body is null or empty does it fall
                    // back to the common failure text, a newline and RestSharp's ErrorMessage, as
                    // for a 500 with no body or a connection failure where StatusCode is 0.
                    result.ErrorMesage = !string.IsNullOrEmpty(response.Content) ? response.Content : Bll.CommonBll.UnSuccessfulMessage + Environment.NewLine + response.ErrorMessage;
                    if (log_debug)
                        log_lines.Add($"Execute Unsuccessful RestClient at «{DateTime.Now}» response : " + (!string.IsNullOrEmpty(response.Content) ? response.Content : Bll.CommonBll.UnSuccessfulMessage + Environment.NewLine + response.ErrorMessage));

                }
            }
            catch (Exception ex)
            {
                result.ErrorCode = -1;
                // Inner exception text is appended with no separator; when there is no inner
                // exception the null-conditional yields null and only ex.Message remains.
                result.ErrorMesage = ex.Message + ex.InnerException?.Message;
                if (log_debug)
                    log_lines.Add($"exception occured at «{DateTime.Now}» exception : " + ex.Message);
            }
            finally
            {
                // Runs on every path through the try, so each request attempt is recorded whether
                // it succeeded, failed or threw, with the request body and final message; start
                // and end are stored as short time strings.
                new WebServiceBll().SaveWebServiceLog("TikcetLogin", login?.Data, result.ErrorMesage, DateTime.Now, startTime.ToShortTimeString(), DateTime.Now.ToShortTimeString());
                if (log_debug)
                    log_lines.Add($"Finish at «{DateTime.Now}**************************************" + Environment.NewLine);
                // Trace lines are buffered in memory and written in one go here, replacing any
                // file of the same name.
                if (log_debug)
                    File.WriteAllLines(debug_path + "\\" + log_file, log_lines);
            }
            return result;
        }


        /// <summary>
        /// Same request pattern as TikcetLogin but posts to the tickets endpoint and deserializes
        /// into Root, whose snake_case fields carry the code, message and data; returned codes
        /// follow the same 1, service code, -3, -1 scheme.
        /// </summary>
        public static Root LoadTicketsCount()
        {
            Root result = new Root();

            bool log_debug = File.Exists(Bll.CommonBll.WorkingPath + "\\debug.de");
            List<string> log_lines = new List<string>();
            string log_file = $"LoadTicketsCount_" + CommonUtile.GetFileNameByTime() + ".txt";
            string debug_path = "";
            if (log_debug)
            {
                debug_path = Bll.CommonBll.WorkingPath + "\\DebugFolder";
                if (!Directory.Exists(debug_path))
                    Directory.CreateDirectory(debug_path);
            }
            DateTime startTime = DateTime.Now;
            string baseUrl = "https://helpdesk.example/api/v1/";
            
            RestClient client = new RestClient(baseUrl);
            
            client.Timeout = -1;
            RestRequest request = new RestRequest("tickets", Method.POST);
            TicketResult loginResult = null;
            try
            {
                // Uses the same payload source as Verify, GetDataForVerify, not the login payload.
                loginResult = new WelnotixProduct().GetDataForVerify();

                if (log_debug)
                {
                    // Unlike the other methods this traces the payload object itself rather than
                    // its Data, so the line shows whatever its string conversion gives.
                    log_lines.Add($"create json at «{DateTime.Now}» json data :" + loginResult);
                }
                string bearer = "Bearer " + loginResult.Bearer;
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Cache-Control", "no-cache");
                request.AddHeader("Authorization", bearer);
                request.AddParameter("application/json", loginResult.Data, ParameterType.RequestBody);
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
                if (log_debug)
                    log_lines.Add("befor Execute RestClient at «" + DateTime.Now + "»");

                IRestResponse response = client.Execute(request);
                if (log_debug)
                    log_lines.Add("Execute RestClient at «" + DateTime.Now + "»");

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    var json_temp = JsonConvert.DeserializeObject<Root>(response.Content);
                    // Service code 0 is mapped to 1 as in TikcetLogin, and data is copied only in
                    // that case.
                    if (json_temp.error_code == 0)
                    {
                        result.error_code = 1;
                        result.error_mesage = json_temp.error_mesage;
                        result.data = json_temp.data;
                    }
                    else
                    {
                        result.error_code = json_temp.error_code;
                        result.error_mesage = json_temp.error_mesage;
                    }
                    if (log_debug)
                        log_lines.Add($"Execute successful RestClient at «{DateTime.Now}» response : " + response.Content);
                }
                else
                {
                    // Same fallback as in TikcetLogin: body text if present, otherwise the common
                    // failure text plus RestSharp's error message.
                    result.error_code = -3;
                    result.error_mesage = !string.IsNullOrEmpty(response.Content) ? response.Content : Bll.CommonBll.UnSuccessfulMessage + Environment.NewLine + response.ErrorMessage;
                    if (log_debug)
                        log_lines.Add($"Execute Unsuccessful RestClient at «{DateTime.Now}» response : " + (!string.IsNullOrEmpty(response.Content) ? response.Content : Bll.CommonBll.UnSuccessfulMessage + Environment.NewLine + response.ErrorMessage));

                }
            }
            catch (Exception ex)
            {
                // Any exception, including a null reply from deserialization or a failure in
                // GetDataForVerify, ends here with code -1.
                result.error_code = -1;
                result.error_mesage = ex.Message + ex.InnerException?.Message;
                if (log_debug)
                    log_lines.Add($"exception occured at «{DateTime.Now}» exception : " + ex.Message);
            }
            finally
            {
                // Recorded under the name LoadTicketsCount with the verify payload body as the
                // request data.
                new UI.WebServiceLog.WebServiceBll().SaveWebServiceLog("LoadTicketsCount", loginResult?.Data, result.error_mesage, DateTime.Now, startTime.ToShortTimeString(), DateTime.Now.ToShortTimeString());
                if (log_debug)
                    log_lines.Add($"Finish at «{DateTime.Now}**************************************" + Environment.NewLine);
                if (log_debug)
                    File.WriteAllLines(debug_path + "\\" + log_file, log_lines);
            }
            return result;
        }

        /// <summary>
        /// Posts the verify payload to the verify endpoint; callers get only a code and message,
        /// since Data is never filled from the reply.
        /// </summary>
        public static LoginResult Verify()
        {
            LoginResult result = new LoginResult();

            bool log_debug = File.Exists(Bll.CommonBll.WorkingPath + "\\debug.de");
            List<string> log_lines = new List<string>();
            string log_file = $"Verify_" + CommonUtile.GetFileNameByTime() + ".txt";
            string debug_path = "";
            if (log_debug)
            {
                debug_path = Bll.CommonBll.WorkingPath + "\\DebugFolder";
                if (!Directory.Exists(debug_path))
                    Directory.CreateDirectory(debug_path);
            }
            DateTime startTime = DateTime.Now;
            string baseUrl = "https://helpdesk.example/api/v1/";
            RestClient client = new RestClient(baseUrl);

            client.Timeout = -1;
            RestRequest request = new RestRequest("verify", Method.POST);
            TicketResult loginResult = null;
            try
            {
                loginResult = new WelnotixProduct().GetDataForVerify();

                if (log_debug)
                {
                    log_lines.Add($"create json at «{DateTime.Now}» json data :" + loginResult.Data);
                }
                string bearer = "Bearer " + loginResult.Bearer;
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Cache-Control", "no-cache");
                request.AddHeader("Authorization", bearer);
                request.AddParameter("application/json", loginResult.Data, ParameterType.RequestBody);
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
                if (log_debug)
                    log_lines.Add("befor Execute RestClient at «" + DateTime.Now + "»");

                IRestResponse response = client.Execute(request);
                if (log_debug)
                    log_lines.Add("Execute RestClient at «" + DateTime.Now + "»");

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // The reply is read as VerifyResponseClass and its snake_case fields are
                    // copied into the LoginResult shape returned to the caller.
                    var json_temp = JsonConvert.DeserializeObject<VerifyResponseClass>(response.Content);
                    if (json_temp.error_code == 0)
                    {
                        result.ErrorCode = 1;
                        result.ErrorMesage = json_temp.error_mesage;
                        // Data is set to null explicitly on success, so a successful verify
                        // carries no payload.
                        result.Data = null;
                    }
                    else
                    {
                        result.ErrorCode = json_temp.error_code;
                        result.ErrorMesage = json_temp.error_mesage;
                    }
                    if (log_debug)
                        log_lines.Add($"Execute successful RestClient at «{DateTime.Now}» response : " + response.Content);
                }
                else
                {
                    result.ErrorCode = -3;
                    result.ErrorMesage = !string.IsNullOrEmpty(response.Content) ? response.Content : Bll.CommonBll.UnSuccessfulMessage + Environment.NewLine + response.ErrorMessage;
                    if (log_debug)
                        log_lines.Add($"Execute Unsuccessful RestClient at «{DateTime.Now}» response : " + (!string.IsNullOrEmpty(response.Content) ? response.Content : Bll.CommonBll.UnSuccessfulMessage + Environment.NewLine + response.ErrorMessage));

                }
            }
            catch (Exception ex)
            {
                // Same -1 mapping as the other methods, with inner exception text appended
                // directly.
                result.ErrorCode = -1;
                result.ErrorMesage = ex.Message + ex.InnerException?.Message;
                if (log_debug)
                    log_lines.Add($"exception occured at «{DateTime.Now}» exception : " + ex.Message);
            }
            finally
            {
                // Recorded under the name GetDataForVerify, not Verify, so searches of the web
                // service log for this call must use that name.
                new WebServiceBll().SaveWebServiceLog("GetDataForVerify", loginResult?.Data, result.ErrorMesage, DateTime.Now, startTime.ToShortTimeString(), DateTime.Now.ToShortTimeString());
                if (log_debug)
                    log_lines.Add($"Finish at «{DateTime.Now}**************************************" + Environment.NewLine);
                if (log_debug)
                    File.WriteAllLines(debug_path + "\\" + log_file, log_lines);
            }
            // An ErrorCode of 1 here means the service answered 200 with its own code 0.
            return result;
        }

    }
}
