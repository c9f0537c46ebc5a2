/*
 * Wraps SMS sending and status checking in parameterless void methods that fit ThreadStart; each
 * call builds its own SMSBll, so the two share no instance.
 */
using CalneRex.Bll;
using CalneRex.UI.ElectronicPaymentBySms;

namespace CalneRex.UI
{
    public class SmsThread
    {
        public void SendSmsByThread()
        {
            SMSBll smsBll = new SMSBll();
            smsBll.SendSms();
        }

        public void CheckSmsmStatusByThread()
        {
            SMSBll smsBll = new SMSBll();
            smsBll.GetSmsStatus();
        }
    }
}
