namespace CalneRex.UI
{
    partial class PayChequeForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ChequeSerialLabel = new Telerik.WinControls.UI.RadLabel();
            this.ChequeSerialDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.AddChequeGroupButton = new Telerik.WinControls.UI.RadButton();
            this.IssueDateLabel = new Telerik.WinControls.UI.RadLabel();
            this.IssueDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.AmountLabel = new Telerik.WinControls.UI.RadLabel();
            this.AmountTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PayToLabel = new Telerik.WinControls.UI.RadLabel();
            this.PayToTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PaymentReasonLabel = new Telerik.WinControls.UI.RadLabel();
            this.PaymentReasonTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.BankIDLabel = new System.Windows.Forms.Label();
            this.BankAccountHeadingIDLabel = new System.Windows.Forms.Label();
            this.SavePrintButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeSerialLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeSerialDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddChequeGroupButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IssueDateLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IssueDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentReasonLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentReasonTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SavePrintButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ChequeSerialLabel
            // 
            this.ChequeSerialLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ChequeSerialLabel.AutoSize = false;
            this.ChequeSerialLabel.Location = new System.Drawing.Point(460, 16);
            this.ChequeSerialLabel.Name = "ChequeSerialLabel";
            this.ChequeSerialLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ChequeSerialLabel.Size = new System.Drawing.Size(90, 24);
            this.ChequeSerialLabel.Text = "سریال چک:";
            // 
            // ChequeSerialDropDownList
            // 
            this.ChequeSerialDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ChequeSerialDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.ChequeSerialDropDownList.Location = new System.Drawing.Point(204, 16);
            this.ChequeSerialDropDownList.Name = "ChequeSerialDropDownList";
            this.ChequeSerialDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ChequeSerialDropDownList.Size = new System.Drawing.Size(250, 24);
            this.ChequeSerialDropDownList.TabIndex = 0;
            this.ChequeSerialDropDownList.ThemeName = "Office2010Silver";
            this.ChequeSerialDropDownList.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.ChequeSerialDropDownList_SelectedIndexChanged);
            this.ChequeSerialDropDownList.VisualListItemFormatting += new Telerik.WinControls.UI.VisualListItemFormattingEventHandler(this.ChequeSerialDropDownList_VisualListItemFormatting);
            // 
            // AddChequeGroupButton
            // 
            this.AddChequeGroupButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AddChequeGroupButton.Image = global::CalneRex.Properties.Resources.add;
            this.AddChequeGroupButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.AddChequeGroupButton.Location = new System.Drawing.Point(78, 16);
            this.AddChequeGroupButton.Name = "AddChequeGroupButton";
            this.AddChequeGroupButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AddChequeGroupButton.Size = new System.Drawing.Size(120, 26);
            this.AddChequeGroupButton.TabIndex = 1;
            this.AddChequeGroupButton.Text = "دسته چک جدید";
            this.AddChequeGroupButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.AddChequeGroupButton.ThemeName = "Office2010Silver";
            this.AddChequeGroupButton.Click += new System.EventHandler(this.AddChequeGroupButton_Click);
            // 
            // IssueDateLabel
            // 
            this.IssueDateLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.IssueDateLabel.AutoSize = false;
            this.IssueDateLabel.Location = new System.Drawing.Point(460, 54);
            this.IssueDateLabel.Name = "IssueDateLabel";
            this.IssueDateLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.IssueDateLabel.Size = new System.Drawing.Size(90, 24);
            this.IssueDateLabel.Text = "تاریخ سررسید:";
            // 
            // IssueDateTimePicker
            // 
            this.IssueDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.IssueDateTimePicker.Location = new System.Drawing.Point(304, 54);
            this.IssueDateTimePicker.Name = "IssueDateTimePicker";
            this.IssueDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.IssueDateTimePicker.Size = new System.Drawing.Size(150, 24);
            this.IssueDateTimePicker.TabIndex = 2;
            this.IssueDateTimePicker.ThemeName = "Office2010Silver";
            // 
            // AmountLabel
            // 
            this.AmountLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AmountLabel.AutoSize = false;
            this.AmountLabel.Location = new System.Drawing.Point(218, 54);
            this.AmountLabel.Name = "AmountLabel";
            this.AmountLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AmountLabel.Size = new System.Drawing.Size(80, 24);
            this.AmountLabel.Text = "مبلغ (ریال):";
            // 
            // AmountTextBox
            // 
            this.AmountTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AmountTextBox.Location = new System.Drawing.Point(62, 54);
            this.AmountTextBox.Name = "AmountTextBox";
            this.AmountTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AmountTextBox.Size = new System.Drawing.Size(150, 24);
            this.AmountTextBox.TabIndex = 3;
            this.AmountTextBox.ThemeName = "Office2010Silver";
            // 
            // PayToLabel
            // 
            this.PayToLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PayToLabel.AutoSize = false;
            this.PayToLabel.Location = new System.Drawing.Point(460, 92);
            this.PayToLabel.Name = "PayToLabel";
            this.PayToLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PayToLabel.Size = new System.Drawing.Size(90, 24);
            this.PayToLabel.Text = "در وجه:";
            // 
            // PayToTextBox
            // 
            this.PayToTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PayToTextBox.Location = new System.Drawing.Point(54, 92);
            this.PayToTextBox.Name = "PayToTextBox";
            this.PayToTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PayToTextBox.Size = new System.Drawing.Size(400, 24);
            this.PayToTextBox.TabIndex = 4;
            this.PayToTextBox.ThemeName = "Office2010Silver";
            // 
            // PaymentReasonLabel
            // 
            this.PaymentReasonLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentReasonLabel.AutoSize = false;
            this.PaymentReasonLabel.Location = new System.Drawing.Point(460, 130);
            this.PaymentReasonLabel.Name = "PaymentReasonLabel";
            this.PaymentReasonLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentReasonLabel.Size = new System.Drawing.Size(90, 24);
            this.PaymentReasonLabel.Text = "بابت:";
            // 
            // PaymentReasonTextBox
            // 
            this.PaymentReasonTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentReasonTextBox.Location = new System.Drawing.Point(54, 130);
            this.PaymentReasonTextBox.Name = "PaymentReasonTextBox";
            this.PaymentReasonTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentReasonTextBox.Size = new System.Drawing.Size(400, 24);
            this.PaymentReasonTextBox.TabIndex = 5;
            this.PaymentReasonTextBox.ThemeName = "Office2010Silver";
            // 
            // BankIDLabel
            // 
            this.BankIDLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BankIDLabel.AutoSize = false;
            this.BankIDLabel.Location = new System.Drawing.Point(490, 168);
            this.BankIDLabel.Name = "BankIDLabel";
            this.BankIDLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BankIDLabel.Size = new System.Drawing.Size(60, 24);
            this.BankIDLabel.Visible = false;
            // 
            // BankAccountHeadingIDLabel
            // 
            this.BankAccountHeadingIDLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BankAccountHeadingIDLabel.AutoSize = false;
            this.BankAccountHeadingIDLabel.Location = new System.Drawing.Point(424, 168);
            this.BankAccountHeadingIDLabel.Name = "BankAccountHeadingIDLabel";
            this.BankAccountHeadingIDLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BankAccountHeadingIDLabel.Size = new System.Drawing.Size(60, 24);
            this.BankAccountHeadingIDLabel.Visible = false;
            // 
            // SavePrintButton
            // 
            this.SavePrintButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SavePrintButton.Image = global::CalneRex.Properties.Resources.PrintSave;
            this.SavePrintButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SavePrintButton.Location = new System.Drawing.Point(94, 168);
            this.SavePrintButton.Name = "SavePrintButton";
            this.SavePrintButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SavePrintButton.Size = new System.Drawing.Size(160, 40);
            this.SavePrintButton.TabIndex = 6;
            this.SavePrintButton.Text = "ذخیره و چاپ";
            this.SavePrintButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SavePrintButton.ThemeName = "Office2010Silver";
            this.SavePrintButton.Click += new System.EventHandler(this.SavePrintButton_Click);
            // 
            // PayChequeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 260);
            this.Controls.Add(this.SavePrintButton);
            this.Controls.Add(this.BankAccountHeadingIDLabel);
            this.Controls.Add(this.BankIDLabel);
            this.Controls.Add(this.PaymentReasonTextBox);
            this.Controls.Add(this.PaymentReasonLabel);
            this.Controls.Add(this.PayToTextBox);
            this.Controls.Add(this.PayToLabel);
            this.Controls.Add(this.AmountTextBox);
            this.Controls.Add(this.AmountLabel);
            this.Controls.Add(this.IssueDateTimePicker);
            this.Controls.Add(this.IssueDateLabel);
            this.Controls.Add(this.AddChequeGroupButton);
            this.Controls.Add(this.ChequeSerialDropDownList);
            this.Controls.Add(this.ChequeSerialLabel);
            this.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PayChequeForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پرداخت چک";
            this.ThemeName = "Office2010Silver";
            ((System.ComponentModel.ISupportInitialize)(this.ChequeSerialLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeSerialDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddChequeGroupButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IssueDateLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IssueDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentReasonLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentReasonTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SavePrintButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadLabel ChequeSerialLabel;
        private Telerik.WinControls.UI.RadDropDownList ChequeSerialDropDownList;
        private Telerik.WinControls.UI.RadButton AddChequeGroupButton;
        private Telerik.WinControls.UI.RadLabel IssueDateLabel;
        private Telerik.WinControls.UI.RadDateTimePicker IssueDateTimePicker;
        private Telerik.WinControls.UI.RadLabel AmountLabel;
        private Telerik.WinControls.UI.RadTextBox AmountTextBox;
        private Telerik.WinControls.UI.RadLabel PayToLabel;
        private Telerik.WinControls.UI.RadTextBox PayToTextBox;
        private Telerik.WinControls.UI.RadLabel PaymentReasonLabel;
        private Telerik.WinControls.UI.RadTextBox PaymentReasonTextBox;
        private System.Windows.Forms.Label BankIDLabel;
        private System.Windows.Forms.Label BankAccountHeadingIDLabel;
        private Telerik.WinControls.UI.RadButton SavePrintButton;
    }
}
