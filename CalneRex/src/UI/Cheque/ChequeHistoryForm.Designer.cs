namespace CalneRex.UI.Cheque
{
    partial class ChequeHistoryForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ChequeNoPanel = new Telerik.WinControls.UI.RadPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelDate1 = new System.Windows.Forms.Label();
            this.labelVocherNo1 = new System.Windows.Forms.Label();
            this.labelstatus1 = new System.Windows.Forms.Label();
            this.labelDesc1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelDate2 = new System.Windows.Forms.Label();
            this.labelVocherNo2 = new System.Windows.Forms.Label();
            this.labelstatus2 = new System.Windows.Forms.Label();
            this.labelDesc2 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelDate3 = new System.Windows.Forms.Label();
            this.labelVocherNo3 = new System.Windows.Forms.Label();
            this.labelstatus3 = new System.Windows.Forms.Label();
            this.labelDesc3 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelDate4 = new System.Windows.Forms.Label();
            this.labelVocherNo4 = new System.Windows.Forms.Label();
            this.labelstatus4 = new System.Windows.Forms.Label();
            this.labelDesc4 = new System.Windows.Forms.Label();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeNoPanel)).BeginInit();
            this.ChequeNoPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ChequeNoPanel
            // 
            this.ChequeNoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChequeNoPanel.Name = "ChequeNoPanel";
            this.ChequeNoPanel.Size = new System.Drawing.Size(640, 36);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 30);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = false;
            this.label1.Location = new System.Drawing.Point(520, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 24);
            this.label1.Text = "تاریخ";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = false;
            this.label2.Location = new System.Drawing.Point(424, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 24);
            this.label2.Text = "شماره سند";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = false;
            this.label3.Location = new System.Drawing.Point(288, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 24);
            this.label3.Text = "وضعیت";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = false;
            this.label4.Location = new System.Drawing.Point(2, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(280, 24);
            this.label4.Text = "شرح";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelDesc1);
            this.panel2.Controls.Add(this.labelstatus1);
            this.panel2.Controls.Add(this.labelVocherNo1);
            this.panel2.Controls.Add(this.labelDate1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(640, 30);
            // 
            // labelDate1
            // 
            this.labelDate1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelDate1.AutoSize = false;
            this.labelDate1.Location = new System.Drawing.Point(520, 3);
            this.labelDate1.Name = "labelDate1";
            this.labelDate1.Size = new System.Drawing.Size(110, 24);
            this.labelDate1.Text = "--";
            // 
            // labelVocherNo1
            // 
            this.labelVocherNo1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelVocherNo1.AutoSize = false;
            this.labelVocherNo1.Location = new System.Drawing.Point(424, 3);
            this.labelVocherNo1.Name = "labelVocherNo1";
            this.labelVocherNo1.Size = new System.Drawing.Size(90, 24);
            this.labelVocherNo1.Text = "--";
            // 
            // labelstatus1
            // 
            this.labelstatus1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelstatus1.AutoSize = false;
            this.labelstatus1.Location = new System.Drawing.Point(288, 3);
            this.labelstatus1.Name = "labelstatus1";
            this.labelstatus1.Size = new System.Drawing.Size(130, 24);
            this.labelstatus1.Text = "--";
            // 
            // labelDesc1
            // 
            this.labelDesc1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelDesc1.AutoSize = false;
            this.labelDesc1.Location = new System.Drawing.Point(2, 3);
            this.labelDesc1.Name = "labelDesc1";
            this.labelDesc1.Size = new System.Drawing.Size(280, 24);
            this.labelDesc1.Text = "--";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.labelDesc2);
            this.panel3.Controls.Add(this.labelstatus2);
            this.panel3.Controls.Add(this.labelVocherNo2);
            this.panel3.Controls.Add(this.labelDate2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(640, 30);
            // 
            // labelDate2
            // 
            this.labelDate2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelDate2.AutoSize = false;
            this.labelDate2.Location = new System.Drawing.Point(520, 3);
            this.labelDate2.Name = "labelDate2";
            this.labelDate2.Size = new System.Drawing.Size(110, 24);
            this.labelDate2.Text = "--";
            // 
            // labelVocherNo2
            // 
            this.labelVocherNo2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelVocherNo2.AutoSize = false;
            this.labelVocherNo2.Location = new System.Drawing.Point(424, 3);
            this.labelVocherNo2.Name = "labelVocherNo2";
            this.labelVocherNo2.Size = new System.Drawing.Size(90, 24);
            this.labelVocherNo2.Text = "--";
            // 
            // labelstatus2
            // 
            this.labelstatus2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelstatus2.AutoSize = false;
            this.labelstatus2.Location = new System.Drawing.Point(288, 3);
            this.labelstatus2.Name = "labelstatus2";
            this.labelstatus2.Size = new System.Drawing.Size(130, 24);
            this.labelstatus2.Text = "--";
            // 
            // labelDesc2
            // 
            this.labelDesc2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelDesc2.AutoSize = false;
            this.labelDesc2.Location = new System.Drawing.Point(2, 3);
            this.labelDesc2.Name = "labelDesc2";
            this.labelDesc2.Size = new System.Drawing.Size(280, 24);
            this.labelDesc2.Text = "--";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.labelDesc3);
            this.panel4.Controls.Add(this.labelstatus3);
            this.panel4.Controls.Add(this.labelVocherNo3);
            this.panel4.Controls.Add(this.labelDate3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(640, 30);
            // 
            // labelDate3
            // 
            this.labelDate3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelDate3.AutoSize = false;
            this.labelDate3.Location = new System.Drawing.Point(520, 3);
            this.labelDate3.Name = "labelDate3";
            this.labelDate3.Size = new System.Drawing.Size(110, 24);
            this.labelDate3.Text = "--";
            // 
            // labelVocherNo3
            // 
            this.labelVocherNo3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelVocherNo3.AutoSize = false;
            this.labelVocherNo3.Location = new System.Drawing.Point(424, 3);
            this.labelVocherNo3.Name = "labelVocherNo3";
            this.labelVocherNo3.Size = new System.Drawing.Size(90, 24);
            this.labelVocherNo3.Text = "--";
            // 
            // labelstatus3
            // 
            this.labelstatus3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelstatus3.AutoSize = false;
            this.labelstatus3.Location = new System.Drawing.Point(288, 3);
            this.labelstatus3.Name = "labelstatus3";
            this.labelstatus3.Size = new System.Drawing.Size(130, 24);
            this.labelstatus3.Text = "--";
            // 
            // labelDesc3
            // 
            this.labelDesc3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelDesc3.AutoSize = false;
            this.labelDesc3.Location = new System.Drawing.Point(2, 3);
            this.labelDesc3.Name = "labelDesc3";
            this.labelDesc3.Size = new System.Drawing.Size(280, 24);
            this.labelDesc3.Text = "--";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.labelDesc4);
            this.panel5.Controls.Add(this.labelstatus4);
            this.panel5.Controls.Add(this.labelVocherNo4);
            this.panel5.Controls.Add(this.labelDate4);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(640, 30);
            // 
            // labelDate4
            // 
            this.labelDate4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelDate4.AutoSize = false;
            this.labelDate4.Location = new System.Drawing.Point(520, 3);
            this.labelDate4.Name = "labelDate4";
            this.labelDate4.Size = new System.Drawing.Size(110, 24);
            this.labelDate4.Text = "--";
            // 
            // labelVocherNo4
            // 
            this.labelVocherNo4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelVocherNo4.AutoSize = false;
            this.labelVocherNo4.Location = new System.Drawing.Point(424, 3);
            this.labelVocherNo4.Name = "labelVocherNo4";
            this.labelVocherNo4.Size = new System.Drawing.Size(90, 24);
            this.labelVocherNo4.Text = "--";
            // 
            // labelstatus4
            // 
            this.labelstatus4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelstatus4.AutoSize = false;
            this.labelstatus4.Location = new System.Drawing.Point(288, 3);
            this.labelstatus4.Name = "labelstatus4";
            this.labelstatus4.Size = new System.Drawing.Size(130, 24);
            this.labelstatus4.Text = "--";
            // 
            // labelDesc4
            // 
            this.labelDesc4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelDesc4.AutoSize = false;
            this.labelDesc4.Location = new System.Drawing.Point(2, 3);
            this.labelDesc4.Name = "labelDesc4";
            this.labelDesc4.Size = new System.Drawing.Size(280, 24);
            this.labelDesc4.Text = "--";
            // 
            // ExitButton
            // 
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(640, 45);
            this.ExitButton.TabIndex = 0;
            this.ExitButton.Text = "خروج";
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // ChequeHistoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(640, 260);
            this.Controls.Add(this.ExitButton);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ChequeNoPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChequeHistoryForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سابقه چک";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.ChequeHistoryForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ChequeNoPanel)).EndInit();
            this.ChequeNoPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
