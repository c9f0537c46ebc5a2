namespace CalneRex.UI.Cheque
{
    partial class ChequeForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChequeForm));
            this.Recievepanel = new System.Windows.Forms.Panel();
            this.IssueDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ChequeSerialDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.CheckInfoDescriptionTextBox = new System.Windows.Forms.TextBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.PayToPictureBox = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.BankDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.PaymentReasonTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PayToTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PayeeTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.DrawerTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.ChequeNoTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.AmountTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PaymentAmountLabel = new Telerik.WinControls.UI.RadLabel();
            this.PaymentReasonLabel = new Telerik.WinControls.UI.RadLabel();
            this.PayeeLabel = new Telerik.WinControls.UI.RadLabel();
            this.chequeSerialRb = new System.Windows.Forms.RadioButton();
            this.DescriptionLabel = new Telerik.WinControls.UI.RadLabel();
            this.PayToLabel = new Telerik.WinControls.UI.RadLabel();
            this.DrawerLabel = new Telerik.WinControls.UI.RadLabel();
            this.DegreesLabel = new Telerik.WinControls.UI.RadLabel();
            this.PaymentDateLabel = new Telerik.WinControls.UI.RadLabel();
            this.chequeGroupSerialRb = new System.Windows.Forms.RadioButton();
            this.ButtonPanel = new System.Windows.Forms.Panel();
            this.SubmitButton = new Telerik.WinControls.UI.RadButton();
            this.ReadOnlyLabel = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            this.RecieveChequeReport = new Stimulsoft.Report.StiReport();
            this.AddButton = new Telerik.WinControls.UI.RadButton();
            this.Recievepanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IssueDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeSerialDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentReasonTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayeeTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DrawerTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeNoTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentAmountLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentReasonLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayeeLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DrawerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegreesLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentDateLabel)).BeginInit();
            this.ButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReadOnlyLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // Recievepanel
            // 
            this.Recievepanel.Controls.Add(this.AddButton);
            this.Recievepanel.Controls.Add(this.IssueDateTimePicker);
            this.Recievepanel.Controls.Add(this.pictureBox1);
            this.Recievepanel.Controls.Add(this.ChequeSerialDropDownList);
            this.Recievepanel.Controls.Add(this.CheckInfoDescriptionTextBox);
            this.Recievepanel.Controls.Add(this.pictureBox7);
            this.Recievepanel.Controls.Add(this.pictureBox6);
            this.Recievepanel.Controls.Add(this.pictureBox5);
            this.Recievepanel.Controls.Add(this.pictureBox3);
            this.Recievepanel.Controls.Add(this.pictureBox2);
            this.Recievepanel.Controls.Add(this.PayToPictureBox);
            this.Recievepanel.Controls.Add(this.pictureBox4);
            this.Recievepanel.Controls.Add(this.BankDropDownList);
            this.Recievepanel.Controls.Add(this.PaymentReasonTextBox);
            this.Recievepanel.Controls.Add(this.PayToTextBox);
            this.Recievepanel.Controls.Add(this.PayeeTextBox);
            this.Recievepanel.Controls.Add(this.DrawerTextBox);
            this.Recievepanel.Controls.Add(this.ChequeNoTextBox);
            this.Recievepanel.Controls.Add(this.AmountTextBox);
            this.Recievepanel.Controls.Add(this.PaymentAmountLabel);
            this.Recievepanel.Controls.Add(this.PaymentReasonLabel);
            this.Recievepanel.Controls.Add(this.PayeeLabel);
            this.Recievepanel.Controls.Add(this.chequeSerialRb);
            this.Recievepanel.Controls.Add(this.DescriptionLabel);
            this.Recievepanel.Controls.Add(this.PayToLabel);
            this.Recievepanel.Controls.Add(this.DrawerLabel);
            this.Recievepanel.Controls.Add(this.DegreesLabel);
            this.Recievepanel.Controls.Add(this.PaymentDateLabel);
            this.Recievepanel.Controls.Add(this.chequeGroupSerialRb);
            this.Recievepanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Recievepanel.Location = new System.Drawing.Point(0, 5);
            this.Recievepanel.Name = "Recievepanel";
            this.Recievepanel.Size = new System.Drawing.Size(589, 246);
            this.Recievepanel.TabIndex = 0;
            this.Recievepanel.TabStop = true;
            // 
            // IssueDateTimePicker
            // 
            this.IssueDateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.IssueDateTimePicker.AutoSize = false;
            this.IssueDateTimePicker.Font = new System.Drawing.Font("B Yekan", 10F);
            this.IssueDateTimePicker.Location = new System.Drawing.Point(303, 10);
            this.IssueDateTimePicker.Name = "IssueDateTimePicker";
            this.IssueDateTimePicker.Size = new System.Drawing.Size(188, 30);
            this.IssueDateTimePicker.TabIndex = 0;
            this.IssueDateTimePicker.TabStop = false;
            this.IssueDateTimePicker.Text = "2019/09/24";
            this.IssueDateTimePicker.ThemeName = "Office2010Silver";
            this.IssueDateTimePicker.Value = new System.DateTime(2019, 9, 24, 17, 50, 22, 594);
            this.IssueDateTimePicker.KeyUp += new System.Windows.Forms.KeyEventHandler(this.IssueDateTimePicker_KeyUp);
            ((Telerik.WinControls.UI.RadDateTimePickerElement)(this.IssueDateTimePicker.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.IssueDateTimePicker.GetChildAt(0).GetChildAt(1))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::CalneRex.Properties.Resources.star;
            this.pictureBox1.Location = new System.Drawing.Point(569, 40);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 13);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 92;
            this.pictureBox1.TabStop = false;
            // 
            // ChequeSerialDropDownList
            // 
            this.ChequeSerialDropDownList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChequeSerialDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.ChequeSerialDropDownList.AutoSize = false;
            this.ChequeSerialDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.ChequeSerialDropDownList.Font = new System.Drawing.Font("B Yekan", 10F);
            this.ChequeSerialDropDownList.Location = new System.Drawing.Point(303, 48);
            this.ChequeSerialDropDownList.Name = "ChequeSerialDropDownList";
            this.ChequeSerialDropDownList.Size = new System.Drawing.Size(188, 30);
            this.ChequeSerialDropDownList.TabIndex = 1;
            this.ChequeSerialDropDownList.ThemeName = "Office2010Silver";
            this.ChequeSerialDropDownList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ChequeNoTextBox_KeyUp);
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.ChequeSerialDropDownList.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.ChequeSerialDropDownList.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.ChequeSerialDropDownList.GetChildAt(0).GetChildAt(0))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // CheckInfoDescriptionTextBox
            // 
            this.CheckInfoDescriptionTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckInfoDescriptionTextBox.Font = new System.Drawing.Font("IRANSans", 9F);
            this.CheckInfoDescriptionTextBox.Location = new System.Drawing.Point(15, 186);
            this.CheckInfoDescriptionTextBox.Multiline = true;
            this.CheckInfoDescriptionTextBox.Name = "CheckInfoDescriptionTextBox";
            this.CheckInfoDescriptionTextBox.Size = new System.Drawing.Size(477, 52);
            this.CheckInfoDescriptionTextBox.TabIndex = 9;
            this.CheckInfoDescriptionTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CheckInfoDescriptionTextBox_KeyUp);
            // 
            // pictureBox7
            // 
            this.pictureBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox7.Image = global::CalneRex.Properties.Resources.star;
            this.pictureBox7.Location = new System.Drawing.Point(549, 187);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(20, 13);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox7.TabIndex = 65;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox6.Image = global::CalneRex.Properties.Resources.star;
            this.pictureBox6.Location = new System.Drawing.Point(569, 10);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(20, 13);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox6.TabIndex = 64;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox5.Image = global::CalneRex.Properties.Resources.star;
            this.pictureBox5.Location = new System.Drawing.Point(271, 40);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(20, 13);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 63;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox3.Image = global::CalneRex.Properties.Resources.star;
            this.pictureBox3.Location = new System.Drawing.Point(243, 88);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(20, 13);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 62;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Image = global::CalneRex.Properties.Resources.star;
            this.pictureBox2.Location = new System.Drawing.Point(238, 121);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(20, 13);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 61;
            this.pictureBox2.TabStop = false;
            // 
            // PayToPictureBox
            // 
            this.PayToPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PayToPictureBox.Image = global::CalneRex.Properties.Resources.star;
            this.PayToPictureBox.Location = new System.Drawing.Point(537, 120);
            this.PayToPictureBox.Name = "PayToPictureBox";
            this.PayToPictureBox.Size = new System.Drawing.Size(20, 13);
            this.PayToPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PayToPictureBox.TabIndex = 60;
            this.PayToPictureBox.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox4.Image = global::CalneRex.Properties.Resources.star;
            this.pictureBox4.Location = new System.Drawing.Point(528, 85);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(20, 13);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 59;
            this.pictureBox4.TabStop = false;
            // 
            // BankDropDownList
            // 
            this.BankDropDownList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BankDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.BankDropDownList.AutoSize = false;
            this.BankDropDownList.Font = new System.Drawing.Font("B Yekan", 10F);
            this.BankDropDownList.Location = new System.Drawing.Point(333, 83);
            this.BankDropDownList.Name = "BankDropDownList";
            this.BankDropDownList.Size = new System.Drawing.Size(159, 30);
            this.BankDropDownList.TabIndex = 3;
            this.BankDropDownList.ThemeName = "Office2010Silver";
            this.BankDropDownList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ChequeNoTextBox_KeyUp);
            this.BankDropDownList.Enter += new System.EventHandler(this.BankDropDownList_Enter);
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.BankDropDownList.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.BankDropDownList.GetChildAt(0).GetChildAt(0))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // PaymentReasonTextBox
            // 
            this.PaymentReasonTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PaymentReasonTextBox.Font = new System.Drawing.Font("IRANSans", 9F);
            this.PaymentReasonTextBox.Location = new System.Drawing.Point(15, 118);
            this.PaymentReasonTextBox.MaxLength = 48;
            this.PaymentReasonTextBox.Name = "PaymentReasonTextBox";
            this.PaymentReasonTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentReasonTextBox.Size = new System.Drawing.Size(189, 30);
            this.PaymentReasonTextBox.TabIndex = 6;
            this.PaymentReasonTextBox.UseGenericBorderPaint = true;
            this.PaymentReasonTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ChequeNoTextBox_KeyUp);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.PaymentReasonTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // PayToTextBox
            // 
            this.PayToTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PayToTextBox.Font = new System.Drawing.Font("IRANSans", 9F);
            this.PayToTextBox.Location = new System.Drawing.Point(303, 118);
            this.PayToTextBox.MaxLength = 48;
            this.PayToTextBox.Name = "PayToTextBox";
            this.PayToTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PayToTextBox.Size = new System.Drawing.Size(189, 30);
            this.PayToTextBox.TabIndex = 5;
            this.PayToTextBox.UseGenericBorderPaint = true;
            this.PayToTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ChequeNoTextBox_KeyUp);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.PayToTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // PayeeTextBox
            // 
            this.PayeeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PayeeTextBox.Font = new System.Drawing.Font("IRANSans", 9F);
            this.PayeeTextBox.Location = new System.Drawing.Point(15, 152);
            this.PayeeTextBox.MaxLength = 48;
            this.PayeeTextBox.Name = "PayeeTextBox";
            this.PayeeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PayeeTextBox.Size = new System.Drawing.Size(189, 30);
            this.PayeeTextBox.TabIndex = 8;
            this.PayeeTextBox.UseGenericBorderPaint = true;
            this.PayeeTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ChequeNoTextBox_KeyUp);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.PayeeTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // DrawerTextBox
            // 
            this.DrawerTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DrawerTextBox.Font = new System.Drawing.Font("IRANSans", 9F);
            this.DrawerTextBox.Location = new System.Drawing.Point(303, 152);
            this.DrawerTextBox.MaxLength = 48;
            this.DrawerTextBox.Name = "DrawerTextBox";
            this.DrawerTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DrawerTextBox.Size = new System.Drawing.Size(189, 30);
            this.DrawerTextBox.TabIndex = 7;
            this.DrawerTextBox.UseGenericBorderPaint = true;
            this.DrawerTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ChequeNoTextBox_KeyUp);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.DrawerTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // ChequeNoTextBox
            // 
            this.ChequeNoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChequeNoTextBox.Font = new System.Drawing.Font("B Yekan", 10F);
            this.ChequeNoTextBox.Location = new System.Drawing.Point(15, 49);
            this.ChequeNoTextBox.MaxLength = 20;
            this.ChequeNoTextBox.Name = "ChequeNoTextBox";
            this.ChequeNoTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ChequeNoTextBox.Size = new System.Drawing.Size(189, 30);
            this.ChequeNoTextBox.TabIndex = 2;
            this.ChequeNoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ChequeNoTextBox.UseGenericBorderPaint = true;
            this.ChequeNoTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ChequeNoTextBox_KeyPress);
            this.ChequeNoTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ChequeNoTextBox_KeyUp);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.ChequeNoTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // AmountTextBox
            // 
            this.AmountTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AmountTextBox.Font = new System.Drawing.Font("B Yekan", 10F);
            this.AmountTextBox.Location = new System.Drawing.Point(15, 83);
            this.AmountTextBox.MaxLength = 15;
            this.AmountTextBox.Name = "AmountTextBox";
            this.AmountTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AmountTextBox.Size = new System.Drawing.Size(189, 30);
            this.AmountTextBox.TabIndex = 4;
            this.AmountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.AmountTextBox.UseGenericBorderPaint = true;
            this.AmountTextBox.TextChanged += new System.EventHandler(this.PaymentAmountTextBox_TextChanged);
            this.AmountTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AmountTextBox_KeyPress);
            this.AmountTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AmountTextBox_KeyUp);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.AmountTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // PaymentAmountLabel
            // 
            this.PaymentAmountLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PaymentAmountLabel.Font = new System.Drawing.Font("IRANSans", 9F);
            this.PaymentAmountLabel.Location = new System.Drawing.Point(202, 85);
            this.PaymentAmountLabel.Name = "PaymentAmountLabel";
            this.PaymentAmountLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentAmountLabel.Size = new System.Drawing.Size(39, 24);
            this.PaymentAmountLabel.TabIndex = 31;
            this.PaymentAmountLabel.Text = "مبـلغ :";
            this.PaymentAmountLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // PaymentReasonLabel
            // 
            this.PaymentReasonLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PaymentReasonLabel.Font = new System.Drawing.Font("IRANSans", 9F);
            this.PaymentReasonLabel.Location = new System.Drawing.Point(202, 120);
            this.PaymentReasonLabel.Name = "PaymentReasonLabel";
            this.PaymentReasonLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentReasonLabel.Size = new System.Drawing.Size(33, 24);
            this.PaymentReasonLabel.TabIndex = 42;
            this.PaymentReasonLabel.Text = "بابت:";
            this.PaymentReasonLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // PayeeLabel
            // 
            this.PayeeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PayeeLabel.Font = new System.Drawing.Font("IRANSans", 9F);
            this.PayeeLabel.Location = new System.Drawing.Point(202, 154);
            this.PayeeLabel.Name = "PayeeLabel";
            this.PayeeLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PayeeLabel.Size = new System.Drawing.Size(74, 24);
            this.PayeeLabel.TabIndex = 42;
            this.PayeeLabel.Text = "دریافت کننده:";
            this.PayeeLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // chequeSerialRb
            // 
            this.chequeSerialRb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chequeSerialRb.AutoSize = true;
            this.chequeSerialRb.Checked = true;
            this.chequeSerialRb.Font = new System.Drawing.Font("IRANSans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chequeSerialRb.Location = new System.Drawing.Point(199, 51);
            this.chequeSerialRb.Name = "chequeSerialRb";
            this.chequeSerialRb.Size = new System.Drawing.Size(82, 24);
            this.chequeSerialRb.TabIndex = 91;
            this.chequeSerialRb.TabStop = true;
            this.chequeSerialRb.Text = "سریال چک:";
            this.chequeSerialRb.UseVisualStyleBackColor = true;
            this.chequeSerialRb.CheckedChanged += new System.EventHandler(this.chequeSerialRb_CheckedChanged);
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DescriptionLabel.Font = new System.Drawing.Font("IRANSans", 9F);
            this.DescriptionLabel.Location = new System.Drawing.Point(491, 186);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DescriptionLabel.Size = new System.Drawing.Size(58, 24);
            this.DescriptionLabel.TabIndex = 44;
            this.DescriptionLabel.Text = "توضیحات:";
            this.DescriptionLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // PayToLabel
            // 
            this.PayToLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PayToLabel.Font = new System.Drawing.Font("IRANSans", 9F);
            this.PayToLabel.Location = new System.Drawing.Point(491, 121);
            this.PayToLabel.Name = "PayToLabel";
            this.PayToLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PayToLabel.Size = new System.Drawing.Size(43, 24);
            this.PayToLabel.TabIndex = 4;
            this.PayToLabel.Text = "در وجه:";
            this.PayToLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // DrawerLabel
            // 
            this.DrawerLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DrawerLabel.Font = new System.Drawing.Font("IRANSans", 9F);
            this.DrawerLabel.Location = new System.Drawing.Point(491, 155);
            this.DrawerLabel.Name = "DrawerLabel";
            this.DrawerLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DrawerLabel.Size = new System.Drawing.Size(62, 24);
            this.DrawerLabel.TabIndex = 42;
            this.DrawerLabel.Text = "صادر کننده:";
            this.DrawerLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // DegreesLabel
            // 
            this.DegreesLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DegreesLabel.Font = new System.Drawing.Font("IRANSans", 9F);
            this.DegreesLabel.Location = new System.Drawing.Point(491, 86);
            this.DegreesLabel.Name = "DegreesLabel";
            this.DegreesLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DegreesLabel.Size = new System.Drawing.Size(33, 24);
            this.DegreesLabel.TabIndex = 36;
            this.DegreesLabel.Text = "بانک:";
            this.DegreesLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // PaymentDateLabel
            // 
            this.PaymentDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PaymentDateLabel.Font = new System.Drawing.Font("IRANSans", 9F);
            this.PaymentDateLabel.Location = new System.Drawing.Point(491, 11);
            this.PaymentDateLabel.Name = "PaymentDateLabel";
            this.PaymentDateLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentDateLabel.Size = new System.Drawing.Size(76, 24);
            this.PaymentDateLabel.TabIndex = 29;
            this.PaymentDateLabel.Text = "تاریخ سررسید:";
            this.PaymentDateLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // chequeGroupSerialRb
            // 
            this.chequeGroupSerialRb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chequeGroupSerialRb.AutoSize = true;
            this.chequeGroupSerialRb.Font = new System.Drawing.Font("IRANSans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chequeGroupSerialRb.Location = new System.Drawing.Point(488, 49);
            this.chequeGroupSerialRb.Name = "chequeGroupSerialRb";
            this.chequeGroupSerialRb.Size = new System.Drawing.Size(82, 24);
            this.chequeGroupSerialRb.TabIndex = 90;
            this.chequeGroupSerialRb.Text = "سریال چک:";
            this.chequeGroupSerialRb.UseVisualStyleBackColor = true;
            this.chequeGroupSerialRb.CheckedChanged += new System.EventHandler(this.chequeSerialRb_CheckedChanged);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ButtonPanel.Controls.Add(this.SubmitButton);
            this.ButtonPanel.Controls.Add(this.ReadOnlyLabel);
            this.ButtonPanel.Controls.Add(this.radLabel1);
            this.ButtonPanel.Controls.Add(this.CancelButton);
            this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonPanel.Location = new System.Drawing.Point(0, 251);
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonPanel.Size = new System.Drawing.Size(589, 50);
            this.ButtonPanel.TabIndex = 0;
            // 
            // SubmitButton
            // 
            this.SubmitButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.SubmitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.SubmitButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SubmitButton.Image = global::CalneRex.Properties.Resources.save;
            this.SubmitButton.Location = new System.Drawing.Point(97, 3);
            this.SubmitButton.Name = "SubmitButton";
            this.SubmitButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SubmitButton.Size = new System.Drawing.Size(94, 42);
            this.SubmitButton.TabIndex = 13;
            this.SubmitButton.TabStop = false;
            this.SubmitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.SubmitButton.Click += new System.EventHandler(this.SubmitButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.SubmitButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.save;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SubmitButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SubmitButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SubmitButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SubmitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SubmitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SubmitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.SubmitButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // ReadOnlyLabel
            // 
            this.ReadOnlyLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ReadOnlyLabel.Font = new System.Drawing.Font("IRANSans", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ReadOnlyLabel.ForeColor = System.Drawing.Color.Maroon;
            this.ReadOnlyLabel.Location = new System.Drawing.Point(276, 25);
            this.ReadOnlyLabel.Name = "ReadOnlyLabel";
            this.ReadOnlyLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ReadOnlyLabel.Size = new System.Drawing.Size(303, 23);
            this.ReadOnlyLabel.TabIndex = 12;
            this.ReadOnlyLabel.Text = "توجه »» وضعیت چک تغییر کرده، تغییرات شما اعمال نخواهد شد.";
            this.ReadOnlyLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.ReadOnlyLabel.Visible = false;
            // 
            // radLabel1
            // 
            this.radLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel1.Font = new System.Drawing.Font("IRANSans", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radLabel1.ForeColor = System.Drawing.Color.Black;
            this.radLabel1.Location = new System.Drawing.Point(342, 3);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel1.Size = new System.Drawing.Size(237, 23);
            this.radLabel1.TabIndex = 3;
            this.radLabel1.Text = "توجه »» پرکردن فیلدهای ستاره دار الزامی می باشد.";
            this.radLabel1.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // CancelButton
            // 
            this.CancelButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.CancelButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CancelButton.Image = global::CalneRex.Properties.Resources.Enseraf;
            this.CancelButton.Location = new System.Drawing.Point(3, 3);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CancelButton.Size = new System.Drawing.Size(94, 42);
            this.CancelButton.TabIndex = 1;
            this.CancelButton.TabStop = false;
            this.CancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.Enseraf;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // RecieveChequeReport
            // 
            this.RecieveChequeReport.CookieContainer = null;
            this.RecieveChequeReport.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.RecieveChequeReport.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.RecieveChequeReport.ReportAlias = "Report";
            this.RecieveChequeReport.ReportGuid = "493abdc384b9419d80d09b7fa7930697";
            this.RecieveChequeReport.ReportImage = null;
            this.RecieveChequeReport.ReportName = "Report";
            this.RecieveChequeReport.ReportSource = resources.GetString("RecieveChequeReport.ReportSource");
            this.RecieveChequeReport.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.RecieveChequeReport.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.RecieveChequeReport.UseProgressInThread = false;
            // 
            // AddButton
            // 
            this.AddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.AddButton.Image = global::CalneRex.Properties.Resources.add;
            this.AddButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.AddButton.Location = new System.Drawing.Point(303, 83);
            this.AddButton.Name = "AddButton";
            this.AddButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AddButton.Size = new System.Drawing.Size(28, 30);
            this.AddButton.TabIndex = 93;
            this.AddButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.AddButton.ThemeName = "Office2010Silver";
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.AddButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.add;
            ((Telerik.WinControls.UI.RadButtonElement)(this.AddButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.AddButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.AddButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.AddButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.SizeToFit;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.AddButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(16, 16);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.AddButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(16, 16);
            // 
            // ChequeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ClientSize = new System.Drawing.Size(589, 301);
            this.Controls.Add(this.Recievepanel);
            this.Controls.Add(this.ButtonPanel);
            this.Font = new System.Drawing.Font("IRANSans", 9F);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChequeForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.MaxSize = new System.Drawing.Size(0, 0);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ثبت مشخصات چک";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.ChequeForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChequeForm_KeyDown);
            this.Recievepanel.ResumeLayout(false);
            this.Recievepanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IssueDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeSerialDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentReasonTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayeeTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DrawerTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeNoTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentAmountLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentReasonLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayeeLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DrawerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegreesLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentDateLabel)).EndInit();
            this.ButtonPanel.ResumeLayout(false);
            this.ButtonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReadOnlyLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel Recievepanel;
        private Telerik.WinControls.UI.RadDropDownList BankDropDownList;
        private Telerik.WinControls.UI.RadTextBox PaymentReasonTextBox;
        private Telerik.WinControls.UI.RadTextBox PayToTextBox;
        private Telerik.WinControls.UI.RadTextBox PayeeTextBox;
        private Telerik.WinControls.UI.RadTextBox DrawerTextBox;
        private Telerik.WinControls.UI.RadTextBox ChequeNoTextBox;
        private Telerik.WinControls.UI.RadTextBox AmountTextBox;
        private Telerik.WinControls.UI.RadLabel PaymentAmountLabel;
        private Telerik.WinControls.UI.RadLabel DescriptionLabel;
        private Telerik.WinControls.UI.RadLabel PaymentReasonLabel;
        private Telerik.WinControls.UI.RadLabel PayToLabel;
        private Telerik.WinControls.UI.RadLabel PayeeLabel;
        private Telerik.WinControls.UI.RadLabel DrawerLabel;
        private Telerik.WinControls.UI.RadLabel DegreesLabel;
        private Telerik.WinControls.UI.RadLabel PaymentDateLabel;
        private System.Windows.Forms.Panel ButtonPanel;
        private Telerik.WinControls.UI.RadButton CancelButton;
        private Stimulsoft.Report.StiReport RecieveChequeReport;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox PayToPictureBox;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox6;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.TextBox CheckInfoDescriptionTextBox;
        private Telerik.WinControls.UI.RadDropDownList ChequeSerialDropDownList;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.RadioButton chequeGroupSerialRb;
        private System.Windows.Forms.RadioButton chequeSerialRb;
        private Telerik.WinControls.UI.RadLabel ReadOnlyLabel;
        private Telerik.WinControls.UI.RadDateTimePicker IssueDateTimePicker;
        private Telerik.WinControls.UI.RadButton SubmitButton;
        private Telerik.WinControls.UI.RadButton AddButton;
    }
}
