namespace CalneRex.UI.AccountHeadding
{
    partial class DefaultAccountHeaddingsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.DoOperatopmButton = new Telerik.WinControls.UI.RadButton();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.RecieveTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.RecieveBtn = new Telerik.WinControls.UI.RadButton();
            this.label2 = new System.Windows.Forms.Label();
            this.PayTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PayBtn = new Telerik.WinControls.UI.RadButton();
            this.label3 = new System.Windows.Forms.Label();
            this.AtialVosolTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.AtialVosolBtn = new Telerik.WinControls.UI.RadButton();
            this.label4 = new System.Windows.Forms.Label();
            this.CostTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.IncomeTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.AmalkardTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.AmalkardBtn = new Telerik.WinControls.UI.RadButton();
            this.label7 = new System.Windows.Forms.Label();
            this.ProfitThisYearTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.ProfitThisYearBtn = new Telerik.WinControls.UI.RadButton();
            this.label8 = new System.Windows.Forms.Label();
            this.ProfitYearlyTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.ProfitYearlyBtn = new Telerik.WinControls.UI.RadButton();
            this.label9 = new System.Windows.Forms.Label();
            this.OpenTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.OpenBtn = new Telerik.WinControls.UI.RadButton();
            this.label10 = new System.Windows.Forms.Label();
            this.CloseTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.CloseBtn = new Telerik.WinControls.UI.RadButton();
            this.label11 = new System.Windows.Forms.Label();
            this.TankhahTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.TankhahBtn = new Telerik.WinControls.UI.RadButton();
            this.label18 = new System.Windows.Forms.Label();
            this.UnionPercentTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.UnionPercentBtn = new Telerik.WinControls.UI.RadButton();
            this.label19 = new System.Windows.Forms.Label();
            this.Union20PercentTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.Union20PercentButton = new Telerik.WinControls.UI.RadButton();
            this.label22 = new System.Windows.Forms.Label();
            this.IranUnionPercentTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.IranUnionPercentBtn = new Telerik.WinControls.UI.RadButton();
            this.label20 = new System.Windows.Forms.Label();
            this.LearnTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.LearnBtn = new Telerik.WinControls.UI.RadButton();
            this.label21 = new System.Windows.Forms.Label();
            this.SaleTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.SaleBtn = new Telerik.WinControls.UI.RadButton();
            this.UnionGroupBox = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.GuildCurrentTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.GuildCurrentBtn = new Telerik.WinControls.UI.RadButton();
            this.label13 = new System.Windows.Forms.Label();
            this.GuildDebtTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.GuildDebtBtn = new Telerik.WinControls.UI.RadButton();
            this.label14 = new System.Windows.Forms.Label();
            this.GuildCreditTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.GuildCreditBtn = new Telerik.WinControls.UI.RadButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DoOperatopmButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RecieveTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecieveBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AtialVosolTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AtialVosolBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IncomeTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmalkardTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmalkardBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProfitThisYearTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProfitThisYearBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProfitYearlyTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProfitYearlyBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TankhahTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TankhahBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnionPercentTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnionPercentBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Union20PercentTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Union20PercentButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IranUnionPercentTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IranUnionPercentBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LearnTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LearnBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaleTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaleBtn)).BeginInit();
            this.UnionGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GuildCurrentTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuildCurrentBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuildDebtTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuildDebtBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuildCreditTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuildCreditBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ExitButton);
            this.panel1.Controls.Add(this.HelpBtn);
            this.panel1.Controls.Add(this.DoOperatopmButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 51);
            // 
            // DoOperatopmButton
            // 
            this.DoOperatopmButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.DoOperatopmButton.Image = global::CalneRex.Properties.Resources.save;
            this.DoOperatopmButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.DoOperatopmButton.Name = "DoOperatopmButton";
            this.DoOperatopmButton.Size = new System.Drawing.Size(110, 51);
            this.DoOperatopmButton.TabIndex = 0;
            this.DoOperatopmButton.Text = "ذخیره";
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
            this.HelpBtn.TabIndex = 1;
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
            this.ExitButton.TabIndex = 2;
            this.ExitButton.Text = "خروج";
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.UnionGroupBox);
            this.panel2.Controls.Add(this.SaleBtn);
            this.panel2.Controls.Add(this.SaleTextBox);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.LearnBtn);
            this.panel2.Controls.Add(this.LearnTextBox);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.IranUnionPercentBtn);
            this.panel2.Controls.Add(this.IranUnionPercentTextBox);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.Union20PercentButton);
            this.panel2.Controls.Add(this.Union20PercentTextBox);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.UnionPercentBtn);
            this.panel2.Controls.Add(this.UnionPercentTextBox);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.TankhahBtn);
            this.panel2.Controls.Add(this.TankhahTextBox);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.CloseBtn);
            this.panel2.Controls.Add(this.CloseTextBox);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.OpenBtn);
            this.panel2.Controls.Add(this.OpenTextBox);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.ProfitYearlyBtn);
            this.panel2.Controls.Add(this.ProfitYearlyTextBox);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.ProfitThisYearBtn);
            this.panel2.Controls.Add(this.ProfitThisYearTextBox);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.AmalkardBtn);
            this.panel2.Controls.Add(this.AmalkardTextBox);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.IncomeTextBox);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.CostTextBox);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.AtialVosolBtn);
            this.panel2.Controls.Add(this.AtialVosolTextBox);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.PayBtn);
            this.panel2.Controls.Add(this.PayTextBox);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.RecieveBtn);
            this.panel2.Controls.Add(this.RecieveTextBox);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(800, 419);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = false;
            this.label1.Location = new System.Drawing.Point(640, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 24);
            this.label1.Text = "اسناد دریافتنی:";
            // 
            // RecieveTextBox
            // 
            this.RecieveTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.RecieveTextBox.Location = new System.Drawing.Point(474, 10);
            this.RecieveTextBox.Name = "RecieveTextBox";
            this.RecieveTextBox.ReadOnly = true;
            this.RecieveTextBox.Size = new System.Drawing.Size(160, 24);
            this.RecieveTextBox.TabIndex = 3;
            this.RecieveTextBox.DoubleClick += new System.EventHandler(this.RecieveTextBox_DoubleClick);
            // 
            // RecieveBtn
            // 
            this.RecieveBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.RecieveBtn.Location = new System.Drawing.Point(438, 10);
            this.RecieveBtn.Name = "RecieveBtn";
            this.RecieveBtn.Size = new System.Drawing.Size(30, 28);
            this.RecieveBtn.TabIndex = 4;
            this.RecieveBtn.Text = "...";
            this.RecieveBtn.ThemeName = "Office2010Silver";
            this.RecieveBtn.Click += new System.EventHandler(this.RecieveTextBox_DoubleClick);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = false;
            this.label2.Location = new System.Drawing.Point(240, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 24);
            this.label2.Text = "اسناد پرداختنی:";
            // 
            // PayTextBox
            // 
            this.PayTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PayTextBox.Location = new System.Drawing.Point(74, 10);
            this.PayTextBox.Name = "PayTextBox";
            this.PayTextBox.ReadOnly = true;
            this.PayTextBox.Size = new System.Drawing.Size(160, 24);
            this.PayTextBox.TabIndex = 5;
            this.PayTextBox.DoubleClick += new System.EventHandler(this.PayTextBox_DoubleClick);
            // 
            // PayBtn
            // 
            this.PayBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PayBtn.Location = new System.Drawing.Point(38, 10);
            this.PayBtn.Name = "PayBtn";
            this.PayBtn.Size = new System.Drawing.Size(30, 28);
            this.PayBtn.TabIndex = 6;
            this.PayBtn.Text = "...";
            this.PayBtn.ThemeName = "Office2010Silver";
            this.PayBtn.Click += new System.EventHandler(this.PayTextBox_DoubleClick);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = false;
            this.label3.Location = new System.Drawing.Point(640, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 24);
            this.label3.Text = "اسناد در جریان وصول:";
            // 
            // AtialVosolTextBox
            // 
            this.AtialVosolTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AtialVosolTextBox.Location = new System.Drawing.Point(474, 44);
            this.AtialVosolTextBox.Name = "AtialVosolTextBox";
            this.AtialVosolTextBox.ReadOnly = true;
            this.AtialVosolTextBox.Size = new System.Drawing.Size(160, 24);
            this.AtialVosolTextBox.TabIndex = 7;
            this.AtialVosolTextBox.DoubleClick += new System.EventHandler(this.AtialVosolTextBox_DoubleClick);
            // 
            // AtialVosolBtn
            // 
            this.AtialVosolBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AtialVosolBtn.Location = new System.Drawing.Point(438, 44);
            this.AtialVosolBtn.Name = "AtialVosolBtn";
            this.AtialVosolBtn.Size = new System.Drawing.Size(30, 28);
            this.AtialVosolBtn.TabIndex = 8;
            this.AtialVosolBtn.Text = "...";
            this.AtialVosolBtn.ThemeName = "Office2010Silver";
            this.AtialVosolBtn.Click += new System.EventHandler(this.AtialVosolTextBox_DoubleClick);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = false;
            this.label4.Location = new System.Drawing.Point(240, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(150, 24);
            this.label4.Text = "هزینه:";
            // 
            // CostTextBox
            // 
            this.CostTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CostTextBox.Location = new System.Drawing.Point(74, 44);
            this.CostTextBox.Name = "CostTextBox";
            this.CostTextBox.ReadOnly = true;
            this.CostTextBox.Size = new System.Drawing.Size(160, 24);
            this.CostTextBox.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = false;
            this.label5.Location = new System.Drawing.Point(640, 78);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(150, 24);
            this.label5.Text = "درآمد:";
            // 
            // IncomeTextBox
            // 
            this.IncomeTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.IncomeTextBox.Location = new System.Drawing.Point(474, 78);
            this.IncomeTextBox.Name = "IncomeTextBox";
            this.IncomeTextBox.ReadOnly = true;
            this.IncomeTextBox.Size = new System.Drawing.Size(160, 24);
            this.IncomeTextBox.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = false;
            this.label6.Location = new System.Drawing.Point(240, 78);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(150, 24);
            this.label6.Text = "عملکرد:";
            // 
            // AmalkardTextBox
            // 
            this.AmalkardTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AmalkardTextBox.Location = new System.Drawing.Point(74, 78);
            this.AmalkardTextBox.Name = "AmalkardTextBox";
            this.AmalkardTextBox.ReadOnly = true;
            this.AmalkardTextBox.Size = new System.Drawing.Size(160, 24);
            this.AmalkardTextBox.TabIndex = 11;
            this.AmalkardTextBox.DoubleClick += new System.EventHandler(this.AmalkardTextBox_DoubleClick);
            // 
            // AmalkardBtn
            // 
            this.AmalkardBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AmalkardBtn.Location = new System.Drawing.Point(38, 78);
            this.AmalkardBtn.Name = "AmalkardBtn";
            this.AmalkardBtn.Size = new System.Drawing.Size(30, 28);
            this.AmalkardBtn.TabIndex = 12;
            this.AmalkardBtn.Text = "...";
            this.AmalkardBtn.ThemeName = "Office2010Silver";
            this.AmalkardBtn.Click += new System.EventHandler(this.AmalkardTextBox_DoubleClick);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = false;
            this.label7.Location = new System.Drawing.Point(640, 112);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(150, 24);
            this.label7.Text = "سود و زیان سال جاری:";
            // 
            // ProfitThisYearTextBox
            // 
            this.ProfitThisYearTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ProfitThisYearTextBox.Location = new System.Drawing.Point(474, 112);
            this.ProfitThisYearTextBox.Name = "ProfitThisYearTextBox";
            this.ProfitThisYearTextBox.ReadOnly = true;
            this.ProfitThisYearTextBox.Size = new System.Drawing.Size(160, 24);
            this.ProfitThisYearTextBox.TabIndex = 13;
            this.ProfitThisYearTextBox.DoubleClick += new System.EventHandler(this.ProfitThisYearTextBox_DoubleClick);
            // 
            // ProfitThisYearBtn
            // 
            this.ProfitThisYearBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ProfitThisYearBtn.Location = new System.Drawing.Point(438, 112);
            this.ProfitThisYearBtn.Name = "ProfitThisYearBtn";
            this.ProfitThisYearBtn.Size = new System.Drawing.Size(30, 28);
            this.ProfitThisYearBtn.TabIndex = 14;
            this.ProfitThisYearBtn.Text = "...";
            this.ProfitThisYearBtn.ThemeName = "Office2010Silver";
            this.ProfitThisYearBtn.Click += new System.EventHandler(this.ProfitThisYearTextBox_DoubleClick);
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = false;
            this.label8.Location = new System.Drawing.Point(240, 112);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(150, 24);
            this.label8.Text = "سود و زیان انباشته:";
            // 
            // ProfitYearlyTextBox
            // 
            this.ProfitYearlyTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ProfitYearlyTextBox.Location = new System.Drawing.Point(74, 112);
            this.ProfitYearlyTextBox.Name = "ProfitYearlyTextBox";
            this.ProfitYearlyTextBox.ReadOnly = true;
            this.ProfitYearlyTextBox.Size = new System.Drawing.Size(160, 24);
            this.ProfitYearlyTextBox.TabIndex = 15;
            this.ProfitYearlyTextBox.DoubleClick += new System.EventHandler(this.ProfitYearlyTextBox_DoubleClick);
            // 
            // ProfitYearlyBtn
            // 
            this.ProfitYearlyBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ProfitYearlyBtn.Location = new System.Drawing.Point(38, 112);
            this.ProfitYearlyBtn.Name = "ProfitYearlyBtn";
            this.ProfitYearlyBtn.Size = new System.Drawing.Size(30, 28);
            this.ProfitYearlyBtn.TabIndex = 16;
            this.ProfitYearlyBtn.Text = "...";
            this.ProfitYearlyBtn.ThemeName = "Office2010Silver";
            this.ProfitYearlyBtn.Click += new System.EventHandler(this.ProfitYearlyTextBox_DoubleClick);
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = false;
            this.label9.Location = new System.Drawing.Point(640, 146);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(150, 24);
            this.label9.Text = "تراز افتتاحیه:";
            // 
            // OpenTextBox
            // 
            this.OpenTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.OpenTextBox.Location = new System.Drawing.Point(474, 146);
            this.OpenTextBox.Name = "OpenTextBox";
            this.OpenTextBox.ReadOnly = true;
            this.OpenTextBox.Size = new System.Drawing.Size(160, 24);
            this.OpenTextBox.TabIndex = 17;
            this.OpenTextBox.DoubleClick += new System.EventHandler(this.OpenTextBox_DoubleClick);
            // 
            // OpenBtn
            // 
            this.OpenBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.OpenBtn.Location = new System.Drawing.Point(438, 146);
            this.OpenBtn.Name = "OpenBtn";
            this.OpenBtn.Size = new System.Drawing.Size(30, 28);
            this.OpenBtn.TabIndex = 18;
            this.OpenBtn.Text = "...";
            this.OpenBtn.ThemeName = "Office2010Silver";
            this.OpenBtn.Click += new System.EventHandler(this.OpenTextBox_DoubleClick);
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = false;
            this.label10.Location = new System.Drawing.Point(240, 146);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(150, 24);
            this.label10.Text = "تراز اختتامیه:";
            // 
            // CloseTextBox
            // 
            this.CloseTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CloseTextBox.Location = new System.Drawing.Point(74, 146);
            this.CloseTextBox.Name = "CloseTextBox";
            this.CloseTextBox.ReadOnly = true;
            this.CloseTextBox.Size = new System.Drawing.Size(160, 24);
            this.CloseTextBox.TabIndex = 19;
            this.CloseTextBox.DoubleClick += new System.EventHandler(this.CloseTextBox_DoubleClick);
            // 
            // CloseBtn
            // 
            this.CloseBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CloseBtn.Location = new System.Drawing.Point(38, 146);
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.Size = new System.Drawing.Size(30, 28);
            this.CloseBtn.TabIndex = 20;
            this.CloseBtn.Text = "...";
            this.CloseBtn.ThemeName = "Office2010Silver";
            this.CloseBtn.Click += new System.EventHandler(this.CloseTextBox_DoubleClick);
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label11.AutoSize = false;
            this.label11.Location = new System.Drawing.Point(640, 180);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(150, 24);
            this.label11.Text = "تنخواه:";
            // 
            // TankhahTextBox
            // 
            this.TankhahTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.TankhahTextBox.Location = new System.Drawing.Point(474, 180);
            this.TankhahTextBox.Name = "TankhahTextBox";
            this.TankhahTextBox.ReadOnly = true;
            this.TankhahTextBox.Size = new System.Drawing.Size(160, 24);
            this.TankhahTextBox.TabIndex = 21;
            // 
            // TankhahBtn
            // 
            this.TankhahBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.TankhahBtn.Location = new System.Drawing.Point(438, 180);
            this.TankhahBtn.Name = "TankhahBtn";
            this.TankhahBtn.Size = new System.Drawing.Size(30, 28);
            this.TankhahBtn.TabIndex = 22;
            this.TankhahBtn.Text = "...";
            this.TankhahBtn.ThemeName = "Office2010Silver";
            this.TankhahBtn.Click += new System.EventHandler(this.TankhahBtn_Click);
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label18.AutoSize = false;
            this.label18.Location = new System.Drawing.Point(240, 180);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(150, 24);
            this.label18.Text = "سهم اتاق اصناف:";
            // 
            // UnionPercentTextBox
            // 
            this.UnionPercentTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.UnionPercentTextBox.Location = new System.Drawing.Point(74, 180);
            this.UnionPercentTextBox.Name = "UnionPercentTextBox";
            this.UnionPercentTextBox.ReadOnly = true;
            this.UnionPercentTextBox.Size = new System.Drawing.Size(160, 24);
            this.UnionPercentTextBox.TabIndex = 23;
            // 
            // UnionPercentBtn
            // 
            this.UnionPercentBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.UnionPercentBtn.Location = new System.Drawing.Point(38, 180);
            this.UnionPercentBtn.Name = "UnionPercentBtn";
            this.UnionPercentBtn.Size = new System.Drawing.Size(30, 28);
            this.UnionPercentBtn.TabIndex = 24;
            this.UnionPercentBtn.Text = "...";
            this.UnionPercentBtn.ThemeName = "Office2010Silver";
            this.UnionPercentBtn.Click += new System.EventHandler(this.UnionPercentBtn_Click);
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label19.AutoSize = false;
            this.label19.Location = new System.Drawing.Point(640, 214);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(150, 24);
            this.label19.Text = "سهم بیست درصد:";
            // 
            // Union20PercentTextBox
            // 
            this.Union20PercentTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Union20PercentTextBox.Location = new System.Drawing.Point(474, 214);
            this.Union20PercentTextBox.Name = "Union20PercentTextBox";
            this.Union20PercentTextBox.ReadOnly = true;
            this.Union20PercentTextBox.Size = new System.Drawing.Size(160, 24);
            this.Union20PercentTextBox.TabIndex = 25;
            // 
            // Union20PercentButton
            // 
            this.Union20PercentButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Union20PercentButton.Location = new System.Drawing.Point(438, 214);
            this.Union20PercentButton.Name = "Union20PercentButton";
            this.Union20PercentButton.Size = new System.Drawing.Size(30, 28);
            this.Union20PercentButton.TabIndex = 26;
            this.Union20PercentButton.Text = "...";
            this.Union20PercentButton.ThemeName = "Office2010Silver";
            this.Union20PercentButton.Click += new System.EventHandler(this.Union20PercentButton_Click);
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label22.AutoSize = false;
            this.label22.Location = new System.Drawing.Point(240, 214);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(150, 24);
            this.label22.Text = "سهم اتاق اصناف ایران:";
            // 
            // IranUnionPercentTextBox
            // 
            this.IranUnionPercentTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.IranUnionPercentTextBox.Location = new System.Drawing.Point(74, 214);
            this.IranUnionPercentTextBox.Name = "IranUnionPercentTextBox";
            this.IranUnionPercentTextBox.ReadOnly = true;
            this.IranUnionPercentTextBox.Size = new System.Drawing.Size(160, 24);
            this.IranUnionPercentTextBox.TabIndex = 27;
            // 
            // IranUnionPercentBtn
            // 
            this.IranUnionPercentBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.IranUnionPercentBtn.Location = new System.Drawing.Point(38, 214);
            this.IranUnionPercentBtn.Name = "IranUnionPercentBtn";
            this.IranUnionPercentBtn.Size = new System.Drawing.Size(30, 28);
            this.IranUnionPercentBtn.TabIndex = 28;
            this.IranUnionPercentBtn.Text = "...";
            this.IranUnionPercentBtn.ThemeName = "Office2010Silver";
            this.IranUnionPercentBtn.Click += new System.EventHandler(this.IranUnionPercentBtn_Click);
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label20.AutoSize = false;
            this.label20.Location = new System.Drawing.Point(640, 248);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(150, 24);
            this.label20.Text = "آموزش:";
            // 
            // LearnTextBox
            // 
            this.LearnTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.LearnTextBox.Location = new System.Drawing.Point(474, 248);
            this.LearnTextBox.Name = "LearnTextBox";
            this.LearnTextBox.ReadOnly = true;
            this.LearnTextBox.Size = new System.Drawing.Size(160, 24);
            this.LearnTextBox.TabIndex = 29;
            // 
            // LearnBtn
            // 
            this.LearnBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.LearnBtn.Location = new System.Drawing.Point(438, 248);
            this.LearnBtn.Name = "LearnBtn";
            this.LearnBtn.Size = new System.Drawing.Size(30, 28);
            this.LearnBtn.TabIndex = 30;
            this.LearnBtn.Text = "...";
            this.LearnBtn.ThemeName = "Office2010Silver";
            this.LearnBtn.Click += new System.EventHandler(this.LearnBtn_Click);
            // 
            // label21
            // 
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label21.AutoSize = false;
            this.label21.Location = new System.Drawing.Point(240, 248);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(150, 24);
            this.label21.Text = "فروش:";
            // 
            // SaleTextBox
            // 
            this.SaleTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SaleTextBox.Location = new System.Drawing.Point(74, 248);
            this.SaleTextBox.Name = "SaleTextBox";
            this.SaleTextBox.ReadOnly = true;
            this.SaleTextBox.Size = new System.Drawing.Size(160, 24);
            this.SaleTextBox.TabIndex = 31;
            // 
            // SaleBtn
            // 
            this.SaleBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SaleBtn.Location = new System.Drawing.Point(38, 248);
            this.SaleBtn.Name = "SaleBtn";
            this.SaleBtn.Size = new System.Drawing.Size(30, 28);
            this.SaleBtn.TabIndex = 32;
            this.SaleBtn.Text = "...";
            this.SaleBtn.ThemeName = "Office2010Silver";
            this.SaleBtn.Click += new System.EventHandler(this.SaleBtn_Click);
            // 
            // UnionGroupBox
            // 
            this.UnionGroupBox.Controls.Add(this.GuildCreditBtn);
            this.UnionGroupBox.Controls.Add(this.GuildCreditTextBox);
            this.UnionGroupBox.Controls.Add(this.label14);
            this.UnionGroupBox.Controls.Add(this.GuildDebtBtn);
            this.UnionGroupBox.Controls.Add(this.GuildDebtTextBox);
            this.UnionGroupBox.Controls.Add(this.label13);
            this.UnionGroupBox.Controls.Add(this.GuildCurrentBtn);
            this.UnionGroupBox.Controls.Add(this.GuildCurrentTextBox);
            this.UnionGroupBox.Controls.Add(this.label12);
            this.UnionGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.UnionGroupBox.Location = new System.Drawing.Point(0, 282);
            this.UnionGroupBox.Name = "UnionGroupBox";
            this.UnionGroupBox.Size = new System.Drawing.Size(800, 80);
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label12.AutoSize = false;
            this.label12.Location = new System.Drawing.Point(640, 5);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(150, 24);
            this.label12.Text = "جاری اصناف:";
            // 
            // GuildCurrentTextBox
            // 
            this.GuildCurrentTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.GuildCurrentTextBox.Location = new System.Drawing.Point(474, 5);
            this.GuildCurrentTextBox.Name = "GuildCurrentTextBox";
            this.GuildCurrentTextBox.ReadOnly = true;
            this.GuildCurrentTextBox.Size = new System.Drawing.Size(160, 24);
            this.GuildCurrentTextBox.TabIndex = 33;
            // 
            // GuildCurrentBtn
            // 
            this.GuildCurrentBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.GuildCurrentBtn.Location = new System.Drawing.Point(438, 5);
            this.GuildCurrentBtn.Name = "GuildCurrentBtn";
            this.GuildCurrentBtn.Size = new System.Drawing.Size(30, 28);
            this.GuildCurrentBtn.TabIndex = 34;
            this.GuildCurrentBtn.Text = "...";
            this.GuildCurrentBtn.ThemeName = "Office2010Silver";
            this.GuildCurrentBtn.Click += new System.EventHandler(this.GuildCurrentBtn_Click);
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label13.AutoSize = false;
            this.label13.Location = new System.Drawing.Point(240, 5);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(150, 24);
            this.label13.Text = "بدهی اصناف:";
            // 
            // GuildDebtTextBox
            // 
            this.GuildDebtTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.GuildDebtTextBox.Location = new System.Drawing.Point(74, 5);
            this.GuildDebtTextBox.Name = "GuildDebtTextBox";
            this.GuildDebtTextBox.ReadOnly = true;
            this.GuildDebtTextBox.Size = new System.Drawing.Size(160, 24);
            this.GuildDebtTextBox.TabIndex = 35;
            this.GuildDebtTextBox.DoubleClick += new System.EventHandler(this.GuildDebtTextBox_DoubleClick);
            // 
            // GuildDebtBtn
            // 
            this.GuildDebtBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.GuildDebtBtn.Location = new System.Drawing.Point(38, 5);
            this.GuildDebtBtn.Name = "GuildDebtBtn";
            this.GuildDebtBtn.Size = new System.Drawing.Size(30, 28);
            this.GuildDebtBtn.TabIndex = 36;
            this.GuildDebtBtn.Text = "...";
            this.GuildDebtBtn.ThemeName = "Office2010Silver";
            this.GuildDebtBtn.Click += new System.EventHandler(this.GuildDebtTextBox_DoubleClick);
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label14.AutoSize = false;
            this.label14.Location = new System.Drawing.Point(640, 39);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(150, 24);
            this.label14.Text = "طلب اصناف:";
            // 
            // GuildCreditTextBox
            // 
            this.GuildCreditTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.GuildCreditTextBox.Location = new System.Drawing.Point(474, 39);
            this.GuildCreditTextBox.Name = "GuildCreditTextBox";
            this.GuildCreditTextBox.ReadOnly = true;
            this.GuildCreditTextBox.Size = new System.Drawing.Size(160, 24);
            this.GuildCreditTextBox.TabIndex = 37;
            this.GuildCreditTextBox.DoubleClick += new System.EventHandler(this.GuildCreditTextBox_DoubleClick);
            // 
            // GuildCreditBtn
            // 
            this.GuildCreditBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.GuildCreditBtn.Location = new System.Drawing.Point(438, 39);
            this.GuildCreditBtn.Name = "GuildCreditBtn";
            this.GuildCreditBtn.Size = new System.Drawing.Size(30, 28);
            this.GuildCreditBtn.TabIndex = 38;
            this.GuildCreditBtn.Text = "...";
            this.GuildCreditBtn.ThemeName = "Office2010Silver";
            this.GuildCreditBtn.Click += new System.EventHandler(this.GuildCreditTextBox_DoubleClick);
            // 
            // DefaultAccountHeaddingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(800, 470);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DefaultAccountHeaddingsForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "حساب های پیش فرض";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.DefaultAccountHeaddings_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DefaultAccountHeaddingsForm_KeyDown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DoOperatopmButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RecieveTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecieveBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AtialVosolTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AtialVosolBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IncomeTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmalkardTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmalkardBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProfitThisYearTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProfitThisYearBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProfitYearlyTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProfitYearlyBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TankhahTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TankhahBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnionPercentTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnionPercentBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Union20PercentTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Union20PercentButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IranUnionPercentTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IranUnionPercentBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LearnTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LearnBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaleTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaleBtn)).EndInit();
            this.UnionGroupBox.ResumeLayout(false);
            this.UnionGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GuildCurrentTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuildCurrentBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuildDebtTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuildDebtBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuildCreditTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuildCreditBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadButton DoOperatopmButton;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private Telerik.WinControls.UI.RadButton HelpBtn;
        private Telerik.WinControls.UI.RadTextBox IncomeTextBox;
        private Telerik.WinControls.UI.RadTextBox CostTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadButton IranUnionPercentBtn;
        private Telerik.WinControls.UI.RadTextBox IranUnionPercentTextBox;
        private System.Windows.Forms.Label label22;
        private Telerik.WinControls.UI.RadButton Union20PercentButton;
        private Telerik.WinControls.UI.RadTextBox Union20PercentTextBox;
        private System.Windows.Forms.Label label19;
        private Telerik.WinControls.UI.RadButton UnionPercentBtn;
        private Telerik.WinControls.UI.RadTextBox UnionPercentTextBox;
        private System.Windows.Forms.Label label18;
        private Telerik.WinControls.UI.RadButton TankhahBtn;
        private Telerik.WinControls.UI.RadTextBox TankhahTextBox;
        private System.Windows.Forms.Label label7;
        private Telerik.WinControls.UI.RadButton AtialVosolBtn;
        private Telerik.WinControls.UI.RadButton RecieveBtn;
        private Telerik.WinControls.UI.RadButton PayBtn;
        private Telerik.WinControls.UI.RadTextBox AtialVosolTextBox;
        private Telerik.WinControls.UI.RadTextBox PayTextBox;
        private Telerik.WinControls.UI.RadTextBox RecieveTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Telerik.WinControls.UI.RadButton LearnBtn;
        private Telerik.WinControls.UI.RadButton SaleBtn;
        private Telerik.WinControls.UI.RadTextBox SaleTextBox;
        private Telerik.WinControls.UI.RadTextBox LearnTextBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private Telerik.WinControls.UI.RadButton ProfitYearlyBtn;
        private Telerik.WinControls.UI.RadButton CloseBtn;
        private Telerik.WinControls.UI.RadButton ProfitThisYearBtn;
        private Telerik.WinControls.UI.RadButton OpenBtn;
        private Telerik.WinControls.UI.RadTextBox OpenTextBox;
        private Telerik.WinControls.UI.RadTextBox CloseTextBox;
        private Telerik.WinControls.UI.RadTextBox ProfitThisYearTextBox;
        private Telerik.WinControls.UI.RadTextBox ProfitYearlyTextBox;
        private Telerik.WinControls.UI.RadButton AmalkardBtn;
        private Telerik.WinControls.UI.RadTextBox AmalkardTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel UnionGroupBox;
        private Telerik.WinControls.UI.RadButton GuildDebtBtn;
        private Telerik.WinControls.UI.RadButton GuildCreditBtn;
        private Telerik.WinControls.UI.RadButton GuildCurrentBtn;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private Telerik.WinControls.UI.RadTextBox GuildCreditTextBox;
        private Telerik.WinControls.UI.RadTextBox GuildDebtTextBox;
        private Telerik.WinControls.UI.RadTextBox GuildCurrentTextBox;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel3;
    }
}
