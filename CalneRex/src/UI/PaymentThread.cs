/*
 * Wraps two static payment calls, link creation and status checking, in parameterless void methods
 * that fit a ThreadStart delegate; the methods share no state.
 */
using CalneRex.Bll;
using CalneRex.UI.ElectronicPaymentBySms;

namespace CalneRex.UI
{
    public class PaymentThread
    {
        public void CreateLinkByThread()
        {
            ElectrnicPaymentBySmsUtils.CreateLinksByTejaratParsianPay();
        }

        public void CheckPaymentStatusByThread()
        {
            ElectrnicPaymentBySmsUtils.GetPaymentStatusByTejaratParsianPay();
        }
    }
}
