namespace CalneRex.UI.Reports
{
    partial class PrintVoucherForm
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
            this.FieldsPanel = new System.Windows.Forms.Panel();
            this.VoucherNumberFromLabel = new Telerik.WinControls.UI.RadLabel();
            this.VoucherNumberFromTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.VoucherNumberToLabel = new Telerik.WinControls.UI.RadLabel();
            this.VoucherNumberToTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.VoucherDateFromLabel = new Telerik.WinControls.UI.RadLabel();
            this.VoucherDateFromDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.VoucherDateToLabel = new Telerik.WinControls.UI.RadLabel();
            this.VoucherDateToDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.AggregationCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.A5RadioButton = new Telerik.WinControls.UI.RadRadioButton();
            this.A4RadioButton = new Telerik.WinControls.UI.RadRadioButton();
            this.VoucherStiReport = new Stimulsoft.Report.StiReport();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.PreviewButton = new Telerik.WinControls.UI.RadButton();
            this.PrintButton = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.FieldsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherNumberFromLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherNumberFromTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherNumberToLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherNumberToTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateFromLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateFromDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateToLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateToDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AggregationCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5RadioButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.A4RadioButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // FieldsPanel
            // 
            this.FieldsPanel.Controls.Add(this.VoucherNumberFromLabel);
            this.FieldsPanel.Controls.Add(this.VoucherNumberFromTextBox);
            this.FieldsPanel.Controls.Add(this.VoucherNumberToLabel);
            this.FieldsPanel.Controls.Add(this.VoucherNumberToTextBox);
            this.FieldsPanel.Controls.Add(this.VoucherDateFromLabel);
            this.FieldsPanel.Controls.Add(this.VoucherDateFromDateTimePicker);
            this.FieldsPanel.Controls.Add(this.VoucherDateToLabel);
            this.FieldsPanel.Controls.Add(this.VoucherDateToDateTimePicker);
            this.FieldsPanel.Controls.Add(this.AggregationCheckBox);
            this.FieldsPanel.Controls.Add(this.A5RadioButton);
            this.FieldsPanel.Controls.Add(this.A4RadioButton);
            this.FieldsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FieldsPanel.Location = new System.Drawing.Point(0, 0);
            this.FieldsPanel.Name = "FieldsPanel";
            this.FieldsPanel.Size = new System.Drawing.Size(440, 179);
            // 
            // VoucherNumberFromLabel
            // 
            this.VoucherNumberFromLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.VoucherNumberFromLabel.Location = new System.Drawing.Point(320, 15);
            this.VoucherNumberFromLabel.AutoSize = false;
            this.VoucherNumberFromLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.VoucherNumberFromLabel.Name = "VoucherNumberFromLabel";
            this.VoucherNumberFromLabel.Size = new System.Drawing.Size(110, 24);
            this.VoucherNumberFromLabel.Text = "از شماره سند:";
            // 
            // VoucherNumberFromTextBox
            // 
            this.VoucherNumberFromTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.VoucherNumberFromTextBox.Location = new System.Drawing.Point(215, 15);
            this.VoucherNumberFromTextBox.Name = "VoucherNumberFromTextBox";
            this.VoucherNumberFromTextBox.Size = new System.Drawing.Size(100, 24);
            this.VoucherNumberFromTextBox.TabIndex = 0;
            this.VoucherNumberFromTextBox.ThemeName = "Office2010Silver";
            this.VoucherNumberFromTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // VoucherNumberToLabel
            // 
            this.VoucherNumberToLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.VoucherNumberToLabel.Location = new System.Drawing.Point(165, 15);
            this.VoucherNumberToLabel.AutoSize = false;
            this.VoucherNumberToLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.VoucherNumberToLabel.Name = "VoucherNumberToLabel";
            this.VoucherNumberToLabel.Size = new System.Drawing.Size(40, 24);
            this.VoucherNumberToLabel.Text = "تا:";
            // 
            // VoucherNumberToTextBox
            // 
            this.VoucherNumberToTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.VoucherNumberToTextBox.Location = new System.Drawing.Point(60, 15);
            this.VoucherNumberToTextBox.Name = "VoucherNumberToTextBox";
            this.VoucherNumberToTextBox.Size = new System.Drawing.Size(100, 24);
            this.VoucherNumberToTextBox.TabIndex = 1;
            this.VoucherNumberToTextBox.ThemeName = "Office2010Silver";
            this.VoucherNumberToTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // VoucherDateFromLabel
            // 
            this.VoucherDateFromLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.VoucherDateFromLabel.Location = new System.Drawing.Point(320, 50);
            this.VoucherDateFromLabel.AutoSize = false;
            this.VoucherDateFromLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.VoucherDateFromLabel.Name = "VoucherDateFromLabel";
            this.VoucherDateFromLabel.Size = new System.Drawing.Size(110, 24);
            this.VoucherDateFromLabel.Text = "از تاریخ:";
            // 
            // VoucherDateFromDateTimePicker
            // 
            this.VoucherDateFromDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.VoucherDateFromDateTimePicker.Location = new System.Drawing.Point(185, 50);
            this.VoucherDateFromDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherDateFromDateTimePicker.Name = "VoucherDateFromDateTimePicker";
            this.VoucherDateFromDateTimePicker.Size = new System.Drawing.Size(130, 24);
            this.VoucherDateFromDateTimePicker.TabIndex = 2;
            this.VoucherDateFromDateTimePicker.ThemeName = "Office2010Silver";
            // 
            // VoucherDateToLabel
            // 
            this.VoucherDateToLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.VoucherDateToLabel.Location = new System.Drawing.Point(135, 50);
            this.VoucherDateToLabel.AutoSize = false;
            this.VoucherDateToLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.VoucherDateToLabel.Name = "VoucherDateToLabel";
            this.VoucherDateToLabel.Size = new System.Drawing.Size(40, 24);
            this.VoucherDateToLabel.Text = "تا:";
            // 
            // VoucherDateToDateTimePicker
            // 
            this.VoucherDateToDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.VoucherDateToDateTimePicker.Location = new System.Drawing.Point(5, 50);
            this.VoucherDateToDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherDateToDateTimePicker.Name = "VoucherDateToDateTimePicker";
            this.VoucherDateToDateTimePicker.Size = new System.Drawing.Size(130, 24);
            this.VoucherDateToDateTimePicker.TabIndex = 3;
            this.VoucherDateToDateTimePicker.ThemeName = "Office2010Silver";
            // 
            // AggregationCheckBox
            // 
            this.AggregationCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AggregationCheckBox.Location = new System.Drawing.Point(180, 90);
            this.AggregationCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AggregationCheckBox.Name = "AggregationCheckBox";
            this.AggregationCheckBox.Size = new System.Drawing.Size(250, 24);
            this.AggregationCheckBox.TabIndex = 4;
            this.AggregationCheckBox.Text = "چاپ تجمیعی اقلام هم حساب";
            this.AggregationCheckBox.ThemeName = "Office2010Silver";
            // 
            // A5RadioButton
            // 
            this.A5RadioButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.A5RadioButton.Location = new System.Drawing.Point(310, 125);
            this.A5RadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.A5RadioButton.Name = "A5RadioButton";
            this.A5RadioButton.Size = new System.Drawing.Size(120, 24);
            this.A5RadioButton.TabIndex = 5;
            this.A5RadioButton.Text = "کاغذ A5";
            this.A5RadioButton.ThemeName = "Office2010Silver";
            // 
            // A4RadioButton
            // 
            this.A4RadioButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.A4RadioButton.Location = new System.Drawing.Point(180, 125);
            this.A4RadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.A4RadioButton.Name = "A4RadioButton";
            this.A4RadioButton.Size = new System.Drawing.Size(120, 24);
            this.A4RadioButton.TabIndex = 6;
            this.A4RadioButton.Text = "کاغذ A4";
            this.A4RadioButton.ThemeName = "Office2010Silver";
            // 
            // VoucherStiReport
            // 
            this.VoucherStiReport.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.VoucherStiReport.ReportAlias = "Report";
            this.VoucherStiReport.ReportName = "Report";
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.PreviewButton);
            this.ButtonsPanel.Controls.Add(this.PrintButton);
            this.ButtonsPanel.Controls.Add(this.ExitButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Size = new System.Drawing.Size(440, 51);
            // 
            // PreviewButton
            // 
            this.PreviewButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.PreviewButton.Image = global::CalneRex.Properties.Resources.print2;
            this.PreviewButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PreviewButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.PreviewButton.Name = "PreviewButton";
            this.PreviewButton.Size = new System.Drawing.Size(100, 45);
            this.PreviewButton.TabIndex = 7;
            this.PreviewButton.Text = "پیش نمایش";
            this.PreviewButton.ThemeName = "Office2010Silver";
            this.PreviewButton.Click += new System.EventHandler(this.PreviewButton_Click);
            // 
            // PrintButton
            // 
            this.PrintButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.PrintButton.Image = global::CalneRex.Properties.Resources.print;
            this.PrintButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PrintButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(100, 45);
            this.PrintButton.TabIndex = 8;
            this.PrintButton.Text = "چاپ";
            this.PrintButton.ThemeName = "Office2010Silver";
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(100, 45);
            this.ExitButton.TabIndex = 9;
            this.ExitButton.Text = "خروج";
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // PrintVoucherForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(440, 230);
            this.Controls.Add(this.FieldsPanel);
            this.Controls.Add(this.ButtonsPanel);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintVoucherForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "چاپ اسناد";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.PrintVoucherForm_Load);
            this.FieldsPanel.ResumeLayout(false);
            this.FieldsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherNumberFromLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherNumberFromTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherNumberToLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherNumberToTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateFromLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateFromDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateToLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateToDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AggregationCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5RadioButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A4RadioButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            this.ButtonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel FieldsPanel;
        private Telerik.WinControls.UI.RadLabel VoucherNumberFromLabel;
        private Telerik.WinControls.UI.RadTextBox VoucherNumberFromTextBox;
        private Telerik.WinControls.UI.RadLabel VoucherNumberToLabel;
        private Telerik.WinControls.UI.RadTextBox VoucherNumberToTextBox;
        private Telerik.WinControls.UI.RadLabel VoucherDateFromLabel;
        private Telerik.WinControls.UI.RadDateTimePicker VoucherDateFromDateTimePicker;
        private Telerik.WinControls.UI.RadLabel VoucherDateToLabel;
        private Telerik.WinControls.UI.RadDateTimePicker VoucherDateToDateTimePicker;
        private Telerik.WinControls.UI.RadCheckBox AggregationCheckBox;
        private Telerik.WinControls.UI.RadRadioButton A5RadioButton;
        private Telerik.WinControls.UI.RadRadioButton A4RadioButton;
        private Stimulsoft.Report.StiReport VoucherStiReport;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadButton PreviewButton;
        private Telerik.WinControls.UI.RadButton PrintButton;
        private Telerik.WinControls.UI.RadButton ExitButton;
    }
}
