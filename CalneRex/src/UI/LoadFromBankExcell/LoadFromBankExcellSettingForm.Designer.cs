using CalneRex.Common;
using CalneRex.Bll;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace CalneRex.UI.LoadFromBankExcell
{
    partial class LoadFromBankExcellSettingForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoadFromBankExcellSettingForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.SubmitButton = new Telerik.WinControls.UI.RadButton();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.DefaultValuelabel = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.LoadListProgressBar = new Telerik.WinControls.UI.RadProgressBar();
            this.panel2 = new System.Windows.Forms.Panel();
            this.DescTitleTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PaymentNumberTitleTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.ChequeNumberTitleTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.DebitTitleTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.CreditTitleTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.DateTitleTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PaymentNumberTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.ChequeNumberTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.DebitTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.CreditTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.DescTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.DateTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label15 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.delButton = new Telerik.WinControls.UI.RadButton();
            this.loadButton = new Telerik.WinControls.UI.RadButton();
            this.BankAccountDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.label17 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DescTitleTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentNumberTitleTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeNumberTitleTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DebitTitleTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreditTitleTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateTitleTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentNumberTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeNumberTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DebitTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreditTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.delButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccountDropDownList)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Controls.Add(this.SubmitButton);
            this.panel1.Controls.Add(this.CancelButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 348);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(362, 44);
            this.panel1.TabIndex = 1;
            // 
            // SubmitButton
            // 
            this.SubmitButton.BackColor = System.Drawing.SystemColors.Control;
            this.SubmitButton.Font = new System.Drawing.Font("Vazir FD", 8F);
            this.SubmitButton.Location = new System.Drawing.Point(35, 8);
            this.SubmitButton.Name = "SubmitButton";
            this.SubmitButton.Size = new System.Drawing.Size(138, 29);
            this.SubmitButton.TabIndex = 8;
            this.SubmitButton.Text = "تأیید";
            this.SubmitButton.Click += new System.EventHandler(this.SubmitButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Font = new System.Drawing.Font("Vazir FD", 8F);
            this.CancelButton.Location = new System.Drawing.Point(198, 8);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(138, 29);
            this.CancelButton.TabIndex = 7;
            this.CancelButton.Text = "خروج";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(323, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(39, 36);
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // 
            // DefaultValuelabel
            // 
            this.DefaultValuelabel.AutoSize = true;
            this.DefaultValuelabel.Font = new System.Drawing.Font("Vazir FD", 8F, System.Drawing.FontStyle.Bold);
            this.DefaultValuelabel.Location = new System.Drawing.Point(287, 8);
            this.DefaultValuelabel.Name = "DefaultValuelabel";
            this.DefaultValuelabel.Size = new System.Drawing.Size(60, 21);
            this.DefaultValuelabel.TabIndex = 13;
            this.DefaultValuelabel.Text = "135735743";
            this.DefaultValuelabel.Visible = false;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(213)))), ((int)(((byte)(226)))));
            this.panel5.Controls.Add(this.DefaultValuelabel);
            this.panel5.Controls.Add(this.pictureBox6);
            this.panel5.Controls.Add(this.pictureBox1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 392);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(362, 36);
            this.panel5.TabIndex = 9;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox6.Image = global::CalneRex.Properties.Resources.Logo_80x54;
            this.pictureBox6.Location = new System.Drawing.Point(0, 0);
            this.pictureBox6.MinimumSize = new System.Drawing.Size(80, 36);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(80, 36);
            this.pictureBox6.TabIndex = 12;
            this.pictureBox6.TabStop = false;
            // 
            // LoadListProgressBar
            // 
            this.LoadListProgressBar.Font = new System.Drawing.Font("Vazir FD", 8F);
            this.LoadListProgressBar.Location = new System.Drawing.Point(121, 15);
            this.LoadListProgressBar.Name = "LoadListProgressBar";
            this.LoadListProgressBar.Size = new System.Drawing.Size(227, 18);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.DescTitleTextBox);
            this.panel2.Controls.Add(this.PaymentNumberTitleTextBox);
            this.panel2.Controls.Add(this.ChequeNumberTitleTextBox);
            this.panel2.Controls.Add(this.DebitTitleTextBox);
            this.panel2.Controls.Add(this.CreditTitleTextBox);
            this.panel2.Controls.Add(this.DateTitleTextBox);
            this.panel2.Controls.Add(this.PaymentNumberTextBox);
            this.panel2.Controls.Add(this.ChequeNumberTextBox);
            this.panel2.Controls.Add(this.DebitTextBox);
            this.panel2.Controls.Add(this.CreditTextBox);
            this.panel2.Controls.Add(this.DescTextBox);
            this.panel2.Controls.Add(this.DateTextBox);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(362, 290);
            this.panel2.TabIndex = 38;
            // 
            // DescTitleTextBox
            // 
            this.DescTitleTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DescTitleTextBox.Location = new System.Drawing.Point(220, 245);
            this.DescTitleTextBox.Name = "DescTitleTextBox";
            this.DescTitleTextBox.NullText = "عنوان ستون";
            this.DescTitleTextBox.Size = new System.Drawing.Size(120, 20);
            this.DescTitleTextBox.TabIndex = 52;
            // 
            // PaymentNumberTitleTextBox
            // 
            this.PaymentNumberTitleTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PaymentNumberTitleTextBox.Location = new System.Drawing.Point(220, 220);
            this.PaymentNumberTitleTextBox.Name = "PaymentNumberTitleTextBox";
            this.PaymentNumberTitleTextBox.NullText = "عنوان ستون";
            this.PaymentNumberTitleTextBox.Size = new System.Drawing.Size(120, 20);
            this.PaymentNumberTitleTextBox.TabIndex = 51;
            // 
            // ChequeNumberTitleTextBox
            // 
            this.ChequeNumberTitleTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ChequeNumberTitleTextBox.Location = new System.Drawing.Point(220, 197);
            this.ChequeNumberTitleTextBox.Name = "ChequeNumberTitleTextBox";
            this.ChequeNumberTitleTextBox.NullText = "عنوان ستون";
            this.ChequeNumberTitleTextBox.Size = new System.Drawing.Size(120, 20);
            this.ChequeNumberTitleTextBox.TabIndex = 50;
            // 
            // DebitTitleTextBox
            // 
            this.DebitTitleTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DebitTitleTextBox.Location = new System.Drawing.Point(220, 149);
            this.DebitTitleTextBox.Name = "DebitTitleTextBox";
            this.DebitTitleTextBox.NullText = "عنوان ستون";
            this.DebitTitleTextBox.Size = new System.Drawing.Size(120, 20);
            this.DebitTitleTextBox.TabIndex = 49;
            // 
            // CreditTitleTextBox
            // 
            this.CreditTitleTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CreditTitleTextBox.Location = new System.Drawing.Point(220, 126);
            this.CreditTitleTextBox.Name = "CreditTitleTextBox";
            this.CreditTitleTextBox.NullText = "عنوان ستون";
            this.CreditTitleTextBox.Size = new System.Drawing.Size(120, 20);
            this.CreditTitleTextBox.TabIndex = 48;
            // 
            // DateTitleTextBox
            // 
            this.DateTitleTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DateTitleTextBox.Location = new System.Drawing.Point(220, 103);
            this.DateTitleTextBox.Name = "DateTitleTextBox";
            this.DateTitleTextBox.NullText = "عنوان ستون";
            this.DateTitleTextBox.Size = new System.Drawing.Size(120, 20);
            this.DateTitleTextBox.TabIndex = 47;
            // 
            // PaymentNumberTextBox
            // 
            this.PaymentNumberTextBox.Location = new System.Drawing.Point(32, 220);
            this.PaymentNumberTextBox.Name = "PaymentNumberTextBox";
            this.PaymentNumberTextBox.NullText = "آدرس ستون";
            this.PaymentNumberTextBox.Size = new System.Drawing.Size(120, 20);
            this.PaymentNumberTextBox.TabIndex = 46;
            // 
            // ChequeNumberTextBox
            // 
            this.ChequeNumberTextBox.Location = new System.Drawing.Point(32, 197);
            this.ChequeNumberTextBox.Name = "ChequeNumberTextBox";
            this.ChequeNumberTextBox.NullText = "آدرس ستون";
            this.ChequeNumberTextBox.Size = new System.Drawing.Size(120, 20);
            this.ChequeNumberTextBox.TabIndex = 45;
            // 
            // DebitTextBox
            // 
            this.DebitTextBox.Location = new System.Drawing.Point(32, 149);
            this.DebitTextBox.Name = "DebitTextBox";
            this.DebitTextBox.NullText = "آدرس ستون";
            this.DebitTextBox.Size = new System.Drawing.Size(120, 20);
            this.DebitTextBox.TabIndex = 44;
            // 
            // CreditTextBox
            // 
            this.CreditTextBox.Location = new System.Drawing.Point(32, 126);
            this.CreditTextBox.Name = "CreditTextBox";
            this.CreditTextBox.NullText = "آدرس ستون";
            this.CreditTextBox.Size = new System.Drawing.Size(120, 20);
            this.CreditTextBox.TabIndex = 43;
            // 
            // DescTextBox
            // 
            this.DescTextBox.Location = new System.Drawing.Point(32, 243);
            this.DescTextBox.Name = "DescTextBox";
            this.DescTextBox.NullText = "آدرس ستون";
            this.DescTextBox.Size = new System.Drawing.Size(120, 20);
            this.DescTextBox.TabIndex = 42;
            // 
            // DateTextBox
            // 
            this.DateTextBox.Location = new System.Drawing.Point(32, 103);
            this.DateTextBox.Name = "DateTextBox";
            this.DateTextBox.NullText = "آدرس ستون";
            this.DateTextBox.Size = new System.Drawing.Size(120, 20);
            this.DateTextBox.TabIndex = 41;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Vazir FD", 8F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(159, 224);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 14);
            this.label10.TabIndex = 33;
            this.label10.Text = "شماره خوش";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Vazir FD", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(159, 201);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 34;
            this.label1.Text = "شماره چک";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Vazir FD", 8F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(159, 153);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 14);
            this.label2.TabIndex = 35;
            this.label2.Text = "بدهکار";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Vazir FD", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(159, 130);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 14);
            this.label3.TabIndex = 36;
            this.label3.Text = "بستانکار";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Vazir FD", 8F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(159, 247);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 14);
            this.label4.TabIndex = 37;
            this.label4.Text = "توضیحات";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Vazir FD", 8F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(354, 224);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 14);
            this.label5.TabIndex = 29;
            this.label5.Text = "عنوان ستون";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Vazir FD", 8F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(354, 201);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 14);
            this.label6.TabIndex = 30;
            this.label6.Text = "عنوان ستون";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Vazir FD", 8F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(354, 153);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 14);
            this.label7.TabIndex = 31;
            this.label7.Text = "عنوان ستون";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Vazir FD", 8F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(354, 130);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 14);
            this.label8.TabIndex = 32;
            this.label8.Text = "عنوان ستون";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Vazir FD", 8F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(354, 247);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 14);
            this.label9.TabIndex = 28;
            this.label9.Text = "عنوان ستون";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Vazir FD", 8F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(354, 107);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 14);
            this.label11.TabIndex = 27;
            this.label11.Text = "عنوان ستون";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Vazir FD", 8F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(159, 107);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(33, 14);
            this.label12.TabIndex = 24;
            this.label12.Text = "تاریخ";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Vazir FD", 8F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(70, 107);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(44, 14);
            this.label13.TabIndex = 23;
            this.label13.Text = "آدرس ستون";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Vazir FD", 8F, System.Drawing.FontStyle.Bold);
            this.label14.Location = new System.Drawing.Point(270, 107);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 14);
            this.label14.TabIndex = 26;
            this.label14.Text = "عنوان ستون";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Image = global::CalneRex.Properties.Resources.Excell_blackheader_50x50_icon;
            this.pictureBox2.Location = new System.Drawing.Point(313, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(50, 50);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 43;
            this.pictureBox2.TabStop = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Vazir FD", 8F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(167, 11);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(150, 21);
            this.label15.TabIndex = 42;
            this.label15.Text = "تنظیمات خواندن از اکسل";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(213)))), ((int)(((byte)(226)))));
            this.panel3.Controls.Add(this.LoadListProgressBar);
            this.panel3.Controls.Add(this.delButton);
            this.panel3.Controls.Add(this.loadButton);
            this.panel3.Controls.Add(this.BankAccountDropDownList);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(362, 40);
            this.panel3.TabIndex = 0;
            // 
            // delButton
            // 
            this.delButton.BackColor = System.Drawing.SystemColors.Control;
            this.delButton.Font = new System.Drawing.Font("Vazir FD", 8F);
            this.delButton.Image = global::CalneRex.Properties.Resources.delete_20x20icon;
            this.delButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.delButton.ImagePrimitive.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.delButton.ImagePrimitive.Size = new System.Drawing.Size(19, 19);
            this.delButton.Location = new System.Drawing.Point(253, 10);
            this.delButton.Name = "delButton";
            // 
            // 
            // 
            this.delButton.RootElement.MinSize = new System.Drawing.Size(74, 20);
            this.delButton.Size = new System.Drawing.Size(75, 20);
            this.delButton.TabIndex = 47;
            this.delButton.Text = "حذف";
            this.delButton.Click += new System.EventHandler(this.delButton_Click);
            // 
            // loadButton
            // 
            this.loadButton.BackColor = System.Drawing.SystemColors.Control;
            this.loadButton.Font = new System.Drawing.Font("Vazir FD", 8F);
            this.loadButton.Image = global::CalneRex.Properties.Resources.load_20x20;
            this.loadButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.loadButton.ImagePrimitive.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.loadButton.ImagePrimitive.Size = new System.Drawing.Size(19, 19);
            this.loadButton.Location = new System.Drawing.Point(334, 10);
            this.loadButton.Name = "loadButton";
            // 
            // 
            // 
            this.loadButton.RootElement.MinSize = new System.Drawing.Size(74, 20);
            this.loadButton.Size = new System.Drawing.Size(65, 20);
            this.loadButton.TabIndex = 46;
            this.loadButton.Text = "بارگیری";
            this.loadButton.Click += new System.EventHandler(this.loadButton_Click);
            // 
            // BankAccountDropDownList
            // 
            this.BankAccountDropDownList.Location = new System.Drawing.Point(12, 11);
            this.BankAccountDropDownList.Name = "BankAccountDropDownList";
            this.BankAccountDropDownList.Size = new System.Drawing.Size(144, 20);
            this.BankAccountDropDownList.TabIndex = 45;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Vazir FD", 8F, System.Drawing.FontStyle.Bold);
            this.label17.Location = new System.Drawing.Point(164, 14);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(62, 14);
            this.label17.TabIndex = 30;
            this.label17.Text = "حساب بانکی:";
            // 
            // LoadFromBankExcellSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(362, 428);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Vazir FD", 8F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoadFromBankExcellSettingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تنظیمات  برای بخش خواندن از اکسل";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DescTitleTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentNumberTitleTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeNumberTitleTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DebitTitleTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreditTitleTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateTitleTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentNumberTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeNumberTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DebitTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreditTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.delButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccountDropDownList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadButton SubmitButton;
        private Telerik.WinControls.UI.RadButton CancelButton;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label DefaultValuelabel;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private Telerik.WinControls.UI.RadTextBox DateTextBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        public Telerik.WinControls.UI.RadProgressBar LoadListProgressBar;
        private Telerik.WinControls.UI.RadTextBox CreditTextBox;
        private System.Windows.Forms.Label label2;
        private Telerik.WinControls.UI.RadTextBox DebitTextBox;
        private System.Windows.Forms.Label label3;
        private Telerik.WinControls.UI.RadTextBox DescTextBox;
        private System.Windows.Forms.Label label4;
        private Telerik.WinControls.UI.RadTextBox ChequeNumberTextBox;
        private System.Windows.Forms.Label label5;
        private Telerik.WinControls.UI.RadTextBox PaymentNumberTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private Telerik.WinControls.UI.RadTextBox DebitTitleTextBox;
        private Telerik.WinControls.UI.RadTextBox CreditTitleTextBox;
        private Telerik.WinControls.UI.RadTextBox DescTitleTextBox;
        private Telerik.WinControls.UI.RadTextBox ChequeNumberTitleTextBox;
        private Telerik.WinControls.UI.RadTextBox PaymentNumberTitleTextBox;
        private Telerik.WinControls.UI.RadTextBox DateTitleTextBox;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label17;
        private Telerik.WinControls.UI.RadButton loadButton;
        private Telerik.WinControls.UI.RadDropDownList BankAccountDropDownList;
        private Telerik.WinControls.UI.RadButton delButton;
    }
}
