/*
 * Data access for membership payments, their items and their payment-method rows, run almost
 * entirely through stored procedures and LINQ on the static CommonDbUtilities.Db context, so every
 * call shares that one context. Insert methods read the generated key from an output
 * ObjectParameter once the procedure call has run, and most writers turn any exception into a
 * sentinel such as -1 or false instead of throwing. The account headings step can repeat its
 * procedure in a second database over raw ADO.NET when the open financial year asks for it.
 * Printing loads receipt data through the business layer, fills report variables and builds a
 * formatted receipt sentence.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;

#endregion

namespace CalneRex.Dal
{
    /// <summary>
    /// Holds no fields, so instances are interchangeable; all state lives in the shared
    /// CommonDbUtilities.Db context.
    /// </summary>
    class MemberShipPaymentDal
    {
        /// <summary>
        /// Passes the three filters straight to spMemberShipPaymentLoad and hands back the
        /// ObjectResult unbuffered, and an Entity Framework ObjectResult can be enumerated only
        /// once.
        /// </summary>
        public System.Data.Entity.Core.Objects.ObjectResult<spMemberShipPaymentLoad_Result> FetchMemberShipPayments(int businessLicenseId, int reasonLid, int status)
        {
            return CommonDbUtilities.Db.spMemberShipPaymentLoad(businessLicenseId, reasonLid, status);
        }

        public int GetMemberShipPaymentInqueueCount(int? businessLicenseId, int guildid)
        {
            // The whole queued result is materialized with ToList only so its rows can be counted;
            // a null businessLicenseId is forwarded as is.
            var data = CommonDbUtilities.Db.spMemberShipPaymentInqueue(businessLicenseId, guildid).ToList();
            return data.Count;
        }

        public decimal GetSumMemberShipPayment(int businessLicenseId, int guildid)
        {
            // The procedure writes its total into the output parameter SumOUT, declared here as
            // int, and Value is filled only after the call below has run.
            System.Data.Entity.Core.Objects.ObjectParameter mySumOut = new System.Data.Entity.Core.Objects.ObjectParameter("SumOUT", typeof(int));

            CommonDbUtilities.Db.spGetSumMemberShipPayment(businessLicenseId, guildid, mySumOut);

            return Convert.ToDecimal(mySumOut.Value);
        }

        public System.Data.Entity.Core.Objects.ObjectResult<spMemberShipPaymentItemLoad_Result> FetchMemberShipPaymentItems(int membershipPaymentId)
        {
            return CommonDbUtilities.Db.spMemberShipPaymentItemLoad(membershipPaymentId);
        }


        /// <summary>
        /// Returns true when no undeleted payment has the same license, payment type, amount and
        /// date, so true means the payment may be inserted. The stored date is compared with
        /// paymentDate.Date, which is midnight, so a call with 14:30 on a day matches only rows
        /// stored at 00:00 of that day.
        /// </summary>
        public bool CheckMemberShipPaymentExist(int businessLicenseId, decimal paymentAmount, int paymentTypeLId, DateTime paymentDate)
        {
            var data = (from mp in CommonDbUtilities.Db.MembershipPayments
                        where mp.BusinessLicenseID == businessLicenseId && mp.PaymentTypeLID == paymentTypeLId && mp.PaymentDate == paymentDate.Date && mp.PaymentAmount == paymentAmount
                        && mp.IsDeleted == false
                        select mp).FirstOrDefault();

            return data == null;
        }

        /// <summary>
        /// The procedure's argument order differs from this signature: paymentDate comes before
        /// paymentTypeLId and bankAccountId comes after discountExplanation. Returns the new
        /// MembershipPaymentID, or -1 if anything throws.
        /// </summary>
        public int InsertMemberShipPayment(int guildId, int? businessLicenseId, decimal paymentAmount, int paymentTypeLId,
            int? paymentReasonLid, long? chequeId, int? bankAccountId, string paymentNumber, DateTime? paymentDate,
            string description, int verificationStatusLId, int modifiedBy, decimal discountAmount, string discountExplanation
            , int isPercent, decimal discountPercentAmount,decimal costAmount ,int costCenterId)
        {
            try
            {
                // The name must match the procedure's output parameter, and its Value can be read
                // only after the call completes.
                var myMemberShipPaymentId = new System.Data.Entity.Core.Objects.ObjectParameter("MembershipPaymentID", typeof(int));

                CommonDbUtilities.Db.spMemberShipPaymentInsert(guildId, businessLicenseId, paymentAmount, paymentDate,
                    paymentTypeLId, paymentReasonLid, chequeId, paymentNumber, description,
                    verificationStatusLId, modifiedBy, discountAmount, discountExplanation, bankAccountId,
                    isPercent, discountPercentAmount, costAmount, costCenterId, myMemberShipPaymentId);

                return Convert.ToInt32(myMemberShipPaymentId.Value);
            }

            catch (Exception)
            {
                // Any exception becomes -1, so a caller cannot tell which step failed.
                return -1;
            }
        }

        /// <summary>
        /// Same output-parameter pattern as the payment insert, but description and
        /// discountExplanation are swapped in the procedure call. A null membershipDebtId is passed
        /// through. Returns the new item id, or -1 on any exception.
        /// </summary>
        public int InsertMemberShipPaymentItem(int guildId, int memberShipPaymentId, int? membershipDebtId,
            decimal paymentAmount, int paymentReasonLid, string description, decimal discountAmount,
            string discountExplanation)
        {
            try
            {
                var myMemberShipPaymentItemId = new System.Data.Entity.Core.Objects.ObjectParameter("MembershipPaymentItemID", typeof(int));

                CommonDbUtilities.Db.spMemberShipPaymentItemInsert(guildId, memberShipPaymentId, membershipDebtId,
                    paymentAmount, paymentReasonLid, discountAmount, discountExplanation, description,
                    myMemberShipPaymentItemId);

                return Convert.ToInt32(myMemberShipPaymentItemId.Value);
            }

            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// The procedure takes the item id before guildId. Unlike the insert, exceptions reach the
        /// caller.
        /// </summary>
        public void UpdateMemberShipPaymentItem(int guildId, int memberShipPaymentItemId, decimal paymentAmount, int paymentTypeLId,
            int paymentReasonLid, string description, decimal discountAmount, string discountExplanation)
        {
            CommonDbUtilities.Db.spMemberShipPaymentItemUpdate(memberShipPaymentItemId, guildId,
                    paymentAmount, paymentReasonLid, discountAmount, discountExplanation, description);
        }

        /// <summary>
        /// Edit-time duplicate check: same criteria as the insert check, but the payment being
        /// edited is excluded so an unchanged save does not match itself. True means no other
        /// matching payment exists.
        /// </summary>
        public bool CheckMemberShipPaymentExist(int memberShipPaymentId, int businessLicenseId, decimal paymentAmount, int paymentTypeLId, DateTime paymentDate)
        {
            var data = (from mp in CommonDbUtilities.Db.MembershipPayments
                        where mp.BusinessLicenseID == businessLicenseId && mp.PaymentTypeLID == paymentTypeLId && mp.PaymentDate == paymentDate.Date && mp.PaymentAmount == paymentAmount
                        && mp.MembershipPaymentID != memberShipPaymentId
                        && mp.IsDeleted == false
                        select mp).FirstOrDefault();

            return data == null;
        }


        /// <summary>
        /// Arguments go in the procedure's order, with paymentAmount after bankAccountId. There is
        /// no try/catch, so failures propagate.
        /// </summary>
        public void UpdateMemberShipPayment(int guildId, int memberShipPaymentId, int? memberShipId, decimal paymentAmount, int paymentTypeLId,
            int? paymentReasonLid, long? chequeId, int? bankAccountId, string paymentNumber, DateTime? paymentDate, string description,
            int verificationStatusLId, int modifiedBy, decimal discountAmount, string discountExplanation ,int isPercent 
            ,decimal discountPercentAmount,decimal costAmount,int costCenterId)
        {
            CommonDbUtilities.Db.spMemberShipPaymentUpdate(guildId, memberShipPaymentId, memberShipId, paymentDate,
              paymentTypeLId, paymentReasonLid, chequeId, paymentNumber, description, verificationStatusLId,
              modifiedBy, discountAmount, discountExplanation, bankAccountId, 
              paymentAmount, isPercent, discountPercentAmount, costAmount, costCenterId);
        }

        /// <summary>
        /// Returns the result of AccountBusinessLicenseInLookup, and false if it throws.
        /// </summary>
        public bool AchForBussinessLicenseByLookUpValue(int guildId, int businessLicenseId, string lookupIds)
        {
            try
            {
                return AccountBusinessLicenseInLookup(guildId, businessLicenseId, lookupIds);
                
            }

            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Runs the account headings procedure on the main context with an empty name first. When
        /// the open financial year's SaveInTwoDb is nonzero, it runs the same procedure again in
        /// TargetDataBase with the license holder's display name. No transaction spans the two
        /// calls, so the first write stays if the second fails and false is returned.
        /// </summary>
        public bool AccountBusinessLicenseInLookup(int guildId, int businessLicenseId, string lookupIds)
        {
            SqlCommand cmd = null;
            try
            {
                CommonDbUtilities.Db.spAccountHeaddingsInsertByBusinessLicense(guildId, businessLicenseId, lookupIds, "");
                var dataBases = CommonUtile.CheckExistsOpenFinancialYear();
                // Zero means a single database is in use, so the first call is enough.
                if (dataBases.SaveInTwoDb == 0) return true;

            
                var name = GetNameByBussinessId(businessLicenseId);
                var conn = new SqlConnection(Global.ConnectionStringForAdOdotNetToMasterDb);
                // Prefixing the database name makes a three-part procedure name, so the connection
                // opened with the master connection string runs it inside the target database.
                cmd = new SqlCommand(dataBases.TargetDataBase + ".[dbo].[spAccountHeaddingsInsertByBusinessLicense]", conn)
                {
                    CommandType = System.Data.CommandType.StoredProcedure
                };
                cmd.Parameters.Add(new SqlParameter("@GuildID", guildId));
                cmd.Parameters.Add(new SqlParameter("@BusinessLicenseID", businessLicenseId));
                cmd.Parameters.Add(new SqlParameter("@LookupIDs", lookupIds));
                cmd.Parameters.Add(new SqlParameter("@InputName", name));
                cmd.Connection.Open();
                cmd.ExecuteNonQuery();
                cmd?.Connection.Close();
                return true;
            }

            catch (Exception)
            {
                // cmd is still null if the failure came before it was assigned, hence the
                // null-conditional.
                cmd?.Connection.Close();
                return false;
            }
        }

        /// <summary>
        /// Builds "First Last [SignTitle]" in SQL for the given license. FirstOrDefault yields null
        /// when no row matches, and with SQL Server's default settings any NULL part makes the
        /// whole concatenation NULL.
        /// </summary>
        private string GetNameByBussinessId(int businessLicenseId)
        {
            var sql = @"select (Firstname+' '+Lastname+N' ['+bl.BusinessSignTitle+N']') from Person join BusinessLicense bl on Person.PersonID = bl.PersonID where bl.BusinessLicenseID = @BusinessLicenseID";
            return CommonDbUtilities.Db.Database.SqlQuery<string>(sql, new SqlParameter("@BusinessLicenseID", businessLicenseId)).FirstOrDefault();
        }

        public bool UpdateMemebershipStatus(int id)
        {
            try
            {
                // The confirmation status comes from CommonBll.LookUpConfirmationOkInt, and the
                // int id is interpolated into the statement text. It returns true when RunQuery
                // does not throw, even if no row matched the id.
                var sql = $@"update [dbo].[MembershipPayment] set VerificationStatusLID = {
                        CommonBll.LookUpConfirmationOkInt
                    }  where MembershipPaymentID = {id}";
                CommonUtile.RunQuery(sql);
            }


            catch (Exception)
            {

                return false;
            }

            return true;
        }

        /// <summary>
        /// The procedure records modifiedBy. Returns false on any exception.
        /// </summary>
        public bool DeleteMemberShipPayment(int memberShipPaymentId, int modifiedBy)
        {
            try
            {
                CommonDbUtilities.Db.spMemberShipPaymentDelete(memberShipPaymentId, modifiedBy);
                return true;
            }

            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Forwards the id to spMemberShipPaymentItemDelete; exceptions propagate.
        /// </summary>
        public void DeleteMemberShipPaymentItem(int memberShipPaymentId)
        {
            CommonDbUtilities.Db.spMemberShipPaymentItemDelete(memberShipPaymentId);
        }

        /// <summary>
        /// Several payment ids go to the procedure as one string, and the int it returns is passed
        /// back unchanged.
        /// </summary>
        public int UpdateStatusInMembershipPayment(string membershipPaymentIds, int? verificationStatusLID, int? vefiyedBy)
        {
            return CommonDbUtilities.Db.spMembershipPaymentUpdateStatus(membershipPaymentIds, verificationStatusLID, vefiyedBy);
        }

        /// <summary>
        /// The output parameter Done carries the procedure's result code, and
        /// CommonBll.GuildHasDateLisence is sent along. A thrown exception gives -1.
        /// </summary>
        public int VoucherInsertInDocument(int? guildId, string membershipPaymentIdS , int userid , int inputVoucherType, int inputVoucherId, DateTime? voucherDate)
        {
            try
            {

                var done = new System.Data.Entity.Core.Objects.ObjectParameter("Done", typeof(int));
                CommonDbUtilities.Db.spVoucherInsertInDocumentConfimation(guildId, membershipPaymentIdS,userid , inputVoucherType, inputVoucherId,voucherDate,CommonBll.GuildHasDateLisence,done);
                return Convert.ToInt32(done.Value);
            }

            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// IsDone takes the first row's done value, -2 when the procedure returns no row, and -1
        /// when it throws with the exception text appended to the message. Message is set only on
        /// those two failure paths.
        /// </summary>
        public ActionResult VoucherRejectInDocument(int membershipPaymentId, int userid, int type)
        {
            var result = new ActionResult();
            try
            {
                var data = CommonDbUtilities.Db.spRejectVoucherInDocumentConfimation(
                    membershipPaymentId, userid, type).FirstOrDefault();
                if (data != null)
                    result.IsDone = data.done;
                else
                {
                    result.IsDone = -2;
                    result.Message = CommonBll.UnSuccessfulMessage + Environment.NewLine + "خطای ناشناخته رخ داده است";
                }


                return result;

            }
            catch (Exception e)
            {
                result.IsDone = -1;
                result.Message = CommonBll.UnSuccessfulMessage + Environment.NewLine + e.Message; 
                return result;
            }

            
        }


        public System.Data.Entity.Core.Objects.ObjectResult<spGetPayableDebts_Result> GetPayableDebts(int? businessLicenseId)
        {
            // A fixed second argument of 1 is always sent with the license id.
            return CommonDbUtilities.Db.spGetPayableDebts(businessLicenseId,1);
        }

        public  System.Data.Entity.Core.Objects.ObjectResult<spMembershipBookSummary_Result> GetMembershipBookSummary(long ? personId, DateTime? fromDate , DateTime ? toDate)
        {
            // Null ids or dates are forwarded unchanged, so the procedure decides how an open
            // range is treated.
            return CommonDbUtilities.Db.spMembershipBookSummary(personId, fromDate, toDate);
        }


        public System.Data.Entity.Core.Objects.ObjectResult<spMemberShipPaymentLoadByPaymentTypeID_Result> FetchMemberShipPaymentsByPaymentTypeId(int paymentTypeId)
        {
            return CommonDbUtilities.Db.spMemberShipPaymentLoadByPaymentTypeID(paymentTypeId);
        }


        /// <summary>
        /// Maps each MemberShipMethodsPay field onto the procedure in its order and returns the new
        /// MembershipPaymentMethodsId, or -1 on any exception. An unset BankAccountID goes through
        /// as 0, since the property is a non-nullable int.
        /// </summary>
        public int SaveMembershipPAymentMothods(MemberShipMethodsPay pay, int memberShipPaymentId)
        {
            try
            {
                var memberShipPaymentMethodsId = new System.Data.Entity.Core.Objects.ObjectParameter("MembershipPaymentMethodsId", typeof(int));
                CommonDbUtilities.Db.spMembershipPaymentMethodsInsert(pay.PaymentTypeLID, pay.ChequeID, pay.BankAccountID
                    , pay.PaymentDate, pay.PaymentNumber, pay.Amount, pay.SharingPlan, memberShipPaymentId,
                    pay.EblaghAmount,
                    memberShipPaymentMethodsId);
                return Convert.ToInt32(memberShipPaymentMethodsId.Value);
            }

            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// On success it returns the id that was passed in, not a value read from the database. It
        /// returns -1 on any exception.
        /// </summary>
        public int EditMembershipPAymentMothods(MemberShipMethodsPay pay, int memberShipPaymentId, int id)
        {
            try
            {
                CommonDbUtilities.Db.spMembershipPaymentMethodsUpdate(pay.PaymentTypeLID, pay.ChequeID, pay.BankAccountID
                    , pay.PaymentDate, pay.PaymentNumber, pay.Amount, pay.SharingPlan, memberShipPaymentId, pay.EblaghAmount,id);
                return id;
            }

            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Counts the payment's method rows with SharingPlan set. ISNULL treats a NULL IsDeleted as
        /// not deleted, and the result is 0 when there are none.
        /// </summary>
        public int GetMemberShipPaymentSharePlan(int id)
        {
            var sql = @"select count(1) from dbo.MembershipPaymentMethods where MembershipPaymentID = @MembershipPaymentID and SharingPlan = 1 and ISNULL(IsDeleted,0)=0";
            return CommonDbUtilities.Db.Database.SqlQuery<int>(sql, new SqlParameter("@MembershipPaymentID", id)).FirstOrDefault();
        }

        /// <summary>
        /// status 0 loads through LoadOtherMemberShipPaymentForPrint and any other value through
        /// LoadMemberShipPaymentForPrint. Returns -1 when nothing is found, otherwise shows the
        /// report and returns 1. The audit entry is written before the template loads, so it is
        /// logged even if loading fails.
        /// </summary>
        public int PrintMemberShipPayment(int id, Stimulsoft.Report.StiReport myRep , int status =1)
        {
            MemberShipPrint print;
            if(status == 0)
                print = new MemberShipPaymentBll().LoadOtherMemberShipPaymentForPrint(id);
            else
                print = new MemberShipPaymentBll().LoadMemberShipPaymentForPrint(id);

            if (print == null) return -1;
            Audit.Log("چاپ", "", 0, "چاپ رسید دریافت", DateTime.Now, "MemberShipPaymentForm");
            // The template path is relative to the application's startup folder, and each variable
            // name set below must exist in that template.
            myRep.Load(System.Windows.Forms.Application.StartupPath + @"/Resources/Reports/LorlavoMemberShipPaymentReport.mrt");
            myRep.Dictionary.Variables["GuildName"].ValueObject =CommonBll.GuildName;
            myRep.Dictionary.Variables["CreatedDate"].ValueObject =DNTPersianUtils.Core.PersianDateTimeUtils.ToShortPersianDateTimeString(DateTime.Now);
            myRep.Dictionary.Variables["AccountingSignImage"].ValueObject  =CommonBll.AccountingSignImage;
            myRep.Dictionary.Variables["TreasurerSignImage"].ValueObject  =CommonBll.TreasurerSignImage;
            myRep.Dictionary.Variables["GuildBossSignImage"].ValueObject  =CommonBll.GuildBossSignImage;
            myRep.Dictionary.Variables["AccountingName"].ValueObject  =CommonBll.AccountantName;
            myRep.Dictionary.Variables["TreasurerName"].ValueObject  =CommonBll.TreasurerName;
            myRep.Dictionary.Variables["GuildBossName"].ValueObject  =CommonBll.GuildBossName;
            myRep.Dictionary.Variables["GuildBossTitle"].ValueObject =CommonBll.GuildBossTitle;
            myRep.Dictionary.Variables["TreasurerTitle"].ValueObject  =CommonBll.TreasurerTitle;
            myRep.Dictionary.Variables["AccountantTitle"].ValueObject  =CommonBll.AccountantTitle;
            myRep.Dictionary.Variables["LogoImage"].ValueObject =CommonBll.Logo;
            myRep.Dictionary.Variables["BossTitle"].ValueObject =CommonBll.BossTitle;
            // The receipt sentence contains <b> and <br> tags and brace tokens filled in below.
            // The discount clause is appended only when DiscountAmount is above 0, and the
            // description clause only when Description is non-empty.
            var f = "مبلغ   <b>«{amount}»</b> ریال طی   «{paymentType}» در تاریخ <b>«{paymentDate}»</b> <br>از آقای/خانم <b>«{name}»</b>  با کد ملی «{meli}» و شناسه ی صنفی <b>«{senfi}»</b> در رسته ی «{raste}» ،شماره پرونده «{filenumber}» ، با تابلو «{tabloo}» <br>واقع در آدرس «{adress}»";
            if (print.DiscountAmount > 0)
                f += @"<br>با اعمال تخفیف «{disamount}» ریال تخفیف بابت «{descamount}» ";

            if (!string.IsNullOrEmpty(print.Description)) f += @"<br>بابت  <b>«{desc}»</b>  ";
            f += @"دریافت گردید.";
            // Every token is replaced even when its clause was not appended, which leaves the text
            // unchanged. In .NET a null replacement removes the token. The closing braces stop
            // {desc} from matching inside {descamount}, and amounts are grouped by AttachCamma
            // from their ToString text.
            f = f.Replace("{amount}", CommonUtile.AttachCamma(print.PaymentAmount.ToString()))
                .Replace("{paymentType}", print.paymentS)
                .Replace("{paymentDate}", DNTPersianUtils.Core.PersianDateTimeUtils.ToShortPersianDateString(print.PaymentDate))
                .Replace("{name}", print.personName)
                .Replace("{meli}", print.PersonID.ToString())
                .Replace("{senfi}", print.LicenseIdentifier.ToString())
                .Replace("{raste}", print.BranchGuildName)
                .Replace("{filenumber}", print.FileNumber)
                .Replace("{tabloo}", print.BusinessSignTitle)
                .Replace("{adress}", print.BusinessAddress)
                .Replace("{disamount}", CommonUtile.AttachCamma(print.DiscountAmount.ToString()))
                .Replace("{descamount}", print.DiscountExplanation)
                .Replace("{desc}", print.Description);
            // The assembled sentence fills the report's FromWhom variable.
            myRep.Dictionary.Variables["FromWhom"].ValueObject = f;
            myRep.Show(true);
            return 1;
        }

    }

    /// <summary>
    /// Carries one payment-method row between callers and the save and edit methods above.
    /// </summary>
    public class MemberShipMethodsPay
    {
        public int PaymentTypeLID { get; set; }
        public long? ChequeID { get; set; }
        /// <summary>
        /// Non-nullable, so an unset account is sent as 0.
        /// </summary>
        public int BankAccountID { get; set; }
        public DateTime? PaymentDate { get; set; }
        public string PaymentNumber { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// Rows with this set are the ones GetMemberShipPaymentSharePlan counts.
        /// </summary>
        public bool SharingPlan { get; set; }
        public decimal EblaghAmount { get; set; }
    }
}
