namespace CalneRex.UI.Cheque
{
    partial class ReturnChequeForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.ChequeNoLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.IssueDateLabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.DrawerLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.RecieveDateLabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ChequeStatusLabel = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.ReseonLabel = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.ChequeDescLabel = new System.Windows.Forms.Label();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.OkButton = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.returnRb = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.RevokeDesctxt = new Telerik.WinControls.UI.RadTextBox();
            this.ChangeMoneyRb = new System.Windows.Forms.RadioButton();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.RegDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.CashPaymentTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.BankAccountLabel = new Telerik.WinControls.UI.RadLabel();
            this.BankAccountDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.PaymentTypeLabel = new Telerik.WinControls.UI.RadLabel();
            this.PaymentTypeDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.PaymentNumberLabel = new Telerik.WinControls.UI.RadLabel();
            this.PaymentNumberTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.ChangeCheueRb = new System.Windows.Forms.RadioButton();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.ChangeChequeRegDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.NewChequeButton = new Telerik.WinControls.UI.RadButton();
            this.ChequeInfoLabel = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OkButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RevokeDesctxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CashPaymentTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccountLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccountDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentTypeLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentTypeDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentNumberLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentNumberTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChangeChequeRegDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewChequeButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ChequeDescLabel);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.ReseonLabel);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.ChequeStatusLabel);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.RecieveDateLabel);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.DrawerLabel);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.IssueDateLabel);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.ChequeNoLabel);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel1.Size = new System.Drawing.Size(720, 150);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = false;
            this.label1.Location = new System.Drawing.Point(620, 10);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(90, 24);
            this.label1.Text = "شماره چک:";
            // 
            // ChequeNoLabel
            // 
            this.ChequeNoLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ChequeNoLabel.AutoSize = false;
            this.ChequeNoLabel.Location = new System.Drawing.Point(414, 10);
            this.ChequeNoLabel.Name = "ChequeNoLabel";
            this.ChequeNoLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ChequeNoLabel.Size = new System.Drawing.Size(200, 24);
            this.ChequeNoLabel.Text = "";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = false;
            this.label2.Location = new System.Drawing.Point(318, 10);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(90, 24);
            this.label2.Text = "تاریخ سررسید:";
            // 
            // IssueDateLabel
            // 
            this.IssueDateLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.IssueDateLabel.AutoSize = false;
            this.IssueDateLabel.Location = new System.Drawing.Point(112, 10);
            this.IssueDateLabel.Name = "IssueDateLabel";
            this.IssueDateLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.IssueDateLabel.Size = new System.Drawing.Size(200, 24);
            this.IssueDateLabel.Text = "";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = false;
            this.label3.Location = new System.Drawing.Point(620, 42);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(90, 24);
            this.label3.Text = "صادر کننده:";
            // 
            // DrawerLabel
            // 
            this.DrawerLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DrawerLabel.AutoSize = false;
            this.DrawerLabel.Location = new System.Drawing.Point(414, 42);
            this.DrawerLabel.Name = "DrawerLabel";
            this.DrawerLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DrawerLabel.Size = new System.Drawing.Size(200, 24);
            this.DrawerLabel.Text = "";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = false;
            this.label4.Location = new System.Drawing.Point(318, 42);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(90, 24);
            this.label4.Text = "تاریخ دریافت:";
            // 
            // RecieveDateLabel
            // 
            this.RecieveDateLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.RecieveDateLabel.AutoSize = false;
            this.RecieveDateLabel.Location = new System.Drawing.Point(112, 42);
            this.RecieveDateLabel.Name = "RecieveDateLabel";
            this.RecieveDateLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RecieveDateLabel.Size = new System.Drawing.Size(200, 24);
            this.RecieveDateLabel.Text = "";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = false;
            this.label5.Location = new System.Drawing.Point(620, 74);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(90, 24);
            this.label5.Text = "وضعیت چک:";
            // 
            // ChequeStatusLabel
            // 
            this.ChequeStatusLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ChequeStatusLabel.AutoSize = false;
            this.ChequeStatusLabel.Location = new System.Drawing.Point(414, 74);
            this.ChequeStatusLabel.Name = "ChequeStatusLabel";
            this.ChequeStatusLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ChequeStatusLabel.Size = new System.Drawing.Size(200, 24);
            this.ChequeStatusLabel.Text = "";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = false;
            this.label7.Location = new System.Drawing.Point(318, 74);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(90, 24);
            this.label7.Text = "بابت:";
            // 
            // ReseonLabel
            // 
            this.ReseonLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ReseonLabel.AutoSize = false;
            this.ReseonLabel.Location = new System.Drawing.Point(112, 74);
            this.ReseonLabel.Name = "ReseonLabel";
            this.ReseonLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ReseonLabel.Size = new System.Drawing.Size(200, 24);
            this.ReseonLabel.Text = "";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = false;
            this.label9.Location = new System.Drawing.Point(620, 106);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(90, 24);
            this.label9.Text = "توضیحات:";
            // 
            // ChequeDescLabel
            // 
            this.ChequeDescLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ChequeDescLabel.AutoSize = false;
            this.ChequeDescLabel.Location = new System.Drawing.Point(114, 106);
            this.ChequeDescLabel.Name = "ChequeDescLabel";
            this.ChequeDescLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ChequeDescLabel.Size = new System.Drawing.Size(500, 24);
            this.ChequeDescLabel.Text = "";
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.ExitButton);
            this.ButtonsPanel.Controls.Add(this.OkButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ButtonsPanel.Size = new System.Drawing.Size(720, 52);
            // 
            // OkButton
            // 
            this.OkButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.OkButton.Image = global::CalneRex.Properties.Resources.OK;
            this.OkButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.OkButton.Name = "OkButton";
            this.OkButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.OkButton.Size = new System.Drawing.Size(110, 52);
            this.OkButton.TabIndex = 0;
            this.OkButton.Text = "تایید";
            this.OkButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.OkButton.ThemeName = "Office2010Silver";
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExitButton.Size = new System.Drawing.Size(100, 52);
            this.ExitButton.TabIndex = 1;
            this.ExitButton.Text = "انصراف";
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ChequeInfoLabel);
            this.panel2.Controls.Add(this.NewChequeButton);
            this.panel2.Controls.Add(this.ChangeChequeRegDateTimePicker);
            this.panel2.Controls.Add(this.radLabel1);
            this.panel2.Controls.Add(this.ChangeCheueRb);
            this.panel2.Controls.Add(this.PaymentNumberTextBox);
            this.panel2.Controls.Add(this.PaymentNumberLabel);
            this.panel2.Controls.Add(this.PaymentTypeDropDownList);
            this.panel2.Controls.Add(this.PaymentTypeLabel);
            this.panel2.Controls.Add(this.BankAccountDropDownList);
            this.panel2.Controls.Add(this.BankAccountLabel);
            this.panel2.Controls.Add(this.CashPaymentTextBox);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.RegDateTimePicker);
            this.panel2.Controls.Add(this.radLabel2);
            this.panel2.Controls.Add(this.ChangeMoneyRb);
            this.panel2.Controls.Add(this.RevokeDesctxt);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.returnRb);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel2.Size = new System.Drawing.Size(720, 358);
            // 
            // panel3
            // 
            this.panel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel3.Location = new System.Drawing.Point(10, 96);
            this.panel3.Name = "panel3";
            this.panel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel3.Size = new System.Drawing.Size(700, 2);
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // panel4
            // 
            this.panel4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel4.Location = new System.Drawing.Point(10, 236);
            this.panel4.Name = "panel4";
            this.panel4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel4.Size = new System.Drawing.Size(700, 2);
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // returnRb
            // 
            this.returnRb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.returnRb.Location = new System.Drawing.Point(490, 8);
            this.returnRb.Name = "returnRb";
            this.returnRb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.returnRb.Size = new System.Drawing.Size(220, 24);
            this.returnRb.TabIndex = 2;
            this.returnRb.Text = "ابطال چک";
            this.returnRb.CheckedChanged += new System.EventHandler(this.returnRb_CheckedChanged);
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = false;
            this.label10.Location = new System.Drawing.Point(620, 42);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label10.Size = new System.Drawing.Size(90, 24);
            this.label10.Text = "شرح ابطال:";
            // 
            // RevokeDesctxt
            // 
            this.RevokeDesctxt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.RevokeDesctxt.Location = new System.Drawing.Point(114, 42);
            this.RevokeDesctxt.Name = "RevokeDesctxt";
            this.RevokeDesctxt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RevokeDesctxt.Size = new System.Drawing.Size(500, 24);
            this.RevokeDesctxt.TabIndex = 3;
            this.RevokeDesctxt.ThemeName = "Office2010Silver";
            this.RevokeDesctxt.Enabled = false;
            // 
            // ChangeMoneyRb
            // 
            this.ChangeMoneyRb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ChangeMoneyRb.Location = new System.Drawing.Point(490, 110);
            this.ChangeMoneyRb.Name = "ChangeMoneyRb";
            this.ChangeMoneyRb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ChangeMoneyRb.Size = new System.Drawing.Size(220, 24);
            this.ChangeMoneyRb.TabIndex = 4;
            this.ChangeMoneyRb.Text = "تعویض چک با وجه";
            this.ChangeMoneyRb.CheckedChanged += new System.EventHandler(this.returnRb_CheckedChanged);
            // 
            // radLabel2
            // 
            this.radLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel2.AutoSize = false;
            this.radLabel2.Location = new System.Drawing.Point(620, 144);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel2.Size = new System.Drawing.Size(90, 24);
            this.radLabel2.Text = "تاریخ:";
            // 
            // RegDateTimePicker
            // 
            this.RegDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.RegDateTimePicker.Location = new System.Drawing.Point(464, 144);
            this.RegDateTimePicker.Name = "RegDateTimePicker";
            this.RegDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RegDateTimePicker.Size = new System.Drawing.Size(150, 24);
            this.RegDateTimePicker.TabIndex = 5;
            this.RegDateTimePicker.ThemeName = "Office2010Silver";
            this.RegDateTimePicker.Enabled = false;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = false;
            this.label6.Location = new System.Drawing.Point(368, 144);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(90, 24);
            this.label6.Text = "مبلغ (ریال):";
            // 
            // CashPaymentTextBox
            // 
            this.CashPaymentTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CashPaymentTextBox.Location = new System.Drawing.Point(162, 144);
            this.CashPaymentTextBox.Name = "CashPaymentTextBox";
            this.CashPaymentTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CashPaymentTextBox.Size = new System.Drawing.Size(200, 24);
            this.CashPaymentTextBox.TabIndex = 6;
            this.CashPaymentTextBox.ThemeName = "Office2010Silver";
            this.CashPaymentTextBox.Enabled = false;
            this.CashPaymentTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CashPaymentTextBox_KeyPress);
            this.CashPaymentTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CashPaymentTextBox_KeyUp);
            this.CashPaymentTextBox.TextChanged += new System.EventHandler(this.CashPaymentTextBox_TextChanged);
            // 
            // BankAccountLabel
            // 
            this.BankAccountLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BankAccountLabel.AutoSize = false;
            this.BankAccountLabel.Location = new System.Drawing.Point(620, 178);
            this.BankAccountLabel.Name = "BankAccountLabel";
            this.BankAccountLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BankAccountLabel.Size = new System.Drawing.Size(90, 24);
            this.BankAccountLabel.Text = "حساب بانکی:";
            // 
            // BankAccountDropDownList
            // 
            this.BankAccountDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BankAccountDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.BankAccountDropDownList.Location = new System.Drawing.Point(364, 178);
            this.BankAccountDropDownList.Name = "BankAccountDropDownList";
            this.BankAccountDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BankAccountDropDownList.Size = new System.Drawing.Size(250, 24);
            this.BankAccountDropDownList.TabIndex = 7;
            this.BankAccountDropDownList.ThemeName = "Office2010Silver";
            this.BankAccountDropDownList.Enabled = false;
            // 
            // PaymentTypeLabel
            // 
            this.PaymentTypeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentTypeLabel.AutoSize = false;
            this.PaymentTypeLabel.Location = new System.Drawing.Point(278, 178);
            this.PaymentTypeLabel.Name = "PaymentTypeLabel";
            this.PaymentTypeLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentTypeLabel.Size = new System.Drawing.Size(80, 24);
            this.PaymentTypeLabel.Text = "نوع پرداخت:";
            // 
            // PaymentTypeDropDownList
            // 
            this.PaymentTypeDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentTypeDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.PaymentTypeDropDownList.Location = new System.Drawing.Point(122, 178);
            this.PaymentTypeDropDownList.Name = "PaymentTypeDropDownList";
            this.PaymentTypeDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentTypeDropDownList.Size = new System.Drawing.Size(150, 24);
            this.PaymentTypeDropDownList.TabIndex = 8;
            this.PaymentTypeDropDownList.ThemeName = "Office2010Silver";
            this.PaymentTypeDropDownList.Enabled = false;
            // 
            // PaymentNumberLabel
            // 
            this.PaymentNumberLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentNumberLabel.AutoSize = false;
            this.PaymentNumberLabel.Location = new System.Drawing.Point(620, 212);
            this.PaymentNumberLabel.Name = "PaymentNumberLabel";
            this.PaymentNumberLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentNumberLabel.Size = new System.Drawing.Size(90, 24);
            this.PaymentNumberLabel.Text = "شماره پرداخت:";
            // 
            // PaymentNumberTextBox
            // 
            this.PaymentNumberTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentNumberTextBox.Location = new System.Drawing.Point(464, 212);
            this.PaymentNumberTextBox.Name = "PaymentNumberTextBox";
            this.PaymentNumberTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentNumberTextBox.Size = new System.Drawing.Size(150, 24);
            this.PaymentNumberTextBox.TabIndex = 9;
            this.PaymentNumberTextBox.ThemeName = "Office2010Silver";
            this.PaymentNumberTextBox.Enabled = false;
            // 
            // ChangeCheueRb
            // 
            this.ChangeCheueRb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ChangeCheueRb.Location = new System.Drawing.Point(490, 246);
            this.ChangeCheueRb.Name = "ChangeCheueRb";
            this.ChangeCheueRb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ChangeCheueRb.Size = new System.Drawing.Size(220, 24);
            this.ChangeCheueRb.TabIndex = 10;
            this.ChangeCheueRb.Text = "تعویض چک با چک جدید";
            this.ChangeCheueRb.CheckedChanged += new System.EventHandler(this.returnRb_CheckedChanged);
            // 
            // radLabel1
            // 
            this.radLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel1.AutoSize = false;
            this.radLabel1.Location = new System.Drawing.Point(620, 280);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel1.Size = new System.Drawing.Size(90, 24);
            this.radLabel1.Text = "تاریخ:";
            // 
            // ChangeChequeRegDateTimePicker
            // 
            this.ChangeChequeRegDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ChangeChequeRegDateTimePicker.Location = new System.Drawing.Point(464, 280);
            this.ChangeChequeRegDateTimePicker.Name = "ChangeChequeRegDateTimePicker";
            this.ChangeChequeRegDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ChangeChequeRegDateTimePicker.Size = new System.Drawing.Size(150, 24);
            this.ChangeChequeRegDateTimePicker.TabIndex = 11;
            this.ChangeChequeRegDateTimePicker.ThemeName = "Office2010Silver";
            this.ChangeChequeRegDateTimePicker.Enabled = false;
            // 
            // NewChequeButton
            // 
            this.NewChequeButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.NewChequeButton.Image = global::CalneRex.Properties.Resources.add;
            this.NewChequeButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.NewChequeButton.Location = new System.Drawing.Point(318, 280);
            this.NewChequeButton.Name = "NewChequeButton";
            this.NewChequeButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.NewChequeButton.Size = new System.Drawing.Size(130, 24);
            this.NewChequeButton.TabIndex = 12;
            this.NewChequeButton.Text = "ثبت چک جدید";
            this.NewChequeButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.NewChequeButton.ThemeName = "Office2010Silver";
            this.NewChequeButton.Enabled = false;
            this.NewChequeButton.Click += new System.EventHandler(this.NewChequeButton_Click);
            // 
            // ChequeInfoLabel
            // 
            this.ChequeInfoLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ChequeInfoLabel.AutoSize = false;
            this.ChequeInfoLabel.Location = new System.Drawing.Point(30, 314);
            this.ChequeInfoLabel.Name = "ChequeInfoLabel";
            this.ChequeInfoLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ChequeInfoLabel.Size = new System.Drawing.Size(680, 40);
            this.ChequeInfoLabel.Text = "";
            // 
            // ReturnChequeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 560);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.ButtonsPanel);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReturnChequeForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "عودت / تعویض چک";
            this.ThemeName = "Office2010Silver";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OkButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RevokeDesctxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CashPaymentTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccountLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccountDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentTypeLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentTypeDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentNumberLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentNumberTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChangeChequeRegDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewChequeButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
