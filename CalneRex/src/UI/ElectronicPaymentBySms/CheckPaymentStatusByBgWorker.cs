using System;
using System.ComponentModel;
using CalneRex.Common;

namespace CalneRex.UI.ElectronicPaymentBySms
{
    class CheckPaymentStatusByBgWorker
    {
        /// <summary>
        /// Connects the handlers and starts the worker; the handlers are static, so each call
        /// replaces those of an earlier call on the same BackgroundWorker rather than adding
        /// another set.
        /// </summary>
        public void BgWorder(BackgroundWorker myBg)
        {
            myBg.WorkerReportsProgress = true;
            myBg.ProgressChanged -= new ProgressChangedEventHandler(PaymentBackgroundWorker_ProgressChanged);
            myBg.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(PaymentBackgroundWorker_RunWorkerCompleted);
            myBg.DoWork -= new DoWorkEventHandler(PaymentBackgroundWorker_DoWork);
            myBg.ProgressChanged += new ProgressChangedEventHandler(PaymentBackgroundWorker_ProgressChanged);
            myBg.RunWorkerCompleted += new RunWorkerCompletedEventHandler(PaymentBackgroundWorker_RunWorkerCompleted);
            myBg.DoWork += new DoWorkEventHandler(PaymentBackgroundWorker_DoWork);
            myBg.RunWorkerAsync();
        }

        private static void PaymentBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private static void PaymentBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception of the status check goes to the SMS error log, as the SMS jobs' do.
            if (e.Error != null)
                CommonUtile.SaveSmsErrorLog("GetPaymentStatusByTejaratParsianPay==> " + e.Error.Message + Environment.NewLine + (e.Error.InnerException != null ? e.Error.InnerException.Message : ""));
        }

        static void PaymentBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The work runs on a thread-pool thread, so anything it calls must not touch UI
            // controls.
            ElectrnicPaymentBySmsUtils.GetPaymentStatusByTejaratParsianPay();
        }
    }
}
