namespace CalneRex.UI.ChangeAccountCode
{
    partial class ChangeAcccountingCodeForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.FromAccountHeadingCodeTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.SelectFromAccountHeadingButton = new Telerik.WinControls.UI.RadButton();
            this.ShowFromAccountingCodeReportButton = new Telerik.WinControls.UI.RadButton();
            this.label2 = new System.Windows.Forms.Label();
            this.FromAccountHeadingNameTexBox = new System.Windows.Forms.Label();
            this.radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ToAccountHeadingCodeTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.SelectToAccountHeadingButton = new Telerik.WinControls.UI.RadButton();
            this.ShowToAccountingCodeReportButton = new Telerik.WinControls.UI.RadButton();
            this.label4 = new System.Windows.Forms.Label();
            this.ToAccountHeadingNameTexBox = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.DoOperatopmButton = new Telerik.WinControls.UI.RadButton();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FromAccountHeadingCodeTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectFromAccountHeadingButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowFromAccountingCodeReportButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).BeginInit();
            this.radGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToAccountHeadingCodeTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectToAccountHeadingButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowToAccountingCodeReportButton)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DoOperatopmButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.Controls.Add(this.FromAccountHeadingNameTexBox);
            this.radGroupBox1.Controls.Add(this.label2);
            this.radGroupBox1.Controls.Add(this.ShowFromAccountingCodeReportButton);
            this.radGroupBox1.Controls.Add(this.SelectFromAccountHeadingButton);
            this.radGroupBox1.Controls.Add(this.FromAccountHeadingCodeTextBox);
            this.radGroupBox1.Controls.Add(this.label1);
            this.radGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.HeaderText = "حساب مبدأ";
            this.radGroupBox1.Size = new System.Drawing.Size(640, 90);
            this.radGroupBox1.TabIndex = 0;
            this.radGroupBox1.Text = "حساب مبدأ";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = false;
            this.label1.Location = new System.Drawing.Point(550, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 24);
            this.label1.Text = "کد حساب:";
            // 
            // FromAccountHeadingCodeTextBox
            // 
            this.FromAccountHeadingCodeTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.FromAccountHeadingCodeTextBox.Location = new System.Drawing.Point(394, 22);
            this.FromAccountHeadingCodeTextBox.Name = "FromAccountHeadingCodeTextBox";
            this.FromAccountHeadingCodeTextBox.Size = new System.Drawing.Size(150, 24);
            this.FromAccountHeadingCodeTextBox.TabIndex = 1;
            this.FromAccountHeadingCodeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FromAccountHeadingCodeTextBox_KeyDown);
            this.FromAccountHeadingCodeTextBox.Leave += new System.EventHandler(this.FromAccountHeadingCodeTextBox_Leave);
            // 
            // SelectFromAccountHeadingButton
            // 
            this.SelectFromAccountHeadingButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SelectFromAccountHeadingButton.Location = new System.Drawing.Point(358, 22);
            this.SelectFromAccountHeadingButton.Name = "SelectFromAccountHeadingButton";
            this.SelectFromAccountHeadingButton.Size = new System.Drawing.Size(30, 28);
            this.SelectFromAccountHeadingButton.TabIndex = 2;
            this.SelectFromAccountHeadingButton.Text = "...";
            this.SelectFromAccountHeadingButton.ThemeName = "Office2010Silver";
            this.SelectFromAccountHeadingButton.Click += new System.EventHandler(this.SelectFromAccountHeadingButton_Click);
            // 
            // ShowFromAccountingCodeReportButton
            // 
            this.ShowFromAccountingCodeReportButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ShowFromAccountingCodeReportButton.Location = new System.Drawing.Point(252, 22);
            this.ShowFromAccountingCodeReportButton.Name = "ShowFromAccountingCodeReportButton";
            this.ShowFromAccountingCodeReportButton.Size = new System.Drawing.Size(100, 28);
            this.ShowFromAccountingCodeReportButton.TabIndex = 3;
            this.ShowFromAccountingCodeReportButton.Text = "دفتر حساب";
            this.ShowFromAccountingCodeReportButton.ThemeName = "Office2010Silver";
            this.ShowFromAccountingCodeReportButton.Click += new System.EventHandler(this.ShowFromAccountingCodeReportButton_Click);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = false;
            this.label2.Location = new System.Drawing.Point(550, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 24);
            this.label2.Text = "عنوان حساب:";
            // 
            // FromAccountHeadingNameTexBox
            // 
            this.FromAccountHeadingNameTexBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.FromAccountHeadingNameTexBox.AutoSize = false;
            this.FromAccountHeadingNameTexBox.Location = new System.Drawing.Point(94, 55);
            this.FromAccountHeadingNameTexBox.Name = "FromAccountHeadingNameTexBox";
            this.FromAccountHeadingNameTexBox.Size = new System.Drawing.Size(450, 24);
            // 
            // radGroupBox2
            // 
            this.radGroupBox2.Controls.Add(this.ToAccountHeadingNameTexBox);
            this.radGroupBox2.Controls.Add(this.label4);
            this.radGroupBox2.Controls.Add(this.ShowToAccountingCodeReportButton);
            this.radGroupBox2.Controls.Add(this.SelectToAccountHeadingButton);
            this.radGroupBox2.Controls.Add(this.ToAccountHeadingCodeTextBox);
            this.radGroupBox2.Controls.Add(this.label3);
            this.radGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.radGroupBox2.Name = "radGroupBox2";
            this.radGroupBox2.HeaderText = "حساب مقصد";
            this.radGroupBox2.Size = new System.Drawing.Size(640, 90);
            this.radGroupBox2.TabIndex = 4;
            this.radGroupBox2.Text = "حساب مقصد";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = false;
            this.label3.Location = new System.Drawing.Point(550, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 24);
            this.label3.Text = "کد حساب:";
            // 
            // ToAccountHeadingCodeTextBox
            // 
            this.ToAccountHeadingCodeTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ToAccountHeadingCodeTextBox.Location = new System.Drawing.Point(394, 22);
            this.ToAccountHeadingCodeTextBox.Name = "ToAccountHeadingCodeTextBox";
            this.ToAccountHeadingCodeTextBox.Size = new System.Drawing.Size(150, 24);
            this.ToAccountHeadingCodeTextBox.TabIndex = 5;
            this.ToAccountHeadingCodeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ToAccountHeadingCodeTextBox_KeyDown);
            this.ToAccountHeadingCodeTextBox.Leave += new System.EventHandler(this.ToAccountHeadingCodeTextBox_Leave);
            // 
            // SelectToAccountHeadingButton
            // 
            this.SelectToAccountHeadingButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SelectToAccountHeadingButton.Location = new System.Drawing.Point(358, 22);
            this.SelectToAccountHeadingButton.Name = "SelectToAccountHeadingButton";
            this.SelectToAccountHeadingButton.Size = new System.Drawing.Size(30, 28);
            this.SelectToAccountHeadingButton.TabIndex = 6;
            this.SelectToAccountHeadingButton.Text = "...";
            this.SelectToAccountHeadingButton.ThemeName = "Office2010Silver";
            this.SelectToAccountHeadingButton.Click += new System.EventHandler(this.SelectToAccountHeadingButton_Click);
            // 
            // ShowToAccountingCodeReportButton
            // 
            this.ShowToAccountingCodeReportButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ShowToAccountingCodeReportButton.Location = new System.Drawing.Point(252, 22);
            this.ShowToAccountingCodeReportButton.Name = "ShowToAccountingCodeReportButton";
            this.ShowToAccountingCodeReportButton.Size = new System.Drawing.Size(100, 28);
            this.ShowToAccountingCodeReportButton.TabIndex = 7;
            this.ShowToAccountingCodeReportButton.Text = "دفتر حساب";
            this.ShowToAccountingCodeReportButton.ThemeName = "Office2010Silver";
            this.ShowToAccountingCodeReportButton.Click += new System.EventHandler(this.ShowToAccountingCodeReportButton_Click);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = false;
            this.label4.Location = new System.Drawing.Point(550, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 24);
            this.label4.Text = "عنوان حساب:";
            // 
            // ToAccountHeadingNameTexBox
            // 
            this.ToAccountHeadingNameTexBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ToAccountHeadingNameTexBox.AutoSize = false;
            this.ToAccountHeadingNameTexBox.Location = new System.Drawing.Point(94, 55);
            this.ToAccountHeadingNameTexBox.Name = "ToAccountHeadingNameTexBox";
            this.ToAccountHeadingNameTexBox.Size = new System.Drawing.Size(450, 24);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ExitButton);
            this.panel2.Controls.Add(this.HelpBtn);
            this.panel2.Controls.Add(this.DoOperatopmButton);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(640, 51);
            // 
            // DoOperatopmButton
            // 
            this.DoOperatopmButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.DoOperatopmButton.Image = global::CalneRex.Properties.Resources.Confirmation;
            this.DoOperatopmButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.DoOperatopmButton.Name = "DoOperatopmButton";
            this.DoOperatopmButton.Size = new System.Drawing.Size(130, 51);
            this.DoOperatopmButton.TabIndex = 8;
            this.DoOperatopmButton.Text = "انجام عملیات";
            this.DoOperatopmButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.DoOperatopmButton.ThemeName = "Office2010Silver";
            this.DoOperatopmButton.Click += new System.EventHandler(this.DoOperatopmButton_Click);
            // 
            // HelpBtn
            // 
            this.HelpBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.HelpBtn.Image = global::CalneRex.Properties.Resources.help;
            this.HelpBtn.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(70, 51);
            this.HelpBtn.TabIndex = 9;
            this.HelpBtn.Text = "راهنما";
            this.HelpBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.HelpBtn.ThemeName = "Office2010Silver";
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(100, 51);
            this.ExitButton.TabIndex = 10;
            this.ExitButton.Text = "خروج";
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // ChangeAcccountingCodeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(640, 260);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.radGroupBox2);
            this.Controls.Add(this.radGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangeAcccountingCodeForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تغییر کد حساب";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.ChangeAcccountingCodeForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FromAccountHeadingCodeTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectFromAccountHeadingButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowFromAccountingCodeReportButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).EndInit();
            this.radGroupBox2.ResumeLayout(false);
            this.radGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToAccountHeadingCodeTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectToAccountHeadingButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowToAccountingCodeReportButton)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DoOperatopmButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadGroupBox radGroupBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Telerik.WinControls.UI.RadButton ShowToAccountingCodeReportButton;
        private Telerik.WinControls.UI.RadButton SelectToAccountHeadingButton;
        private Telerik.WinControls.UI.RadTextBox ToAccountHeadingCodeTextBox;
        private Telerik.WinControls.UI.RadButton ShowFromAccountingCodeReportButton;
        private Telerik.WinControls.UI.RadButton SelectFromAccountHeadingButton;
        private Telerik.WinControls.UI.RadTextBox FromAccountHeadingCodeTextBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox WarningPictureBox;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel2;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private Telerik.WinControls.UI.RadButton DoOperatopmButton;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label FromAccountHeadingNameTexBox;
        private System.Windows.Forms.Label ToAccountHeadingNameTexBox;
        private Telerik.WinControls.UI.RadButton HelpBtn;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label label7;
    }
}
