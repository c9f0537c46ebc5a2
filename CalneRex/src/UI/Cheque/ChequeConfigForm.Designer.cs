namespace CalneRex.UI.Cheque
{
    partial class ChequeConfigForm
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
            this.MainPanel = new Telerik.WinControls.UI.RadPanel();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.NameTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.NameTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.DateInNumberTitleLabel = new Telerik.WinControls.UI.RadLabel();
            this.DateInNumberTopTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.DateInNumberTopTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.DateInNumberLeftTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.DateInNumberLeftTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.DateInStringTitleLabel = new Telerik.WinControls.UI.RadLabel();
            this.DateInStringTopTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.DateInStringTopTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.DateInStringLeftTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.DateInStringLeftTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.DateInStringCharacterTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.DateInStringCharacterTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.MoneyInNumberTitleLabel = new Telerik.WinControls.UI.RadLabel();
            this.MoneyInNumberTopTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.MoneyInNumberTopTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.MoneyInNumberLeftTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.MoneyInNumberLeftTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.MoneyInNumberCharacterTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.MoneyInNumberCharacterTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.MoneyInStringTitleLabel = new Telerik.WinControls.UI.RadLabel();
            this.MoneyInStringTopTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.MoneyInStringTopTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.MoneyInStringLeftTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.MoneyInStringLeftTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.MoneyInStringCharacterTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.MoneyInStringCharacterTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PayToNameTitleLabel = new Telerik.WinControls.UI.RadLabel();
            this.PayToNameTopTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.PayToNameTopTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PayToNameLeftTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.PayToNameLeftTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PayToNameCharacterTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.PayToNameCharacterTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PayToNationalCodeTitleLabel = new Telerik.WinControls.UI.RadLabel();
            this.PayToNationalCodeTopTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.PayToNationalCodeTopTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PayToNationalCodeLeftTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.PayToNationalCodeLeftTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PayToNationalCodeCharacterTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.PayToNationalCodeCharacterTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.SaveButton = new Telerik.WinControls.UI.RadButton();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).BeginInit();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NameTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateInNumberTitleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateInNumberTopTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateInNumberTopTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateInNumberLeftTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateInNumberLeftTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateInStringTitleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateInStringTopTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateInStringTopTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateInStringLeftTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateInStringLeftTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateInStringCharacterTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateInStringCharacterTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyInNumberTitleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyInNumberTopTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyInNumberTopTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyInNumberLeftTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyInNumberLeftTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyInNumberCharacterTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyInNumberCharacterTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyInStringTitleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyInStringTopTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyInStringTopTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyInStringLeftTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyInStringLeftTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyInStringCharacterTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyInStringCharacterTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToNameTitleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToNameTopTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToNameTopTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToNameLeftTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToNameLeftTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToNameCharacterTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToNameCharacterTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToNationalCodeTitleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToNationalCodeTopTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToNationalCodeTopTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToNationalCodeLeftTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToNationalCodeLeftTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToNationalCodeCharacterTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToNationalCodeCharacterTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.NameTextBoxLabel);
            this.MainPanel.Controls.Add(this.NameTextBox);
            this.MainPanel.Controls.Add(this.DateInNumberTitleLabel);
            this.MainPanel.Controls.Add(this.DateInNumberTopTextBoxLabel);
            this.MainPanel.Controls.Add(this.DateInNumberTopTextBox);
            this.MainPanel.Controls.Add(this.DateInNumberLeftTextBoxLabel);
            this.MainPanel.Controls.Add(this.DateInNumberLeftTextBox);
            this.MainPanel.Controls.Add(this.DateInStringTitleLabel);
            this.MainPanel.Controls.Add(this.DateInStringTopTextBoxLabel);
            this.MainPanel.Controls.Add(this.DateInStringTopTextBox);
            this.MainPanel.Controls.Add(this.DateInStringLeftTextBoxLabel);
            this.MainPanel.Controls.Add(this.DateInStringLeftTextBox);
            this.MainPanel.Controls.Add(this.DateInStringCharacterTextBoxLabel);
            this.MainPanel.Controls.Add(this.DateInStringCharacterTextBox);
            this.MainPanel.Controls.Add(this.MoneyInNumberTitleLabel);
            this.MainPanel.Controls.Add(this.MoneyInNumberTopTextBoxLabel);
            this.MainPanel.Controls.Add(this.MoneyInNumberTopTextBox);
            this.MainPanel.Controls.Add(this.MoneyInNumberLeftTextBoxLabel);
            this.MainPanel.Controls.Add(this.MoneyInNumberLeftTextBox);
            this.MainPanel.Controls.Add(this.MoneyInNumberCharacterTextBoxLabel);
            this.MainPanel.Controls.Add(this.MoneyInNumberCharacterTextBox);
            this.MainPanel.Controls.Add(this.MoneyInStringTitleLabel);
            this.MainPanel.Controls.Add(this.MoneyInStringTopTextBoxLabel);
            this.MainPanel.Controls.Add(this.MoneyInStringTopTextBox);
            this.MainPanel.Controls.Add(this.MoneyInStringLeftTextBoxLabel);
            this.MainPanel.Controls.Add(this.MoneyInStringLeftTextBox);
            this.MainPanel.Controls.Add(this.MoneyInStringCharacterTextBoxLabel);
            this.MainPanel.Controls.Add(this.MoneyInStringCharacterTextBox);
            this.MainPanel.Controls.Add(this.PayToNameTitleLabel);
            this.MainPanel.Controls.Add(this.PayToNameTopTextBoxLabel);
            this.MainPanel.Controls.Add(this.PayToNameTopTextBox);
            this.MainPanel.Controls.Add(this.PayToNameLeftTextBoxLabel);
            this.MainPanel.Controls.Add(this.PayToNameLeftTextBox);
            this.MainPanel.Controls.Add(this.PayToNameCharacterTextBoxLabel);
            this.MainPanel.Controls.Add(this.PayToNameCharacterTextBox);
            this.MainPanel.Controls.Add(this.PayToNationalCodeTitleLabel);
            this.MainPanel.Controls.Add(this.PayToNationalCodeTopTextBoxLabel);
            this.MainPanel.Controls.Add(this.PayToNationalCodeTopTextBox);
            this.MainPanel.Controls.Add(this.PayToNationalCodeLeftTextBoxLabel);
            this.MainPanel.Controls.Add(this.PayToNationalCodeLeftTextBox);
            this.MainPanel.Controls.Add(this.PayToNationalCodeCharacterTextBoxLabel);
            this.MainPanel.Controls.Add(this.PayToNationalCodeCharacterTextBox);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Name = "MainPanel";
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.SaveButton);
            this.ButtonsPanel.Controls.Add(this.CancelButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonsPanel.Size = new System.Drawing.Size(560, 51);
            // 
            // NameTextBoxLabel
            // 
            this.NameTextBoxLabel.Location = new System.Drawing.Point(450, 15);
            this.NameTextBoxLabel.Name = "NameTextBoxLabel";
            this.NameTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.NameTextBoxLabel.Size = new System.Drawing.Size(100, 22);
            this.NameTextBoxLabel.TabIndex = 0;
            this.NameTextBoxLabel.Text = "عنوان قالب:";
            this.NameTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.NameTextBoxLabel.AutoSize = false;
            // 
            // NameTextBox
            // 
            this.NameTextBox.Location = new System.Drawing.Point(10, 12);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(434, 28);
            this.NameTextBox.TabIndex = 1;
            this.NameTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.NameTextBox.MaxLength = 100;
            this.NameTextBox.Enter += new System.EventHandler(this.PersianTextBox_Enter);
            // 
            // DateInNumberTitleLabel
            // 
            this.DateInNumberTitleLabel.Location = new System.Drawing.Point(430, 49);
            this.DateInNumberTitleLabel.Name = "DateInNumberTitleLabel";
            this.DateInNumberTitleLabel.AutoSize = false;
            this.DateInNumberTitleLabel.Size = new System.Drawing.Size(110, 22);
            this.DateInNumberTitleLabel.TabIndex = 2;
            this.DateInNumberTitleLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DateInNumberTitleLabel.Text = "تاریخ به عدد:";
            this.DateInNumberTitleLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DateInNumberTopTextBoxLabel
            // 
            this.DateInNumberTopTextBoxLabel.Location = new System.Drawing.Point(389, 49);
            this.DateInNumberTopTextBoxLabel.Name = "DateInNumberTopTextBoxLabel";
            this.DateInNumberTopTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DateInNumberTopTextBoxLabel.Size = new System.Drawing.Size(35, 22);
            this.DateInNumberTopTextBoxLabel.TabIndex = 3;
            this.DateInNumberTopTextBoxLabel.Text = "بالا:";
            this.DateInNumberTopTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.DateInNumberTopTextBoxLabel.AutoSize = false;
            // 
            // DateInNumberTopTextBox
            // 
            this.DateInNumberTopTextBox.Location = new System.Drawing.Point(325, 46);
            this.DateInNumberTopTextBox.Name = "DateInNumberTopTextBox";
            this.DateInNumberTopTextBox.Size = new System.Drawing.Size(60, 28);
            this.DateInNumberTopTextBox.TabIndex = 4;
            this.DateInNumberTopTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DateInNumberTopTextBox.MaxLength = 5;
            this.DateInNumberTopTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // DateInNumberLeftTextBoxLabel
            // 
            this.DateInNumberLeftTextBoxLabel.Location = new System.Drawing.Point(284, 49);
            this.DateInNumberLeftTextBoxLabel.Name = "DateInNumberLeftTextBoxLabel";
            this.DateInNumberLeftTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DateInNumberLeftTextBoxLabel.Size = new System.Drawing.Size(30, 22);
            this.DateInNumberLeftTextBoxLabel.TabIndex = 5;
            this.DateInNumberLeftTextBoxLabel.Text = "چپ:";
            this.DateInNumberLeftTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.DateInNumberLeftTextBoxLabel.AutoSize = false;
            // 
            // DateInNumberLeftTextBox
            // 
            this.DateInNumberLeftTextBox.Location = new System.Drawing.Point(220, 46);
            this.DateInNumberLeftTextBox.Name = "DateInNumberLeftTextBox";
            this.DateInNumberLeftTextBox.Size = new System.Drawing.Size(60, 28);
            this.DateInNumberLeftTextBox.TabIndex = 6;
            this.DateInNumberLeftTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DateInNumberLeftTextBox.MaxLength = 5;
            this.DateInNumberLeftTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // DateInStringTitleLabel
            // 
            this.DateInStringTitleLabel.Location = new System.Drawing.Point(430, 83);
            this.DateInStringTitleLabel.Name = "DateInStringTitleLabel";
            this.DateInStringTitleLabel.AutoSize = false;
            this.DateInStringTitleLabel.Size = new System.Drawing.Size(110, 22);
            this.DateInStringTitleLabel.TabIndex = 7;
            this.DateInStringTitleLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DateInStringTitleLabel.Text = "تاریخ به حروف:";
            this.DateInStringTitleLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DateInStringTopTextBoxLabel
            // 
            this.DateInStringTopTextBoxLabel.Location = new System.Drawing.Point(389, 83);
            this.DateInStringTopTextBoxLabel.Name = "DateInStringTopTextBoxLabel";
            this.DateInStringTopTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DateInStringTopTextBoxLabel.Size = new System.Drawing.Size(35, 22);
            this.DateInStringTopTextBoxLabel.TabIndex = 8;
            this.DateInStringTopTextBoxLabel.Text = "بالا:";
            this.DateInStringTopTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.DateInStringTopTextBoxLabel.AutoSize = false;
            // 
            // DateInStringTopTextBox
            // 
            this.DateInStringTopTextBox.Location = new System.Drawing.Point(325, 80);
            this.DateInStringTopTextBox.Name = "DateInStringTopTextBox";
            this.DateInStringTopTextBox.Size = new System.Drawing.Size(60, 28);
            this.DateInStringTopTextBox.TabIndex = 9;
            this.DateInStringTopTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DateInStringTopTextBox.MaxLength = 5;
            this.DateInStringTopTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // DateInStringLeftTextBoxLabel
            // 
            this.DateInStringLeftTextBoxLabel.Location = new System.Drawing.Point(284, 83);
            this.DateInStringLeftTextBoxLabel.Name = "DateInStringLeftTextBoxLabel";
            this.DateInStringLeftTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DateInStringLeftTextBoxLabel.Size = new System.Drawing.Size(30, 22);
            this.DateInStringLeftTextBoxLabel.TabIndex = 10;
            this.DateInStringLeftTextBoxLabel.Text = "چپ:";
            this.DateInStringLeftTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.DateInStringLeftTextBoxLabel.AutoSize = false;
            // 
            // DateInStringLeftTextBox
            // 
            this.DateInStringLeftTextBox.Location = new System.Drawing.Point(220, 80);
            this.DateInStringLeftTextBox.Name = "DateInStringLeftTextBox";
            this.DateInStringLeftTextBox.Size = new System.Drawing.Size(60, 28);
            this.DateInStringLeftTextBox.TabIndex = 11;
            this.DateInStringLeftTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DateInStringLeftTextBox.MaxLength = 5;
            this.DateInStringLeftTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // DateInStringCharacterTextBoxLabel
            // 
            this.DateInStringCharacterTextBoxLabel.Location = new System.Drawing.Point(164, 83);
            this.DateInStringCharacterTextBoxLabel.Name = "DateInStringCharacterTextBoxLabel";
            this.DateInStringCharacterTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DateInStringCharacterTextBoxLabel.Size = new System.Drawing.Size(50, 22);
            this.DateInStringCharacterTextBoxLabel.TabIndex = 12;
            this.DateInStringCharacterTextBoxLabel.Text = "کاراکتر:";
            this.DateInStringCharacterTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.DateInStringCharacterTextBoxLabel.AutoSize = false;
            // 
            // DateInStringCharacterTextBox
            // 
            this.DateInStringCharacterTextBox.Location = new System.Drawing.Point(70, 80);
            this.DateInStringCharacterTextBox.Name = "DateInStringCharacterTextBox";
            this.DateInStringCharacterTextBox.Size = new System.Drawing.Size(90, 28);
            this.DateInStringCharacterTextBox.TabIndex = 13;
            this.DateInStringCharacterTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DateInStringCharacterTextBox.MaxLength = 10;
            // 
            // MoneyInNumberTitleLabel
            // 
            this.MoneyInNumberTitleLabel.Location = new System.Drawing.Point(430, 117);
            this.MoneyInNumberTitleLabel.Name = "MoneyInNumberTitleLabel";
            this.MoneyInNumberTitleLabel.AutoSize = false;
            this.MoneyInNumberTitleLabel.Size = new System.Drawing.Size(110, 22);
            this.MoneyInNumberTitleLabel.TabIndex = 14;
            this.MoneyInNumberTitleLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MoneyInNumberTitleLabel.Text = "مبلغ به عدد:";
            this.MoneyInNumberTitleLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MoneyInNumberTopTextBoxLabel
            // 
            this.MoneyInNumberTopTextBoxLabel.Location = new System.Drawing.Point(389, 117);
            this.MoneyInNumberTopTextBoxLabel.Name = "MoneyInNumberTopTextBoxLabel";
            this.MoneyInNumberTopTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MoneyInNumberTopTextBoxLabel.Size = new System.Drawing.Size(35, 22);
            this.MoneyInNumberTopTextBoxLabel.TabIndex = 15;
            this.MoneyInNumberTopTextBoxLabel.Text = "بالا:";
            this.MoneyInNumberTopTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.MoneyInNumberTopTextBoxLabel.AutoSize = false;
            // 
            // MoneyInNumberTopTextBox
            // 
            this.MoneyInNumberTopTextBox.Location = new System.Drawing.Point(325, 114);
            this.MoneyInNumberTopTextBox.Name = "MoneyInNumberTopTextBox";
            this.MoneyInNumberTopTextBox.Size = new System.Drawing.Size(60, 28);
            this.MoneyInNumberTopTextBox.TabIndex = 16;
            this.MoneyInNumberTopTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MoneyInNumberTopTextBox.MaxLength = 5;
            this.MoneyInNumberTopTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // MoneyInNumberLeftTextBoxLabel
            // 
            this.MoneyInNumberLeftTextBoxLabel.Location = new System.Drawing.Point(284, 117);
            this.MoneyInNumberLeftTextBoxLabel.Name = "MoneyInNumberLeftTextBoxLabel";
            this.MoneyInNumberLeftTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MoneyInNumberLeftTextBoxLabel.Size = new System.Drawing.Size(30, 22);
            this.MoneyInNumberLeftTextBoxLabel.TabIndex = 17;
            this.MoneyInNumberLeftTextBoxLabel.Text = "چپ:";
            this.MoneyInNumberLeftTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.MoneyInNumberLeftTextBoxLabel.AutoSize = false;
            // 
            // MoneyInNumberLeftTextBox
            // 
            this.MoneyInNumberLeftTextBox.Location = new System.Drawing.Point(220, 114);
            this.MoneyInNumberLeftTextBox.Name = "MoneyInNumberLeftTextBox";
            this.MoneyInNumberLeftTextBox.Size = new System.Drawing.Size(60, 28);
            this.MoneyInNumberLeftTextBox.TabIndex = 18;
            this.MoneyInNumberLeftTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MoneyInNumberLeftTextBox.MaxLength = 5;
            this.MoneyInNumberLeftTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // MoneyInNumberCharacterTextBoxLabel
            // 
            this.MoneyInNumberCharacterTextBoxLabel.Location = new System.Drawing.Point(164, 117);
            this.MoneyInNumberCharacterTextBoxLabel.Name = "MoneyInNumberCharacterTextBoxLabel";
            this.MoneyInNumberCharacterTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MoneyInNumberCharacterTextBoxLabel.Size = new System.Drawing.Size(50, 22);
            this.MoneyInNumberCharacterTextBoxLabel.TabIndex = 19;
            this.MoneyInNumberCharacterTextBoxLabel.Text = "کاراکتر:";
            this.MoneyInNumberCharacterTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.MoneyInNumberCharacterTextBoxLabel.AutoSize = false;
            // 
            // MoneyInNumberCharacterTextBox
            // 
            this.MoneyInNumberCharacterTextBox.Location = new System.Drawing.Point(70, 114);
            this.MoneyInNumberCharacterTextBox.Name = "MoneyInNumberCharacterTextBox";
            this.MoneyInNumberCharacterTextBox.Size = new System.Drawing.Size(90, 28);
            this.MoneyInNumberCharacterTextBox.TabIndex = 20;
            this.MoneyInNumberCharacterTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MoneyInNumberCharacterTextBox.MaxLength = 10;
            // 
            // MoneyInStringTitleLabel
            // 
            this.MoneyInStringTitleLabel.Location = new System.Drawing.Point(430, 151);
            this.MoneyInStringTitleLabel.Name = "MoneyInStringTitleLabel";
            this.MoneyInStringTitleLabel.AutoSize = false;
            this.MoneyInStringTitleLabel.Size = new System.Drawing.Size(110, 22);
            this.MoneyInStringTitleLabel.TabIndex = 21;
            this.MoneyInStringTitleLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MoneyInStringTitleLabel.Text = "مبلغ به حروف:";
            this.MoneyInStringTitleLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MoneyInStringTopTextBoxLabel
            // 
            this.MoneyInStringTopTextBoxLabel.Location = new System.Drawing.Point(389, 151);
            this.MoneyInStringTopTextBoxLabel.Name = "MoneyInStringTopTextBoxLabel";
            this.MoneyInStringTopTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MoneyInStringTopTextBoxLabel.Size = new System.Drawing.Size(35, 22);
            this.MoneyInStringTopTextBoxLabel.TabIndex = 22;
            this.MoneyInStringTopTextBoxLabel.Text = "بالا:";
            this.MoneyInStringTopTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.MoneyInStringTopTextBoxLabel.AutoSize = false;
            // 
            // MoneyInStringTopTextBox
            // 
            this.MoneyInStringTopTextBox.Location = new System.Drawing.Point(325, 148);
            this.MoneyInStringTopTextBox.Name = "MoneyInStringTopTextBox";
            this.MoneyInStringTopTextBox.Size = new System.Drawing.Size(60, 28);
            this.MoneyInStringTopTextBox.TabIndex = 23;
            this.MoneyInStringTopTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MoneyInStringTopTextBox.MaxLength = 5;
            this.MoneyInStringTopTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // MoneyInStringLeftTextBoxLabel
            // 
            this.MoneyInStringLeftTextBoxLabel.Location = new System.Drawing.Point(284, 151);
            this.MoneyInStringLeftTextBoxLabel.Name = "MoneyInStringLeftTextBoxLabel";
            this.MoneyInStringLeftTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MoneyInStringLeftTextBoxLabel.Size = new System.Drawing.Size(30, 22);
            this.MoneyInStringLeftTextBoxLabel.TabIndex = 24;
            this.MoneyInStringLeftTextBoxLabel.Text = "چپ:";
            this.MoneyInStringLeftTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.MoneyInStringLeftTextBoxLabel.AutoSize = false;
            // 
            // MoneyInStringLeftTextBox
            // 
            this.MoneyInStringLeftTextBox.Location = new System.Drawing.Point(220, 148);
            this.MoneyInStringLeftTextBox.Name = "MoneyInStringLeftTextBox";
            this.MoneyInStringLeftTextBox.Size = new System.Drawing.Size(60, 28);
            this.MoneyInStringLeftTextBox.TabIndex = 25;
            this.MoneyInStringLeftTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MoneyInStringLeftTextBox.MaxLength = 5;
            this.MoneyInStringLeftTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // MoneyInStringCharacterTextBoxLabel
            // 
            this.MoneyInStringCharacterTextBoxLabel.Location = new System.Drawing.Point(164, 151);
            this.MoneyInStringCharacterTextBoxLabel.Name = "MoneyInStringCharacterTextBoxLabel";
            this.MoneyInStringCharacterTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MoneyInStringCharacterTextBoxLabel.Size = new System.Drawing.Size(50, 22);
            this.MoneyInStringCharacterTextBoxLabel.TabIndex = 26;
            this.MoneyInStringCharacterTextBoxLabel.Text = "کاراکتر:";
            this.MoneyInStringCharacterTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.MoneyInStringCharacterTextBoxLabel.AutoSize = false;
            // 
            // MoneyInStringCharacterTextBox
            // 
            this.MoneyInStringCharacterTextBox.Location = new System.Drawing.Point(70, 148);
            this.MoneyInStringCharacterTextBox.Name = "MoneyInStringCharacterTextBox";
            this.MoneyInStringCharacterTextBox.Size = new System.Drawing.Size(90, 28);
            this.MoneyInStringCharacterTextBox.TabIndex = 27;
            this.MoneyInStringCharacterTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MoneyInStringCharacterTextBox.MaxLength = 10;
            // 
            // PayToNameTitleLabel
            // 
            this.PayToNameTitleLabel.Location = new System.Drawing.Point(430, 185);
            this.PayToNameTitleLabel.Name = "PayToNameTitleLabel";
            this.PayToNameTitleLabel.AutoSize = false;
            this.PayToNameTitleLabel.Size = new System.Drawing.Size(110, 22);
            this.PayToNameTitleLabel.TabIndex = 28;
            this.PayToNameTitleLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PayToNameTitleLabel.Text = "در وجه:";
            this.PayToNameTitleLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PayToNameTopTextBoxLabel
            // 
            this.PayToNameTopTextBoxLabel.Location = new System.Drawing.Point(389, 185);
            this.PayToNameTopTextBoxLabel.Name = "PayToNameTopTextBoxLabel";
            this.PayToNameTopTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PayToNameTopTextBoxLabel.Size = new System.Drawing.Size(35, 22);
            this.PayToNameTopTextBoxLabel.TabIndex = 29;
            this.PayToNameTopTextBoxLabel.Text = "بالا:";
            this.PayToNameTopTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PayToNameTopTextBoxLabel.AutoSize = false;
            // 
            // PayToNameTopTextBox
            // 
            this.PayToNameTopTextBox.Location = new System.Drawing.Point(325, 182);
            this.PayToNameTopTextBox.Name = "PayToNameTopTextBox";
            this.PayToNameTopTextBox.Size = new System.Drawing.Size(60, 28);
            this.PayToNameTopTextBox.TabIndex = 30;
            this.PayToNameTopTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PayToNameTopTextBox.MaxLength = 5;
            this.PayToNameTopTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // PayToNameLeftTextBoxLabel
            // 
            this.PayToNameLeftTextBoxLabel.Location = new System.Drawing.Point(284, 185);
            this.PayToNameLeftTextBoxLabel.Name = "PayToNameLeftTextBoxLabel";
            this.PayToNameLeftTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PayToNameLeftTextBoxLabel.Size = new System.Drawing.Size(30, 22);
            this.PayToNameLeftTextBoxLabel.TabIndex = 31;
            this.PayToNameLeftTextBoxLabel.Text = "چپ:";
            this.PayToNameLeftTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PayToNameLeftTextBoxLabel.AutoSize = false;
            // 
            // PayToNameLeftTextBox
            // 
            this.PayToNameLeftTextBox.Location = new System.Drawing.Point(220, 182);
            this.PayToNameLeftTextBox.Name = "PayToNameLeftTextBox";
            this.PayToNameLeftTextBox.Size = new System.Drawing.Size(60, 28);
            this.PayToNameLeftTextBox.TabIndex = 32;
            this.PayToNameLeftTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PayToNameLeftTextBox.MaxLength = 5;
            this.PayToNameLeftTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // PayToNameCharacterTextBoxLabel
            // 
            this.PayToNameCharacterTextBoxLabel.Location = new System.Drawing.Point(164, 185);
            this.PayToNameCharacterTextBoxLabel.Name = "PayToNameCharacterTextBoxLabel";
            this.PayToNameCharacterTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PayToNameCharacterTextBoxLabel.Size = new System.Drawing.Size(50, 22);
            this.PayToNameCharacterTextBoxLabel.TabIndex = 33;
            this.PayToNameCharacterTextBoxLabel.Text = "کاراکتر:";
            this.PayToNameCharacterTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PayToNameCharacterTextBoxLabel.AutoSize = false;
            // 
            // PayToNameCharacterTextBox
            // 
            this.PayToNameCharacterTextBox.Location = new System.Drawing.Point(70, 182);
            this.PayToNameCharacterTextBox.Name = "PayToNameCharacterTextBox";
            this.PayToNameCharacterTextBox.Size = new System.Drawing.Size(90, 28);
            this.PayToNameCharacterTextBox.TabIndex = 34;
            this.PayToNameCharacterTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PayToNameCharacterTextBox.MaxLength = 10;
            // 
            // PayToNationalCodeTitleLabel
            // 
            this.PayToNationalCodeTitleLabel.Location = new System.Drawing.Point(430, 219);
            this.PayToNationalCodeTitleLabel.Name = "PayToNationalCodeTitleLabel";
            this.PayToNationalCodeTitleLabel.AutoSize = false;
            this.PayToNationalCodeTitleLabel.Size = new System.Drawing.Size(110, 22);
            this.PayToNationalCodeTitleLabel.TabIndex = 35;
            this.PayToNationalCodeTitleLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PayToNationalCodeTitleLabel.Text = "کد ملی:";
            this.PayToNationalCodeTitleLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PayToNationalCodeTopTextBoxLabel
            // 
            this.PayToNationalCodeTopTextBoxLabel.Location = new System.Drawing.Point(389, 219);
            this.PayToNationalCodeTopTextBoxLabel.Name = "PayToNationalCodeTopTextBoxLabel";
            this.PayToNationalCodeTopTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PayToNationalCodeTopTextBoxLabel.Size = new System.Drawing.Size(35, 22);
            this.PayToNationalCodeTopTextBoxLabel.TabIndex = 36;
            this.PayToNationalCodeTopTextBoxLabel.Text = "بالا:";
            this.PayToNationalCodeTopTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PayToNationalCodeTopTextBoxLabel.AutoSize = false;
            // 
            // PayToNationalCodeTopTextBox
            // 
            this.PayToNationalCodeTopTextBox.Location = new System.Drawing.Point(325, 216);
            this.PayToNationalCodeTopTextBox.Name = "PayToNationalCodeTopTextBox";
            this.PayToNationalCodeTopTextBox.Size = new System.Drawing.Size(60, 28);
            this.PayToNationalCodeTopTextBox.TabIndex = 37;
            this.PayToNationalCodeTopTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PayToNationalCodeTopTextBox.MaxLength = 5;
            this.PayToNationalCodeTopTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // PayToNationalCodeLeftTextBoxLabel
            // 
            this.PayToNationalCodeLeftTextBoxLabel.Location = new System.Drawing.Point(284, 219);
            this.PayToNationalCodeLeftTextBoxLabel.Name = "PayToNationalCodeLeftTextBoxLabel";
            this.PayToNationalCodeLeftTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PayToNationalCodeLeftTextBoxLabel.Size = new System.Drawing.Size(30, 22);
            this.PayToNationalCodeLeftTextBoxLabel.TabIndex = 38;
            this.PayToNationalCodeLeftTextBoxLabel.Text = "چپ:";
            this.PayToNationalCodeLeftTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PayToNationalCodeLeftTextBoxLabel.AutoSize = false;
            // 
            // PayToNationalCodeLeftTextBox
            // 
            this.PayToNationalCodeLeftTextBox.Location = new System.Drawing.Point(220, 216);
            this.PayToNationalCodeLeftTextBox.Name = "PayToNationalCodeLeftTextBox";
            this.PayToNationalCodeLeftTextBox.Size = new System.Drawing.Size(60, 28);
            this.PayToNationalCodeLeftTextBox.TabIndex = 39;
            this.PayToNationalCodeLeftTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PayToNationalCodeLeftTextBox.MaxLength = 5;
            this.PayToNationalCodeLeftTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // PayToNationalCodeCharacterTextBoxLabel
            // 
            this.PayToNationalCodeCharacterTextBoxLabel.Location = new System.Drawing.Point(164, 219);
            this.PayToNationalCodeCharacterTextBoxLabel.Name = "PayToNationalCodeCharacterTextBoxLabel";
            this.PayToNationalCodeCharacterTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PayToNationalCodeCharacterTextBoxLabel.Size = new System.Drawing.Size(50, 22);
            this.PayToNationalCodeCharacterTextBoxLabel.TabIndex = 40;
            this.PayToNationalCodeCharacterTextBoxLabel.Text = "کاراکتر:";
            this.PayToNationalCodeCharacterTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PayToNationalCodeCharacterTextBoxLabel.AutoSize = false;
            // 
            // PayToNationalCodeCharacterTextBox
            // 
            this.PayToNationalCodeCharacterTextBox.Location = new System.Drawing.Point(70, 216);
            this.PayToNationalCodeCharacterTextBox.Name = "PayToNationalCodeCharacterTextBox";
            this.PayToNationalCodeCharacterTextBox.Size = new System.Drawing.Size(90, 28);
            this.PayToNationalCodeCharacterTextBox.TabIndex = 41;
            this.PayToNationalCodeCharacterTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PayToNationalCodeCharacterTextBox.MaxLength = 10;
            // 
            // SaveButton
            // 
            this.SaveButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SaveButton.Image = global::CalneRex.Properties.Resources.save;
            this.SaveButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(100, 45);
            this.SaveButton.TabIndex = 42;
            this.SaveButton.Text = "ذخیره";
            this.SaveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SaveButton.ThemeName = "Office2010Silver";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.CancelButton.Image = global::CalneRex.Properties.Resources.Enseraf;
            this.CancelButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(100, 45);
            this.CancelButton.TabIndex = 43;
            this.CancelButton.Text = "انصراف";
            this.CancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CancelButton.ThemeName = "Office2010Silver";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // ChequeConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 311);
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.ButtonsPanel);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChequeConfigForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "قالب چاپ چک";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.ChequeConfigForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).EndInit();
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            this.ButtonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NameTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateInNumberTitleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateInNumberTopTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateInNumberTopTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateInNumberLeftTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateInNumberLeftTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateInStringTitleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateInStringTopTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateInStringTopTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateInStringLeftTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateInStringLeftTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateInStringCharacterTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateInStringCharacterTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyInNumberTitleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyInNumberTopTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyInNumberTopTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyInNumberLeftTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyInNumberLeftTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyInNumberCharacterTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyInNumberCharacterTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyInStringTitleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyInStringTopTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyInStringTopTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyInStringLeftTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyInStringLeftTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyInStringCharacterTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyInStringCharacterTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToNameTitleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToNameTopTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToNameTopTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToNameLeftTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToNameLeftTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToNameCharacterTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToNameCharacterTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToNationalCodeTitleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToNationalCodeTopTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToNationalCodeTopTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToNationalCodeLeftTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToNationalCodeLeftTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToNationalCodeCharacterTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToNationalCodeCharacterTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadPanel MainPanel;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadLabel NameTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox NameTextBox;
        private Telerik.WinControls.UI.RadLabel DateInNumberTitleLabel;
        private Telerik.WinControls.UI.RadLabel DateInNumberTopTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox DateInNumberTopTextBox;
        private Telerik.WinControls.UI.RadLabel DateInNumberLeftTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox DateInNumberLeftTextBox;
        private Telerik.WinControls.UI.RadLabel DateInStringTitleLabel;
        private Telerik.WinControls.UI.RadLabel DateInStringTopTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox DateInStringTopTextBox;
        private Telerik.WinControls.UI.RadLabel DateInStringLeftTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox DateInStringLeftTextBox;
        private Telerik.WinControls.UI.RadLabel DateInStringCharacterTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox DateInStringCharacterTextBox;
        private Telerik.WinControls.UI.RadLabel MoneyInNumberTitleLabel;
        private Telerik.WinControls.UI.RadLabel MoneyInNumberTopTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox MoneyInNumberTopTextBox;
        private Telerik.WinControls.UI.RadLabel MoneyInNumberLeftTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox MoneyInNumberLeftTextBox;
        private Telerik.WinControls.UI.RadLabel MoneyInNumberCharacterTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox MoneyInNumberCharacterTextBox;
        private Telerik.WinControls.UI.RadLabel MoneyInStringTitleLabel;
        private Telerik.WinControls.UI.RadLabel MoneyInStringTopTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox MoneyInStringTopTextBox;
        private Telerik.WinControls.UI.RadLabel MoneyInStringLeftTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox MoneyInStringLeftTextBox;
        private Telerik.WinControls.UI.RadLabel MoneyInStringCharacterTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox MoneyInStringCharacterTextBox;
        private Telerik.WinControls.UI.RadLabel PayToNameTitleLabel;
        private Telerik.WinControls.UI.RadLabel PayToNameTopTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox PayToNameTopTextBox;
        private Telerik.WinControls.UI.RadLabel PayToNameLeftTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox PayToNameLeftTextBox;
        private Telerik.WinControls.UI.RadLabel PayToNameCharacterTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox PayToNameCharacterTextBox;
        private Telerik.WinControls.UI.RadLabel PayToNationalCodeTitleLabel;
        private Telerik.WinControls.UI.RadLabel PayToNationalCodeTopTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox PayToNationalCodeTopTextBox;
        private Telerik.WinControls.UI.RadLabel PayToNationalCodeLeftTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox PayToNationalCodeLeftTextBox;
        private Telerik.WinControls.UI.RadLabel PayToNationalCodeCharacterTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox PayToNationalCodeCharacterTextBox;
        private Telerik.WinControls.UI.RadButton SaveButton;
        private Telerik.WinControls.UI.RadButton CancelButton;
    }
}
