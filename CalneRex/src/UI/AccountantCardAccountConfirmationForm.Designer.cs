namespace CalneRex.UI
{
    partial class AccountantCardAccountConfirmationForm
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
            this.NewVoucherRadioButton = new Telerik.WinControls.UI.RadRadioButton();
            this.ExistVoucherRadioButton = new Telerik.WinControls.UI.RadRadioButton();
            this.VoucherNoTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.VoucherDateTimePickerLabel = new Telerik.WinControls.UI.RadLabel();
            this.VoucherDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.OkButton = new Telerik.WinControls.UI.RadButton();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).BeginInit();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NewVoucherRadioButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExistVoucherRadioButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherNoTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateTimePickerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.NewVoucherRadioButton);
            this.MainPanel.Controls.Add(this.ExistVoucherRadioButton);
            this.MainPanel.Controls.Add(this.VoucherNoTextBox);
            this.MainPanel.Controls.Add(this.VoucherDateTimePickerLabel);
            this.MainPanel.Controls.Add(this.VoucherDateTimePicker);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Name = "MainPanel";
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.OkButton);
            this.ButtonsPanel.Controls.Add(this.CancelButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonsPanel.Size = new System.Drawing.Size(380, 51);
            // 
            // NewVoucherRadioButton
            // 
            this.NewVoucherRadioButton.Location = new System.Drawing.Point(170, 16);
            this.NewVoucherRadioButton.Name = "NewVoucherRadioButton";
            this.NewVoucherRadioButton.Size = new System.Drawing.Size(200, 22);
            this.NewVoucherRadioButton.TabIndex = 0;
            this.NewVoucherRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.NewVoucherRadioButton.Text = "صدور سند جدید";
            this.NewVoucherRadioButton.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.NewVoucherRadioButton.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.VoucherTypeRadioButton_ToggleStateChanged);
            // 
            // ExistVoucherRadioButton
            // 
            this.ExistVoucherRadioButton.Location = new System.Drawing.Point(220, 50);
            this.ExistVoucherRadioButton.Name = "ExistVoucherRadioButton";
            this.ExistVoucherRadioButton.Size = new System.Drawing.Size(150, 22);
            this.ExistVoucherRadioButton.TabIndex = 1;
            this.ExistVoucherRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExistVoucherRadioButton.Text = "افزودن به سند شماره:";
            this.ExistVoucherRadioButton.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.VoucherTypeRadioButton_ToggleStateChanged);
            // 
            // VoucherNoTextBox
            // 
            this.VoucherNoTextBox.Location = new System.Drawing.Point(100, 46);
            this.VoucherNoTextBox.Name = "VoucherNoTextBox";
            this.VoucherNoTextBox.Size = new System.Drawing.Size(110, 28);
            this.VoucherNoTextBox.TabIndex = 2;
            this.VoucherNoTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.VoucherNoTextBox.MaxLength = 9;
            this.VoucherNoTextBox.Enabled = false;
            this.VoucherNoTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.VoucherNoTextBox_KeyPress);
            // 
            // VoucherDateTimePickerLabel
            // 
            this.VoucherDateTimePickerLabel.Location = new System.Drawing.Point(260, 83);
            this.VoucherDateTimePickerLabel.Name = "VoucherDateTimePickerLabel";
            this.VoucherDateTimePickerLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherDateTimePickerLabel.Size = new System.Drawing.Size(110, 22);
            this.VoucherDateTimePickerLabel.TabIndex = 3;
            this.VoucherDateTimePickerLabel.Text = "تاریخ سند:";
            this.VoucherDateTimePickerLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.VoucherDateTimePickerLabel.AutoSize = false;
            // 
            // VoucherDateTimePicker
            // 
            this.VoucherDateTimePicker.Location = new System.Drawing.Point(104, 80);
            this.VoucherDateTimePicker.Name = "VoucherDateTimePicker";
            this.VoucherDateTimePicker.Size = new System.Drawing.Size(150, 28);
            this.VoucherDateTimePicker.TabIndex = 4;
            this.VoucherDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherDateTimePicker.ThemeName = "Office2010Silver";
            // 
            // OkButton
            // 
            this.OkButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.OkButton.Image = global::CalneRex.Properties.Resources.OK;
            this.OkButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(100, 45);
            this.OkButton.TabIndex = 5;
            this.OkButton.Text = "تایید";
            this.OkButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.OkButton.ThemeName = "Office2010Silver";
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.CancelButton.Image = global::CalneRex.Properties.Resources.Enseraf;
            this.CancelButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(100, 45);
            this.CancelButton.TabIndex = 6;
            this.CancelButton.Text = "انصراف";
            this.CancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CancelButton.ThemeName = "Office2010Silver";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // AccountantCardAccountConfirmationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 175);
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.ButtonsPanel);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AccountantCardAccountConfirmationForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اطلاعات سند";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.AccountantCardAccountConfirmationForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).EndInit();
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            this.ButtonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NewVoucherRadioButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExistVoucherRadioButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherNoTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateTimePickerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadPanel MainPanel;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadRadioButton NewVoucherRadioButton;
        private Telerik.WinControls.UI.RadRadioButton ExistVoucherRadioButton;
        private Telerik.WinControls.UI.RadTextBox VoucherNoTextBox;
        private Telerik.WinControls.UI.RadLabel VoucherDateTimePickerLabel;
        private Telerik.WinControls.UI.RadDateTimePicker VoucherDateTimePicker;
        private Telerik.WinControls.UI.RadButton OkButton;
        private Telerik.WinControls.UI.RadButton CancelButton;
    }
}
