namespace CalneRex.UI.SendAndRecieve
{
    partial class SendReportsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.BackgroundWorker SendDataBackgroundWorker;
        public Telerik.WinControls.UI.RadProgressBar prog2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.ComboBox CmbFinancialYear;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private Telerik.WinControls.UI.RadButton SendDataButton;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadButton CheckBudgetButton;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel6 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.CmbFinancialYear = new System.Windows.Forms.ComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.SendDataButton = new Telerik.WinControls.UI.RadButton();
            this.CheckBudgetButton = new Telerik.WinControls.UI.RadButton();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.prog2 = new Telerik.WinControls.UI.RadProgressBar();
            this.SendDataBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendDataButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBudgetButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prog2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.prog2);
            this.panel6.Controls.Add(this.ExitButton);
            this.panel6.Controls.Add(this.HelpBtn);
            this.panel6.Controls.Add(this.CheckBudgetButton);
            this.panel6.Controls.Add(this.SendDataButton);
            this.panel6.Controls.Add(this.label5);
            this.panel6.Controls.Add(this.pictureBox4);
            this.panel6.Controls.Add(this.label4);
            this.panel6.Controls.Add(this.pictureBox3);
            this.panel6.Controls.Add(this.label3);
            this.panel6.Controls.Add(this.pictureBox2);
            this.panel6.Controls.Add(this.label2);
            this.panel6.Controls.Add(this.pictureBox1);
            this.panel6.Controls.Add(this.CmbFinancialYear);
            this.panel6.Controls.Add(this.label1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Name = "panel6";
            this.panel6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel6.Size = new System.Drawing.Size(560, 320);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = false;
            this.label1.Location = new System.Drawing.Point(440, 20);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(110, 24);
            this.label1.Text = "بودجه سال مالی:";
            // 
            // CmbFinancialYear
            // 
            this.CmbFinancialYear.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CmbFinancialYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbFinancialYear.FormattingEnabled = true;
            this.CmbFinancialYear.Location = new System.Drawing.Point(234, 20);
            this.CmbFinancialYear.Name = "CmbFinancialYear";
            this.CmbFinancialYear.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CmbFinancialYear.Size = new System.Drawing.Size(200, 24);
            this.CmbFinancialYear.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox1.Image = global::CalneRex.Properties.Resources.Bullet;
            this.pictureBox1.Location = new System.Drawing.Point(530, 54);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pictureBox1.Size = new System.Drawing.Size(20, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = false;
            this.label2.Location = new System.Drawing.Point(44, 54);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(480, 24);
            this.label2.Text = "سال مالی بودجه را انتخاب نمایید.";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox2.Image = global::CalneRex.Properties.Resources.Bullet;
            this.pictureBox2.Location = new System.Drawing.Point(530, 88);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pictureBox2.Size = new System.Drawing.Size(20, 24);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = false;
            this.label3.Location = new System.Drawing.Point(44, 88);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(480, 24);
            this.label3.Text = "با دکمه «ارسال بودجه» بودجه اتحادیه برای بررسی به اتاق ارسال می شود.";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox3.Image = global::CalneRex.Properties.Resources.Bullet;
            this.pictureBox3.Location = new System.Drawing.Point(530, 122);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pictureBox3.Size = new System.Drawing.Size(20, 24);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = false;
            this.label4.Location = new System.Drawing.Point(44, 122);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(480, 24);
            this.label4.Text = "با دکمه «بررسی وضعیت بودجه» نتیجه بررسی بودجه از اتاق دریافت می شود.";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox4.Image = global::CalneRex.Properties.Resources.Bullet;
            this.pictureBox4.Location = new System.Drawing.Point(530, 156);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pictureBox4.Size = new System.Drawing.Size(20, 24);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = false;
            this.label5.Location = new System.Drawing.Point(44, 156);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(480, 24);
            this.label5.Text = "بودجه تایید شده یا در حال بررسی توسط اتاق قابل ارسال مجدد نیست.";
            // 
            // SendDataButton
            // 
            this.SendDataButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SendDataButton.Image = global::CalneRex.Properties.Resources.SndSave;
            this.SendDataButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SendDataButton.Location = new System.Drawing.Point(420, 190);
            this.SendDataButton.Name = "SendDataButton";
            this.SendDataButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SendDataButton.Size = new System.Drawing.Size(130, 40);
            this.SendDataButton.TabIndex = 1;
            this.SendDataButton.Text = "ارسال بودجه";
            this.SendDataButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SendDataButton.ThemeName = "Office2010Silver";
            this.SendDataButton.Click += new System.EventHandler(this.SendDataButton_Click);
            // 
            // CheckBudgetButton
            // 
            this.CheckBudgetButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CheckBudgetButton.Image = global::CalneRex.Properties.Resources.Confirmation;
            this.CheckBudgetButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.CheckBudgetButton.Location = new System.Drawing.Point(254, 190);
            this.CheckBudgetButton.Name = "CheckBudgetButton";
            this.CheckBudgetButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CheckBudgetButton.Size = new System.Drawing.Size(160, 40);
            this.CheckBudgetButton.TabIndex = 2;
            this.CheckBudgetButton.Text = "بررسی وضعیت بودجه";
            this.CheckBudgetButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CheckBudgetButton.ThemeName = "Office2010Silver";
            this.CheckBudgetButton.Click += new System.EventHandler(this.CheckBudgetButton_Click);
            // 
            // HelpBtn
            // 
            this.HelpBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.HelpBtn.Image = global::CalneRex.Properties.Resources.help;
            this.HelpBtn.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.HelpBtn.Location = new System.Drawing.Point(208, 190);
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.HelpBtn.Size = new System.Drawing.Size(40, 40);
            this.HelpBtn.TabIndex = 3;
            this.HelpBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.HelpBtn.ThemeName = "Office2010Silver";
            this.HelpBtn.Visible = false;
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.Location = new System.Drawing.Point(32, 190);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExitButton.Size = new System.Drawing.Size(110, 40);
            this.ExitButton.TabIndex = 4;
            this.ExitButton.Text = "خروج";
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // prog2
            // 
            this.prog2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.prog2.Name = "prog2";
            this.prog2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.prog2.Size = new System.Drawing.Size(560, 30);
            this.prog2.TabIndex = 5;
            this.prog2.ThemeName = "Office2010Silver";
            this.prog2.Visible = false;
            // 
            // SendDataBackgroundWorker
            // 
            // 
            // SendReportsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 320);
            this.Controls.Add(this.panel6);
            this.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SendReportsForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ارسال بودجه به اتاق";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.SendReportsForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SendReportsForm_FormClosing);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendDataButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBudgetButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prog2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadButton HelpBtn;
    }
}
