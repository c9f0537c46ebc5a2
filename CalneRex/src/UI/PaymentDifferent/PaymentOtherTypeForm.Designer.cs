namespace CalneRex.UI.PaymentDifferent
{
    partial class PaymentOtherTypeForm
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
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.ItemsGridView = new Telerik.WinControls.UI.RadGridView();
            this.HeaderPanel = new System.Windows.Forms.Panel();
            this.PaymentDateLabel = new Telerik.WinControls.UI.RadLabel();
            this.PaymentDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.PaymentTypeLabel = new Telerik.WinControls.UI.RadLabel();
            this.PaymentTypeDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.BankAccountLabel = new Telerik.WinControls.UI.RadLabel();
            this.BankAccountDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.PaymentNumberLabel = new Telerik.WinControls.UI.RadLabel();
            this.PaymentNumberTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PayToLabel = new Telerik.WinControls.UI.RadLabel();
            this.PayToTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.ForWhatLabel = new Telerik.WinControls.UI.RadLabel();
            this.ForWhatTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.DescriptionLabel = new Telerik.WinControls.UI.RadLabel();
            this.DescriptionTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.costCenterPanel = new System.Windows.Forms.Panel();
            this.costCenterTitleLabel = new Telerik.WinControls.UI.RadLabel();
            this.costCenterDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.TotalAmountLabel = new Telerik.WinControls.UI.RadLabel();
            this.SubmitButton = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.ItemsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemsGridView.MasterTemplate)).BeginInit();
            this.HeaderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentDateLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentTypeLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentTypeDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccountLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccountDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentNumberLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentNumberTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ForWhatLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ForWhatTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionTextBox)).BeginInit();
            this.costCenterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TotalAmountLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ItemsGridView
            // 
            this.ItemsGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            gridViewComboBoxColumn1.EnableExpressionEditor = false;
            gridViewComboBoxColumn1.HeaderText = "حساب";
            gridViewComboBoxColumn1.Name = "AccountColumn";
            gridViewComboBoxColumn1.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            gridViewComboBoxColumn1.Width = 260;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.HeaderText = "مبلغ (ریال)";
            gridViewTextBoxColumn1.Name = "AmountColumn";
            gridViewTextBoxColumn1.Width = 140;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.HeaderText = "شرح";
            gridViewTextBoxColumn2.Name = "DescriptionColumn";
            gridViewTextBoxColumn2.Width = 280;
            this.ItemsGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewComboBoxColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2});
            this.ItemsGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.ItemsGridView.MasterTemplate.AllowAddNewRow = true;
            this.ItemsGridView.MasterTemplate.AllowDeleteRow = true;
            this.ItemsGridView.MasterTemplate.AllowEditRow = true;
            this.ItemsGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.ItemsGridView.MasterTemplate.EnableGrouping = false;
            this.ItemsGridView.MasterTemplate.EnableSorting = false;
            this.ItemsGridView.ShowGroupPanel = false;
            this.ItemsGridView.Name = "ItemsGridView";
            this.ItemsGridView.Size = new System.Drawing.Size(720, 250);
            this.ItemsGridView.TabIndex = 9;
            this.ItemsGridView.ThemeName = "Office2010Silver";
            this.ItemsGridView.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.ItemsGridView_CellEndEdit);
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.Controls.Add(this.PaymentDateLabel);
            this.HeaderPanel.Controls.Add(this.PaymentDateTimePicker);
            this.HeaderPanel.Controls.Add(this.PaymentTypeLabel);
            this.HeaderPanel.Controls.Add(this.PaymentTypeDropDownList);
            this.HeaderPanel.Controls.Add(this.BankAccountLabel);
            this.HeaderPanel.Controls.Add(this.BankAccountDropDownList);
            this.HeaderPanel.Controls.Add(this.PaymentNumberLabel);
            this.HeaderPanel.Controls.Add(this.PaymentNumberTextBox);
            this.HeaderPanel.Controls.Add(this.PayToLabel);
            this.HeaderPanel.Controls.Add(this.PayToTextBox);
            this.HeaderPanel.Controls.Add(this.ForWhatLabel);
            this.HeaderPanel.Controls.Add(this.ForWhatTextBox);
            this.HeaderPanel.Controls.Add(this.DescriptionLabel);
            this.HeaderPanel.Controls.Add(this.DescriptionTextBox);
            this.HeaderPanel.Controls.Add(this.costCenterPanel);
            this.HeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.HeaderPanel.Name = "HeaderPanel";
            this.HeaderPanel.Size = new System.Drawing.Size(720, 185);
            // 
            // PaymentDateLabel
            // 
            this.PaymentDateLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentDateLabel.Location = new System.Drawing.Point(600, 10);
            this.PaymentDateLabel.AutoSize = false;
            this.PaymentDateLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PaymentDateLabel.Name = "PaymentDateLabel";
            this.PaymentDateLabel.Size = new System.Drawing.Size(110, 24);
            this.PaymentDateLabel.Text = "تاریخ:";
            // 
            // PaymentDateTimePicker
            // 
            this.PaymentDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentDateTimePicker.Location = new System.Drawing.Point(465, 10);
            this.PaymentDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentDateTimePicker.Name = "PaymentDateTimePicker";
            this.PaymentDateTimePicker.Size = new System.Drawing.Size(130, 24);
            this.PaymentDateTimePicker.TabIndex = 0;
            this.PaymentDateTimePicker.ThemeName = "Office2010Silver";
            // 
            // PaymentTypeLabel
            // 
            this.PaymentTypeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentTypeLabel.Location = new System.Drawing.Point(240, 10);
            this.PaymentTypeLabel.AutoSize = false;
            this.PaymentTypeLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PaymentTypeLabel.Name = "PaymentTypeLabel";
            this.PaymentTypeLabel.Size = new System.Drawing.Size(110, 24);
            this.PaymentTypeLabel.Text = "نحوه پرداخت:";
            // 
            // PaymentTypeDropDownList
            // 
            this.PaymentTypeDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentTypeDropDownList.Location = new System.Drawing.Point(45, 10);
            this.PaymentTypeDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.PaymentTypeDropDownList.Name = "PaymentTypeDropDownList";
            this.PaymentTypeDropDownList.Size = new System.Drawing.Size(190, 24);
            this.PaymentTypeDropDownList.TabIndex = 1;
            this.PaymentTypeDropDownList.ThemeName = "Office2010Silver";
            // 
            // BankAccountLabel
            // 
            this.BankAccountLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BankAccountLabel.Location = new System.Drawing.Point(600, 45);
            this.BankAccountLabel.AutoSize = false;
            this.BankAccountLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.BankAccountLabel.Name = "BankAccountLabel";
            this.BankAccountLabel.Size = new System.Drawing.Size(110, 24);
            this.BankAccountLabel.Text = "حساب بانکی:";
            // 
            // BankAccountDropDownList
            // 
            this.BankAccountDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BankAccountDropDownList.Location = new System.Drawing.Point(385, 45);
            this.BankAccountDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.BankAccountDropDownList.Name = "BankAccountDropDownList";
            this.BankAccountDropDownList.Size = new System.Drawing.Size(210, 24);
            this.BankAccountDropDownList.TabIndex = 2;
            this.BankAccountDropDownList.ThemeName = "Office2010Silver";
            // 
            // PaymentNumberLabel
            // 
            this.PaymentNumberLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentNumberLabel.Location = new System.Drawing.Point(240, 45);
            this.PaymentNumberLabel.AutoSize = false;
            this.PaymentNumberLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PaymentNumberLabel.Name = "PaymentNumberLabel";
            this.PaymentNumberLabel.Size = new System.Drawing.Size(110, 24);
            this.PaymentNumberLabel.Text = "شماره:";
            // 
            // PaymentNumberTextBox
            // 
            this.PaymentNumberTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentNumberTextBox.Location = new System.Drawing.Point(45, 45);
            this.PaymentNumberTextBox.MaxLength = 50;
            this.PaymentNumberTextBox.Name = "PaymentNumberTextBox";
            this.PaymentNumberTextBox.Size = new System.Drawing.Size(190, 24);
            this.PaymentNumberTextBox.TabIndex = 3;
            this.PaymentNumberTextBox.ThemeName = "Office2010Silver";
            // 
            // PayToLabel
            // 
            this.PayToLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PayToLabel.Location = new System.Drawing.Point(600, 80);
            this.PayToLabel.AutoSize = false;
            this.PayToLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PayToLabel.Name = "PayToLabel";
            this.PayToLabel.Size = new System.Drawing.Size(110, 24);
            this.PayToLabel.Text = "در وجه:";
            // 
            // PayToTextBox
            // 
            this.PayToTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PayToTextBox.Location = new System.Drawing.Point(385, 80);
            this.PayToTextBox.MaxLength = 200;
            this.PayToTextBox.Name = "PayToTextBox";
            this.PayToTextBox.Size = new System.Drawing.Size(210, 24);
            this.PayToTextBox.TabIndex = 4;
            this.PayToTextBox.ThemeName = "Office2010Silver";
            this.PayToTextBox.Enter += new System.EventHandler(this.PersianTextBox_Enter);
            // 
            // ForWhatLabel
            // 
            this.ForWhatLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ForWhatLabel.Location = new System.Drawing.Point(240, 80);
            this.ForWhatLabel.AutoSize = false;
            this.ForWhatLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ForWhatLabel.Name = "ForWhatLabel";
            this.ForWhatLabel.Size = new System.Drawing.Size(110, 24);
            this.ForWhatLabel.Text = "بابت:";
            // 
            // ForWhatTextBox
            // 
            this.ForWhatTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ForWhatTextBox.Location = new System.Drawing.Point(45, 80);
            this.ForWhatTextBox.MaxLength = 200;
            this.ForWhatTextBox.Name = "ForWhatTextBox";
            this.ForWhatTextBox.Size = new System.Drawing.Size(190, 24);
            this.ForWhatTextBox.TabIndex = 5;
            this.ForWhatTextBox.ThemeName = "Office2010Silver";
            this.ForWhatTextBox.Enter += new System.EventHandler(this.PersianTextBox_Enter);
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DescriptionLabel.Location = new System.Drawing.Point(600, 115);
            this.DescriptionLabel.AutoSize = false;
            this.DescriptionLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Size = new System.Drawing.Size(110, 24);
            this.DescriptionLabel.Text = "توضیحات:";
            // 
            // DescriptionTextBox
            // 
            this.DescriptionTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DescriptionTextBox.Location = new System.Drawing.Point(45, 115);
            this.DescriptionTextBox.MaxLength = 500;
            this.DescriptionTextBox.Name = "DescriptionTextBox";
            this.DescriptionTextBox.Size = new System.Drawing.Size(550, 24);
            this.DescriptionTextBox.TabIndex = 6;
            this.DescriptionTextBox.ThemeName = "Office2010Silver";
            this.DescriptionTextBox.Enter += new System.EventHandler(this.PersianTextBox_Enter);
            // 
            // costCenterPanel
            // 
            this.costCenterPanel.Controls.Add(this.costCenterTitleLabel);
            this.costCenterPanel.Controls.Add(this.costCenterDropDownList);
            this.costCenterPanel.Location = new System.Drawing.Point(0, 148);
            this.costCenterPanel.Visible = false;
            this.costCenterPanel.Name = "costCenterPanel";
            this.costCenterPanel.Size = new System.Drawing.Size(720, 32);
            // 
            // costCenterTitleLabel
            // 
            this.costCenterTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.costCenterTitleLabel.Location = new System.Drawing.Point(600, 4);
            this.costCenterTitleLabel.AutoSize = false;
            this.costCenterTitleLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.costCenterTitleLabel.Name = "costCenterTitleLabel";
            this.costCenterTitleLabel.Size = new System.Drawing.Size(110, 24);
            this.costCenterTitleLabel.Text = "مرکز هزینه:";
            // 
            // costCenterDropDownList
            // 
            this.costCenterDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.costCenterDropDownList.Location = new System.Drawing.Point(385, 4);
            this.costCenterDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.costCenterDropDownList.Name = "costCenterDropDownList";
            this.costCenterDropDownList.Size = new System.Drawing.Size(210, 24);
            this.costCenterDropDownList.TabIndex = 7;
            this.costCenterDropDownList.ThemeName = "Office2010Silver";
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.TotalAmountLabel);
            this.ButtonsPanel.Controls.Add(this.SubmitButton);
            this.ButtonsPanel.Controls.Add(this.ExitButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Size = new System.Drawing.Size(720, 51);
            // 
            // TotalAmountLabel
            // 
            this.TotalAmountLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TotalAmountLabel.AutoSize = false;
            this.TotalAmountLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TotalAmountLabel.Name = "TotalAmountLabel";
            this.TotalAmountLabel.Text = "جمع: 0";
            // 
            // SubmitButton
            // 
            this.SubmitButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SubmitButton.Image = global::CalneRex.Properties.Resources.save;
            this.SubmitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SubmitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SubmitButton.Name = "SubmitButton";
            this.SubmitButton.Size = new System.Drawing.Size(100, 45);
            this.SubmitButton.TabIndex = 10;
            this.SubmitButton.Text = "ذخیره";
            this.SubmitButton.ThemeName = "Office2010Silver";
            this.SubmitButton.Click += new System.EventHandler(this.SubmitButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(100, 45);
            this.ExitButton.TabIndex = 11;
            this.ExitButton.Text = "خروج";
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // PaymentOtherTypeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(720, 500);
            this.Controls.Add(this.ItemsGridView);
            this.Controls.Add(this.HeaderPanel);
            this.Controls.Add(this.ButtonsPanel);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PaymentOtherTypeForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دریافت و پرداخت متفرقه";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.PaymentOtherTypeForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ItemsGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemsGridView)).EndInit();
            this.HeaderPanel.ResumeLayout(false);
            this.HeaderPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentDateLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentTypeLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentTypeDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccountLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccountDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentNumberLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentNumberTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ForWhatLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ForWhatTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionTextBox)).EndInit();
            this.costCenterPanel.ResumeLayout(false);
            this.costCenterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            this.ButtonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TotalAmountLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadGridView ItemsGridView;
        private System.Windows.Forms.Panel HeaderPanel;
        private Telerik.WinControls.UI.RadLabel PaymentDateLabel;
        private Telerik.WinControls.UI.RadDateTimePicker PaymentDateTimePicker;
        private Telerik.WinControls.UI.RadLabel PaymentTypeLabel;
        private Telerik.WinControls.UI.RadDropDownList PaymentTypeDropDownList;
        private Telerik.WinControls.UI.RadLabel BankAccountLabel;
        private Telerik.WinControls.UI.RadDropDownList BankAccountDropDownList;
        private Telerik.WinControls.UI.RadLabel PaymentNumberLabel;
        private Telerik.WinControls.UI.RadTextBox PaymentNumberTextBox;
        private Telerik.WinControls.UI.RadLabel PayToLabel;
        private Telerik.WinControls.UI.RadTextBox PayToTextBox;
        private Telerik.WinControls.UI.RadLabel ForWhatLabel;
        private Telerik.WinControls.UI.RadTextBox ForWhatTextBox;
        private Telerik.WinControls.UI.RadLabel DescriptionLabel;
        private Telerik.WinControls.UI.RadTextBox DescriptionTextBox;
        private System.Windows.Forms.Panel costCenterPanel;
        private Telerik.WinControls.UI.RadLabel costCenterTitleLabel;
        private Telerik.WinControls.UI.RadDropDownList costCenterDropDownList;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadLabel TotalAmountLabel;
        private Telerik.WinControls.UI.RadButton SubmitButton;
        private Telerik.WinControls.UI.RadButton ExitButton;
    }
}
