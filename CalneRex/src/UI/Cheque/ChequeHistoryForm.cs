/*
 * Shows the history of one cheque in four fixed slots, each made of a date, voucher number,
 * description and status label. The constructor resets every slot to dashes, then fills slots in
 * list order from the history loaded for the cheque id. Labels are found by building their names
 * and searching the form's controls. Slots without an entry keep the dashes.
 */
using CalneRex.Common;
using CalneRex.Dal;
using System;
using System.Linq;
using DNTPersianUtils.Core;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace CalneRex.UI.Cheque
{
    public partial class ChequeHistoryForm : RadForm
    {
        /// <summary>
        /// Id of the cheque whose history is loaded; set in the constructor before
        /// GetChequeHistoryById reads it.
        /// </summary>
        private int chequeid;
        private Panel panel1;
        private Label labelVocherNo4;
        private Label labelVocherNo3;
        private Label labelVocherNo2;
        private Label labelVocherNo1;
        private Panel panel5;
        private Label labelstatus4;
        private Label labelDesc4;
        private Label labelDate4;
        private Panel panel4;
        private Label labelstatus3;
        private Label labelDesc3;
        private Label labelDate3;
        private Panel panel3;
        private Label labelstatus2;
        private Label labelDesc2;
        private Label labelDate2;
        private Panel panel2;
        private Label labelstatus1;
        private Label labelDesc1;
        private Label labelDate1;
        private RadPanel radPanel1;
        private RadPanel ChequeNoPanel;
        private RadButton ExitButton;
        private PictureBox pictureBox1;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private PictureBox pictureBox2;
        private Panel panel9;
        private Panel panel8;
        private Panel panel7;
        private Panel panel6;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private System.ComponentModel.IContainer components = null;

        public ChequeHistoryForm(int chequeid, string ChequeNo)
        {
            InitializeComponent();
            this.chequeid = chequeid;
            ChequeNoPanel.Text = ChequeNo;
            // Clearing must come first so that slots with no history entry show dashes instead of
            // whatever text they held.
            ClearLabels();
            GetChequeHistoryById();
        }

        private void GetChequeHistoryById()
        {
            int cnt;
            var list = new ChequeDal().GetChequeHistory(chequeid);
            if (list != null)
            {
                // Entry i goes to slot i + 1, so the first entry fills labelDate1, labelVocherNo1
                // and so on; a null list leaves every slot at dashes.
                for (int i = 0; i < list.Count; i++)
                {
                    cnt = i + 1;
                    // Only the first four entries are shown; a fifth or later entry has no labels
                    // and is skipped.
                    if (cnt < 5)
                    {
                        // Passing true makes Find search inside the nested panels too; the name is
                        // built from the slot number, for example labelDate3 for the third entry.
                        var Date = Controls.Find("labelDate" + cnt, true).FirstOrDefault() as Label;
                        // The issue date is shown in the Persian calendar as a short date string.
                        Date.Text = list[i].IssueDate.ToShortPersianDateString();
          
                        var Vocher = Controls.Find("labelVocherNo" + cnt, true).FirstOrDefault() as Label;
                        Vocher.Text = list[i].VoucherNo.ToString();
            
                        var desc = Controls.Find("labelDesc" + cnt, true).FirstOrDefault() as Label;
                        desc.Text = list[i].Description;

                        var status = Controls.Find("labelstatus" + cnt, true).FirstOrDefault() as Label;
                        status.Text = list[i].chequeStatus;
                    }
                }
            }
        }

        private void ClearLabels()
        {
            // Covers slots 1 to 4, the same range the fill loop writes.
            for (int i = 1; i < 5; i++)
            {
                var Date = Controls.Find("labelDate" + i, true).FirstOrDefault() as Label;
                Date.Text = "--";

                var Vocher = Controls.Find("labelVocherNo" + i, true).FirstOrDefault() as Label;
                Vocher.Text = "--";

                var desc = Controls.Find("labelDesc" + i, true).FirstOrDefault() as Label;
                desc.Text = "--";

                var status = Controls.Find("labelstatus" + i, true).FirstOrDefault() as Label;
                status.Text = "--";
            }
        }
        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ChequeHistoryForm_Load(object sender, EventArgs e)
        {
            Icon = System.Drawing.Icon.ExtractAssociatedIcon(System.Windows.Forms.Application.ExecutablePath);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
