/*
 * Queues payment requests as rows of the ElectronicPay table in the financial database, turns
 * pending rows into payment links through a payment gateway's REST API, texts each link by SMS,
 * and later polls the gateway for the outcome of links already sent. Each row moves through states
 * kept in that table. SaveRowsInDbForLinks inserts a row with no status. CreateLinksByIdPay reads
 * rows that still have no status, error code or response code through GetRows, then writes back
 * the link or the error. GetPaymentStatus reads rows flagged PaymentSmsSend = 1 and records the
 * details of status 2. Two busy flags on CommonBll keep each pass from overlapping itself.
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using DNTPersianUtils.Core;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Globalization;
using System.Linq;
using System.Net;
using CalneRex.DataModel;

namespace CalneRex.UI.ElectronicPayment
{
    /// <summary>
    /// Holds only static helpers with no instance state; every value shared between calls lives in
    /// CommonBll or the database.
    /// </summary>
    class ElectronicPaymentutils
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a T-SQL quoted literal, e.g.
        /// O'Neil becomes O''Neil; a null passes through and concatenates as an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Returns true once the insert has run, and false for a non-numeric mobile number or for
        /// any exception thrown while the query is built or run.
        /// </summary>
        public static bool SaveRowsInDbForLinks(int businessLicenseId, string personName, string paymentAmount, string mobileNumber)
        {
            try
            {
                long mobileValue;
                // Rejects a mobile number that is not all digits.
                if (!long.TryParse(mobileNumber, out mobileValue))
                    return false;

                // The amount is written with the invariant culture and the format "0.00", so a
                // parsed 1500 becomes 1500.00 whatever the machine's culture. The time is the
                // first five characters of style 108 (hh:mi). The status, error and response
                // columns stay unset, which is what makes GetRows pick the row up.
                string mysql = "insert into " + CommonBll.FinancialDbName +
                               ".dbo.ElectronicPay (BusinessLicenseID,PersonName,PaymentAmount,MobileNumber,PaymentRegDate,PaymentRegTime,SendPaymentLinkBySmsType) values (" +
                               businessLicenseId + ",N'" + SqlText(personName) + "'," +
                               CommonUtile.MyStrToDecimal(paymentAmount).ToString("0.00", CultureInfo.InvariantCulture) + ",'" + SqlText(mobileNumber) +
                               "', (SELECT CONVERT (DATE, SYSDATETIME()))," + "(SELECT CONVERT(VARCHAR(5), GETDATE(), 108)),"+CommonBll.SendPaymentLinkByOwnPanel +" )";
                CommonUtile.RunQuery(mysql);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Selects rows whose PaymentStatus, ErrorCode and ResponseCode are each null or 0, i.e.
        /// rows the gateway has never answered for. Any exception yields null, which the caller
        /// handles like an empty list.
        /// </summary>
        public static List<PaymentSelect> GetRows()
        {
            try
            {
                string mysql = "select  ElectronicPayId,BusinessLicenseID,PersonName, PaymentAmount,MobileNumber " +
                               " from " + CommonBll.FinancialDbName + ".dbo.ElectronicPay " +
                               " where  isnull(PaymentStatus,0) = 0 and isnull(ErrorCode,0) = 0 " +
                               "  and isnull(ResponseCode,0) = 0 ";

                // SqlQuery maps result columns to PaymentSelect properties by name, so the select
                // list and the property names must stay in step.
                List<PaymentSelect> dbResult = CommonDbUtilities.Db.Database.SqlQuery<PaymentSelect>(mysql).ToList();

                return dbResult;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns at once when there is no API key, no internet connection or a pass already
        /// running. Otherwise it posts one create-link request per pending row and records the
        /// outcome on that row, so later calls skip it.
        /// </summary>
        public static void CreateLinksByIdPay()
        {
            if (string.IsNullOrEmpty(CommonBll.IdPayTokenKey))
                return;

            if (!CommonBll.IsInternetConnected)
                return;

            if (CommonBll.IsBusyCreateLink)
                return;

            // The flag is set before the rows are read; every exit after this point clears it,
            // either explicitly below or in the outer finally.
            CommonBll.IsBusyCreateLink = true;
            Dictionary<string, string> item = new Dictionary<string, string>();
            string resultContent = "";
            ElectronicPayment.RootPayment resultPaymentSuccess = null;
            ElectronicPayment.RootPaymentError resultPaymentError = null;
            int successFlag = 0;
            IRestResponse response = null;
            string paymentStatus = "0";
            string paymentStatusTitle = "";
            string responseCode = "0";

            List<PaymentSelect> paymentList = GetRows();

            if (paymentList == null || paymentList.Count == 0)
            {
                // GetRows runs outside the try/finally, so this early return has to clear the flag
                // itself.
                CommonBll.IsBusyCreateLink = false;
                return;
            }

            try
            {
            foreach (PaymentSelect payment in paymentList)
            {
                // These per-row values are reset so one row's outcome cannot leak into the next.
                // resultPaymentSuccess and paymentStatusTitle are read only when successFlag is 1,
                // and they are assigned together with it.
                successFlag = 0;
                paymentStatus = "0";
                resultPaymentError = null;
                var client = new RestClient("https://api.idpay.ir/v1.1/request") { Timeout = -1 };
                var request = new RestRequest(Method.POST);
                try
                {
                    item.Clear();
                    // The JSON body carries a Persian honorific plus the person's name as title,
                    // the amount as price, the guild name as desc, the mobile number as payer, and
                    // notify set to "1".
                    item.Add("title", "خانم/اقای " + payment.PersonName);
                    item.Add("price", payment.PaymentAmount.ToString());
                    item.Add("desc", CommonBll.GuildName);
                    item.Add("payer", payment.MobileNumber);
                    item.Add("notify", "1");


                    var requestBody = JsonConvert.SerializeObject(item);

                    request.AddHeader("Content-Type", "application/json");
                    request.AddHeader("X-API-KEY", CommonBll.IdPayTokenKey);
                    request.AddParameter("application/json", requestBody, ParameterType.RequestBody);
                    response = client.Execute(request);
                    resultContent = response.Content;
                    // Keeps the numeric HTTP code as text, e.g. Created becomes "201", for the
                    // ResponseCode column, which is written unquoted.
                    responseCode = ((int)response.StatusCode).ToString();

                    // Only 201 Created counts as success; any other status has its body parsed as
                    // the gateway's error shape.
                    if (response.StatusCode == HttpStatusCode.Created)
                    {
                        successFlag = 1;
                        resultPaymentSuccess = JsonConvert.DeserializeObject<ElectronicPayment.RootPayment>(response.Content);
                        paymentStatus = resultPaymentSuccess.status.id;
                        paymentStatusTitle = resultPaymentSuccess.status.title;
                    }
                    else
                    {
                        resultPaymentError = JsonConvert.DeserializeObject<ElectronicPayment.RootPaymentError>(response.Content);
                    }
                }
                catch (Exception ex)
                {
                    resultContent = ex.Message;
                    // A status of "-1" makes the finally block skip the update. The row's columns
                    // stay untouched, so GetRows returns it again on the next pass.
                    paymentStatus = "-1";
                    responseCode = "0";
                }
                finally
                {
                    if (!paymentStatus.Equals("-1"))
                    {
                        string mysql;
                        if (successFlag == 1)
                        {
                            // The SMS is queued first so its id can be stored in SMSID.
                            // PaymentSmsSend = 1 moves the row into the set that GetPaymentStatus
                            // polls, and a non-zero ResponseCode takes it out of GetRows.
                            var smsId = SmsInsert(payment.MobileNumber, payment.BusinessLicenseID,
                                resultPaymentSuccess.link);
                            mysql = "update " + CommonBll.FinancialDbName + ".dbo.ElectronicPay " +
                                   " set Response = '" + SqlText(resultContent) + "' , PaymentStatus = '" + SqlText(paymentStatus) +
                                   "',PaymentStatusDesc = '" + SqlText(paymentStatusTitle) +
                                   "',ResponseCode = " + responseCode +
                                   ",TrackingNumber = '" + SqlText(Convert.ToString(resultPaymentSuccess.id)) +
                                   "' , PaymentLinkForSms = '" + SqlText(resultPaymentSuccess.link) +
                                   "'  ,SMSID = " + smsId+
                                    ",PaymentSmsSend = 1 " +
                                   " where ElectronicPayId =" + payment.ElectronicPayId;
                        }
                        else
                        {
                            // The error path stores ErrorCode and ResponseCode. Once either is
                            // non-zero, GetRows no longer returns the row, so a refused request is
                            // not sent again.
                            mysql = "update " + CommonBll.FinancialDbName + ".dbo.ElectronicPay " +
                                    " set Response = '" + SqlText(resultContent) + "' , ErrorCode = '" + SqlText(Convert.ToString(resultPaymentError?.error_code)) +
                                   "', ErrorDesc =' " + SqlText(resultPaymentError?.error_message) +
                                   " ' ,ResponseCode = " + responseCode +
                                   "  where ElectronicPayId =" + payment.ElectronicPayId;
                        }

                        CommonUtile.RunQuery(mysql);
                    }
                }
            }
            }
            finally
            {
                // Clears the flag even when something outside the per-row try throws.
                CommonBll.IsBusyCreateLink = false;
            }
        }

        /// <summary>
        /// Polls the gateway with a GET for every row flagged PaymentSmsSend = 1. The query does
        /// not filter on status, so rows already marked paid are polled again on each call. The raw
        /// response is stored for every row; status fields are written only for status 2.
        /// </summary>
        public static void GetPaymentStatus()
        {
            if (string.IsNullOrEmpty(CommonBll.IdPayTokenKey))
                return;

            if (!CommonBll.IsInternetConnected)
                return;

            if (CommonBll.IsBusyCheckPaymentStatus)
                return;

            CommonBll.IsBusyCheckPaymentStatus = true;

            string mysql = "select  ElectronicPayId,TrackingNumber " +
                           " from " + CommonBll.FinancialDbName + ".dbo.ElectronicPay " +
                           " where  isnull(PaymentSmsSend,0) = 1 ";

            try
            {
            // The query runs inside the try, so the finally block clears the busy flag if it
            // throws.
            List<PaymentTracking> paymentList = CommonDbUtilities.Db.Database.SqlQuery<PaymentTracking>(mysql).ToList();

            if (paymentList.Count == 0)
            {
                CommonBll.IsBusyCheckPaymentStatus = false;
                return;
            }

            string resultContent = "";
            string paymentStatus = "0";
            string paymentStatusTitle = "";
            string paymentResultLink = "";
            string transactionNumber = "";
            string paymentDateStr = "";

            DateTime? paymentDateV;

            foreach (PaymentTracking payment in paymentList)
            {
                // Resetting to "0" means a failed or non-OK request leaves the status update below
                // skipped for this row.
                paymentStatus = "0";
                try
                {
                    var client = new RestClient("https://api.idpay.ir/v1.1/request/" + payment.TrackingNumber) { Timeout = -1 };
                    var request = new RestRequest(Method.GET);
                    request.AddHeader("Content-Type", "application/json");
                    request.AddHeader("X-API-KEY", CommonBll.IdPayTokenKey);
                    IRestResponse response = client.Execute(request);
                    resultContent = response.Content;

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        ElectronicPaymentResult.Root resultPaymentSuccess = JsonConvert.DeserializeObject<ElectronicPaymentResult.Root>(response.Content);
                        paymentStatus = resultPaymentSuccess.status.id;
                        paymentStatusTitle = resultPaymentSuccess.status.title;
                        paymentResultLink = resultPaymentSuccess.link;

                        // Only status "2" is read for the reference track number and the payment
                        // timestamp.
                        if (paymentStatus.Equals("2"))
                        {
                            transactionNumber = resultPaymentSuccess.reference.track;
                            // The payment date arrives as Unix seconds. It is turned into a
                            // Persian short date, parsed back to a Gregorian DateTime, then
                            // written as year/month/day without zero padding, so month 3 and day 5
                            // appear as 3 and 5.
                            int iDate = resultPaymentSuccess.reference.payment_info.date;
                            paymentDateStr = Epoch2String(iDate);

                            paymentDateV = paymentDateStr.ToGregorianDateTime();
                            var paymentDateYear = paymentDateV.Value.Year;
                            var paymentDateMonth = paymentDateV.Value.Month;
                            var paymentDateday = paymentDateV.Value.Day;

                            paymentDateStr = $"{paymentDateYear}/{paymentDateMonth}/{paymentDateday}";
                        }

                    }
                    else
                    {
                        ElectronicPayment.RootPaymentError resultPaymentError = JsonConvert.DeserializeObject<ElectronicPayment.RootPaymentError>(response.Content);
                    }
                }
                catch (Exception ex)
                {
                    resultContent = ex.Message;
                }
                finally
                {
                    // ResponseResult is overwritten on every row, with the response body or with
                    // the exception message.
                    string mysql0 = " update " + CommonBll.FinancialDbName + ".dbo.ElectronicPay " +
                                    " set  ResponseResult  ='" + SqlText(resultContent) + "'" +
                                    " where ElectronicPayId =" + payment.ElectronicPayId;
                    CommonUtile.RunQuery(mysql0);

                    // MyStrToInt lets "2" match here; any other status leaves the status columns
                    // unchanged.
                    if (CommonUtile.MyStrToInt(paymentStatus) == 2)
                    {
                        string mysqlStatus = "update " + CommonBll.FinancialDbName + ".dbo.ElectronicPay " +
                                " set PaymentStatus = '" + SqlText(paymentStatus) +
                                "',PaymentStatusDesc = N'" + SqlText(paymentStatusTitle) +
                                "' ,transactionNumber = N'" + SqlText(transactionNumber) +
                                "'   ,PaymentResponseLink = N'" + SqlText(paymentResultLink) +
                                "',paymentDate='" + SqlText(paymentDateStr) +
                                "'  where ElectronicPayId =" + payment.ElectronicPayId;
                        CommonUtile.RunQuery(mysqlStatus);
                    }
                }

            }
            }
            finally
            {
                CommonBll.IsBusyCheckPaymentStatus = false;
            }
        }

        /// <summary>
        /// Adds the seconds to the Unix epoch in UTC with no shift to local time, then formats the
        /// result as a short Persian date.
        /// </summary>
        static string Epoch2String(int epoch)
        {
            return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(epoch).ToShortPersianDateString();
        }


        /// <summary>
        /// Wraps the single number in a one-element array for SMSBll.InsertSms. The id it returns
        /// ends up in the row's SMSID column.
        /// </summary>
        public static int SmsInsert(string mobile, int busId, string link)
        {

            string[] mobilelist = new string[1];
            mobilelist[0] = mobile;

            string smsText = GetText(busId, link);
            var smsId = SMSBll.InsertSms(mobilelist, smsText);
            return smsId;
        }


        /// <summary>
        /// Passes the filters straight to the spElectronicPayLoad stored procedure through the
        /// shared context; an EF ObjectResult can be enumerated only once.
        /// </summary>
        public static ObjectResult<spElectronicPayLoad_Result> GetPaymentList(DateTime ?fromdate, DateTime? todate,
            string name ,int paymentStatus)
        {
            return CommonDbUtilities.Db.spElectronicPayLoad(fromdate, todate,name, paymentStatus);
        }

        /// <summary>
        /// Builds the SMS text from a honorific line and the configured main text, replacing each
        /// placeholder that appears in them. Debt years are joined with commas in list order, and
        /// remaining debts are summed with null entries skipped; amounts 200, null and 300 give
        /// 500.
        /// </summary>
        public static string GetText(int busId, string link)
        {
            string years = "";
            decimal debt = 0;
            var debts = MemberShipBll.GetPersonBussinessDebpt(busId);
            if (debts != null)
            {
                for (int i = 0; i < debts.Count; i++)
                {
                    // The first year is added without a leading comma because years is still
                    // blank.
                    years += string.IsNullOrWhiteSpace(years) ? debts[i].Year.ToString() : "," + debts[i].Year;
                    if (debts[i].RemainingDebt != null) debt += (decimal)debts[i].RemainingDebt;
                }
            }
            
            MemberShipInfoInwarninLetter srPerson = MemberShipBll.GetPersonBussinessInfo(busId);

            // {member} is replaced after PersianNormalize runs, so the member's name itself is not
            // normalized.
            string strResult = " خانم/آقای {member}".PersianNormalize() + Environment.NewLine +
                               CommonBll.SendPaymentLinkMainText;

            strResult = strResult.Replace("{member}", srPerson.Name);
            strResult = strResult.Replace("{union}", CommonBll.GuildName);
            strResult = strResult.Replace("{year}", years);
            // The summed debt is rendered with its default ToString and then given thousands
            // separators by AttachCamma.
            strResult = strResult.Replace("{amount}", CommonUtile.AttachCamma(debt.ToString()));
            strResult = strResult.Replace("{code}", srPerson.LicenseIdentifier);
            strResult = strResult.Replace("{date}", DateTime.Now.ToShortPersianDateString());
            strResult = strResult.Replace("{sign}", srPerson.BusinessSignTitle);
            // {link} is replaced last, and the whole message gets a leading newline.
            strResult = Environment.NewLine + strResult.Replace("{link}", link);
            return strResult;
        }


    }

    /// <summary>
    /// Target type for GetRows; each property name must match a selected column.
    /// </summary>
    public class PaymentSelect
    {
        public int ElectronicPayId { get; set; }
        public int BusinessLicenseID { get; set; }
        public string PersonName { get; set; }
        public decimal PaymentAmount { get; set; }
        public string MobileNumber { get; set; }
    }

    /// <summary>
    /// Target type for the GetPaymentStatus query; it needs only the row id and the gateway's
    /// tracking number.
    /// </summary>
    public class PaymentTracking
    {
        public int ElectronicPayId { get; set; }
        public string TrackingNumber { get; set; }
    }
    
}
