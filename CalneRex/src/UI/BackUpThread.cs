/*
 * Wraps the static backup-job call in a parameterless void method, the shape a ThreadStart
 * delegate expects.
 */
using CalneRex.Bll;
using CalneRex.UI.ElectronicPaymentBySms;

namespace CalneRex.UI
{
    public class BackUpThread
    {
        public void GetBackUpByThread()
        {
            BackUpUltilities.GetBackUpListJobs();
        }
    }
}
