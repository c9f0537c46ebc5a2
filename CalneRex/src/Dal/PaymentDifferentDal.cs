using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using Stimulsoft.Report;

namespace CalneRex.Dal
{
    /// <summary>
    /// Data access for miscellaneous receipts and payments (the Payment and PaymentItem tables),
    /// each posted with its own voucher.
    /// </summary>
    public class PaymentDifferentDal
    {
        /// <summary>
        /// Null bounds and null texts leave that filter open.
        /// </summary>
        public List<spLoadPayment_Result> LoadPaymnet(DateTime? fromDate, DateTime? toDate, string paymentNumber, string description)
        {
            return CommonDbUtilities.Db.spLoadPayment(fromDate, toDate, paymentNumber, description).ToList();
        }

        /// <summary>
        /// Deletes the payment's voucher first, then flags the payment and its items deleted. When
        /// the voucher cannot be deleted nothing else is changed. Code is 1 on success and negative
        /// on failure; Message is the text to show either way.
        /// </summary>
        public SecretariatDal.ReturnValue DeletePaymentById(int paymentId)
        {
            var returnValue = new SecretariatDal.ReturnValue();
            try
            {
                int? voucherId = CommonDbUtilities.Db.Database.SqlQuery<int?>(
                    "select VoucherId from dbo.Payment where PaymentId = @PaymentId",
                    new SqlParameter("@PaymentId", paymentId)).FirstOrDefault();

                if (voucherId.HasValue && voucherId.Value > 0 && new VoucherDal().VoucherDeleteById(voucherId.Value) < 0)
                {
                    returnValue.Code = -2;
                    returnValue.Message = CommonBll.UnSuccessfulMessage;
                    return returnValue;
                }

                CommonDbUtilities.Db.Database.ExecuteSqlCommand(
                    @"update dbo.PaymentItem set IsDeleted = 1 where PaymentId = @PaymentId
                      update dbo.Payment set IsDeleted = 1 where PaymentId = @PaymentId",
                    new SqlParameter("@PaymentId", paymentId));

                returnValue.Code = 1;
                returnValue.Message = CommonBll.SuccessfulMessage;
            }
            catch (Exception ex)
            {
                returnValue.Code = -1;
                returnValue.Message = CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message;
            }
            return returnValue;
        }

        /// <summary>
        /// Shows the receipt of the payment in the given report file. Does nothing when the
        /// procedure yields no receipt text for the id.
        /// </summary>
        public void PrintPayment(int paymentId, StiReport myRep, string repPath)
        {
            string receipt = CommonDbUtilities.Db.SpLoadPaymentInPrint(paymentId).FirstOrDefault();
            if (receipt == null)
                return;

            myRep.Load(repPath);
            Audit.Log("چاپ", "Payment", paymentId, "چاپ رسید دریافت و پرداخت متفرقه", DateTime.Now, "PaymentOtherTypeReportForm");

            myRep.Dictionary.Variables["AccountingName"].ValueObject = CommonBll.AccountantName;
            myRep.Dictionary.Variables["AccountingSignImage"].ValueObject = CommonBll.AccountingSignImage;
            myRep.Dictionary.Variables["TreasurerName"].ValueObject = CommonBll.TreasurerName;
            myRep.Dictionary.Variables["TreasurerSignImage"].ValueObject = CommonBll.TreasurerSignImage;
            myRep.Dictionary.Variables["GuildBossName"].ValueObject = CommonBll.GuildBossName;
            myRep.Dictionary.Variables["GuildBossSignImage"].ValueObject = CommonBll.GuildBossSignImage;
            myRep.Dictionary.Variables["BossTitle"].ValueObject = CommonBll.BossTitle;
            myRep.Dictionary.Variables["GuildBossTitle"].ValueObject = CommonBll.GuildBossTitle;
            myRep.Dictionary.Variables["TreasurerTitle"].ValueObject = CommonBll.TreasurerTitle;
            myRep.Dictionary.Variables["AccountantTitle"].ValueObject = CommonBll.AccountantTitle;
            myRep.Dictionary.Variables["GuildName"].ValueObject = CommonBll.GuildName;
            myRep.Dictionary.Variables["Receipt"].ValueObject = receipt;

            myRep.Show(true);
        }
    }
}
