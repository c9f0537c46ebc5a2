namespace CalneRex.UI
{
    partial class AccountHeaddingDetailsForm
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
            this.TotalAccountGroupBox = new Telerik.WinControls.UI.RadGroupBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.AccountFatherLabel = new Telerik.WinControls.UI.RadLabel();
            this.AccountNameTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.AccountNameLabel = new Telerik.WinControls.UI.RadLabel();
            this.AccountCodeTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.AccountCodeLabel = new Telerik.WinControls.UI.RadLabel();
            this.CreditorAccountNatureCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.DeptorAccountNatureCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.TemporaryAccountTypeRadioButton = new Telerik.WinControls.UI.RadRadioButton();
            this.PermenentAccountTypeRadioButton = new Telerik.WinControls.UI.RadRadioButton();
            this.AccountNatureLabel = new Telerik.WinControls.UI.RadLabel();
            this.AccountTypeLabel = new Telerik.WinControls.UI.RadLabel();
            this.SubmitButton = new Telerik.WinControls.UI.RadButton();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.TotalAccountGroupBox)).BeginInit();
            this.TotalAccountGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountFatherLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountNameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountNameLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountCodeTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountCodeLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreditorAccountNatureCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeptorAccountNatureCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TemporaryAccountTypeRadioButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PermenentAccountTypeRadioButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountNatureLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountTypeLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // TotalAccountGroupBox
            // 
            this.TotalAccountGroupBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.TotalAccountGroupBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.TotalAccountGroupBox.Controls.Add(this.pictureBox7);
            this.TotalAccountGroupBox.Controls.Add(this.AccountFatherLabel);
            this.TotalAccountGroupBox.Controls.Add(this.AccountNameTextBox);
            this.TotalAccountGroupBox.Controls.Add(this.AccountNameLabel);
            this.TotalAccountGroupBox.Controls.Add(this.AccountCodeTextBox);
            this.TotalAccountGroupBox.Controls.Add(this.AccountCodeLabel);
            this.TotalAccountGroupBox.Controls.Add(this.CreditorAccountNatureCheckBox);
            this.TotalAccountGroupBox.Controls.Add(this.DeptorAccountNatureCheckBox);
            this.TotalAccountGroupBox.Controls.Add(this.TemporaryAccountTypeRadioButton);
            this.TotalAccountGroupBox.Controls.Add(this.PermenentAccountTypeRadioButton);
            this.TotalAccountGroupBox.Controls.Add(this.AccountNatureLabel);
            this.TotalAccountGroupBox.Controls.Add(this.AccountTypeLabel);
            this.TotalAccountGroupBox.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.TotalAccountGroupBox.HeaderText = "";
            this.TotalAccountGroupBox.Location = new System.Drawing.Point(3, 1);
            this.TotalAccountGroupBox.Name = "TotalAccountGroupBox";
            this.TotalAccountGroupBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TotalAccountGroupBox.Size = new System.Drawing.Size(473, 156);
            this.TotalAccountGroupBox.TabIndex = 0;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.TotalAccountGroupBox.GetChildAt(0).GetChildAt(0).GetChildAt(1))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = global::CalneRex.Properties.Resources.star;
            this.pictureBox7.Location = new System.Drawing.Point(453, 56);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(20, 13);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox7.TabIndex = 62;
            this.pictureBox7.TabStop = false;
            // 
            // AccountFatherLabel
            // 
            this.AccountFatherLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AccountFatherLabel.AutoSize = false;
            this.AccountFatherLabel.Font = new System.Drawing.Font("IRANSans", 9F);
            this.AccountFatherLabel.Location = new System.Drawing.Point(10, 4);
            this.AccountFatherLabel.Name = "AccountFatherLabel";
            this.AccountFatherLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AccountFatherLabel.Size = new System.Drawing.Size(453, 23);
            this.AccountFatherLabel.TabIndex = 0;
            this.AccountFatherLabel.Text = "گروه حساب:";
            this.AccountFatherLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AccountNameTextBox
            // 
            this.AccountNameTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AccountNameTextBox.Font = new System.Drawing.Font("IRANSans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.AccountNameTextBox.Location = new System.Drawing.Point(81, 64);
            this.AccountNameTextBox.MaxLength = 50;
            this.AccountNameTextBox.Name = "AccountNameTextBox";
            this.AccountNameTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AccountNameTextBox.Size = new System.Drawing.Size(312, 32);
            this.AccountNameTextBox.TabIndex = 4;
            this.AccountNameTextBox.UseGenericBorderPaint = true;
            this.AccountNameTextBox.Enter += new System.EventHandler(this.AccountCodeTextBox_Enter);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.AccountNameTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(49)))), ((int)(((byte)(52)))));
            // 
            // AccountNameLabel
            // 
            this.AccountNameLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AccountNameLabel.Font = new System.Drawing.Font("IRANSans", 9F);
            this.AccountNameLabel.Location = new System.Drawing.Point(393, 68);
            this.AccountNameLabel.Name = "AccountNameLabel";
            this.AccountNameLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AccountNameLabel.Size = new System.Drawing.Size(73, 24);
            this.AccountNameLabel.TabIndex = 3;
            this.AccountNameLabel.Text = "عنوان حساب:";
            this.AccountNameLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // AccountCodeTextBox
            // 
            this.AccountCodeTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AccountCodeTextBox.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.AccountCodeTextBox.Location = new System.Drawing.Point(316, 32);
            this.AccountCodeTextBox.Name = "AccountCodeTextBox";
            this.AccountCodeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AccountCodeTextBox.Size = new System.Drawing.Size(77, 29);
            this.AccountCodeTextBox.TabIndex = 2;
            this.AccountCodeTextBox.TabStop = false;
            this.AccountCodeTextBox.UseGenericBorderPaint = true;
            this.AccountCodeTextBox.Enter += new System.EventHandler(this.AccountCodeTextBox_Enter);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.AccountCodeTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(34)))), ((int)(((byte)(36)))));
            // 
            // AccountCodeLabel
            // 
            this.AccountCodeLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AccountCodeLabel.Font = new System.Drawing.Font("IRANSans", 9F);
            this.AccountCodeLabel.Location = new System.Drawing.Point(393, 33);
            this.AccountCodeLabel.Name = "AccountCodeLabel";
            this.AccountCodeLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AccountCodeLabel.Size = new System.Drawing.Size(58, 24);
            this.AccountCodeLabel.TabIndex = 1;
            this.AccountCodeLabel.Text = "کد حساب:";
            this.AccountCodeLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // CreditorAccountNatureCheckBox
            // 
            this.CreditorAccountNatureCheckBox.Font = new System.Drawing.Font("IRANSans", 9F);
            this.CreditorAccountNatureCheckBox.Location = new System.Drawing.Point(260, 130);
            this.CreditorAccountNatureCheckBox.Name = "CreditorAccountNatureCheckBox";
            this.CreditorAccountNatureCheckBox.Size = new System.Drawing.Size(60, 24);
            this.CreditorAccountNatureCheckBox.TabIndex = 10;
            this.CreditorAccountNatureCheckBox.Text = "بستانکار";
            this.CreditorAccountNatureCheckBox.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.CreditorAccountNatureCheckBox_ToggleStateChanged);
            // 
            // DeptorAccountNatureCheckBox
            // 
            this.DeptorAccountNatureCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.DeptorAccountNatureCheckBox.Font = new System.Drawing.Font("IRANSans", 9F);
            this.DeptorAccountNatureCheckBox.Location = new System.Drawing.Point(340, 130);
            this.DeptorAccountNatureCheckBox.Name = "DeptorAccountNatureCheckBox";
            this.DeptorAccountNatureCheckBox.Size = new System.Drawing.Size(53, 24);
            this.DeptorAccountNatureCheckBox.TabIndex = 9;
            this.DeptorAccountNatureCheckBox.Text = "بدهکار";
            this.DeptorAccountNatureCheckBox.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // TemporaryAccountTypeRadioButton
            // 
            this.TemporaryAccountTypeRadioButton.CheckState = System.Windows.Forms.CheckState.Checked;
            this.TemporaryAccountTypeRadioButton.Font = new System.Drawing.Font("IRANSans", 9F);
            this.TemporaryAccountTypeRadioButton.Location = new System.Drawing.Point(271, 101);
            this.TemporaryAccountTypeRadioButton.Name = "TemporaryAccountTypeRadioButton";
            this.TemporaryAccountTypeRadioButton.Size = new System.Drawing.Size(49, 24);
            this.TemporaryAccountTypeRadioButton.TabIndex = 7;
            this.TemporaryAccountTypeRadioButton.Text = "موقت";
            this.TemporaryAccountTypeRadioButton.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.TemporaryAccountTypeRadioButton.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.TemporaryAccountTypeRadioButton_ToggleStateChanged);
            // 
            // PermenentAccountTypeRadioButton
            // 
            this.PermenentAccountTypeRadioButton.Font = new System.Drawing.Font("IRANSans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.PermenentAccountTypeRadioButton.Location = new System.Drawing.Point(344, 101);
            this.PermenentAccountTypeRadioButton.Name = "PermenentAccountTypeRadioButton";
            this.PermenentAccountTypeRadioButton.Size = new System.Drawing.Size(49, 24);
            this.PermenentAccountTypeRadioButton.TabIndex = 6;
            this.PermenentAccountTypeRadioButton.TabStop = false;
            this.PermenentAccountTypeRadioButton.Text = "دائمی";
            // 
            // AccountNatureLabel
            // 
            this.AccountNatureLabel.Font = new System.Drawing.Font("IRANSans", 9F);
            this.AccountNatureLabel.Location = new System.Drawing.Point(393, 130);
            this.AccountNatureLabel.Name = "AccountNatureLabel";
            this.AccountNatureLabel.Size = new System.Drawing.Size(80, 24);
            this.AccountNatureLabel.TabIndex = 8;
            this.AccountNatureLabel.Text = "ماهیت حساب:";
            this.AccountNatureLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // AccountTypeLabel
            // 
            this.AccountTypeLabel.Font = new System.Drawing.Font("IRANSans", 9F);
            this.AccountTypeLabel.Location = new System.Drawing.Point(393, 101);
            this.AccountTypeLabel.Name = "AccountTypeLabel";
            this.AccountTypeLabel.Size = new System.Drawing.Size(63, 24);
            this.AccountTypeLabel.TabIndex = 5;
            this.AccountTypeLabel.Text = "نوع حساب:";
            this.AccountTypeLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // SubmitButton
            // 
            this.SubmitButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.SubmitButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SubmitButton.Image = global::CalneRex.Properties.Resources.SndSave;
            this.SubmitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SubmitButton.Location = new System.Drawing.Point(98, 161);
            this.SubmitButton.Name = "SubmitButton";
            this.SubmitButton.Size = new System.Drawing.Size(119, 46);
            this.SubmitButton.TabIndex = 1;
            this.SubmitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.SubmitButton.Click += new System.EventHandler(this.SubmitButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.SubmitButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.SndSave;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SubmitButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SubmitButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SubmitButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SubmitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SubmitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SubmitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.SubmitButton.GetChildAt(0).GetChildAt(2))).InnerColor = System.Drawing.Color.Transparent;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.SubmitButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // CancelButton
            // 
            this.CancelButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CancelButton.Image = global::CalneRex.Properties.Resources.Enseraf;
            this.CancelButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.CancelButton.Location = new System.Drawing.Point(3, 161);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(94, 46);
            this.CancelButton.TabIndex = 2;
            this.CancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.Enseraf;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // AccountHeaddingDetailsForm
            // 
            this.AcceptButton = this.SubmitButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(477, 213);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.SubmitButton);
            this.Controls.Add(this.TotalAccountGroupBox);
            this.Font = new System.Drawing.Font("IRANSans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(485, 238);
            this.Name = "AccountHeaddingDetailsForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.MaxSize = new System.Drawing.Size(0, 0);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.AccountHeaddingDetailsForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AccountHeaddingDetailsForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.TotalAccountGroupBox)).EndInit();
            this.TotalAccountGroupBox.ResumeLayout(false);
            this.TotalAccountGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountFatherLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountNameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountNameLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountCodeTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountCodeLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreditorAccountNatureCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeptorAccountNatureCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TemporaryAccountTypeRadioButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PermenentAccountTypeRadioButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountNatureLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountTypeLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadGroupBox TotalAccountGroupBox;
        private Telerik.WinControls.UI.RadCheckBox CreditorAccountNatureCheckBox;
        private Telerik.WinControls.UI.RadCheckBox DeptorAccountNatureCheckBox;
        private Telerik.WinControls.UI.RadRadioButton TemporaryAccountTypeRadioButton;
        private Telerik.WinControls.UI.RadRadioButton PermenentAccountTypeRadioButton;
        private Telerik.WinControls.UI.RadLabel AccountNatureLabel;
        private Telerik.WinControls.UI.RadLabel AccountTypeLabel;
        private Telerik.WinControls.UI.RadButton CancelButton;
        private Telerik.WinControls.UI.RadButton SubmitButton;
        private Telerik.WinControls.UI.RadTextBox AccountNameTextBox;
        private Telerik.WinControls.UI.RadLabel AccountNameLabel;
        private Telerik.WinControls.UI.RadTextBox AccountCodeTextBox;
        private Telerik.WinControls.UI.RadLabel AccountCodeLabel;
        private Telerik.WinControls.UI.RadLabel AccountFatherLabel;
        private System.Windows.Forms.PictureBox pictureBox7;
    }
}
