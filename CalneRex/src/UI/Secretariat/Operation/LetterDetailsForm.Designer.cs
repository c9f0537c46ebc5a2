namespace CalneRex.UI.Secretariat.Operation
{
    partial class LetterDetailsForm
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
            this.LetterTypeDropDownListLabel = new Telerik.WinControls.UI.RadLabel();
            this.LetterTypeDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.LetterNumberTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.LetterNumberTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.LetterDateTimePickerLabel = new Telerik.WinControls.UI.RadLabel();
            this.LetterDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.RegDateTimePickerLabel = new Telerik.WinControls.UI.RadLabel();
            this.RegDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.SenderTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.SenderTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.ForeignRecieverDropDownListLabel = new Telerik.WinControls.UI.RadLabel();
            this.ForeignRecieverDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.RecieverDropDownListLabel = new Telerik.WinControls.UI.RadLabel();
            this.RecieverDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.SecondRecieverTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.SecondRecieverTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.SectionDropDownListLabel = new Telerik.WinControls.UI.RadLabel();
            this.SectionDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.SecretariatDropDownListLabel = new Telerik.WinControls.UI.RadLabel();
            this.SecretariatDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.ArrangementDropDownListLabel = new Telerik.WinControls.UI.RadLabel();
            this.ArrangementDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.LetterPriorityDropDownListLabel = new Telerik.WinControls.UI.RadLabel();
            this.LetterPriorityDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.LetterRecieveKindDropDownListLabel = new Telerik.WinControls.UI.RadLabel();
            this.LetterRecieveKindDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.PostCompanyDropDownListLabel = new Telerik.WinControls.UI.RadLabel();
            this.PostCompanyDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.PostKindDropDownListLabel = new Telerik.WinControls.UI.RadLabel();
            this.PostKindDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.PostBarcodeTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.PostBarcodeTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.BoxDateTimePickerLabel = new Telerik.WinControls.UI.RadLabel();
            this.BoxDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.RecieveDateTimePickerLabel = new Telerik.WinControls.UI.RadLabel();
            this.RecieveDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.AndikatorNumberTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.AndikatorNumberTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.ReturnToNumberTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.ReturnToNumberTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.AttachmentCountTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.AttachmentCountTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.AttachmentTypeDropDownListLabel = new Telerik.WinControls.UI.RadLabel();
            this.AttachmentTypeDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.LetterCopyTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.LetterCopyTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.LetterSubjectTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.LetterSubjectTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.MainTextTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.MainTextTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.LetterDescriptionTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.LetterDescriptionTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.SaveButton = new Telerik.WinControls.UI.RadButton();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).BeginInit();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LetterTypeDropDownListLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterTypeDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterNumberTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterNumberTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterDateTimePickerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegDateTimePickerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SenderTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SenderTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ForeignRecieverDropDownListLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ForeignRecieverDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecieverDropDownListLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecieverDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecondRecieverTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecondRecieverTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SectionDropDownListLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SectionDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecretariatDropDownListLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecretariatDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArrangementDropDownListLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArrangementDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterPriorityDropDownListLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterPriorityDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterRecieveKindDropDownListLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterRecieveKindDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PostCompanyDropDownListLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PostCompanyDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PostKindDropDownListLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PostKindDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PostBarcodeTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PostBarcodeTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxDateTimePickerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecieveDateTimePickerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecieveDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AndikatorNumberTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AndikatorNumberTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReturnToNumberTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReturnToNumberTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttachmentCountTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttachmentCountTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttachmentTypeDropDownListLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttachmentTypeDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterCopyTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterCopyTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterSubjectTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterSubjectTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainTextTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainTextTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterDescriptionTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterDescriptionTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.LetterTypeDropDownListLabel);
            this.MainPanel.Controls.Add(this.LetterTypeDropDownList);
            this.MainPanel.Controls.Add(this.LetterNumberTextBoxLabel);
            this.MainPanel.Controls.Add(this.LetterNumberTextBox);
            this.MainPanel.Controls.Add(this.LetterDateTimePickerLabel);
            this.MainPanel.Controls.Add(this.LetterDateTimePicker);
            this.MainPanel.Controls.Add(this.RegDateTimePickerLabel);
            this.MainPanel.Controls.Add(this.RegDateTimePicker);
            this.MainPanel.Controls.Add(this.SenderTextBoxLabel);
            this.MainPanel.Controls.Add(this.SenderTextBox);
            this.MainPanel.Controls.Add(this.ForeignRecieverDropDownListLabel);
            this.MainPanel.Controls.Add(this.ForeignRecieverDropDownList);
            this.MainPanel.Controls.Add(this.RecieverDropDownListLabel);
            this.MainPanel.Controls.Add(this.RecieverDropDownList);
            this.MainPanel.Controls.Add(this.SecondRecieverTextBoxLabel);
            this.MainPanel.Controls.Add(this.SecondRecieverTextBox);
            this.MainPanel.Controls.Add(this.SectionDropDownListLabel);
            this.MainPanel.Controls.Add(this.SectionDropDownList);
            this.MainPanel.Controls.Add(this.SecretariatDropDownListLabel);
            this.MainPanel.Controls.Add(this.SecretariatDropDownList);
            this.MainPanel.Controls.Add(this.ArrangementDropDownListLabel);
            this.MainPanel.Controls.Add(this.ArrangementDropDownList);
            this.MainPanel.Controls.Add(this.LetterPriorityDropDownListLabel);
            this.MainPanel.Controls.Add(this.LetterPriorityDropDownList);
            this.MainPanel.Controls.Add(this.LetterRecieveKindDropDownListLabel);
            this.MainPanel.Controls.Add(this.LetterRecieveKindDropDownList);
            this.MainPanel.Controls.Add(this.PostCompanyDropDownListLabel);
            this.MainPanel.Controls.Add(this.PostCompanyDropDownList);
            this.MainPanel.Controls.Add(this.PostKindDropDownListLabel);
            this.MainPanel.Controls.Add(this.PostKindDropDownList);
            this.MainPanel.Controls.Add(this.PostBarcodeTextBoxLabel);
            this.MainPanel.Controls.Add(this.PostBarcodeTextBox);
            this.MainPanel.Controls.Add(this.BoxDateTimePickerLabel);
            this.MainPanel.Controls.Add(this.BoxDateTimePicker);
            this.MainPanel.Controls.Add(this.RecieveDateTimePickerLabel);
            this.MainPanel.Controls.Add(this.RecieveDateTimePicker);
            this.MainPanel.Controls.Add(this.AndikatorNumberTextBoxLabel);
            this.MainPanel.Controls.Add(this.AndikatorNumberTextBox);
            this.MainPanel.Controls.Add(this.ReturnToNumberTextBoxLabel);
            this.MainPanel.Controls.Add(this.ReturnToNumberTextBox);
            this.MainPanel.Controls.Add(this.AttachmentCountTextBoxLabel);
            this.MainPanel.Controls.Add(this.AttachmentCountTextBox);
            this.MainPanel.Controls.Add(this.AttachmentTypeDropDownListLabel);
            this.MainPanel.Controls.Add(this.AttachmentTypeDropDownList);
            this.MainPanel.Controls.Add(this.LetterCopyTextBoxLabel);
            this.MainPanel.Controls.Add(this.LetterCopyTextBox);
            this.MainPanel.Controls.Add(this.LetterSubjectTextBoxLabel);
            this.MainPanel.Controls.Add(this.LetterSubjectTextBox);
            this.MainPanel.Controls.Add(this.MainTextTextBoxLabel);
            this.MainPanel.Controls.Add(this.MainTextTextBox);
            this.MainPanel.Controls.Add(this.LetterDescriptionTextBoxLabel);
            this.MainPanel.Controls.Add(this.LetterDescriptionTextBox);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Name = "MainPanel";
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.SaveButton);
            this.ButtonsPanel.Controls.Add(this.CancelButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonsPanel.Size = new System.Drawing.Size(860, 51);
            this.ButtonsPanel.Name = "ButtonsPanel";
            // 
            // LetterTypeDropDownListLabel
            // 
            this.LetterTypeDropDownListLabel.Location = new System.Drawing.Point(740, 13);
            this.LetterTypeDropDownListLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LetterTypeDropDownListLabel.Size = new System.Drawing.Size(110, 22);
            this.LetterTypeDropDownListLabel.TabIndex = 0;
            this.LetterTypeDropDownListLabel.Text = "نوع نامه:";
            this.LetterTypeDropDownListLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.LetterTypeDropDownListLabel.AutoSize = false;
            this.LetterTypeDropDownListLabel.Name = "LetterTypeDropDownListLabel";
            // 
            // LetterTypeDropDownList
            // 
            this.LetterTypeDropDownList.Location = new System.Drawing.Point(460, 10);
            this.LetterTypeDropDownList.Size = new System.Drawing.Size(270, 28);
            this.LetterTypeDropDownList.TabIndex = 1;
            this.LetterTypeDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LetterTypeDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.LetterTypeDropDownList.ThemeName = "Office2010Silver";
            this.LetterTypeDropDownList.Items.Add("وارده");
            this.LetterTypeDropDownList.Items.Add("صادره");
            this.LetterTypeDropDownList.Name = "LetterTypeDropDownList";
            // 
            // LetterNumberTextBoxLabel
            // 
            this.LetterNumberTextBoxLabel.Location = new System.Drawing.Point(740, 47);
            this.LetterNumberTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LetterNumberTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.LetterNumberTextBoxLabel.TabIndex = 2;
            this.LetterNumberTextBoxLabel.Text = "شماره نامه:";
            this.LetterNumberTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.LetterNumberTextBoxLabel.AutoSize = false;
            this.LetterNumberTextBoxLabel.Name = "LetterNumberTextBoxLabel";
            // 
            // LetterNumberTextBox
            // 
            this.LetterNumberTextBox.Location = new System.Drawing.Point(460, 44);
            this.LetterNumberTextBox.Size = new System.Drawing.Size(270, 28);
            this.LetterNumberTextBox.TabIndex = 3;
            this.LetterNumberTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LetterNumberTextBox.MaxLength = 50;
            this.LetterNumberTextBox.Name = "LetterNumberTextBox";
            // 
            // LetterDateTimePickerLabel
            // 
            this.LetterDateTimePickerLabel.Location = new System.Drawing.Point(740, 81);
            this.LetterDateTimePickerLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LetterDateTimePickerLabel.Size = new System.Drawing.Size(110, 22);
            this.LetterDateTimePickerLabel.TabIndex = 4;
            this.LetterDateTimePickerLabel.Text = "تاریخ نامه:";
            this.LetterDateTimePickerLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.LetterDateTimePickerLabel.AutoSize = false;
            this.LetterDateTimePickerLabel.Name = "LetterDateTimePickerLabel";
            // 
            // LetterDateTimePicker
            // 
            this.LetterDateTimePicker.Location = new System.Drawing.Point(460, 78);
            this.LetterDateTimePicker.Size = new System.Drawing.Size(270, 28);
            this.LetterDateTimePicker.TabIndex = 5;
            this.LetterDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LetterDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.LetterDateTimePicker.ThemeName = "Office2010Silver";
            this.LetterDateTimePicker.Name = "LetterDateTimePicker";
            // 
            // RegDateTimePickerLabel
            // 
            this.RegDateTimePickerLabel.Location = new System.Drawing.Point(740, 115);
            this.RegDateTimePickerLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RegDateTimePickerLabel.Size = new System.Drawing.Size(110, 22);
            this.RegDateTimePickerLabel.TabIndex = 6;
            this.RegDateTimePickerLabel.Text = "تاریخ ثبت:";
            this.RegDateTimePickerLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.RegDateTimePickerLabel.AutoSize = false;
            this.RegDateTimePickerLabel.Name = "RegDateTimePickerLabel";
            // 
            // RegDateTimePicker
            // 
            this.RegDateTimePicker.Location = new System.Drawing.Point(460, 112);
            this.RegDateTimePicker.Size = new System.Drawing.Size(270, 28);
            this.RegDateTimePicker.TabIndex = 7;
            this.RegDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RegDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.RegDateTimePicker.ThemeName = "Office2010Silver";
            this.RegDateTimePicker.Name = "RegDateTimePicker";
            // 
            // SenderTextBoxLabel
            // 
            this.SenderTextBoxLabel.Location = new System.Drawing.Point(740, 149);
            this.SenderTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SenderTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.SenderTextBoxLabel.TabIndex = 8;
            this.SenderTextBoxLabel.Text = "فرستنده:";
            this.SenderTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SenderTextBoxLabel.AutoSize = false;
            this.SenderTextBoxLabel.Name = "SenderTextBoxLabel";
            // 
            // SenderTextBox
            // 
            this.SenderTextBox.Location = new System.Drawing.Point(460, 146);
            this.SenderTextBox.Size = new System.Drawing.Size(270, 28);
            this.SenderTextBox.TabIndex = 9;
            this.SenderTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SenderTextBox.MaxLength = 500;
            this.SenderTextBox.Enter += new System.EventHandler(this.PersianTextBox_Enter);
            this.SenderTextBox.Name = "SenderTextBox";
            // 
            // ForeignRecieverDropDownListLabel
            // 
            this.ForeignRecieverDropDownListLabel.Location = new System.Drawing.Point(740, 183);
            this.ForeignRecieverDropDownListLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ForeignRecieverDropDownListLabel.Size = new System.Drawing.Size(110, 22);
            this.ForeignRecieverDropDownListLabel.TabIndex = 10;
            this.ForeignRecieverDropDownListLabel.Text = "گیرنده خارجی:";
            this.ForeignRecieverDropDownListLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ForeignRecieverDropDownListLabel.AutoSize = false;
            this.ForeignRecieverDropDownListLabel.Name = "ForeignRecieverDropDownListLabel";
            // 
            // ForeignRecieverDropDownList
            // 
            this.ForeignRecieverDropDownList.Location = new System.Drawing.Point(460, 180);
            this.ForeignRecieverDropDownList.Size = new System.Drawing.Size(270, 28);
            this.ForeignRecieverDropDownList.TabIndex = 11;
            this.ForeignRecieverDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ForeignRecieverDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.ForeignRecieverDropDownList.ThemeName = "Office2010Silver";
            this.ForeignRecieverDropDownList.Name = "ForeignRecieverDropDownList";
            // 
            // RecieverDropDownListLabel
            // 
            this.RecieverDropDownListLabel.Location = new System.Drawing.Point(740, 217);
            this.RecieverDropDownListLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RecieverDropDownListLabel.Size = new System.Drawing.Size(110, 22);
            this.RecieverDropDownListLabel.TabIndex = 12;
            this.RecieverDropDownListLabel.Text = "گیرنده:";
            this.RecieverDropDownListLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.RecieverDropDownListLabel.AutoSize = false;
            this.RecieverDropDownListLabel.Name = "RecieverDropDownListLabel";
            // 
            // RecieverDropDownList
            // 
            this.RecieverDropDownList.Location = new System.Drawing.Point(460, 214);
            this.RecieverDropDownList.Size = new System.Drawing.Size(270, 28);
            this.RecieverDropDownList.TabIndex = 13;
            this.RecieverDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RecieverDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.RecieverDropDownList.ThemeName = "Office2010Silver";
            this.RecieverDropDownList.Name = "RecieverDropDownList";
            // 
            // SecondRecieverTextBoxLabel
            // 
            this.SecondRecieverTextBoxLabel.Location = new System.Drawing.Point(740, 251);
            this.SecondRecieverTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SecondRecieverTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.SecondRecieverTextBoxLabel.TabIndex = 14;
            this.SecondRecieverTextBoxLabel.Text = "گیرنده دوم:";
            this.SecondRecieverTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SecondRecieverTextBoxLabel.AutoSize = false;
            this.SecondRecieverTextBoxLabel.Name = "SecondRecieverTextBoxLabel";
            // 
            // SecondRecieverTextBox
            // 
            this.SecondRecieverTextBox.Location = new System.Drawing.Point(460, 248);
            this.SecondRecieverTextBox.Size = new System.Drawing.Size(270, 28);
            this.SecondRecieverTextBox.TabIndex = 15;
            this.SecondRecieverTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SecondRecieverTextBox.MaxLength = 500;
            this.SecondRecieverTextBox.Enter += new System.EventHandler(this.PersianTextBox_Enter);
            this.SecondRecieverTextBox.Name = "SecondRecieverTextBox";
            // 
            // SectionDropDownListLabel
            // 
            this.SectionDropDownListLabel.Location = new System.Drawing.Point(740, 285);
            this.SectionDropDownListLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SectionDropDownListLabel.Size = new System.Drawing.Size(110, 22);
            this.SectionDropDownListLabel.TabIndex = 16;
            this.SectionDropDownListLabel.Text = "بخش:";
            this.SectionDropDownListLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SectionDropDownListLabel.AutoSize = false;
            this.SectionDropDownListLabel.Name = "SectionDropDownListLabel";
            // 
            // SectionDropDownList
            // 
            this.SectionDropDownList.Location = new System.Drawing.Point(460, 282);
            this.SectionDropDownList.Size = new System.Drawing.Size(270, 28);
            this.SectionDropDownList.TabIndex = 17;
            this.SectionDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SectionDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.SectionDropDownList.ThemeName = "Office2010Silver";
            this.SectionDropDownList.Name = "SectionDropDownList";
            // 
            // SecretariatDropDownListLabel
            // 
            this.SecretariatDropDownListLabel.Location = new System.Drawing.Point(740, 319);
            this.SecretariatDropDownListLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SecretariatDropDownListLabel.Size = new System.Drawing.Size(110, 22);
            this.SecretariatDropDownListLabel.TabIndex = 18;
            this.SecretariatDropDownListLabel.Text = "دبیرخانه:";
            this.SecretariatDropDownListLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SecretariatDropDownListLabel.AutoSize = false;
            this.SecretariatDropDownListLabel.Name = "SecretariatDropDownListLabel";
            // 
            // SecretariatDropDownList
            // 
            this.SecretariatDropDownList.Location = new System.Drawing.Point(460, 316);
            this.SecretariatDropDownList.Size = new System.Drawing.Size(270, 28);
            this.SecretariatDropDownList.TabIndex = 19;
            this.SecretariatDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SecretariatDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.SecretariatDropDownList.ThemeName = "Office2010Silver";
            this.SecretariatDropDownList.Name = "SecretariatDropDownList";
            // 
            // ArrangementDropDownListLabel
            // 
            this.ArrangementDropDownListLabel.Location = new System.Drawing.Point(740, 353);
            this.ArrangementDropDownListLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ArrangementDropDownListLabel.Size = new System.Drawing.Size(110, 22);
            this.ArrangementDropDownListLabel.TabIndex = 20;
            this.ArrangementDropDownListLabel.Text = "طبقه بندی:";
            this.ArrangementDropDownListLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ArrangementDropDownListLabel.AutoSize = false;
            this.ArrangementDropDownListLabel.Name = "ArrangementDropDownListLabel";
            // 
            // ArrangementDropDownList
            // 
            this.ArrangementDropDownList.Location = new System.Drawing.Point(460, 350);
            this.ArrangementDropDownList.Size = new System.Drawing.Size(270, 28);
            this.ArrangementDropDownList.TabIndex = 21;
            this.ArrangementDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ArrangementDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.ArrangementDropDownList.ThemeName = "Office2010Silver";
            this.ArrangementDropDownList.Name = "ArrangementDropDownList";
            // 
            // LetterPriorityDropDownListLabel
            // 
            this.LetterPriorityDropDownListLabel.Location = new System.Drawing.Point(740, 387);
            this.LetterPriorityDropDownListLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LetterPriorityDropDownListLabel.Size = new System.Drawing.Size(110, 22);
            this.LetterPriorityDropDownListLabel.TabIndex = 22;
            this.LetterPriorityDropDownListLabel.Text = "اولویت:";
            this.LetterPriorityDropDownListLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.LetterPriorityDropDownListLabel.AutoSize = false;
            this.LetterPriorityDropDownListLabel.Name = "LetterPriorityDropDownListLabel";
            // 
            // LetterPriorityDropDownList
            // 
            this.LetterPriorityDropDownList.Location = new System.Drawing.Point(460, 384);
            this.LetterPriorityDropDownList.Size = new System.Drawing.Size(270, 28);
            this.LetterPriorityDropDownList.TabIndex = 23;
            this.LetterPriorityDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LetterPriorityDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.LetterPriorityDropDownList.ThemeName = "Office2010Silver";
            this.LetterPriorityDropDownList.Name = "LetterPriorityDropDownList";
            // 
            // LetterRecieveKindDropDownListLabel
            // 
            this.LetterRecieveKindDropDownListLabel.Location = new System.Drawing.Point(320, 13);
            this.LetterRecieveKindDropDownListLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LetterRecieveKindDropDownListLabel.Size = new System.Drawing.Size(110, 22);
            this.LetterRecieveKindDropDownListLabel.TabIndex = 24;
            this.LetterRecieveKindDropDownListLabel.Text = "نحوه دریافت:";
            this.LetterRecieveKindDropDownListLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.LetterRecieveKindDropDownListLabel.AutoSize = false;
            this.LetterRecieveKindDropDownListLabel.Name = "LetterRecieveKindDropDownListLabel";
            // 
            // LetterRecieveKindDropDownList
            // 
            this.LetterRecieveKindDropDownList.Location = new System.Drawing.Point(40, 10);
            this.LetterRecieveKindDropDownList.Size = new System.Drawing.Size(270, 28);
            this.LetterRecieveKindDropDownList.TabIndex = 25;
            this.LetterRecieveKindDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LetterRecieveKindDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.LetterRecieveKindDropDownList.ThemeName = "Office2010Silver";
            this.LetterRecieveKindDropDownList.Name = "LetterRecieveKindDropDownList";
            // 
            // PostCompanyDropDownListLabel
            // 
            this.PostCompanyDropDownListLabel.Location = new System.Drawing.Point(320, 47);
            this.PostCompanyDropDownListLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PostCompanyDropDownListLabel.Size = new System.Drawing.Size(110, 22);
            this.PostCompanyDropDownListLabel.TabIndex = 26;
            this.PostCompanyDropDownListLabel.Text = "شرکت پست:";
            this.PostCompanyDropDownListLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PostCompanyDropDownListLabel.AutoSize = false;
            this.PostCompanyDropDownListLabel.Name = "PostCompanyDropDownListLabel";
            // 
            // PostCompanyDropDownList
            // 
            this.PostCompanyDropDownList.Location = new System.Drawing.Point(40, 44);
            this.PostCompanyDropDownList.Size = new System.Drawing.Size(270, 28);
            this.PostCompanyDropDownList.TabIndex = 27;
            this.PostCompanyDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PostCompanyDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.PostCompanyDropDownList.ThemeName = "Office2010Silver";
            this.PostCompanyDropDownList.Name = "PostCompanyDropDownList";
            // 
            // PostKindDropDownListLabel
            // 
            this.PostKindDropDownListLabel.Location = new System.Drawing.Point(320, 81);
            this.PostKindDropDownListLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PostKindDropDownListLabel.Size = new System.Drawing.Size(110, 22);
            this.PostKindDropDownListLabel.TabIndex = 28;
            this.PostKindDropDownListLabel.Text = "نوع پست:";
            this.PostKindDropDownListLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PostKindDropDownListLabel.AutoSize = false;
            this.PostKindDropDownListLabel.Name = "PostKindDropDownListLabel";
            // 
            // PostKindDropDownList
            // 
            this.PostKindDropDownList.Location = new System.Drawing.Point(40, 78);
            this.PostKindDropDownList.Size = new System.Drawing.Size(270, 28);
            this.PostKindDropDownList.TabIndex = 29;
            this.PostKindDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PostKindDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.PostKindDropDownList.ThemeName = "Office2010Silver";
            this.PostKindDropDownList.Name = "PostKindDropDownList";
            // 
            // PostBarcodeTextBoxLabel
            // 
            this.PostBarcodeTextBoxLabel.Location = new System.Drawing.Point(320, 115);
            this.PostBarcodeTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PostBarcodeTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.PostBarcodeTextBoxLabel.TabIndex = 30;
            this.PostBarcodeTextBoxLabel.Text = "بارکد پستی:";
            this.PostBarcodeTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PostBarcodeTextBoxLabel.AutoSize = false;
            this.PostBarcodeTextBoxLabel.Name = "PostBarcodeTextBoxLabel";
            // 
            // PostBarcodeTextBox
            // 
            this.PostBarcodeTextBox.Location = new System.Drawing.Point(40, 112);
            this.PostBarcodeTextBox.Size = new System.Drawing.Size(270, 28);
            this.PostBarcodeTextBox.TabIndex = 31;
            this.PostBarcodeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PostBarcodeTextBox.MaxLength = 50;
            this.PostBarcodeTextBox.Name = "PostBarcodeTextBox";
            // 
            // BoxDateTimePickerLabel
            // 
            this.BoxDateTimePickerLabel.Location = new System.Drawing.Point(320, 149);
            this.BoxDateTimePickerLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BoxDateTimePickerLabel.Size = new System.Drawing.Size(110, 22);
            this.BoxDateTimePickerLabel.TabIndex = 32;
            this.BoxDateTimePickerLabel.Text = "تاریخ صندوق:";
            this.BoxDateTimePickerLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.BoxDateTimePickerLabel.AutoSize = false;
            this.BoxDateTimePickerLabel.Name = "BoxDateTimePickerLabel";
            // 
            // BoxDateTimePicker
            // 
            this.BoxDateTimePicker.Location = new System.Drawing.Point(40, 146);
            this.BoxDateTimePicker.Size = new System.Drawing.Size(270, 28);
            this.BoxDateTimePicker.TabIndex = 33;
            this.BoxDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BoxDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.BoxDateTimePicker.ThemeName = "Office2010Silver";
            this.BoxDateTimePicker.Name = "BoxDateTimePicker";
            // 
            // RecieveDateTimePickerLabel
            // 
            this.RecieveDateTimePickerLabel.Location = new System.Drawing.Point(320, 183);
            this.RecieveDateTimePickerLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RecieveDateTimePickerLabel.Size = new System.Drawing.Size(110, 22);
            this.RecieveDateTimePickerLabel.TabIndex = 34;
            this.RecieveDateTimePickerLabel.Text = "تاریخ دریافت:";
            this.RecieveDateTimePickerLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.RecieveDateTimePickerLabel.AutoSize = false;
            this.RecieveDateTimePickerLabel.Name = "RecieveDateTimePickerLabel";
            // 
            // RecieveDateTimePicker
            // 
            this.RecieveDateTimePicker.Location = new System.Drawing.Point(40, 180);
            this.RecieveDateTimePicker.Size = new System.Drawing.Size(270, 28);
            this.RecieveDateTimePicker.TabIndex = 35;
            this.RecieveDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RecieveDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.RecieveDateTimePicker.ThemeName = "Office2010Silver";
            this.RecieveDateTimePicker.Name = "RecieveDateTimePicker";
            // 
            // AndikatorNumberTextBoxLabel
            // 
            this.AndikatorNumberTextBoxLabel.Location = new System.Drawing.Point(320, 217);
            this.AndikatorNumberTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AndikatorNumberTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.AndikatorNumberTextBoxLabel.TabIndex = 36;
            this.AndikatorNumberTextBoxLabel.Text = "شماره اندیکاتور:";
            this.AndikatorNumberTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.AndikatorNumberTextBoxLabel.AutoSize = false;
            this.AndikatorNumberTextBoxLabel.Name = "AndikatorNumberTextBoxLabel";
            // 
            // AndikatorNumberTextBox
            // 
            this.AndikatorNumberTextBox.Location = new System.Drawing.Point(40, 214);
            this.AndikatorNumberTextBox.Size = new System.Drawing.Size(270, 28);
            this.AndikatorNumberTextBox.TabIndex = 37;
            this.AndikatorNumberTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AndikatorNumberTextBox.MaxLength = 50;
            this.AndikatorNumberTextBox.Name = "AndikatorNumberTextBox";
            // 
            // ReturnToNumberTextBoxLabel
            // 
            this.ReturnToNumberTextBoxLabel.Location = new System.Drawing.Point(320, 251);
            this.ReturnToNumberTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ReturnToNumberTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.ReturnToNumberTextBoxLabel.TabIndex = 38;
            this.ReturnToNumberTextBoxLabel.Text = "عطف به شماره:";
            this.ReturnToNumberTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ReturnToNumberTextBoxLabel.AutoSize = false;
            this.ReturnToNumberTextBoxLabel.Name = "ReturnToNumberTextBoxLabel";
            // 
            // ReturnToNumberTextBox
            // 
            this.ReturnToNumberTextBox.Location = new System.Drawing.Point(40, 248);
            this.ReturnToNumberTextBox.Size = new System.Drawing.Size(270, 28);
            this.ReturnToNumberTextBox.TabIndex = 39;
            this.ReturnToNumberTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ReturnToNumberTextBox.MaxLength = 50;
            this.ReturnToNumberTextBox.Name = "ReturnToNumberTextBox";
            // 
            // AttachmentCountTextBoxLabel
            // 
            this.AttachmentCountTextBoxLabel.Location = new System.Drawing.Point(320, 285);
            this.AttachmentCountTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AttachmentCountTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.AttachmentCountTextBoxLabel.TabIndex = 40;
            this.AttachmentCountTextBoxLabel.Text = "تعداد پیوست:";
            this.AttachmentCountTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.AttachmentCountTextBoxLabel.AutoSize = false;
            this.AttachmentCountTextBoxLabel.Name = "AttachmentCountTextBoxLabel";
            // 
            // AttachmentCountTextBox
            // 
            this.AttachmentCountTextBox.Location = new System.Drawing.Point(40, 282);
            this.AttachmentCountTextBox.Size = new System.Drawing.Size(270, 28);
            this.AttachmentCountTextBox.TabIndex = 41;
            this.AttachmentCountTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AttachmentCountTextBox.MaxLength = 3;
            this.AttachmentCountTextBox.Name = "AttachmentCountTextBox";
            // 
            // AttachmentTypeDropDownListLabel
            // 
            this.AttachmentTypeDropDownListLabel.Location = new System.Drawing.Point(320, 319);
            this.AttachmentTypeDropDownListLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AttachmentTypeDropDownListLabel.Size = new System.Drawing.Size(110, 22);
            this.AttachmentTypeDropDownListLabel.TabIndex = 42;
            this.AttachmentTypeDropDownListLabel.Text = "نوع پیوست:";
            this.AttachmentTypeDropDownListLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.AttachmentTypeDropDownListLabel.AutoSize = false;
            this.AttachmentTypeDropDownListLabel.Name = "AttachmentTypeDropDownListLabel";
            // 
            // AttachmentTypeDropDownList
            // 
            this.AttachmentTypeDropDownList.Location = new System.Drawing.Point(40, 316);
            this.AttachmentTypeDropDownList.Size = new System.Drawing.Size(270, 28);
            this.AttachmentTypeDropDownList.TabIndex = 43;
            this.AttachmentTypeDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AttachmentTypeDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.AttachmentTypeDropDownList.ThemeName = "Office2010Silver";
            this.AttachmentTypeDropDownList.Name = "AttachmentTypeDropDownList";
            // 
            // LetterCopyTextBoxLabel
            // 
            this.LetterCopyTextBoxLabel.Location = new System.Drawing.Point(320, 353);
            this.LetterCopyTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LetterCopyTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.LetterCopyTextBoxLabel.TabIndex = 44;
            this.LetterCopyTextBoxLabel.Text = "رونوشت:";
            this.LetterCopyTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.LetterCopyTextBoxLabel.AutoSize = false;
            this.LetterCopyTextBoxLabel.Name = "LetterCopyTextBoxLabel";
            // 
            // LetterCopyTextBox
            // 
            this.LetterCopyTextBox.Location = new System.Drawing.Point(40, 350);
            this.LetterCopyTextBox.Size = new System.Drawing.Size(270, 28);
            this.LetterCopyTextBox.TabIndex = 45;
            this.LetterCopyTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LetterCopyTextBox.MaxLength = 500;
            this.LetterCopyTextBox.Enter += new System.EventHandler(this.PersianTextBox_Enter);
            this.LetterCopyTextBox.Name = "LetterCopyTextBox";
            // 
            // LetterSubjectTextBoxLabel
            // 
            this.LetterSubjectTextBoxLabel.Location = new System.Drawing.Point(740, 421);
            this.LetterSubjectTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LetterSubjectTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.LetterSubjectTextBoxLabel.TabIndex = 46;
            this.LetterSubjectTextBoxLabel.Text = "موضوع:";
            this.LetterSubjectTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.LetterSubjectTextBoxLabel.AutoSize = false;
            this.LetterSubjectTextBoxLabel.Name = "LetterSubjectTextBoxLabel";
            // 
            // LetterSubjectTextBox
            // 
            this.LetterSubjectTextBox.Location = new System.Drawing.Point(40, 418);
            this.LetterSubjectTextBox.Size = new System.Drawing.Size(690, 28);
            this.LetterSubjectTextBox.TabIndex = 47;
            this.LetterSubjectTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LetterSubjectTextBox.MaxLength = 500;
            this.LetterSubjectTextBox.Enter += new System.EventHandler(this.PersianTextBox_Enter);
            this.LetterSubjectTextBox.Name = "LetterSubjectTextBox";
            // 
            // MainTextTextBoxLabel
            // 
            this.MainTextTextBoxLabel.Location = new System.Drawing.Point(740, 455);
            this.MainTextTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MainTextTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.MainTextTextBoxLabel.TabIndex = 48;
            this.MainTextTextBoxLabel.Text = "متن نامه:";
            this.MainTextTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.MainTextTextBoxLabel.AutoSize = false;
            this.MainTextTextBoxLabel.Name = "MainTextTextBoxLabel";
            // 
            // MainTextTextBox
            // 
            this.MainTextTextBox.Location = new System.Drawing.Point(40, 452);
            this.MainTextTextBox.Size = new System.Drawing.Size(690, 120);
            this.MainTextTextBox.TabIndex = 49;
            this.MainTextTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MainTextTextBox.MaxLength = 100000;
            this.MainTextTextBox.Multiline = true;
            this.MainTextTextBox.AutoSize = false;
            this.MainTextTextBox.Enter += new System.EventHandler(this.PersianTextBox_Enter);
            this.MainTextTextBox.Name = "MainTextTextBox";
            // 
            // LetterDescriptionTextBoxLabel
            // 
            this.LetterDescriptionTextBoxLabel.Location = new System.Drawing.Point(740, 579);
            this.LetterDescriptionTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LetterDescriptionTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.LetterDescriptionTextBoxLabel.TabIndex = 50;
            this.LetterDescriptionTextBoxLabel.Text = "توضیحات:";
            this.LetterDescriptionTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.LetterDescriptionTextBoxLabel.AutoSize = false;
            this.LetterDescriptionTextBoxLabel.Name = "LetterDescriptionTextBoxLabel";
            // 
            // LetterDescriptionTextBox
            // 
            this.LetterDescriptionTextBox.Location = new System.Drawing.Point(40, 576);
            this.LetterDescriptionTextBox.Size = new System.Drawing.Size(690, 28);
            this.LetterDescriptionTextBox.TabIndex = 51;
            this.LetterDescriptionTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LetterDescriptionTextBox.MaxLength = 4000;
            this.LetterDescriptionTextBox.Enter += new System.EventHandler(this.PersianTextBox_Enter);
            this.LetterDescriptionTextBox.Name = "LetterDescriptionTextBox";
            // 
            // SaveButton
            // 
            this.SaveButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SaveButton.Image = global::CalneRex.Properties.Resources.save;
            this.SaveButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SaveButton.Size = new System.Drawing.Size(100, 45);
            this.SaveButton.TabIndex = 52;
            this.SaveButton.Text = "ذخیره";
            this.SaveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SaveButton.ThemeName = "Office2010Silver";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            this.SaveButton.Name = "SaveButton";
            // 
            // CancelButton
            // 
            this.CancelButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.CancelButton.Image = global::CalneRex.Properties.Resources.Enseraf;
            this.CancelButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.CancelButton.Size = new System.Drawing.Size(100, 45);
            this.CancelButton.TabIndex = 53;
            this.CancelButton.Text = "انصراف";
            this.CancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CancelButton.ThemeName = "Office2010Silver";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            this.CancelButton.Name = "CancelButton";
            // 
            // LetterDetailsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 670);
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.ButtonsPanel);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LetterDetailsForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "نامه";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.LetterDetailsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).EndInit();
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            this.ButtonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LetterTypeDropDownListLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterTypeDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterNumberTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterNumberTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterDateTimePickerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegDateTimePickerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SenderTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SenderTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ForeignRecieverDropDownListLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ForeignRecieverDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecieverDropDownListLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecieverDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecondRecieverTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecondRecieverTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SectionDropDownListLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SectionDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecretariatDropDownListLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecretariatDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArrangementDropDownListLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArrangementDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterPriorityDropDownListLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterPriorityDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterRecieveKindDropDownListLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterRecieveKindDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PostCompanyDropDownListLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PostCompanyDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PostKindDropDownListLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PostKindDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PostBarcodeTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PostBarcodeTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxDateTimePickerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecieveDateTimePickerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecieveDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AndikatorNumberTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AndikatorNumberTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReturnToNumberTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReturnToNumberTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttachmentCountTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttachmentCountTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttachmentTypeDropDownListLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttachmentTypeDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterCopyTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterCopyTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterSubjectTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterSubjectTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainTextTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainTextTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterDescriptionTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterDescriptionTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Telerik.WinControls.UI.RadPanel MainPanel;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadLabel LetterTypeDropDownListLabel;
        private Telerik.WinControls.UI.RadDropDownList LetterTypeDropDownList;
        private Telerik.WinControls.UI.RadLabel LetterNumberTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox LetterNumberTextBox;
        private Telerik.WinControls.UI.RadLabel LetterDateTimePickerLabel;
        private Telerik.WinControls.UI.RadDateTimePicker LetterDateTimePicker;
        private Telerik.WinControls.UI.RadLabel RegDateTimePickerLabel;
        private Telerik.WinControls.UI.RadDateTimePicker RegDateTimePicker;
        private Telerik.WinControls.UI.RadLabel SenderTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox SenderTextBox;
        private Telerik.WinControls.UI.RadLabel ForeignRecieverDropDownListLabel;
        private Telerik.WinControls.UI.RadDropDownList ForeignRecieverDropDownList;
        private Telerik.WinControls.UI.RadLabel RecieverDropDownListLabel;
        private Telerik.WinControls.UI.RadDropDownList RecieverDropDownList;
        private Telerik.WinControls.UI.RadLabel SecondRecieverTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox SecondRecieverTextBox;
        private Telerik.WinControls.UI.RadLabel SectionDropDownListLabel;
        private Telerik.WinControls.UI.RadDropDownList SectionDropDownList;
        private Telerik.WinControls.UI.RadLabel SecretariatDropDownListLabel;
        private Telerik.WinControls.UI.RadDropDownList SecretariatDropDownList;
        private Telerik.WinControls.UI.RadLabel ArrangementDropDownListLabel;
        private Telerik.WinControls.UI.RadDropDownList ArrangementDropDownList;
        private Telerik.WinControls.UI.RadLabel LetterPriorityDropDownListLabel;
        private Telerik.WinControls.UI.RadDropDownList LetterPriorityDropDownList;
        private Telerik.WinControls.UI.RadLabel LetterRecieveKindDropDownListLabel;
        private Telerik.WinControls.UI.RadDropDownList LetterRecieveKindDropDownList;
        private Telerik.WinControls.UI.RadLabel PostCompanyDropDownListLabel;
        private Telerik.WinControls.UI.RadDropDownList PostCompanyDropDownList;
        private Telerik.WinControls.UI.RadLabel PostKindDropDownListLabel;
        private Telerik.WinControls.UI.RadDropDownList PostKindDropDownList;
        private Telerik.WinControls.UI.RadLabel PostBarcodeTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox PostBarcodeTextBox;
        private Telerik.WinControls.UI.RadLabel BoxDateTimePickerLabel;
        private Telerik.WinControls.UI.RadDateTimePicker BoxDateTimePicker;
        private Telerik.WinControls.UI.RadLabel RecieveDateTimePickerLabel;
        private Telerik.WinControls.UI.RadDateTimePicker RecieveDateTimePicker;
        private Telerik.WinControls.UI.RadLabel AndikatorNumberTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox AndikatorNumberTextBox;
        private Telerik.WinControls.UI.RadLabel ReturnToNumberTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox ReturnToNumberTextBox;
        private Telerik.WinControls.UI.RadLabel AttachmentCountTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox AttachmentCountTextBox;
        private Telerik.WinControls.UI.RadLabel AttachmentTypeDropDownListLabel;
        private Telerik.WinControls.UI.RadDropDownList AttachmentTypeDropDownList;
        private Telerik.WinControls.UI.RadLabel LetterCopyTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox LetterCopyTextBox;
        private Telerik.WinControls.UI.RadLabel LetterSubjectTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox LetterSubjectTextBox;
        private Telerik.WinControls.UI.RadLabel MainTextTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox MainTextTextBox;
        private Telerik.WinControls.UI.RadLabel LetterDescriptionTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox LetterDescriptionTextBox;
        private Telerik.WinControls.UI.RadButton SaveButton;
        private Telerik.WinControls.UI.RadButton CancelButton;
    }
}
