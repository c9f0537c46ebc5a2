namespace CalneRex.UI.FreePayment
{
    partial class ExcellColumnForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.NovinPaymentNumberExcellFileTxt = new Telerik.WinControls.UI.RadTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.PaymentNumberExcellFileTxt = new Telerik.WinControls.UI.RadTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.IdentifierExcellFileTxt = new Telerik.WinControls.UI.RadTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.NationalCodeExcellFileTxt = new Telerik.WinControls.UI.RadTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.NameExcellFileTxt = new Telerik.WinControls.UI.RadTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.LastNameExcellFileTxt = new Telerik.WinControls.UI.RadTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.PayReasonExcellFileTxt = new Telerik.WinControls.UI.RadTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.DateExcellFileTxt = new Telerik.WinControls.UI.RadTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.BedehiDateExcellFileTxt = new Telerik.WinControls.UI.RadTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.AmountExcellFileTxt = new Telerik.WinControls.UI.RadTextBox();
            this.DefaultValuelabel = new System.Windows.Forms.Label();
            this.LoadListProgressBar = new Telerik.WinControls.UI.RadProgressBar();
            this.SubmitButton = new Telerik.WinControls.UI.RadButton();
            this.DefaultValueButton = new Telerik.WinControls.UI.RadButton();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NovinPaymentNumberExcellFileTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentNumberExcellFileTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdentifierExcellFileTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NationalCodeExcellFileTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameExcellFileTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastNameExcellFileTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayReasonExcellFileTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateExcellFileTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BedehiDateExcellFileTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountExcellFileTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoadListProgressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultValueButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.CancelButton);
            this.panel1.Controls.Add(this.DefaultValueButton);
            this.panel1.Controls.Add(this.SubmitButton);
            this.panel1.Controls.Add(this.LoadListProgressBar);
            this.panel1.Controls.Add(this.DefaultValuelabel);
            this.panel1.Controls.Add(this.AmountExcellFileTxt);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.BedehiDateExcellFileTxt);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.DateExcellFileTxt);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.PayReasonExcellFileTxt);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.LastNameExcellFileTxt);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.NameExcellFileTxt);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.NationalCodeExcellFileTxt);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.IdentifierExcellFileTxt);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.PaymentNumberExcellFileTxt);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.NovinPaymentNumberExcellFileTxt);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(460, 470);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = false;
            this.label1.Location = new System.Drawing.Point(320, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 24);
            this.label1.Text = "کد رهگیری نوین:";
            // 
            // NovinPaymentNumberExcellFileTxt
            // 
            this.NovinPaymentNumberExcellFileTxt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.NovinPaymentNumberExcellFileTxt.Location = new System.Drawing.Point(34, 15);
            this.NovinPaymentNumberExcellFileTxt.Name = "NovinPaymentNumberExcellFileTxt";
            this.NovinPaymentNumberExcellFileTxt.Size = new System.Drawing.Size(280, 24);
            this.NovinPaymentNumberExcellFileTxt.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = false;
            this.label2.Location = new System.Drawing.Point(320, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 24);
            this.label2.Text = "کد پیگیری تراکنش:";
            // 
            // PaymentNumberExcellFileTxt
            // 
            this.PaymentNumberExcellFileTxt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentNumberExcellFileTxt.Location = new System.Drawing.Point(34, 49);
            this.PaymentNumberExcellFileTxt.Name = "PaymentNumberExcellFileTxt";
            this.PaymentNumberExcellFileTxt.Size = new System.Drawing.Size(280, 24);
            this.PaymentNumberExcellFileTxt.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = false;
            this.label3.Location = new System.Drawing.Point(320, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 24);
            this.label3.Text = "کد صنفی:";
            // 
            // IdentifierExcellFileTxt
            // 
            this.IdentifierExcellFileTxt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.IdentifierExcellFileTxt.Location = new System.Drawing.Point(34, 83);
            this.IdentifierExcellFileTxt.Name = "IdentifierExcellFileTxt";
            this.IdentifierExcellFileTxt.Size = new System.Drawing.Size(280, 24);
            this.IdentifierExcellFileTxt.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = false;
            this.label4.Location = new System.Drawing.Point(320, 117);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 24);
            this.label4.Text = "کد ملی:";
            // 
            // NationalCodeExcellFileTxt
            // 
            this.NationalCodeExcellFileTxt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.NationalCodeExcellFileTxt.Location = new System.Drawing.Point(34, 117);
            this.NationalCodeExcellFileTxt.Name = "NationalCodeExcellFileTxt";
            this.NationalCodeExcellFileTxt.Size = new System.Drawing.Size(280, 24);
            this.NationalCodeExcellFileTxt.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = false;
            this.label5.Location = new System.Drawing.Point(320, 151);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 24);
            this.label5.Text = "نام:";
            // 
            // NameExcellFileTxt
            // 
            this.NameExcellFileTxt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.NameExcellFileTxt.Location = new System.Drawing.Point(34, 151);
            this.NameExcellFileTxt.Name = "NameExcellFileTxt";
            this.NameExcellFileTxt.Size = new System.Drawing.Size(280, 24);
            this.NameExcellFileTxt.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = false;
            this.label6.Location = new System.Drawing.Point(320, 185);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 24);
            this.label6.Text = "نام خانوادگی:";
            // 
            // LastNameExcellFileTxt
            // 
            this.LastNameExcellFileTxt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.LastNameExcellFileTxt.Location = new System.Drawing.Point(34, 185);
            this.LastNameExcellFileTxt.Name = "LastNameExcellFileTxt";
            this.LastNameExcellFileTxt.Size = new System.Drawing.Size(280, 24);
            this.LastNameExcellFileTxt.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = false;
            this.label7.Location = new System.Drawing.Point(320, 219);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 24);
            this.label7.Text = "بابت:";
            // 
            // PayReasonExcellFileTxt
            // 
            this.PayReasonExcellFileTxt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PayReasonExcellFileTxt.Location = new System.Drawing.Point(34, 219);
            this.PayReasonExcellFileTxt.Name = "PayReasonExcellFileTxt";
            this.PayReasonExcellFileTxt.Size = new System.Drawing.Size(280, 24);
            this.PayReasonExcellFileTxt.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = false;
            this.label8.Location = new System.Drawing.Point(320, 253);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(130, 24);
            this.label8.Text = "تاریخ ایجاد:";
            // 
            // DateExcellFileTxt
            // 
            this.DateExcellFileTxt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DateExcellFileTxt.Location = new System.Drawing.Point(34, 253);
            this.DateExcellFileTxt.Name = "DateExcellFileTxt";
            this.DateExcellFileTxt.Size = new System.Drawing.Size(280, 24);
            this.DateExcellFileTxt.TabIndex = 7;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label11.AutoSize = false;
            this.label11.Location = new System.Drawing.Point(320, 287);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(130, 24);
            this.label11.Text = "تاریخ واریز:";
            // 
            // BedehiDateExcellFileTxt
            // 
            this.BedehiDateExcellFileTxt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BedehiDateExcellFileTxt.Location = new System.Drawing.Point(34, 287);
            this.BedehiDateExcellFileTxt.Name = "BedehiDateExcellFileTxt";
            this.BedehiDateExcellFileTxt.Size = new System.Drawing.Size(280, 24);
            this.BedehiDateExcellFileTxt.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = false;
            this.label9.Location = new System.Drawing.Point(320, 321);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(130, 24);
            this.label9.Text = "مبلغ:";
            // 
            // AmountExcellFileTxt
            // 
            this.AmountExcellFileTxt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AmountExcellFileTxt.Location = new System.Drawing.Point(34, 321);
            this.AmountExcellFileTxt.Name = "AmountExcellFileTxt";
            this.AmountExcellFileTxt.Size = new System.Drawing.Size(280, 24);
            this.AmountExcellFileTxt.TabIndex = 9;
            // 
            // DefaultValuelabel
            // 
            this.DefaultValuelabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DefaultValuelabel.AutoSize = false;
            this.DefaultValuelabel.Location = new System.Drawing.Point(250, 355);
            this.DefaultValuelabel.Name = "DefaultValuelabel";
            this.DefaultValuelabel.Size = new System.Drawing.Size(200, 24);
            this.DefaultValuelabel.Text = "بازگرداندن مقادیر پیش فرض";
            this.DefaultValuelabel.Click += new System.EventHandler(this.DefaultValuelabel_Click);
            // 
            // LoadListProgressBar
            // 
            this.LoadListProgressBar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.LoadListProgressBar.Location = new System.Drawing.Point(30, 381);
            this.LoadListProgressBar.Name = "LoadListProgressBar";
            this.LoadListProgressBar.Size = new System.Drawing.Size(420, 24);
            this.LoadListProgressBar.TabIndex = 10;
            this.LoadListProgressBar.Visible = false;
            // 
            // SubmitButton
            // 
            this.SubmitButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SubmitButton.Image = global::CalneRex.Properties.Resources.save;
            this.SubmitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SubmitButton.Location = new System.Drawing.Point(350, 415);
            this.SubmitButton.Name = "SubmitButton";
            this.SubmitButton.Size = new System.Drawing.Size(100, 45);
            this.SubmitButton.TabIndex = 11;
            this.SubmitButton.Text = "ذخیره";
            this.SubmitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SubmitButton.ThemeName = "Office2010Silver";
            this.SubmitButton.Click += new System.EventHandler(this.SubmitButton_Click);
            // 
            // DefaultValueButton
            // 
            this.DefaultValueButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DefaultValueButton.Location = new System.Drawing.Point(244, 415);
            this.DefaultValueButton.Name = "DefaultValueButton";
            this.DefaultValueButton.Size = new System.Drawing.Size(100, 45);
            this.DefaultValueButton.TabIndex = 12;
            this.DefaultValueButton.Text = "پیش فرض";
            this.DefaultValueButton.ThemeName = "Office2010Silver";
            this.DefaultValueButton.Click += new System.EventHandler(this.DefaultValueButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CancelButton.Image = global::CalneRex.Properties.Resources.exit;
            this.CancelButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.CancelButton.Location = new System.Drawing.Point(138, 415);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(100, 45);
            this.CancelButton.TabIndex = 13;
            this.CancelButton.Text = "انصراف";
            this.CancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CancelButton.ThemeName = "Office2010Silver";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // ExcellColumnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 470);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExcellColumnForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "عنوان ستون های فایل اکسل";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.ExcellColumnForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ExcellColumnForm_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NovinPaymentNumberExcellFileTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentNumberExcellFileTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdentifierExcellFileTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NationalCodeExcellFileTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameExcellFileTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastNameExcellFileTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayReasonExcellFileTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateExcellFileTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BedehiDateExcellFileTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountExcellFileTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoadListProgressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultValueButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
