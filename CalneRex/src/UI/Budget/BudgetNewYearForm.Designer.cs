namespace CalneRex.UI.Budget
{
    partial class BudgetNewYearForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.SaveYearButton = new Telerik.WinControls.UI.RadButton();
            this.CloseButton = new Telerik.WinControls.UI.RadButton();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.FinancialTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SaveYearButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            this.radPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FinancialTextBox)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.CloseButton);
            this.panel1.Controls.Add(this.SaveYearButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(380, 51);
            // 
            // SaveYearButton
            // 
            this.SaveYearButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SaveYearButton.Image = global::CalneRex.Properties.Resources.save;
            this.SaveYearButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SaveYearButton.Name = "SaveYearButton";
            this.SaveYearButton.Size = new System.Drawing.Size(100, 51);
            this.SaveYearButton.TabIndex = 0;
            this.SaveYearButton.Text = "ذخیره";
            this.SaveYearButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SaveYearButton.ThemeName = "Office2010Silver";
            this.SaveYearButton.Click += new System.EventHandler(this.SaveYearButton_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.CloseButton.Image = global::CalneRex.Properties.Resources.exit;
            this.CloseButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(100, 51);
            this.CloseButton.TabIndex = 1;
            this.CloseButton.Text = "انصراف";
            this.CloseButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CloseButton.ThemeName = "Office2010Silver";
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // radPanel1
            // 
            this.radPanel1.Controls.Add(this.FinancialTextBox);
            this.radPanel1.Controls.Add(this.label2);
            this.radPanel1.Controls.Add(this.label1);
            this.radPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(380, 119);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = false;
            this.label1.Location = new System.Drawing.Point(10, 15);
            this.label1.Name = "label1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Size = new System.Drawing.Size(360, 24);
            this.label1.Text = "تعریف سال جدید بودجه";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = false;
            this.label2.Location = new System.Drawing.Point(290, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 24);
            this.label2.Text = "سال مالی:";
            // 
            // FinancialTextBox
            // 
            this.FinancialTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.FinancialTextBox.Location = new System.Drawing.Point(134, 60);
            this.FinancialTextBox.Name = "FinancialTextBox";
            this.FinancialTextBox.Size = new System.Drawing.Size(150, 24);
            this.FinancialTextBox.TabIndex = 2;
            this.FinancialTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FinancialYeraTextBox_KeyPress);
            // 
            // BudgetNewYearForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 170);
            this.Controls.Add(this.radPanel1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BudgetNewYearForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سال جدید بودجه";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SaveYearButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            this.radPanel1.ResumeLayout(false);
            this.radPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FinancialTextBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
