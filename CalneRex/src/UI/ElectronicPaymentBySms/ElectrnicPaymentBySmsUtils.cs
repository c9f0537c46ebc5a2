/*
 * Builds payment links for unpaid membership dues through a payment gateway's IdPayment REST
 * service, and later polls that service for each link's payment outcome.
 * CreateLinksByTejaratParsianPay reads unsent rows from the financial database's ElectronicPay
 * table, posts one NewOrder per row, optionally queues its own SMS through SmsInsert and GetText,
 * and writes the outcome back with PaymentSmsSend = 1. GetPaymentStatusByTejaratParsianPay then
 * picks up those sent rows, asks GetOrder for each PaymentID stored as TrackingNumber, and records
 * the order status until it reaches 2. Each of the two methods is guarded by its own static busy
 * flag on CommonBll, and each writes a debug log only when a marker file exists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using CalneRex.Dal;
using RestSharp;
using Newtonsoft.Json;
using Telerik.WinControls.UI;
using Catalog = System.Globalization.CultureInfo;
using System.Data.Entity;
using CalneRex.UI.ElectronicPayment;
namespace CalneRex.UI.ElectronicPaymentBySms
{
    /// <summary>
    /// Stateless helper; all shared state lives in CommonBll static members (busy flags,
    /// credentials, database name, texts).
    /// </summary>
    class ElectrnicPaymentBySmsUtils
    {
        /// <summary>
        /// Runs one batch of link creation; a rerun after a failed row retries it, because only a
        /// successful call marks the row sent.
        /// </summary>
        public static void CreateLinksByTejaratParsianPay()
        {
            // Debug logging is switched on only by the presence of debug.de in the working folder;
            // lines are gathered in memory and written once at the end.
            bool debugmode = File.Exists(CommonBll.WorkingPath + @"\debug.de");
            List<string> txtLogTEMP = new List<string>();

            // The time-based name gives each run its own log file in DebugFolder.
            string txtPathLogTEMP = "ParsianCreateLink_" + CommonUtile.GetFileNameByTime() + ".txt";
            string destinationPathTEMP = "";
            if (debugmode)
            {
                destinationPathTEMP = CommonBll.WorkingPath + @"\DebugFolder";
                if (!Directory.Exists(destinationPathTEMP))
                    Directory.CreateDirectory(destinationPathTEMP);
            }

            // The configuration check comes before the busy check, so a disabled gateway also
            // clears IsBusyCreateLink.
            if (CommonUtile.CanUseParsianElectronicPayment() == false)
            {
                if (debugmode)
                {
                    txtLogTEMP.Add("can not use electronic parsian at «" + DateTime.Now + "» ** PaymentType = " + CommonBll.ElectronicPaymentType +
                               ";username= " + CommonBll.ParsianUserName);
                    File.WriteAllLines(destinationPathTEMP + "\\" + txtPathLogTEMP, txtLogTEMP);
                }
                CommonBll.IsBusyCreateLink = false;
                return;
            }

            // Re-entrancy guard: a second call while a batch is running returns at once without
            // touching the flag.
            if (CommonBll.IsBusyCreateLink)
                return;

            CommonBll.IsBusyCreateLink = true;
            // The outer finally clears IsBusyCreateLink on every exit, including the early return
            // and any exception thrown outside the per-row try.
            try
            {

            string response = "";
            NewOrderRequestDataClass myData = new NewOrderRequestDataClass();
            int isSuccess = 0;
            IRestResponse execResp = null;
            int PaymentStatus = 0;
            string PaymentStatusDesc = "";
            string ResponseCode = "0";
            string myTrackingNumber = "";
            string paymentLink = "";
            // Rows come back with PaymentSmsSend null or 0, that is, rows not yet turned into a
            // link.
            List<ParsianRows> queryresult = GetRows();

            if (debugmode)
                txtLogTEMP.Add("get records to send payment link at «" + DateTime.Now + "» rowcount = " + queryresult.Count);

            // With no rows the method returns before the log file is written, so an empty run
            // leaves no debug file.
            if (queryresult.Count == 0)
            {
                CommonBll.IsBusyCreateLink = false;
                return;
            }
            // One request object, myData, is reused for all rows; every field the body needs is
            // reassigned for each row.
            foreach (var tmpmobile in queryresult)
            {
                // Only isSuccess and response are cleared here; the other result variables keep
                // their values from the previous row until overwritten.
                isSuccess = 0;
                response = "";
                if (debugmode)
                    txtLogTEMP.Add("create RestClient for method NewOrder at «" + DateTime.Now + "»");
                // A Timeout of -1 tells RestSharp to use no client-side timeout, so a stalled call
                // holds the busy flag until it returns.
                var client = new RestClient("https://pgwservices.pec.ir/Api/IdPayment")
                {
                    Timeout = -1
                };
                var request = new RestRequest("NewOrder", Method.POST);
                try
                {
                    // The license identifier serves both as the numeric custom order id and, as
                    // text, as the tracking number.
                    myData.CustomOrderId = tmpmobile.LicenseIdentifier;
                    myData.OrderTitle = "پرداخت حق عضویت";
                    // The guild name is normalized and stripped of the word it already shares with
                    // the fixed prefix, so the text does not repeat it.
                    myData.OrderDescription = "پرداخت حق عضویت « " +
                                  tmpmobile.PersonName + StringHelper.PersianNormalize("  » اتحادیه ") + " " +
                                  StringHelper.PersianNormalize(CommonBll.GuildName).Replace("اتحادیه", "") + Environment.NewLine +
                                  " لطفا ظرف مدت حداکثر " + CommonBll.ElectronicExpireTime + " روز، نسبت به پرداخت بدهی خود اقدام نمایید.";
                    myData.ProductId = "1";
                    myData.TrackingNo = tmpmobile.LicenseIdentifier.ToString();
                    // Example: with ElectronicExpireTime = 7 the link expires seven days from the
                    // moment of this call.
                    myData.ExpireDate = DateTime.Now.AddDays(CommonBll.ElectronicExpireTime);
                    // The cast truncates any fraction: a PaymentAmount of 1500000.75 is sent as
                    // 1500000.
                    myData.OrderAmount = (long)tmpmobile.PaymentAmount;
                    // Convert.ToInt64 drops a leading zero (09120000000 becomes 9120000000) and
                    // throws FormatException on non-digits, which lands in the catch below.
                    myData.OrdererMobile = Convert.ToInt64(tmpmobile.MobileNumber);
                    myData.OrdererEmail = "";
                    myData.PushNotificationEnabled = false;
                    // A value of 1 means the program queues its own SMS after success; any value
                    // other than 0 stops the gateway from sending one.
                    myData.SmsNotificationEnabled = CommonUtile.MyStrToInt(CommonBll.SendPaymentLinkByOwnPanel) == 0;    //ارسال توسط سامانه پارسیان پی

                    // Json.NET writes every property, so the unassigned AppId and ElectronicPayId
                    // go out as null and 0.
                    string jsonText = JsonConvert.SerializeObject(myData);
                    if (debugmode)
                        txtLogTEMP.Add("create json at «" + DateTime.Now + "» json data :" + jsonText);

                    // Basic authentication: the ASCII bytes of "username:password" are
                    // Base64-encoded after the "Basic " prefix.
                    string authHeaderStr = CommonBll.ParsianUserName + ":" + CommonBll.ParsianPassword;
                    byte[] md5 = System.Text.Encoding.ASCII.GetBytes(authHeaderStr);
                    string StrUsenamePass = "Basic " + Convert.ToBase64String(md5);

                    request.AddHeader("Content-Type", "application/json");
                    request.AddHeader("Cache-Control", "no-cache");
                    request.AddHeader("Authorization", StrUsenamePass);
                    request.AddParameter("application/json", jsonText, ParameterType.RequestBody);
                    // OR-ing adds TLS 1.2 to the protocols already enabled; the setting is
                    // process-wide and is applied again on every row.
                    ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;

                    if (debugmode)
                        txtLogTEMP.Add("befor Execute RestClient at «" + DateTime.Now + "»");

                    execResp = client.Execute(request);

                    if (debugmode)
                        txtLogTEMP.Add("Execute RestClient at «" + DateTime.Now + "»");

                    // The numeric HTTP status is kept as text, e.g. 400 becomes "400", and is
                    // written later unquoted into numeric columns.
                    ResponseCode = ((int)execResp.StatusCode).ToString();
                    // Only HTTP 200 counts as success; any other code is read as an error body
                    // carrying just Status and Message.
                    if (execResp.StatusCode == HttpStatusCode.OK)
                    {
                        isSuccess = 1;
                        // A successful body gives the link Url and the PaymentID, which is stored
                        // as TrackingNumber and later used by the status poll.
                        NewOrderResonseRoot result = JsonConvert.DeserializeObject<NewOrderResonseRoot>(execResp.Content);
                        PaymentStatus = result.Status;
                        PaymentStatusDesc = result.Message;
                        myTrackingNumber = result.Data.PaymentID;
                        paymentLink = result.Data.Url;
                        response = execResp.Content;
                        if (debugmode)
                            txtLogTEMP.Add("Execute successful RestClient at «" + DateTime.Now + "» response : " + execResp.Content);
                    }
                    else
                    {
                        // A non-200 response leaves isSuccess at 0, so the failure update below
                        // runs and the row stays unsent.
                        NewOrderResonseError result = JsonConvert.DeserializeObject<NewOrderResonseError>(execResp.Content);
                        PaymentStatusDesc = result.Message;
                        if (debugmode)
                            txtLogTEMP.Add("Execute Unsuccessful RestClient at «" + DateTime.Now + "» response : " + execResp.Content);
                    }
                }
                catch (Exception ex)
                {
                    // An exception, including a network failure or a bad mobile number, stores its
                    // message as the response and sets ResponseCode back to "0".
                    response = ex.Message;
                    PaymentStatus = -1;
                    ResponseCode = "0";
                    if (debugmode)
                        txtLogTEMP.Add("exception occured at «" + DateTime.Now + "» exception : " + ex.Message);
                }
                finally
                {
                    if (PaymentStatus.Equals("-1") == false)
                    {
                        string insquery;
                        // The success update sets PaymentSmsSend = 1, which removes the row from
                        // GetRows and makes it eligible for the status poll.
                        if (isSuccess == 1)
                        {
                            int mysmsid = -1;
                            // Only with our own panel is an SMS queued; otherwise SMSID is stored
                            // as -1.
                            if (CommonUtile.MyStrToInt(CommonBll.SendPaymentLinkByOwnPanel) == 1) //ارسال توسط خودمان
                            {
                                // The returned id links the ElectronicPay row to the queued SMS
                                // record.
                                mysmsid = SmsInsert(tmpmobile.MobileNumber, tmpmobile.BusinessLicenseID, paymentLink);
                                if (debugmode)
                                    txtLogTEMP.Add("insert into sendingSms table at «" + DateTime.Now + "» description: "
                                                   + tmpmobile.MobileNumber + "*" +
                                                   tmpmobile.BusinessLicenseID.ToString() + "*" + paymentLink);
                            }

                            // Every text value passes through SqlText so embedded quotes are
                            // doubled before being placed in the literal.
                            insquery = "update " + CommonBll.FinancialDbName + ".dbo.ElectronicPay " +
                                       " set Response = N'" + SqlText(response) + "' , PaymentStatus = " + PaymentStatus +
                                       ",PaymentStatusDesc = N'" + SqlText(PaymentStatusDesc) + "' ,ResponseCode = " +
                                       ResponseCode + " ,TrackingNumber = N'" + SqlText(myTrackingNumber) +
                                       "',PaymentLinkForSms = '" + SqlText(paymentLink) + "',SMSID = " + mysmsid +
                                       " ,SendPaymentLinkBySmsType=" + CommonBll.SendPaymentLinkByOwnPanel +
                                       " ,PaymentSmsSend = 1 " +
                                       " where ElectronicPayId =" + tmpmobile.ElectronicPayId;
                        }
                        else
                        {
                            // The failure update leaves PaymentSmsSend untouched, so the same row
                            // is sent again on the next run.
                            insquery = "update " + CommonBll.FinancialDbName + ".dbo.ElectronicPay " +
                                       " set Response = N'" + SqlText(response) + "' ,  ErrorCode = " + ResponseCode +
                                       ", ErrorDesc =N'" + SqlText(PaymentStatusDesc) + "' ,ResponseCode = " +
                                       ResponseCode + ",Response = N'" + SqlText(PaymentStatusDesc) + "' " +
                                       " where ElectronicPayId =" + tmpmobile.ElectronicPayId;
                        }

                        // The update runs once per row immediately, so rows already processed keep
                        // their results even if a later row fails.
                        CommonUtile.RunQuery(insquery);
                        if (debugmode)
                            txtLogTEMP.Add(
                                "Run  update at «" + DateTime.Now + "» insQuery : " + insquery + Environment.NewLine +
                                "**************************************" + Environment.NewLine);
                    }
                }
            }
            // The log is written only when the loop finishes; an exception escaping the loop skips
            // it.
            if (debugmode)
                File.WriteAllLines(destinationPathTEMP + "\\" + txtPathLogTEMP, txtLogTEMP);
            }
            finally
            {
                CommonBll.IsBusyCreateLink = false;
            }
        }

        /// <summary>
        /// Polls the payment result for every link sent but not yet recorded as paid (status 2).
        /// </summary>
        public static void GetPaymentStatusByTejaratParsianPay()
        {
            bool debugmode = File.Exists(CommonBll.WorkingPath + @"\debug.de");
            List<string> txtLogTEMP = new List<string>();

            string txtPathLogTEMP = "ParsianPaymentStatus_" + CommonUtile.GetFileNameByTime() + ".txt";
            string destinationPathTEMP = "";
            if (debugmode)
            {
                destinationPathTEMP = CommonBll.WorkingPath + @"\DebugFolder";
                if (!Directory.Exists(destinationPathTEMP))
                    Directory.CreateDirectory(destinationPathTEMP);
            }

            if (CommonUtile.CanUseParsianElectronicPayment() == false)
            {
                if (debugmode)
                {
                    txtLogTEMP.Add("can not use electronic parsian at «" + DateTime.Now + "» ** PaymentType = " + CommonBll.ElectronicPaymentType +
                               ";username= " + CommonBll.ParsianUserName);
                    File.WriteAllLines(destinationPathTEMP + "\\" + txtPathLogTEMP, txtLogTEMP);
                }
                CommonBll.IsBusyCreateLink = false;
                return;
            }

            // Uses its own busy flag, so status polling and link creation can overlap.
            if (CommonBll.IsBusyCheckPaymentStatus) return;

            CommonBll.IsBusyCheckPaymentStatus = true;
            try
            {

            // PaymentStatus 2 is the paid state written below; rows reaching it drop out of later
            // polls.
            string querystr = "select  ElectronicPayId,TrackingNumber  from " + CommonBll.FinancialDbName +
                        ".dbo.ElectronicPay  where  isnull(PaymentSmsSend,0) = 1  and  isnull(PaymentStatus,0) <>2 ";

            // SqlQuery maps the two selected columns by name onto PaymentTracking.
            List<PaymentTracking> paymentToday = CommonDbUtilities.Db.Database.SqlQuery<PaymentTracking>(querystr).ToList();

            if (debugmode)
                txtLogTEMP.Add("get records to get payment status at «" + DateTime.Now + "» rowcount = " + paymentToday.Count);

            // Clearing the flag here is also done by the outer finally; no log is written for an
            // empty run.
            if (paymentToday.Count == 0)
            {
                CommonBll.IsBusyCheckPaymentStatus = false;
                return;
            }

            string response = "";
            int isSuccess = 0;
            string orderTitle = "";
            string transactionNumber = "";
            string orderDescription = "";
            int pgwSatatus = 0;
            int orderStatus = 0;
            foreach (PaymentTracking tmpMobile in paymentToday)
            {
                // orderStatus is reset for each row, so a failed call or an exception never
                // updates the stored status.
                orderStatus = 0;
                transactionNumber = "";
                try
                {
                    // The stored TrackingNumber is the PaymentID returned by NewOrder.
                    string mypgwUrl = "https://pgwservices.pec.ir/Api/IdPayment/GetOrder?PaymentID=" + tmpMobile.TrackingNumber;
                    var client = new RestClient(mypgwUrl)
                    {
                        Timeout = -1
                    };

                    if (debugmode)
                        txtLogTEMP.Add("create url to get payment status at «" + DateTime.Now + "» url = " + mypgwUrl);

                    var request = new RestRequest(Method.GET);
                    // Same Basic authentication header as in link creation, built from the same
                    // CommonBll credentials.
                    string authHeaderStr = CommonBll.ParsianUserName + ":" + CommonBll.ParsianPassword;
                    byte[] md5 = Encoding.ASCII.GetBytes(authHeaderStr);
                    string StrUsenamePass = "Basic " + Convert.ToBase64String(md5);
                    request.AddHeader("Cache-Control", "no-cache");
                    request.AddHeader("Authorization", StrUsenamePass);
                    request.AddHeader("Content-Type", "application/json");

                    ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;

                    if (debugmode)
                        txtLogTEMP.Add("befor Execute RestClient at «" + DateTime.Now + "» ");

                    // The raw body is kept in response so it can be stored whether or not it
                    // parses.
                    IRestResponse response2 = client.Execute(request);
                    response = response2.Content;

                    if (debugmode)
                        txtLogTEMP.Add("Execute RestClient at «" + DateTime.Now + "» response :" + response);

                    if (response2.StatusCode == HttpStatusCode.OK)
                    {
                        isSuccess = 1;
                        GetOrderResponseRoot result = JsonConvert.DeserializeObject<GetOrderResponseRoot>(response2.Content);
                        pgwSatatus = result.Status;
                        orderDescription = result.Message;
                        // Nullable long ToString returns an empty string when the token is absent,
                        // so an unpaid order stores an empty transaction number.
                        transactionNumber = result.Data.PGWToken.ToString();
                        // OrderStatusId drives the status update in the finally block; 0 means no
                        // update.
                        orderStatus = result.Data.OrderStatusId;

                        if (debugmode)
                            txtLogTEMP.Add("Execute successful RestClient at «" + DateTime.Now + "» response : " + response2.Content);
                    }
                    else
                    {
                        // A non-200 body is read with the same error shape used for NewOrder
                        // errors.
                        NewOrderResonseError result = JsonConvert.DeserializeObject<NewOrderResonseError>(response2.Content);
                        orderDescription = result.Message;
                        if (debugmode)
                            txtLogTEMP.Add("Execute Unsuccessful RestClient at «" + DateTime.Now + "» response : " + response2.Content);
                    }
                }
                catch (Exception ex)
                {
                    // On an exception the message replaces the body so it is still saved in
                    // ResponseResult.
                    isSuccess = -1;
                    response = ex.Message;
                    if (debugmode)
                        txtLogTEMP.Add("exception occured at «" + DateTime.Now + "» exception : " + ex.Message);
                }
                finally
                {
                    // The raw response or exception text is stored for every row, even when the
                    // status is left unchanged.
                    string insQuery = " update " + CommonBll.FinancialDbName + ".dbo.ElectronicPay " +
                                            " set  ResponseResult  ='" + SqlText(response) + "' " +
                                            " where ElectronicPayId =" + tmpMobile.ElectronicPayId;
                    CommonUtile.RunQuery(insQuery);
                    if (orderStatus != 0)
                    {
                        // Maps status ids 1 to 6 to fixed Persian labels; any other non-zero id
                        // gets an empty label but is still stored.
                        switch (orderStatus)
                        {
                            case 1:
                                orderTitle = "پرداخت نشده";
                                break;
                            case 2:
                                orderTitle = "پرداخت موفق";
                                break;
                            case 3:
                                orderTitle = "پرداخت نا موفق";
                                break;
                            case 4:
                                orderTitle = "پرداخت لغو شده";
                                break;
                            case 5:
                                orderTitle = "درحال پردازش";
                                break;
                            case 6:
                                orderTitle = "باطل شده";
                                break;
                            default:
                                orderTitle = "";
                                break;
                        }
                        orderDescription = orderTitle;

                        // PaymentDate is set to the server time only for status 2; every other
                        // status clears it to null.
                        string myquery = "update " + CommonBll.FinancialDbName + ".dbo.ElectronicPay " +
                                        " set PaymentStatus = " + orderStatus +
                                        ",PaymentStatusDesc = N'" + SqlText(orderDescription) +
                                        "' ,transactionNumber = N'" + SqlText(transactionNumber) +
                                     "' ,PaymentDate = " + (orderStatus == 2 ? " getdate() " : "null") +
                                        " where ElectronicPayId =" + tmpMobile.ElectronicPayId;
                        CommonUtile.RunQuery(myquery);
                        if (debugmode)
                            txtLogTEMP.Add(
                                "Run  update at «" + DateTime.Now + "» insQuery : " + myquery + Environment.NewLine +
                                "**************************************" + Environment.NewLine);
                    }
                }
            }

            if (debugmode)
                File.WriteAllLines(destinationPathTEMP + "\\" + txtPathLogTEMP, txtLogTEMP);
            }
            finally
            {
                // Clears the poll flag on every exit path, including early returns and unhandled
                // exceptions.
                CommonBll.IsBusyCheckPaymentStatus = false;
            }
        }

        /// <summary>
        /// Queues one SMS to a single number with text built by GetText, and returns the id
        /// SMSBll.InsertSms gives back.
        /// </summary>
        public static int SmsInsert(string mobile, int busId, string link)
        {
            string[] toNumber = { mobile };
            string MessageText = GetText(busId, link);
            int id = SMSBll.InsertSms(toNumber, MessageText);
            return id;
        }

        /// <summary>
        /// Fills the configured SMS template with the member's debts, license data, the current
        /// date and the payment link.
        /// </summary>
        public static string GetText(int busId, string link)
        {
            string years = "";
            decimal amount = 0;
            // A null debt list leaves years empty and the amount at zero, so the text still
            // builds.
            List<spGetPayableDebts_Result> barrasi = MemberShipBll.GetPersonBussinessDebpt(busId);
            if (barrasi != null)
            {
                for (int i = 0; i < barrasi.Count; i++)
                {
                    // Years are joined with commas in list order, e.g. 1400 and 1401 give
                    // "1400,1401".
                    years += string.IsNullOrWhiteSpace(years) ? barrasi[i].Year.ToString() : "," + barrasi[i].Year;
                    // Debts with a null remaining amount are skipped rather than counted as zero.
                    if (barrasi[i].RemainingDebt != null) amount += barrasi[i].RemainingDebt.Value;
                }
            }

            MemberShipInfoInwarninLetter busInfo = MemberShipBll.GetPersonBussinessInfo(busId);
            // The salutation line carries its own {member} placeholder, so the name is filled in
            // by the same replacement as the template's.
            string MessageText = StringHelper.PersianNormalize(" خانم/آقای {member}") + Environment.NewLine + CommonBll.SendPaymentLinkMainText;
            // Placeholders are replaced literally; a placeholder missing from the template is
            // simply ignored.
            MessageText = MessageText.Replace("{member}", busInfo.Name).Replace("{union}", CommonBll.GuildName)
                          .Replace("{year}", years).Replace("{amount}", CommonUtile.AttachCamma(amount.ToString()))
                          .Replace("{code}", busInfo.LicenseIdentifier);
            // {date} becomes today's short Solar Hijri date.
            MessageText = MessageText.Replace("{date}", DNTPersianUtils.Core.PersianDateTimeUtils.ToShortPersianDateString(DateTime.Now));
            MessageText = MessageText.Replace("{sign}", busInfo.BusinessSignTitle);
            // {link} is filled last and the whole text gets a leading line break.
            MessageText = Environment.NewLine + MessageText.Replace("{link}", link);
            return MessageText;
        }

        /// <summary>
        /// Returns ElectronicPay rows not yet sent, each with the identifier of its active,
        /// non-deleted business license.
        /// </summary>
        static List<ParsianRows> GetRows()
        {
            try
            {
                // BusinessLicense is not prefixed with a database name, so it is read from the
                // connection's own database, while ElectronicPay comes from FinancialDbName.
                string query = "select PaymentAmount, MobileNumber ,(select top 1  LicenseIdentifier from BusinessLicense where BusinessLicenseID = ep.BusinessLicenseID and ISNULL(IsDeleted,0)=0\r\n                                 and ISNULL(IsActive,0)=1) as LicenseIdentifier,PersonName,ElectronicPayId,BusinessLicenseID from " + CommonBll.FinancialDbName + ".dbo.ElectronicPay ep where  isnull(PaymentSmsSend,0) = 0  ";

                return CommonDbUtilities.Db.Database.SqlQuery<ParsianRows>(query).ToList();
            }
            catch (Exception)
            {
                // Any database or mapping error returns null instead of an empty list.
                return null;
            }
        }

        /// <summary>
        /// Doubles every single quote, e.g. O'Neil becomes O''Neil; null stays null, which
        /// concatenates as an empty string.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }   
  
    
    /// <summary>
    /// Row shape for GetRows; SqlQuery fills properties by matching column names.
    /// </summary>
    public class ParsianRows
    {
        public decimal PaymentAmount { get; set; }

        public string MobileNumber { get; set; }

        /// <summary>
        /// Holds the license identifier from GetRows' subquery; it becomes both the custom order id
        /// and the tracking number.
        /// </summary>
        public long LicenseIdentifier { get; set; }

        public string PersonName { get; set; }

        public int ElectronicPayId { get; set; }

        public int BusinessLicenseID { get; set; }
    }

    /// <summary>
    /// Request body for NewOrder, serialized by Json.NET with these property names.
    /// </summary>
    public class NewOrderRequestDataClass
    {
        public long CustomOrderId { get; set; }

        public string OrderTitle { get; set; }

        public string OrderDescription { get; set; }

        public string ProductId { get; set; }

        /// <summary>
        /// Not assigned in this file, so it is sent as null.
        /// </summary>
        public string AppId { get; set; }

        public string TrackingNo { get; set; }

        public DateTime ExpireDate { get; set; }

        public long OrderAmount { get; set; }

        public long OrdererMobile { get; set; }

        public string OrdererEmail { get; set; }

        public bool PushNotificationEnabled { get; set; }

        public bool SmsNotificationEnabled { get; set; }

        public int ElectronicPayId { get; set; }
    }

    /// <summary>
    /// Same shape as NewOrderResonseData but with long ids and amount.
    /// </summary>
    public class NewOrderRequestData
    {
        public string Url { get; set; }

        public string PaymentID { get; set; }

        public long CustomOrderId { get; set; }

        public long OrderAmount { get; set; }

        public object Commission { get; set; }
    }

    public class NewOrderRequestRoot
    {
        public NewOrderRequestData Data { get; set; }

        public int Status { get; set; }

        public string Message { get; set; }
    }

    /// <summary>
    /// Data part of a successful NewOrder reply; Url is the payment link and PaymentID the id used
    /// by GetOrder.
    /// </summary>
    public class NewOrderResonseData
    {
        public string Url { get; set; }

        public string PaymentID { get; set; }

        public int CustomOrderId { get; set; }

        public int OrderAmount { get; set; }

        public object Commission { get; set; }
    }

    /// <summary>
    /// Envelope of a successful NewOrder reply; the Status and Message read from it are stored on
    /// the row.
    /// </summary>
    public class NewOrderResonseRoot
    {
        public NewOrderResonseData Data { get; set; }

        public int Status { get; set; }

        public string Message { get; set; }
    }

    /// <summary>
    /// Error body shape used for every non-200 reply in both methods; only Message is stored.
    /// </summary>
    public class NewOrderResonseError
    {
        public int Status { get; set; }

        public string Message { get; set; }
    }

    /// <summary>
    /// Data part of a GetOrder reply; OrderStatusId takes the values handled in the status switch.
    /// </summary>
    public class GetOrderResponseData
    {
        public long CustomOrderId { get; set; }

        public long PGWOrderId { get; set; }

        public string OrderTitle { get; set; }

        public string OrderDescription { get; set; }

        public long OrdererMobile { get; set; }

        public long OrderAmount { get; set; }

        public string PaymentID { get; set; }

        public int OrderStatusId { get; set; }

        /// <summary>
        /// Nullable because an unpaid order may have no token; it is stored as transactionNumber.
        /// </summary>
        public long? PGWToken { get; set; }

        public string OrdererNationalCode { get; set; }

        public int PgwStatus { get; set; }

        public string Commission { get; set; }
    }

    /// <summary>
    /// Envelope of a GetOrder reply; Data must be present on a 200 reply, otherwise reading it
    /// throws and the catch handles the row.
    /// </summary>
    public class GetOrderResponseRoot
    {
        public GetOrderResponseData Data { get; set; }

        public int Status { get; set; }

        public string Message { get; set; }
    }
}
