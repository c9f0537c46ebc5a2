namespace CalneRex.UI
{
    partial class BackupForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.BackupPathTextBox = new System.Windows.Forms.TextBox();
            this.BrowseButton = new Telerik.WinControls.UI.RadButton();
            this.OpenPathButton = new Telerik.WinControls.UI.RadButton();
            this.label4 = new System.Windows.Forms.Label();
            this.BackUpNameTextBox = new System.Windows.Forms.TextBox();
            this.SavePathCheckBox = new System.Windows.Forms.CheckBox();
            this.CommonBackUpCheckBox = new System.Windows.Forms.CheckBox();
            this.BackUpAllCheckBox = new System.Windows.Forms.CheckBox();
            this.allUnionsCheckBox = new System.Windows.Forms.CheckBox();
            this.dbNamelabel = new System.Windows.Forms.Label();
            this.BackupProgressBar = new Telerik.WinControls.UI.RadProgressBar();
            this.GetBackUpButton = new Telerik.WinControls.UI.RadButton();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BrowseButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenPathButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BackupProgressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GetBackUpButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.CancelButton);
            this.panel1.Controls.Add(this.HelpBtn);
            this.panel1.Controls.Add(this.GetBackUpButton);
            this.panel1.Controls.Add(this.BackupProgressBar);
            this.panel1.Controls.Add(this.dbNamelabel);
            this.panel1.Controls.Add(this.allUnionsCheckBox);
            this.panel1.Controls.Add(this.BackUpAllCheckBox);
            this.panel1.Controls.Add(this.CommonBackUpCheckBox);
            this.panel1.Controls.Add(this.SavePathCheckBox);
            this.panel1.Controls.Add(this.BackUpNameTextBox);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.OpenPathButton);
            this.panel1.Controls.Add(this.BrowseButton);
            this.panel1.Controls.Add(this.BackupPathTextBox);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(600, 290);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = false;
            this.label1.Location = new System.Drawing.Point(490, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 24);
            this.label1.Text = "مسیر پشتیبان:";
            // 
            // BackupPathTextBox
            // 
            this.BackupPathTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BackupPathTextBox.Location = new System.Drawing.Point(184, 15);
            this.BackupPathTextBox.Name = "BackupPathTextBox";
            this.BackupPathTextBox.Size = new System.Drawing.Size(300, 24);
            this.BackupPathTextBox.TabIndex = 0;
            // 
            // BrowseButton
            // 
            this.BrowseButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BrowseButton.Location = new System.Drawing.Point(138, 15);
            this.BrowseButton.Name = "BrowseButton";
            this.BrowseButton.Size = new System.Drawing.Size(40, 28);
            this.BrowseButton.TabIndex = 1;
            this.BrowseButton.Text = "...";
            this.BrowseButton.ThemeName = "Office2010Silver";
            this.BrowseButton.Click += new System.EventHandler(this.BrowseButton_Click);
            // 
            // OpenPathButton
            // 
            this.OpenPathButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.OpenPathButton.Location = new System.Drawing.Point(42, 15);
            this.OpenPathButton.Name = "OpenPathButton";
            this.OpenPathButton.Size = new System.Drawing.Size(90, 28);
            this.OpenPathButton.TabIndex = 2;
            this.OpenPathButton.Text = "باز کردن";
            this.OpenPathButton.ThemeName = "Office2010Silver";
            this.OpenPathButton.Click += new System.EventHandler(this.OpenPathButton_Click);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = false;
            this.label4.Location = new System.Drawing.Point(490, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 24);
            this.label4.Text = "نام فایل:";
            // 
            // BackUpNameTextBox
            // 
            this.BackUpNameTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BackUpNameTextBox.Location = new System.Drawing.Point(184, 50);
            this.BackUpNameTextBox.Name = "BackUpNameTextBox";
            this.BackUpNameTextBox.Size = new System.Drawing.Size(300, 24);
            this.BackUpNameTextBox.TabIndex = 3;
            // 
            // SavePathCheckBox
            // 
            this.SavePathCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SavePathCheckBox.Location = new System.Drawing.Point(370, 85);
            this.SavePathCheckBox.Name = "SavePathCheckBox";
            this.SavePathCheckBox.Size = new System.Drawing.Size(220, 24);
            this.SavePathCheckBox.TabIndex = 4;
            this.SavePathCheckBox.Text = "ذخیره مسیر پشتیبان";
            // 
            // CommonBackUpCheckBox
            // 
            this.CommonBackUpCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CommonBackUpCheckBox.Location = new System.Drawing.Point(144, 85);
            this.CommonBackUpCheckBox.Name = "CommonBackUpCheckBox";
            this.CommonBackUpCheckBox.Size = new System.Drawing.Size(220, 24);
            this.CommonBackUpCheckBox.TabIndex = 5;
            this.CommonBackUpCheckBox.Text = "پشتیبان از دیتابیس مشترک";
            // 
            // BackUpAllCheckBox
            // 
            this.BackUpAllCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BackUpAllCheckBox.Location = new System.Drawing.Point(370, 115);
            this.BackUpAllCheckBox.Name = "BackUpAllCheckBox";
            this.BackUpAllCheckBox.Size = new System.Drawing.Size(220, 24);
            this.BackUpAllCheckBox.TabIndex = 6;
            this.BackUpAllCheckBox.Text = "پشتیبان از همه سال های مالی";
            // 
            // allUnionsCheckBox
            // 
            this.allUnionsCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.allUnionsCheckBox.Location = new System.Drawing.Point(144, 115);
            this.allUnionsCheckBox.Name = "allUnionsCheckBox";
            this.allUnionsCheckBox.Size = new System.Drawing.Size(220, 24);
            this.allUnionsCheckBox.TabIndex = 7;
            this.allUnionsCheckBox.Text = "پشتیبان از همه اتحادیه ها";
            // 
            // dbNamelabel
            // 
            this.dbNamelabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.dbNamelabel.AutoSize = false;
            this.dbNamelabel.Location = new System.Drawing.Point(10, 150);
            this.dbNamelabel.Name = "dbNamelabel";
            this.dbNamelabel.Size = new System.Drawing.Size(580, 24);
            this.dbNamelabel.Visible = false;
            // 
            // BackupProgressBar
            // 
            this.BackupProgressBar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BackupProgressBar.Location = new System.Drawing.Point(10, 180);
            this.BackupProgressBar.Name = "BackupProgressBar";
            this.BackupProgressBar.Size = new System.Drawing.Size(580, 24);
            this.BackupProgressBar.TabIndex = 8;
            this.BackupProgressBar.Visible = false;
            // 
            // GetBackUpButton
            // 
            this.GetBackUpButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.GetBackUpButton.Image = global::CalneRex.Properties.Resources.save;
            this.GetBackUpButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.GetBackUpButton.Location = new System.Drawing.Point(450, 220);
            this.GetBackUpButton.Name = "GetBackUpButton";
            this.GetBackUpButton.Size = new System.Drawing.Size(140, 45);
            this.GetBackUpButton.TabIndex = 9;
            this.GetBackUpButton.Text = "تهیه پشتیبان";
            this.GetBackUpButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.GetBackUpButton.ThemeName = "Office2010Silver";
            this.GetBackUpButton.Click += new System.EventHandler(this.GetBackUpButton_Click);
            // 
            // HelpBtn
            // 
            this.HelpBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.HelpBtn.Image = global::CalneRex.Properties.Resources.help;
            this.HelpBtn.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.HelpBtn.Location = new System.Drawing.Point(354, 220);
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(90, 45);
            this.HelpBtn.TabIndex = 10;
            this.HelpBtn.Text = "راهنما";
            this.HelpBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.HelpBtn.ThemeName = "Office2010Silver";
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CancelButton.Image = global::CalneRex.Properties.Resources.exit;
            this.CancelButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.CancelButton.Location = new System.Drawing.Point(248, 220);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Size = new System.Drawing.Size(100, 45);
            this.CancelButton.TabIndex = 11;
            this.CancelButton.Text = "انصراف";
            this.CancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CancelButton.ThemeName = "Office2010Silver";
            // 
            // BackupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 290);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BackupForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تهیه نسخه پشتیبان";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.BackupForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BrowseButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenPathButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BackupProgressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GetBackUpButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
