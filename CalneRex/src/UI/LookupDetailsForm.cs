/*
 * Shows a small right-to-left dialog for adding or editing one lookup value. The constructor
 * stores the caller's identifiers and current value, then Initialize sets the title and fills the
 * text box. On submit, SubmitButton_Click checks the financial-year state and rejects a blank box.
 * It then inserts when lookupId is 0 and updates otherwise, going through LookUpBll when
 * projectType is 1 and through SeLookUpDal otherwise. A save that is not rejected is logged with
 * Audit.Log and closes the form, while rejected input keeps the form open with an error balloon on
 * the text box.
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal.SecretariatDal;
using System;
using System.Windows.Forms;

namespace CalneRex.UI
{
    public class LookupDetailsForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Values passed in by the caller; lookupId 0 selects insert mode both in Initialize and in
        /// SubmitButton_Click.
        /// </summary>
        int guildId;
        int lookupId;
        int lookupType;
        int projectType; // 1 Lorlavo / 2 Secretariat
        string lookupName;
        string lookupValue;
        string description;
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.UI.RadTextBox LookupValueTextBox;
        private Telerik.WinControls.UI.RadLabel LookupValueTitleLabel;
        private Telerik.WinControls.UI.RadButton CancelButton;
        private Telerik.WinControls.UI.RadButton SubmitButton;
        private PictureBox pictureBox4;
        private System.ComponentModel.IContainer components = null;

        public LookupDetailsForm(int guildId, int lookupType, int lookupId, string lookupName, string lookupValue, string description, int projectType)
        {
            InitializeComponent();
            this.guildId = guildId;
            this.lookupId = lookupId;
            this.lookupType = lookupType;
            this.lookupName = lookupName;
            this.lookupValue = lookupValue;
            this.description = description;
            this.projectType = projectType;
            // Runs after InitializeComponent because it uses the buttons and text box created
            // there.
            Initialize();
        }

        private void SubmitButton_Click(object sender, EventArgs e)
        {
            // Two gates run before validation: the active-year check, then a block with the
            // open/close financial year error when SaveInTwoDb is 1 but InLastYear is 0.
            if (!CommonUtile.CanEditCozOfYearNotActive()) return;
            var twoDb = CommonUtile.CheckExistsOpenFinancialYear();
            if (twoDb.SaveInTwoDb == 1 && twoDb.InLastYear == 0)
            {
                CommonUtile.ShowMessageBox(2, 1, CommonBll.OpenCloseFinancialYearError, CommonBll.Error, false);
                return;
            }

            if (!ValidateEmptyFields()) return;

            LookUpBll lookupBll = new LookUpBll();
            // Screen point of the submit button, so the success and exception balloons appear at
            // the button rather than at the text box.
            var point = SubmitButton.PointToScreen(System.Drawing.Point.Empty);
            string yr = "";
            string description = "";
            // Holds the returned identifier or code for the audit entry; it stays 0 if an
            // exception is thrown before any call returns.
            int insetedNo = 0;
            try
            {
                if (lookupId == 0)
                {
                    yr = "ذخیره";
                    // Audit text is the pipe-joined inputs: for guildId 3, lookupType 5, name A,
                    // value B and description C it reads 3|5|A|B|C.
                    description = guildId + "|" + lookupType + "|" + lookupName + "|" + StringHelper.PersianNormalize(LookupValueTextBox.Text) + "|" + this.description;

                    if (projectType == 1)
                        insetedNo = lookupBll.AddLookup(guildId, lookupType, lookupName, StringHelper.PersianNormalize(LookupValueTextBox.Text), this.description);
                    else
                    {
                        var bl = new SeLookUpDal();
                        var res = bl.InsertLookUp(lookupType, StringHelper.PersianNormalize(LookupValueTextBox.Text), this.description);
                        // SeLookUpDal reports its outcome in res.Code; a negative code shows
                        // res.Message and returns without an audit entry, leaving the form open.
                        insetedNo = res.Code;
                        if (insetedNo < 0)
                        {
                            CommonUtile.ShowBallon(LookupValueTextBox, res.Message, ToolTipIcon.Error);
                            return;
                        }
                    }
                }
                else
                {
                    yr = "ویرایش";
                    // The edit audit text starts with lookupId and does not include lookupType, so
                    // its fields differ from the insert text.
                    description = lookupId + "|" + guildId + "|" + lookupName + "|" + LookupValueTextBox.Text + "|" + this.description;

                    if (projectType == 1)
                        insetedNo = lookupBll.EditLookup(lookupId, guildId, lookupName, LookupValueTextBox.Text, this.description);
                    else
                    {
                        var bl = new SeLookUpDal();
                        var res = bl.UpdateLookUp(lookupId, lookupType, StringHelper.PersianNormalize(LookupValueTextBox.Text),  this.description);
                        insetedNo = res.Code;
                        if (insetedNo < 0)
                        {
                            CommonUtile.ShowBallon(LookupValueTextBox, res.Message, ToolTipIcon.Error);
                            return;
                        }
                    }
                }

                // Only -2 is handled as a repeated value; any other result is logged as success
                // and closes the form.
                if (insetedNo == -2)
                {
                    CommonUtile.ShowBallon(LookupValueTextBox, CommonBll.ErrRepeatValue, ToolTipIcon.Error);
                    ActiveControl = this.LookupValueTextBox;
                }
                else
                {
                    CommonUtile.ShowBallon(point, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                    Audit.Log(yr, "LookUp", insetedNo, description, DateTime.Now, "LookupForm");
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // The exception message replaces the audit text, and the form stays open so the
                // user can submit again.
                CommonUtile.ShowBallon(point, ex.Message, ToolTipIcon.Error);
                description = ex.Message;
                Audit.Log(yr, "LookUp", insetedNo, description, DateTime.Now, "LookupForm");
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Wired to the text box Click event, so the Persian input language is set on each click.
        /// </summary>
        private void LookupValueTextBox_Enter(object sender, EventArgs e)
        {
            CommonUtile.SetPersianLanguage();
        }

        private void LookupDetailsForm_Load(object sender, EventArgs e)
        {
            ActiveControl = LookupValueTextBox;
        }

        /// <summary>
        /// Works anywhere on the form because KeyPreview is on, so the form sees Escape before the
        /// focused control does.
        /// </summary>
        private void LookupDetailsForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void Initialize()
        {
            CommonUtile.MakeTelerikFormsRightToLeftText(this);

            // Both the save and OK shortcuts press SubmitButton.
            SubmitButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            SubmitButton.ButtonElement.Shortcuts.Add(CommonBll.OkShortcut);
            CancelButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);

            Text = lookupId == 0 ? "توضیح جدید" : "ویرایش توضیح";
            // New entries start empty; edits are filled with the value passed to the constructor.
            LookupValueTextBox.Text = lookupId == 0 ? "" : lookupValue;
            ActiveControl = LookupValueTextBox;
        }

        private bool ValidateEmptyFields()
        {
            bool isValid = true;
            // Text made only of whitespace counts as empty; focus returns to the box before the
            // error balloon is shown.
            if (string.IsNullOrWhiteSpace(LookupValueTextBox.Text))
            {
                ActiveControl = LookupValueTextBox;
                CommonUtile.ShowBallon(LookupValueTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                isValid = false;
            }
            return isValid;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the component container only when it exists, then lets the base form
            // dispose its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a grey panel holding the text box (up to 1500 characters), its label, an image
        /// and the two buttons, inside a borderless form centered on screen with KeyPreview on.
        /// </summary>
        private void InitializeComponent()
        {
            radPanel1 = new Telerik.WinControls.UI.RadPanel();
            pictureBox4 = new PictureBox();
            LookupValueTextBox = new Telerik.WinControls.UI.RadTextBox();
            LookupValueTitleLabel = new Telerik.WinControls.UI.RadLabel();
            CancelButton = new Telerik.WinControls.UI.RadButton();
            SubmitButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)radPanel1).BeginInit();
            radPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LookupValueTextBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LookupValueTitleLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CancelButton).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SubmitButton).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // radPanel1
            // 
            radPanel1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            radPanel1.Controls.Add(pictureBox4);
            radPanel1.Controls.Add(LookupValueTextBox);
            radPanel1.Controls.Add(LookupValueTitleLabel);
            radPanel1.Controls.Add(CancelButton);
            radPanel1.Controls.Add(SubmitButton);
            radPanel1.Location = new System.Drawing.Point(1, 1);
            radPanel1.Name = "radPanel1";
            radPanel1.Size = new System.Drawing.Size(396, 116);
            radPanel1.TabIndex = 4;
            // 
            // pictureBox4
            // 
            pictureBox4.Image = Properties.Resources.star;
            pictureBox4.Location = new System.Drawing.Point(364, 9);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new System.Drawing.Size(20, 13);
            pictureBox4.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox4.TabIndex = 59;
            pictureBox4.TabStop = false;
            // 
            // LookupValueTextBox
            // 
            LookupValueTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
                        | System.Windows.Forms.AnchorStyles.Right;
            LookupValueTextBox.Font = new System.Drawing.Font("IRANSans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LookupValueTextBox.Location = new System.Drawing.Point(4, 13);
            LookupValueTextBox.MaxLength = 1500;
            LookupValueTextBox.Name = "LookupValueTextBox";
            LookupValueTextBox.RightToLeft = RightToLeft.Yes;
            LookupValueTextBox.Size = new System.Drawing.Size(321, 32);
            LookupValueTextBox.TabIndex = 7;
            LookupValueTextBox.UseGenericBorderPaint = true;
            LookupValueTextBox.Click += LookupValueTextBox_Enter;
            ((Telerik.WinControls.Primitives.BorderPrimitive)LookupValueTextBox.GetChildAt(0).GetChildAt(2)).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // LookupValueTitleLabel
            // 
            LookupValueTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            LookupValueTitleLabel.Font = new System.Drawing.Font("IRANSans", 9F);
            LookupValueTitleLabel.Location = new System.Drawing.Point(323, 16);
            LookupValueTitleLabel.Name = "LookupValueTitleLabel";
            LookupValueTitleLabel.RightToLeft = RightToLeft.Yes;
            LookupValueTitleLabel.Size = new System.Drawing.Size(56, 24);
            LookupValueTitleLabel.TabIndex = 6;
            LookupValueTitleLabel.Text = "عــــنوان:";
            LookupValueTitleLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // CancelButton
            // 
            CancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            CancelButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            CancelButton.DialogResult = DialogResult.Cancel;
            CancelButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            CancelButton.Image = Properties.Resources.Enseraf;
            CancelButton.Location = new System.Drawing.Point(4, 69);
            CancelButton.Name = "CancelButton";
            CancelButton.Size = new System.Drawing.Size(94, 42);
            CancelButton.TabIndex = 5;
            CancelButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            CancelButton.Click += CancelButton_Click;           
            ((Telerik.WinControls.UI.RadButtonElement)CancelButton.GetChildAt(0)).Image = Properties.Resources.Enseraf;
            ((Telerik.WinControls.UI.RadButtonElement)CancelButton.GetChildAt(0)).TextImageRelation = TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)CancelButton.GetChildAt(0)).ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.UI.RadButtonElement)CancelButton.GetChildAt(0)).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0)).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0)).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0)).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)CancelButton.GetChildAt(0).GetChildAt(2)).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // SubmitButton
            // 
            SubmitButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            SubmitButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            SubmitButton.DialogResult = DialogResult.Cancel;
            SubmitButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            SubmitButton.Image = Properties.Resources.save;
            SubmitButton.Location = new System.Drawing.Point(99, 69);
            SubmitButton.Name = "SubmitButton";
            SubmitButton.Size = new System.Drawing.Size(94, 42);
            SubmitButton.TabIndex = 4;
            SubmitButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            SubmitButton.Click += new System.EventHandler(SubmitButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)SubmitButton.GetChildAt(0)).Image = Properties.Resources.save;
            ((Telerik.WinControls.UI.RadButtonElement)SubmitButton.GetChildAt(0)).TextImageRelation = TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)SubmitButton.GetChildAt(0)).ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.UI.RadButtonElement)SubmitButton.GetChildAt(0)).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)SubmitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0)).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)SubmitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0)).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)SubmitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0)).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)SubmitButton.GetChildAt(0).GetChildAt(2)).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // LookupDetailsForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Black;
            ClientSize = new System.Drawing.Size(399, 118);
            Controls.Add(radPanel1);
            Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            Name = "LookupDetailsForm";
            RootElement.ApplyShapeToControl = true;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "";
            Load += LookupDetailsForm_Load;
            KeyDown += new System.Windows.Forms.KeyEventHandler(this.LookupDetailsForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)radPanel1).EndInit();
            radPanel1.ResumeLayout(false);
            radPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)LookupValueTextBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)LookupValueTitleLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)CancelButton).EndInit();
            ((System.ComponentModel.ISupportInitialize)SubmitButton).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }
    }
}
