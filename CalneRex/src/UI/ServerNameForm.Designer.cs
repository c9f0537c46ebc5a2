namespace CalneRex.UI
{
    partial class ServerNameForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.radPanel2 = new Telerik.WinControls.UI.RadPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.SaveDataButton = new Telerik.WinControls.UI.RadButton();
            this.CloseButton = new Telerik.WinControls.UI.RadButton();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.ServerNameTextBox = new System.Windows.Forms.TextBox();
            this.InstanceNameLabel = new System.Windows.Forms.Label();
            this.InstanceNameTextBox = new System.Windows.Forms.TextBox();
            this.chamferedRectShape1 = new Telerik.WinControls.ChamferedRectShape();
            this.donutShape1 = new Telerik.WinControls.Tests.DonutShape();
            this.office2010SilverTheme1 = new Telerik.WinControls.Themes.Office2010SilverTheme();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SaveDataButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            this.radPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radPanel2
            // 
            this.radPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.radPanel2.Name = "radPanel2";
            this.radPanel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radPanel2.Size = new System.Drawing.Size(420, 36);
            this.radPanel2.Text = "نام سرور SQL Server و نام نمونه (Instance) را وارد نمایید";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.CloseButton);
            this.panel2.Controls.Add(this.SaveDataButton);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel2.Size = new System.Drawing.Size(420, 50);
            // 
            // SaveDataButton
            // 
            this.SaveDataButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SaveDataButton.Image = global::CalneRex.Properties.Resources.save;
            this.SaveDataButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SaveDataButton.Name = "SaveDataButton";
            this.SaveDataButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SaveDataButton.Size = new System.Drawing.Size(110, 50);
            this.SaveDataButton.TabIndex = 0;
            this.SaveDataButton.Text = "ذخیره";
            this.SaveDataButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SaveDataButton.ThemeName = "Office2010Silver";
            this.SaveDataButton.Click += new System.EventHandler(this.SaveDataButton_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.CloseButton.Image = global::CalneRex.Properties.Resources.exit;
            this.CloseButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CloseButton.Size = new System.Drawing.Size(100, 50);
            this.CloseButton.TabIndex = 1;
            this.CloseButton.Text = "انصراف";
            this.CloseButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CloseButton.ThemeName = "Office2010Silver";
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // radPanel1
            // 
            this.radPanel1.Controls.Add(this.panel1);
            this.radPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radPanel1.Size = new System.Drawing.Size(420, 104);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.InstanceNameTextBox);
            this.panel1.Controls.Add(this.InstanceNameLabel);
            this.panel1.Controls.Add(this.ServerNameTextBox);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel1.Size = new System.Drawing.Size(420, 104);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = false;
            this.label1.Location = new System.Drawing.Point(290, 20);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(120, 24);
            this.label1.Text = "نام سرور:";
            // 
            // ServerNameTextBox
            // 
            this.ServerNameTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ServerNameTextBox.Location = new System.Drawing.Point(34, 20);
            this.ServerNameTextBox.Name = "ServerNameTextBox";
            this.ServerNameTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ServerNameTextBox.Size = new System.Drawing.Size(250, 24);
            this.ServerNameTextBox.TabIndex = 2;
            // 
            // InstanceNameLabel
            // 
            this.InstanceNameLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.InstanceNameLabel.AutoSize = false;
            this.InstanceNameLabel.Location = new System.Drawing.Point(290, 56);
            this.InstanceNameLabel.Name = "InstanceNameLabel";
            this.InstanceNameLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.InstanceNameLabel.Size = new System.Drawing.Size(120, 24);
            this.InstanceNameLabel.Text = "نام نمونه (Instance):";
            // 
            // InstanceNameTextBox
            // 
            this.InstanceNameTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.InstanceNameTextBox.Location = new System.Drawing.Point(34, 56);
            this.InstanceNameTextBox.Name = "InstanceNameTextBox";
            this.InstanceNameTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.InstanceNameTextBox.Size = new System.Drawing.Size(250, 24);
            this.InstanceNameTextBox.TabIndex = 3;
            // 
            // ServerNameForm
            // 
            this.AcceptButton = this.SaveDataButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 190);
            this.Controls.Add(this.radPanel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.radPanel2);
            this.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ServerNameForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نام سرور";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.ServerNameForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radPanel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SaveDataButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            this.radPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label InstanceNameLabel;
    }
}
