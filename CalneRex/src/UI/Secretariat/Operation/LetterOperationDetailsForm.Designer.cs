namespace CalneRex.UI.Secretariat.Operation
{
    partial class LetterOperationDetailsForm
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
            this.OperationTypeDropDownListLabel = new Telerik.WinControls.UI.RadLabel();
            this.OperationTypeDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.OperationDateTimePickerLabel = new Telerik.WinControls.UI.RadLabel();
            this.OperationDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.SectionDropDownListLabel = new Telerik.WinControls.UI.RadLabel();
            this.SectionDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.OrdrPersonNameTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.OrdrPersonNameTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.LetterStatusDropDownListLabel = new Telerik.WinControls.UI.RadLabel();
            this.LetterStatusDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.OperationDescriptionTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.OperationDescriptionTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.SaveButton = new Telerik.WinControls.UI.RadButton();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).BeginInit();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OperationTypeDropDownListLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationTypeDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationDateTimePickerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SectionDropDownListLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SectionDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrdrPersonNameTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrdrPersonNameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterStatusDropDownListLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterStatusDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationDescriptionTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationDescriptionTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.OperationTypeDropDownListLabel);
            this.MainPanel.Controls.Add(this.OperationTypeDropDownList);
            this.MainPanel.Controls.Add(this.OperationDateTimePickerLabel);
            this.MainPanel.Controls.Add(this.OperationDateTimePicker);
            this.MainPanel.Controls.Add(this.SectionDropDownListLabel);
            this.MainPanel.Controls.Add(this.SectionDropDownList);
            this.MainPanel.Controls.Add(this.OrdrPersonNameTextBoxLabel);
            this.MainPanel.Controls.Add(this.OrdrPersonNameTextBox);
            this.MainPanel.Controls.Add(this.LetterStatusDropDownListLabel);
            this.MainPanel.Controls.Add(this.LetterStatusDropDownList);
            this.MainPanel.Controls.Add(this.OperationDescriptionTextBoxLabel);
            this.MainPanel.Controls.Add(this.OperationDescriptionTextBox);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Name = "MainPanel";
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.SaveButton);
            this.ButtonsPanel.Controls.Add(this.CancelButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonsPanel.Size = new System.Drawing.Size(440, 51);
            this.ButtonsPanel.Name = "ButtonsPanel";
            // 
            // OperationTypeDropDownListLabel
            // 
            this.OperationTypeDropDownListLabel.Location = new System.Drawing.Point(320, 13);
            this.OperationTypeDropDownListLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.OperationTypeDropDownListLabel.Size = new System.Drawing.Size(110, 22);
            this.OperationTypeDropDownListLabel.TabIndex = 0;
            this.OperationTypeDropDownListLabel.Text = "نوع عملیات:";
            this.OperationTypeDropDownListLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.OperationTypeDropDownListLabel.AutoSize = false;
            this.OperationTypeDropDownListLabel.Name = "OperationTypeDropDownListLabel";
            // 
            // OperationTypeDropDownList
            // 
            this.OperationTypeDropDownList.Location = new System.Drawing.Point(10, 10);
            this.OperationTypeDropDownList.Size = new System.Drawing.Size(300, 28);
            this.OperationTypeDropDownList.TabIndex = 1;
            this.OperationTypeDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.OperationTypeDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.OperationTypeDropDownList.ThemeName = "Office2010Silver";
            this.OperationTypeDropDownList.Items.Add("ارجاع");
            this.OperationTypeDropDownList.Items.Add("پاراف");
            this.OperationTypeDropDownList.Items.Add("تغییر وضعیت");
            this.OperationTypeDropDownList.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.OperationTypeDropDownList_SelectedIndexChanged);
            this.OperationTypeDropDownList.Name = "OperationTypeDropDownList";
            // 
            // OperationDateTimePickerLabel
            // 
            this.OperationDateTimePickerLabel.Location = new System.Drawing.Point(320, 47);
            this.OperationDateTimePickerLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.OperationDateTimePickerLabel.Size = new System.Drawing.Size(110, 22);
            this.OperationDateTimePickerLabel.TabIndex = 2;
            this.OperationDateTimePickerLabel.Text = "تاریخ:";
            this.OperationDateTimePickerLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.OperationDateTimePickerLabel.AutoSize = false;
            this.OperationDateTimePickerLabel.Name = "OperationDateTimePickerLabel";
            // 
            // OperationDateTimePicker
            // 
            this.OperationDateTimePicker.Location = new System.Drawing.Point(10, 44);
            this.OperationDateTimePicker.Size = new System.Drawing.Size(300, 28);
            this.OperationDateTimePicker.TabIndex = 3;
            this.OperationDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.OperationDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.OperationDateTimePicker.ThemeName = "Office2010Silver";
            this.OperationDateTimePicker.Name = "OperationDateTimePicker";
            // 
            // SectionDropDownListLabel
            // 
            this.SectionDropDownListLabel.Location = new System.Drawing.Point(320, 81);
            this.SectionDropDownListLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SectionDropDownListLabel.Size = new System.Drawing.Size(110, 22);
            this.SectionDropDownListLabel.TabIndex = 4;
            this.SectionDropDownListLabel.Text = "ارجاع به بخش:";
            this.SectionDropDownListLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SectionDropDownListLabel.AutoSize = false;
            this.SectionDropDownListLabel.Name = "SectionDropDownListLabel";
            // 
            // SectionDropDownList
            // 
            this.SectionDropDownList.Location = new System.Drawing.Point(10, 78);
            this.SectionDropDownList.Size = new System.Drawing.Size(300, 28);
            this.SectionDropDownList.TabIndex = 5;
            this.SectionDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SectionDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.SectionDropDownList.ThemeName = "Office2010Silver";
            this.SectionDropDownList.Name = "SectionDropDownList";
            // 
            // OrdrPersonNameTextBoxLabel
            // 
            this.OrdrPersonNameTextBoxLabel.Location = new System.Drawing.Point(320, 115);
            this.OrdrPersonNameTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.OrdrPersonNameTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.OrdrPersonNameTextBoxLabel.TabIndex = 6;
            this.OrdrPersonNameTextBoxLabel.Text = "پاراف کننده:";
            this.OrdrPersonNameTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.OrdrPersonNameTextBoxLabel.AutoSize = false;
            this.OrdrPersonNameTextBoxLabel.Name = "OrdrPersonNameTextBoxLabel";
            // 
            // OrdrPersonNameTextBox
            // 
            this.OrdrPersonNameTextBox.Location = new System.Drawing.Point(10, 112);
            this.OrdrPersonNameTextBox.Size = new System.Drawing.Size(300, 28);
            this.OrdrPersonNameTextBox.TabIndex = 7;
            this.OrdrPersonNameTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.OrdrPersonNameTextBox.MaxLength = 500;
            this.OrdrPersonNameTextBox.Enter += new System.EventHandler(this.PersianTextBox_Enter);
            this.OrdrPersonNameTextBox.Name = "OrdrPersonNameTextBox";
            // 
            // LetterStatusDropDownListLabel
            // 
            this.LetterStatusDropDownListLabel.Location = new System.Drawing.Point(320, 149);
            this.LetterStatusDropDownListLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LetterStatusDropDownListLabel.Size = new System.Drawing.Size(110, 22);
            this.LetterStatusDropDownListLabel.TabIndex = 8;
            this.LetterStatusDropDownListLabel.Text = "وضعیت جدید:";
            this.LetterStatusDropDownListLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.LetterStatusDropDownListLabel.AutoSize = false;
            this.LetterStatusDropDownListLabel.Name = "LetterStatusDropDownListLabel";
            // 
            // LetterStatusDropDownList
            // 
            this.LetterStatusDropDownList.Location = new System.Drawing.Point(10, 146);
            this.LetterStatusDropDownList.Size = new System.Drawing.Size(300, 28);
            this.LetterStatusDropDownList.TabIndex = 9;
            this.LetterStatusDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LetterStatusDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.LetterStatusDropDownList.ThemeName = "Office2010Silver";
            this.LetterStatusDropDownList.Name = "LetterStatusDropDownList";
            // 
            // OperationDescriptionTextBoxLabel
            // 
            this.OperationDescriptionTextBoxLabel.Location = new System.Drawing.Point(320, 183);
            this.OperationDescriptionTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.OperationDescriptionTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.OperationDescriptionTextBoxLabel.TabIndex = 10;
            this.OperationDescriptionTextBoxLabel.Text = "توضیحات:";
            this.OperationDescriptionTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.OperationDescriptionTextBoxLabel.AutoSize = false;
            this.OperationDescriptionTextBoxLabel.Name = "OperationDescriptionTextBoxLabel";
            // 
            // OperationDescriptionTextBox
            // 
            this.OperationDescriptionTextBox.Location = new System.Drawing.Point(10, 180);
            this.OperationDescriptionTextBox.Size = new System.Drawing.Size(300, 70);
            this.OperationDescriptionTextBox.TabIndex = 11;
            this.OperationDescriptionTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.OperationDescriptionTextBox.MaxLength = 4000;
            this.OperationDescriptionTextBox.Multiline = true;
            this.OperationDescriptionTextBox.AutoSize = false;
            this.OperationDescriptionTextBox.Enter += new System.EventHandler(this.PersianTextBox_Enter);
            this.OperationDescriptionTextBox.Name = "OperationDescriptionTextBox";
            // 
            // SaveButton
            // 
            this.SaveButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SaveButton.Image = global::CalneRex.Properties.Resources.save;
            this.SaveButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SaveButton.Size = new System.Drawing.Size(100, 45);
            this.SaveButton.TabIndex = 12;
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
            this.CancelButton.TabIndex = 13;
            this.CancelButton.Text = "انصراف";
            this.CancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CancelButton.ThemeName = "Office2010Silver";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            this.CancelButton.Name = "CancelButton";
            // 
            // LetterOperationDetailsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 320);
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.ButtonsPanel);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LetterOperationDetailsForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "عملیات نامه";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.LetterOperationDetailsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).EndInit();
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            this.ButtonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OperationTypeDropDownListLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationTypeDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationDateTimePickerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SectionDropDownListLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SectionDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrdrPersonNameTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrdrPersonNameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterStatusDropDownListLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterStatusDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationDescriptionTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationDescriptionTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Telerik.WinControls.UI.RadPanel MainPanel;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadLabel OperationTypeDropDownListLabel;
        private Telerik.WinControls.UI.RadDropDownList OperationTypeDropDownList;
        private Telerik.WinControls.UI.RadLabel OperationDateTimePickerLabel;
        private Telerik.WinControls.UI.RadDateTimePicker OperationDateTimePicker;
        private Telerik.WinControls.UI.RadLabel SectionDropDownListLabel;
        private Telerik.WinControls.UI.RadDropDownList SectionDropDownList;
        private Telerik.WinControls.UI.RadLabel OrdrPersonNameTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox OrdrPersonNameTextBox;
        private Telerik.WinControls.UI.RadLabel LetterStatusDropDownListLabel;
        private Telerik.WinControls.UI.RadDropDownList LetterStatusDropDownList;
        private Telerik.WinControls.UI.RadLabel OperationDescriptionTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox OperationDescriptionTextBox;
        private Telerik.WinControls.UI.RadButton SaveButton;
        private Telerik.WinControls.UI.RadButton CancelButton;
    }
}
