using System.ComponentModel;

namespace CalneRex.UI.ElectronicPaymentBySms
{
    class CheckPaymentStatusByBgWorker
    {
        /// <summary>
        /// Connects the handlers and starts the worker, so each call attaches another set of
        /// handlers to the same BackgroundWorker.
        /// </summary>
        public void BgWorder(BackgroundWorker myBg)
        {
            myBg.WorkerReportsProgress = true;
            myBg.ProgressChanged += new ProgressChangedEventHandler(PaymentBackgroundWorker_ProgressChanged);
            myBg.RunWorkerCompleted += new RunWorkerCompletedEventHandler(PaymentBackgroundWorker_RunWorkerCompleted);
            myBg.DoWork += new DoWorkEventHandler(PaymentBackgroundWorker_DoWork);
            myBg.RunWorkerAsync();
        }

        private void PaymentBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private void PaymentBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        void PaymentBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The work runs on a thread-pool thread, so anything it calls must not touch UI
            // controls.
            ElectrnicPaymentBySmsUtils.GetPaymentStatusByTejaratParsianPay();
        }
    }
}
