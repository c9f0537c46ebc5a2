/*
 * Exchanges secretariat letters with a remote REST API through four POST calls: add-letter sends
 * queued letters, get-letter fetches incoming letters, update-letter-status sends status data, and
 * get-letter-status fetches statuses of sent letters. Each public method follows the same path: it
 * checks CommonUtile.CanSendLettersByApi, gets a payload and bearer token from
 * SendToSiteUnionsReports, posts it with RestSharp, decodes the JSON reply with Newtonsoft.Json,
 * and on error_code "0" applies the result to the LettersList and LettersListHistory tables
 * through the static helpers. Any call that enters the request block is recorded through
 * WebServiceBll.SaveWebServiceLog in a finally block. A debug trace file is written when a marker
 * file exists in the working folder. Every outcome is returned as an ApiResult.
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal.SecretariatDal;
using CalneRex.UI.SendAndRecieve;
using CalneRex.UI.WebServiceLog;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace CalneRex.UI.WelnotixApi
{
    /// <summary>
    /// Holds the four exchange calls and the database helpers they use. Every member is static and
    /// keeps no state between calls, so each call creates its own client, request and trace buffer.
    /// </summary>
    internal class SendToSiteUnionSecretariat
    {
        #region send from union to site

        #region sendLetter 
        /// <summary>
        /// Posts queued outgoing letters to add-letter and, when the reply's error_code is "0",
        /// marks their history rows as sent to site. It returns Success false on a bad
        /// configuration, a non-200 reply, a nonzero error_code or an exception. It returns Success
        /// true with LetterCount -1 when nothing is queued. The method contains no await, so the
        /// blocking HTTP call runs on the caller's thread and the returned task is already
        /// complete.
        /// </summary>
        public static async Task<ApiResult> SendUnionsLetterToSite()
        {
            ApiResult apiResult = new ApiResult();
            // LetterCount starts at 0, and -1 is set only for the nothing-queued case.
            apiResult.LetterCount = 0;
            var startTime = DateTime.Now;
            // Declared outside try so the finally block can log its Data, or log null when no
            // payload was built.
            ResultSyrovelApi res = null;

            #region init log
            // Debug tracing is on only while a file named debug.de exists in
            // CommonBll.WorkingPath, and every trace line below is guarded by this flag.
            var canDebug = System.IO.File.Exists(CommonBll.WorkingPath + @"\debug.de");
            List<string> logList = new List<string>();
            // Each call gets its own trace file, named from the method and
            // CommonUtile.GetFileNameByTime.
            String myLogFile = "SendUnionsLetterToSite_" + CommonUtile.GetFileNameByTime() + ".txt";
            String dirPath = "";

            if (canDebug)
            {
                // dirPath stays empty when debugging is off, and it is used only under canDebug.
                dirPath = CommonBll.WorkingPath + @"\DebugFolder";

                if (!System.IO.Directory.Exists(dirPath))
                    System.IO.Directory.CreateDirectory(dirPath);
            }
            #endregion
            //check info for send letters by api in secreteriat
            if (!CommonUtile.CanSendLettersByApi())
            {
                // The message records the exchange key, province code, city code and
                // SyrovelSiteUnionId current at the time of the failed check.
                String fr = "can not Send Letters By Api  at «" + DateTime.Now + "» ** ExchanegKey = " +
                    CommonBll.ExchanegKey + ";ProvinceCode= " + CommonBll.ProvinceCode + ";CityCode=" + CommonBll.CityCode + ";SyrovelSiteUnionId=" + CommonBll.SyrovelSiteUnionId;
                if (canDebug)
                {
                    logList.Add(fr);
                    // This path returns before the final trace write, so the trace file is written
                    // here instead.
                    System.IO.File.WriteAllLines(dirPath + @"\" + myLogFile, logList);
                }

                // The failure is also stored in the web service log, with the diagnostic text in
                // the request-body slot and a fixed message as the error.
                new WebServiceBll().SaveWebServiceLog("SendUnionsLetterToSite", fr, "پارامترهای ارسال صحیح تنظیم نشده است.", DateTime.Now,
                   startTime.ToShortTimeString(), DateTime.Now.ToShortTimeString());
                apiResult.Success = false;
                apiResult.Message = "پارامترهای ارسال صحیح تنظیم نشده است.";
                return apiResult;
            }

            // error_code holds the remote status string, where "0" means success and the catch
            // block sets "-1". error_mesage is the text that reaches both ApiResult.Message and
            // the web service log.
            string error_code = "0";
            string error_mesage = "";

            // A Timeout of -1 puts no time limit on the request, so Execute blocks until the
            // server answers or the connection fails.
            var client = new RestClient("http://report.unionportal.example/api/v1/")
            {
                Timeout = -1
            };
            // The resource name is appended to the client's base address.
            var request = new RestRequest("add-letter", Method.POST);

            try
            {
                 // Builds the JSON body, the bearer token and the PrimaryId list of the letters
                 // included. A null result is treated as nothing to send.
                 res = SendToSiteUnionsReports.SendLettersToSite();
                if (res == null)
                {
                    // Returning inside try still runs the finally block, so the call is logged
                    // with a null body, but the trace file write after finally is skipped.
                    apiResult.Success = true;
                    apiResult.Message = "نامه ای در صف ارسال یافت نشد";
                    apiResult.LetterCount = -1;
                    return apiResult;
                }

                #region json create debug
                if (canDebug)
                {
                    logList.Add("create json at «" + DateTime.Now + "» json data :" + res.Data);
                    logList.Add("create json at «" + DateTime.Now + "» json Bearer :" + res.Bearer);
                    logList.Add("create json at «" + DateTime.Now + "» json DataBase64 :" + res.DataBase64);
                    logList.Add("create json at «" + DateTime.Now + "» json Text64Encode :" + res.Text64Encode);

                }
                #endregion

                #region apply set and send
                string pass = "Bearer " + res.Bearer;

                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Cache-Control", "no-cache");

                request.AddHeader("Authorization", pass);

                // With ParameterType.RequestBody, RestSharp uses the parameter name as the body's
                // content type, so res.Data goes out unchanged as the raw JSON body.
                request.AddParameter("application/json", res.Data, ParameterType.RequestBody);
                if (canDebug) logList.Add("befor Execute RestClient at «" + DateTime.Now + "»");

                // RestSharp's Execute reports transport failures in the response rather than
                // throwing. Such failures therefore arrive with a non-OK status and fall into the
                // else branch.
                IRestResponse response = client.Execute(request);

                if (canDebug)
                {
                    logList.Add("Execute RestClient at «" + DateTime.Now + "»");
                    logList.Add("response.StatusCode «" + response.StatusCode + "»");

                }

                #endregion

                #region response decode for success
                // Only an HTTP 200 reply is decoded, and any other status, including 0 when no
                // reply arrived, uses the raw content as the message.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // A 200 reply can still report failure, because the decoded body carries its
                    // own error_code and error_mesage.
                    var responseDecode = JsonConvert.DeserializeObject<SyrovelSiteResponse>(response.Content);
                    error_code = responseDecode.error_code;
                    error_mesage = responseDecode.error_mesage;

                    // History rows are flagged only when error_code is "0", and otherwise they are
                    // left unchanged.
                    if (error_code.Equals("0"))
                    {
                        // The Count check keeps the update helper from running with an empty id
                        // list.
                        if (res.PrimaryId.Count > 0)
                        {
                            // The List<Guid?> argument selects the overload that sets isSendToSite
                            // and SendToSiteDate.
                            UpdateLetterStatusFromSite(res.PrimaryId);
                        }
                    }

                    if (canDebug)
                        logList.Add("Execute successful RestClient at «" + DateTime.Now + "» response : " + response.Content);


                    // For example, a 200 reply with error_code "3" gives Success false with the
                    // remote message, while "0" gives Success true.
                    apiResult.Success = error_code.Equals("0");
                    apiResult.Message = error_mesage;
                }
                #endregion

                #region response decode for not success
                else
                {
                    // The raw response body becomes the message without any decoding.
                    error_mesage = response.Content;
                    if (canDebug)
                        logList.Add("Execute Unsuccessful RestClient at «" + DateTime.Now + "» response : " + response.Content);

                    apiResult.Success = false;
                    apiResult.Message = error_mesage;

                }
                #endregion
            }

            #region exception
            catch (Exception ex)
            {
                // Failures from building the payload, executing the request, decoding the JSON or
                // updating the database all end here, and only ex.Message is kept.
                error_code = "-1";
                error_mesage = ex.Message;
                if (canDebug)
                    logList.Add("exception occured at «" + DateTime.Now + "» exception : " + ex.Message);

                apiResult.Success = false;
                apiResult.Message = error_mesage;
            }

            #endregion
            #region final
            finally
            {

                // Runs on every path through try, including the early return. It stores the
                // request body (null if no payload was built), the final message and the start and
                // end times.
                new WebServiceBll().SaveWebServiceLog("SendUnionsLetterToSite", res == null ? null : res.Data, error_mesage, DateTime.Now,
                 startTime.ToShortTimeString(), DateTime.Now.ToShortTimeString());

                if (canDebug)
                    logList.Add("Finish at «" + DateTime.Now + "**************************************" + Environment.NewLine);

            }

            #endregion

            // The trace buffer is written once here, and only the configuration-failure path
            // writes it earlier.
            if (canDebug)
                System.IO.File.WriteAllLines(dirPath + @"\" + myLogFile, logList);

            return apiResult;

        }
        #endregion

        #region ReceiveLetter 

        /// <summary>
        /// Posts to get-letter and, on error_code "0", stores each returned letter locally through
        /// SaveRecievedLetter. The payload result is used without a null test, so a null result
        /// fails at its first member access and is returned through the catch block as Success
        /// false. LetterCount is never assigned here, so callers always see 0.
        /// </summary>
        public static async Task<ApiResult> GetUnionsLetterFromSite()
        {
            ApiResult apiResult = new ApiResult();
            var startTime = DateTime.Now;
            ResultSyrovelApi res = null;

            #region init log
            var canDebug = System.IO.File.Exists(CommonBll.WorkingPath + @"\debug.de");
            List<string> logList = new List<string>();
            String myLogFile = "GetUnionsLetterFromSite_" + CommonUtile.GetFileNameByTime() + ".txt";
            String dirPath = "";

            if (canDebug)
            {
                dirPath = CommonBll.WorkingPath + @"\DebugFolder";

                if (!System.IO.Directory.Exists(dirPath))
                    System.IO.Directory.CreateDirectory(dirPath);
            }
            #endregion

            //check info for send letters by api in secreteriat
            if (!CommonUtile.CanSendLettersByApi())
            {
                String fr = "can not Get Letters By Api  at «" + DateTime.Now + "» ** ExchanegKey = " +
                  CommonBll.ExchanegKey + ";ProvinceCode= " + CommonBll.ProvinceCode + ";CityCode=" + CommonBll.CityCode + ";SyrovelSiteUnionId=" + CommonBll.SyrovelSiteUnionId;

                if (canDebug)
                {
                    logList.Add(fr);
                    System.IO.File.WriteAllLines(dirPath + @"\" + myLogFile, logList);
                }

                new WebServiceBll().SaveWebServiceLog("GetUnionsLetterFromSite", fr, "پارامترهای ارسال صحیح تنظیم نشده است.", DateTime.Now,
                   startTime.ToShortTimeString(), DateTime.Now.ToShortTimeString());

                apiResult.Success = false;
                apiResult.Message = "پارامترهای ارسال صحیح تنظیم نشده است.";
                return apiResult;


            }

            string error_code = "0";
            string error_mesage = "";

            var client = new RestClient("http://report.unionportal.example/api/v1/")
            {
                Timeout = -1
            };
            var request = new RestRequest("get-letter", Method.POST);

            try
            {
                #region json create
                 // Supplies the request body and bearer token for the fetch.
                 res = SendToSiteUnionsReports.GetLettersFromSite();

                if (canDebug)
                {
                    logList.Add("create json at «" + DateTime.Now + "» json data :" + res.Data);
                    logList.Add("create json at «" + DateTime.Now + "» json Bearer :" + res.Bearer);
                    logList.Add("create json at «" + DateTime.Now + "» json DataBase64 :" + res.DataBase64);
                    logList.Add("create json at «" + DateTime.Now + "» json Text64Encode :" + res.Text64Encode);
                }
                #endregion

                #region apply set and send
                var pass = "Bearer " + res.Bearer;

                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Cache-Control", "no-cache");

                request.AddHeader("Authorization", pass);

                request.AddParameter("application/json", res.Data, ParameterType.RequestBody);
                if (canDebug) logList.Add("befor Execute RestClient at «" + DateTime.Now + "»");

                IRestResponse response = client.Execute(request);

                if (canDebug) logList.Add("Execute RestClient at «" + DateTime.Now + "»");


                #endregion

                #region response decode for success
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // The reply is decoded as SyrovelSiteLetterResponse, whose Data list holds the
                    // incoming letters.
                    var responseDecode = JsonConvert.DeserializeObject<SyrovelSiteLetterResponse>(response.Content);
                    error_code = responseDecode.error_code;
                    error_mesage = responseDecode.error_mesage;

                    if (error_code.Equals("0"))
                    {
                        // An empty Data list saves nothing but still counts as success.
                        if (responseDecode.Data.Count > 0)
                        {
                            // Saving runs before Success is set, so an exception while saving
                            // turns the call into a failure even if earlier letters in the list
                            // were already stored.
                            SaveRecievedLetter(responseDecode.Data);
                        }
                    }


                    if (canDebug)
                        logList.Add("Execute successful RestClient at «" + DateTime.Now + "» response : " + response.Content);
                    apiResult.Success = error_code.Equals("0");
                    apiResult.Message = error_mesage;
                }
                #endregion

                #region response decode for not success
                else
                {
                    error_mesage = response.Content;
                    if (canDebug)
                        logList.Add("Execute Unsuccessful RestClient at «" + DateTime.Now + "» response : " + response.Content);
                    apiResult.Success = false;
                    apiResult.Message = error_mesage;

                }
                #endregion
            }

            #region exception
            catch (Exception ex)
            {
                error_code = "-1";
                error_mesage = ex.Message;
                apiResult.Success = false;
                apiResult.Message = error_mesage;
                if (canDebug)
                    logList.Add("exception occured at «" + DateTime.Now + "» exception : " + ex.Message);

            }

            #endregion
            #region final
            finally
            {

                // Logged under GetUnionsLetterFromSite with the request body, which is null when
                // the payload call threw or returned null.
                new WebServiceBll().SaveWebServiceLog("GetUnionsLetterFromSite", res == null ? null : res.Data, error_mesage, DateTime.Now,
                 startTime.ToShortTimeString(), DateTime.Now.ToShortTimeString());

                if (canDebug)
                    logList.Add("Finish at «" + DateTime.Now + "**************************************" + Environment.NewLine);

            }

            #endregion
            if (canDebug)
                System.IO.File.WriteAllLines(dirPath + @"\" + myLogFile, logList);

            return apiResult;

        }
        #endregion

        #region send status


        /// <summary>
        /// Posts the status payload from SendToSiteUnionsReports.SendLetterStatusToSite to
        /// update-letter-status. On error_code "0" it flags the listed letters' history rows
        /// through UpdateLetterRecieveStatusFromSite. A null payload returns Success true with
        /// LetterCount -1. Otherwise Success follows the HTTP status and error_code as in the other
        /// calls.
        /// </summary>
        public static async Task<ApiResult> SendLetterStatus()
        {
            ApiResult apiResult = new ApiResult();
            var startTime = DateTime.Now;
            ResultSyrovelApi res = null;

            #region init log
            var canDebug = System.IO.File.Exists(CommonBll.WorkingPath + @"\debug.de");
            List<string> logList = new List<string>();
            String myLogFile = "SendLetterStatus_" + CommonUtile.GetFileNameByTime() + ".txt";
            String dirPath = "";

            if (canDebug)
            {
                dirPath = CommonBll.WorkingPath + @"\DebugFolder";

                if (!System.IO.Directory.Exists(dirPath))
                    System.IO.Directory.CreateDirectory(dirPath);
            }
            #endregion
            //check info for send letters by api in secreteriat
            if (!CommonUtile.CanSendLettersByApi())
            {
                String fr = "can not Get Letters status By Api  at «" + DateTime.Now + "» ** ExchanegKey = " +
                    CommonBll.ExchanegKey + ";ProvinceCode= " + CommonBll.ProvinceCode + ";CityCode=" + CommonBll.CityCode + ";SyrovelSiteUnionId=" + CommonBll.SyrovelSiteUnionId;

                if (canDebug)
                {
                    logList.Add(fr);
                    System.IO.File.WriteAllLines(dirPath + @"\" + myLogFile, logList);
                }

                new WebServiceBll().SaveWebServiceLog("SendLetterStatus", fr, "پارامترهای ارسال صحیح تنظیم نشده است.", DateTime.Now,
                   startTime.ToShortTimeString(), DateTime.Now.ToShortTimeString());
                apiResult.Success = false;
                apiResult.Message = "پارامترهای ارسال صحیح تنظیم نشده است.";
                return apiResult;
            }

            string error_code = "0";
            string error_mesage = "";

            var client = new RestClient("http://report.unionportal.example/api/v1/")
            {
                Timeout = -1
            };
            var request = new RestRequest("update-letter-status", Method.POST);

            try
            {
                // res.PrimaryId holds the ids that are flagged after confirmation. They are
                // matched against RecievePrimaryId, the column SaveRecievedLetter fills with the
                // remote id.
                res = SendToSiteUnionsReports.SendLetterStatusToSite();
                if (res == null)
                {
                    apiResult.Success = true;
                    apiResult.Message = "نامه ای در صف ارسال یافت نشد";
                    apiResult.LetterCount = -1;
                    return apiResult;

                }

                #region json create debug
                if (canDebug)
                {
                    logList.Add("create json at «" + DateTime.Now + "» json data :" + res.Data);
                    logList.Add("create json at «" + DateTime.Now + "» json Bearer :" + res.Bearer);
                    logList.Add("create json at «" + DateTime.Now + "» json DataBase64 :" + res.DataBase64);
                    logList.Add("create json at «" + DateTime.Now + "» json Text64Encode :" + res.Text64Encode);

                }
                #endregion

                #region apply set and send
                string pass = "Bearer " + res.Bearer;

                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Cache-Control", "no-cache");
                request.AddHeader("Authorization", pass);

                request.AddParameter("application/json", res.Data, ParameterType.RequestBody);
                if (canDebug) logList.Add("befor Execute RestClient at «" + DateTime.Now + "»");

                IRestResponse response = client.Execute(request);


                if (canDebug) logList.Add("Execute RestClient at «" + DateTime.Now + "»");

                #endregion

                #region response decode for success
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // The reply is decoded as SyrovelSiteLetterResponse, but only its error_code
                    // and error_mesage are read.
                    var responseDecode = JsonConvert.DeserializeObject<SyrovelSiteLetterResponse>(response.Content);
                    error_code = responseDecode.error_code;
                    error_mesage = responseDecode.error_mesage;

                    if (error_code.Equals("0"))
                    {
                        if (res.PrimaryId.Count > 0)
                        {
                            // Flags rows for the ids that were sent in the payload, not for ids
                            // taken from the reply.
                            UpdateLetterRecieveStatusFromSite(res.PrimaryId);
                        }

                        // In this method the success trace line is written only when error_code is
                        // "0".
                        if (canDebug)
                            logList.Add("Execute successful RestClient at «" + DateTime.Now + "» response : " + response.Content);


                        apiResult.Success = true;
                        apiResult.Message = error_mesage;
                    }

                    else
                    {

                        apiResult.Success = false;
                        apiResult.Message = error_mesage;
                    }

                }
                #endregion

                #region response decode for not success
                else
                {
                    error_mesage = response.Content;
                    if (canDebug)
                        logList.Add("Execute Unsuccessful RestClient at «" + DateTime.Now + "» response : " + response.Content);

                    apiResult.Success = false;
                    apiResult.Message = error_mesage;
                }
                #endregion
            }

            #region exception
            catch (Exception ex)
            {
                error_code = "-1";
                error_mesage = ex.Message;
                apiResult.Success = false;
                apiResult.Message = error_mesage;

                if (canDebug)
                    logList.Add("exception occured at «" + DateTime.Now + "» exception : " + ex.Message);
            }

            #endregion
            #region final
            finally
            {

                new WebServiceBll().SaveWebServiceLog("SendLetterStatus", res == null ? null : res.Data, error_mesage, DateTime.Now,
                 startTime.ToShortTimeString(), DateTime.Now.ToShortTimeString());

                if (canDebug)
                    logList.Add("Finish at «" + DateTime.Now + "**************************************" + Environment.NewLine);

            }

            #endregion

            if (canDebug)
                System.IO.File.WriteAllLines(dirPath + @"\" + myLogFile, logList);

            return apiResult;

        }
        #endregion

        #region receive Status 
        /// <summary>
        /// Asks get-letter-status for the statuses of sent letters and applies each returned
        /// LetterStatusResponse through the list overload of UpdateLetterStatusFromSite. A null
        /// payload from GetLetterStatusToSite is treated as nothing to do and returns Success true
        /// with LetterCount -1.
        /// </summary>
        public static async Task<ApiResult> GetLetterStatus()
        {
            ApiResult apiResult = new ApiResult();
            var startTime = DateTime.Now;
            ResultSyrovelApi res = null;

            #region init log
            var canDebug = System.IO.File.Exists(CommonBll.WorkingPath + @"\debug.de");
            List<string> logList = new List<string>();
            String myLogFile = "GetLetterStatus_" + CommonUtile.GetFileNameByTime() + ".txt";
            String dirPath = "";

            if (canDebug)
            {
                dirPath = CommonBll.WorkingPath + @"\DebugFolder";

                if (!System.IO.Directory.Exists(dirPath))
                    System.IO.Directory.CreateDirectory(dirPath);
            }
            #endregion

            //check info for send letters by api in secreteriat
            if (!CommonUtile.CanSendLettersByApi())
            {
                String fr = "can not Get Letters status By Api  at «" + DateTime.Now + "» ** ExchanegKey = " +
                 CommonBll.ExchanegKey + ";ProvinceCode= " + CommonBll.ProvinceCode + ";CityCode=" + CommonBll.CityCode + ";SyrovelSiteUnionId=" + CommonBll.SyrovelSiteUnionId;

                if (canDebug)
                {
                    logList.Add(fr);
                    System.IO.File.WriteAllLines(dirPath + @"\" + myLogFile, logList);
                }

                new WebServiceBll().SaveWebServiceLog("GetLetterStatus", fr, "پارامترهای ارسال صحیح تنظیم نشده است.", DateTime.Now,
                   startTime.ToShortTimeString(), DateTime.Now.ToShortTimeString());
                apiResult.Success = false;
                apiResult.Message = "پارامترهای ارسال صحیح تنظیم نشده است.";
                return apiResult;
            }

            string error_code = "0";
            string error_mesage = "";

            var client = new RestClient("http://report.unionportal.example/api/v1/")
            {
                Timeout = -1
            };
            var request = new RestRequest("get-letter-status", Method.POST);

            try
            {
                #region json create
                
                res = SendToSiteUnionsReports.GetLetterStatusToSite();
                if (res == null)
                {
                    apiResult.Success = true;
                    apiResult.Message = "نامه ای در صف ارسال یافت نشد";
                    apiResult.LetterCount = -1;
                    return apiResult;

                }

                if (canDebug)
                {
                    logList.Add("create json at «" + DateTime.Now + "» json data :" + res.Data);
                    logList.Add("create json at «" + DateTime.Now + "» json Bearer :" + res.Bearer);
                    logList.Add("create json at «" + DateTime.Now + "» json DataBase64 :" + res.DataBase64);
                    logList.Add("create json at «" + DateTime.Now + "» json Text64Encode :" + res.Text64Encode);

                }

                #endregion

                #region apply set and send
                string pass = "Bearer " + res.Bearer;

                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Cache-Control", "no-cache");
                request.AddHeader("Authorization", pass);

                request.AddParameter("application/json", res.Data, ParameterType.RequestBody);
                if (canDebug) logList.Add("befor Execute RestClient at «" + DateTime.Now + "»");

                IRestResponse response = client.Execute(request);
                if (canDebug) logList.Add("Execute RestClient at «" + DateTime.Now + "»");


                #endregion

                #region response decode for success
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // The reply type here is SyrovelSiteLetterStatusResponse, whose letterStatuses
                    // list carries per-letter receive and seen flags and dates.
                    var responseDecode = JsonConvert.DeserializeObject<SyrovelSiteLetterStatusResponse>(response.Content);
                    error_code = responseDecode.error_code;
                    error_mesage = responseDecode.error_mesage;

                    if (error_code.Equals("0"))
                    {
                        if (responseDecode.letterStatuses.Count > 0)
                        {
                            // The call shares its name with the one in SendUnionsLetterToSite, but
                            // the List<LetterStatusResponse> argument selects the overload that
                            // writes receive and seen dates per guild.
                            UpdateLetterStatusFromSite(responseDecode.letterStatuses);
                        }


                        if (canDebug)
                            logList.Add("Execute successful RestClient at «" + DateTime.Now + "» response : " + response.Content);


                        apiResult.Success = true;
                        apiResult.Message = error_mesage;
                    }

                    else
                    {

                        apiResult.Success = false;
                        apiResult.Message = error_mesage;

                    }


                }
                #endregion

                #region response decode for not success
                else
                {
                    error_mesage = response.Content;
                    if (canDebug)
                        logList.Add("Execute Unsuccessful RestClient at «" + DateTime.Now + "» response : " + response.Content);

                    apiResult.Success = false;
                    apiResult.Message = error_mesage;

                }
                #endregion
            }

            #region exception
            catch (Exception ex)
            {
                error_code = "-1";
                error_mesage = ex.Message;

                apiResult.Success = false;
                apiResult.Message = error_mesage;
                if (canDebug)
                    logList.Add("exception occured at «" + DateTime.Now + "» exception : " + ex.Message);

            }

            #endregion
            #region final
            finally
            {

                new WebServiceBll().SaveWebServiceLog("GetLetterStatus", res == null ? null : res.Data, error_mesage, DateTime.Now,
                 startTime.ToShortTimeString(), DateTime.Now.ToShortTimeString());

                if (canDebug)
                    logList.Add("Finish at «" + DateTime.Now + "**************************************" + Environment.NewLine);

            }

            #endregion

            if (canDebug)
                System.IO.File.WriteAllLines(dirPath + @"\" + myLogFile, logList);

            return apiResult;

        }

        /// <summary>
        /// Marks every history row of each letter whose PrimaryId is in the list as sent to site,
        /// whatever the row's GuildId. SendToSiteDate is stamped with the database server's
        /// getdate(). The only caller shown calls it only with a non-empty list.
        /// </summary>
        public static void UpdateLetterStatusFromSite(List<Guid?> id)
        {


            // Null entries are dropped and each remaining Guid is quoted for the IN list, so [g1,
            // null, g2] becomes 'g1','g2'.
            var str = string.Join(",", id.Where(x => x.HasValue).Select(x => $"'{x.Value}'"));

            string query1 = @"update [UnionSecretariat_DBAccounting].[dbo].[LettersListHistory]  set [isSendToSite] = 1 ,[SendToSiteDate]=getdate() where LetterId in (
select id from [UnionSecretariat_DBAccounting].[dbo].LettersList where PrimaryId in (" + str + "))";

            CommonUtile.RunQueryByAdo(query1);

        }

        /// <summary>
        /// Records that the receive and seen states of letters, found through RecievePrimaryId,
        /// have been reported to the site. It runs two updates over the same id list. The first
        /// sets IsRecieveSendToSite only where IsRecieve = 1, and the second sets IsSeenSendToSite
        /// only where IsSeen = 1. A received but unseen letter therefore gets only the first flag.
        /// </summary>
        public static void UpdateLetterRecieveStatusFromSite(List<Guid?> id)
        {


            // Builds the same quoted, null-free IN list as the PrimaryId overload does.
            var str = string.Join(",", id.Where(x => x.HasValue).Select(x => $"'{x.Value}'"));

            string query1 = @"update [UnionSecretariat_DBAccounting].[dbo].[LettersListHistory]  set [IsRecieveSendToSite] = 1  where   IsRecieve = 1 and   LetterId in (
select id from [UnionSecretariat_DBAccounting].[dbo].LettersList where RecievePrimaryId in (" + str + "))";

            CommonUtile.RunQueryByAdo(query1);


            // Reuses the IN list, and the IsSeen filter leaves unseen rows unflagged.
            query1 = @"update [UnionSecretariat_DBAccounting].[dbo].[LettersListHistory]  set  [IsSeenSendToSite] = 1  where IsSeen = 1  and   LetterId in (
select id from [UnionSecretariat_DBAccounting].[dbo].LettersList where RecievePrimaryId in (" + str + "))";

            CommonUtile.RunQueryByAdo(query1);
        }

        /// <summary>
        /// Applies each remote status to the history row of the letter with that PrimaryId and the
        /// guild the status belongs to. One item can set both receive and seen, so it runs up to
        /// two parameterized updates. Items with neither flag equal to 1 change nothing.
        /// </summary>
        public static void UpdateLetterStatusFromSite(List<LetterStatusResponse> myData)
        {
            #region Variables

            string query = "";

            // orginaltunnion is 0 when CommonBll.IsLockUnion is set and 1 otherwise. It is spliced
            // into the SQL as a literal, not passed as a parameter.
            int orginaltunnion;
            if (CommonBll.IsLockUnion)
                orginaltunnion = 0;
            else
                orginaltunnion = 1;
            #endregion
            foreach (var item in myData)
            {
                if (item.IsRecieve == 1)
                {
                    // The CASE decides how GuildId is matched. With orginaltunnion 1 the text
                    // reads "1= 1", and GuildId is compared with UnionUniqueCode directly. With 0
                    // it reads "0= 1", and the GuildID is looked up in the Guilds table of the
                    // database named by CommonBll.FinancialDbName.
                    query = @"update [UnionSecretariat_DBAccounting].dbo.LettersListHistory set isRecieve = 1  , RecieveDate =  @MyDate  where  letterid in (
select id from  [UnionSecretariat_DBAccounting].dbo.LettersList   where PrimaryId =  @PrimaryId ) and 
GuildId =  case when   " + orginaltunnion + @"= 1 then @UnionUniqueCode else  (select GuildID from [" + CommonBll.FinancialDbName + @"].dbo.Guilds where UnionUniqueCode = @UnionUniqueCode) end";

                    // The query names @MyDate, @UnionUniqueCode and @PrimaryId, and the call
                    // passes the receive date, union code and primary id for them.
                    CommonUtile.RunQueryByAdo(query, item.RecieveDate, item.UnionUniqueCode, item.PrimaryId);
                }

                if (item.IsSeen == 1)
                {
                    // Uses the same letter and guild matching as the receive update, but sets
                    // IsSeen and SeenDate from the item's SeenDate.
                    query = @" update [UnionSecretariat_DBAccounting].dbo.LettersListHistory set IsSeen = 1  , SeenDate =  @MyDate  where  letterid in (
select id from  [UnionSecretariat_DBAccounting].dbo.LettersList   where PrimaryId =   @PrimaryId  ) and 
GuildId =  case when   " + orginaltunnion + @"= 1 then @UnionUniqueCode else  (select GuildID from [" + CommonBll.FinancialDbName + @"].dbo.Guilds where UnionUniqueCode = @UnionUniqueCode) end";

                    CommonUtile.RunQueryByAdo(query, item.SeenDate, item.UnionUniqueCode, item.PrimaryId);
                }

            }


        }


        /// <summary>
        /// Stores each letter fetched from the site as a local arriving letter, unless one with the
        /// same PrimaryId already exists for its guild, so a repeated fetch adds no duplicate. For
        /// each new letter it inserts the letter and stamps it received with the remote id as
        /// RecievePrimaryId. It then adds one history row for the letter's guild and saves its
        /// images. A letter whose PrimaryId does not parse as a Guid is skipped before any lookup.
        /// </summary>
        private static void SaveRecievedLetter(List<LettersClass> letterData)
        {


            foreach (var t in letterData)
            {
                // Maps the remote letter onto the local insert model, with AndikatorNumber
                // converted to a string, IsElectronicLetter set to 1 and the date picker fields
                // left null.
                LettersInfo searchParams = new LettersInfo
                {
                    LetterType = 1,//arrive letter type is one
                    RegDate = t.RegDate,
                    LetterDate = t.LetterDate,
                    SectionLkpId = t.SectionLkpId,
                    SecretariatLkpId = t.SecretariatLkpId,
                    ArrangementLkpId = t.ArrangementLkpId,
                    LetterPriorityLkpId = t.LetterPriorityLkpId,
                    LetterCopy = t.LetterCopy,
                    ForeignRecieverLkpId = t.ForeignRecieverLkpId,
                    RecieverLkpId = t.RecieverLkpId,
                    LetterRecieveKindLkpId = t.LetterRecieveKindLkpId,
                    PostCompanyLkpId = t.PostCompanyLkpId,
                    PostKindLkpId = t.PostKindLkpId,
                    LetterNumber = t.LetterNumber,
                    AndikatorNumber = t.AndikatorNumber.ToString(),
                    ReturnToNumber = t.ReturnToNumber,
                    AttachmentCount = t.AttachmentCount,
                    AttachmentTypeLkpIds = t.AttachmentTypeLkpIds,
                    Sender = t.Sender,
                    SecondReciever = "",
                    BoxDateTimePicker = null,
                    PostBarcode = t.PostBarcode,
                    RecieveDateTimePicker = null,
                    LetterSubject = t.LetterSubject,
                    MainText = t.MainText,
                    IsElectronicLetter = 1,
                    LetterDescription = t.LetterDescription,
                    GuildId = t.GuildId
                };

                Guid recievePrimaryId;
                // A missing or malformed PrimaryId fails TryParse, and the letter is skipped
                // without any database access.
                if (!Guid.TryParse(Convert.ToString(t.PrimaryId), out recievePrimaryId))
                    continue;

                // The duplicate check uses the raw PrimaryId together with GuildId, so the same
                // remote id under another guild is still inserted.
                bool result = new SeRegisterLetterInfoDal().CheckIfPrimaryKeyExists(t.PrimaryId, t.GuildId);

                if (!result)
                {
                    // A positive Code is used as the new LettersList id, and any other value skips
                    // all follow-up writes for this letter.
                    var a = new SeRegisterLetterInfoDal().InsertLetters(searchParams);

                    if (a.Code > 0)
                    {
                        //update in details database
                        string query = @" update [UnionSecretariat_DBAccounting].[dbo].[LettersList] set [isRecieve] = 1 , [RecieveDate] = GETDATE() ,[RecievePrimaryId] = '" + recievePrimaryId.ToString() + "' where [id] =  " + a.Code;
                        // Marks the new row received now and stores the remote id as
                        // RecievePrimaryId, the column UpdateLetterRecieveStatusFromSite later
                        // matches on.
                        CommonUtile.RunQueryByAdo(query);




                        // Creates the single history row: sent and received now, not yet seen, and
                        // isSendToSite 1, the flag that UpdateLetterStatusFromSite sets for
                        // outgoing letters after a successful add-letter call. GuildId is written
                        // unquoted from searchParams.
                        string query2 = $@"INSERT INTO  [UnionSecretariat_DBAccounting].[dbo].[LettersListHistory] ([LetterId],[GuildId],[isSend],[SendDate],[IsRecieve],[RecieveDate],[IsSeen] ,[isSendToSite])
                                         VALUES   ({a.Code},{searchParams.GuildId},1,getdate(),1,getdate(),0,1)";

                        CommonUtile.RunQueryByAdo(query2);

                        // Each image is saved separately against the new id and the letter's
                        // guild. An exception here propagates to GetUnionsLetterFromSite's catch
                        // block, while letters already processed stay stored.
                        foreach (var image in t.LettersImageses)
                        {
                            new SeRegisterLetterInfoDal().SaveImages(a.Code, image, t.GuildId);
                        }


                    }








                }
            }
        }

        #endregion

        #endregion

    }


    /// <summary>
    /// Outcome returned by each exchange call: Success and Message summarise the attempt.
    /// LetterCount is set to -1 only when the payload call returned null, and no method here gives
    /// it any value other than 0 or -1.
    /// </summary>
    public class ApiResult
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public int LetterCount { get; set; }
    }



}
