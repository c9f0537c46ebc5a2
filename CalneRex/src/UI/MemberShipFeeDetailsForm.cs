/*
 * Adds or edits one membership fee record. The constructor fills the branch, period, degree and
 * cost center lists before it loads an existing fee, so the loaded values can be matched against
 * list items. On submit, the inputs are checked in a fixed order, and a result code of -2 is
 * reported as a duplicate. Any other result is treated as success and is audited. memberShipFeeId
 * chooses between add and edit throughout: it sets the title, picks the business call, and decides
 * whether the form resets or closes after a save.
 */
namespace CalneRex.UI
{
    using Bll;
    using Common;
    using Dal;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using Telerik.WinControls;
    using Telerik.WinControls.UI;
    /// <summary>
    /// This dialog adds a membership fee when the id is 0 and edits it otherwise. The fee is keyed
    /// by period and degree, plus a branch and a cost center where those apply.
    /// </summary>
    public class MemberShipFeeDetailsForm : RadForm
    {
        /// <summary>
        /// Zero for a new fee and the record id otherwise. Initialize, SubmitButton_Click and the
        /// close-after-save test all read it.
        /// </summary>
        private int memberShipFeeId;
        private Panel panel1;
        private RadButton CancelButton;
        private RadButton SubmitButton;
        private RadTextBox DescriptionTextBox;
        private RadTextBox MemberShipFeeTextBox;
        private RadDropDownList DegreesDropDownList;
        private RadDropDownList PeriodsDropDownList;
        private RadLabel PeriodsLabel;
        private RadLabel DegreesLabel;
        private RadLabel MemberShipFeeLabel;
        private RadLabel radLabel1;
        private RadButton DefineBranchGuildButton;
        private RadDropDownList BranchGuildDropDownList;
        private RadLabel radLabel3;
        private RadButton ClearButton;
        private RadButton PeriodsBtn;
        private IContainer components = null;
        private Panel costCenterPanel;
        private RadButton costCenterButton;
        private RadDropDownList costCenterDropDownList;
        private RadLabel costCenterTitleLabel;

        /// <summary>
        /// InitializeComponent must run first, because Initialize fills and selects the controls
        /// that it creates.
        /// </summary>
        public MemberShipFeeDetailsForm(int memberShipFeeId = 0)
        {
            this.InitializeComponent();
            // 0 means a new fee. It is set before Initialize, which loads the record and chooses
            // the title from it.
            this.memberShipFeeId = memberShipFeeId;
            this.Initialize();
        }

        /// <summary>
        /// The cost center panel is hidden in the designer, and no other code in this form changes
        /// its Visible property, so SetCostCenterInForms controls whether it appears.
        /// </summary>
        private void SetCostCenter()
        {
            var costCenterDal = new CostCenterDal();

            costCenterDal.SetCostCenterInForms(costCenterPanel, costCenterTitleLabel, costCenterDropDownList, null);
        }

        /// <summary>
        /// SubmitButton_Click reads the Enabled state set here to decide whether to send a branch
        /// id or 0.
        /// </summary>
        private void SetCalculateType()
        {
            // Branch selection applies only when CalculatePaymentType is 2.
            bool CheckForVisible = CommonBll.CalculatePaymentType == 2 ? true : false;
            BranchGuildDropDownList.Enabled = CheckForVisible;
            DefineBranchGuildButton.Enabled = CheckForVisible;
            ClearButton.Enabled = CheckForVisible;
        }
        /// <summary>
        /// The lists are filled before the record is loaded so that each SelectedValue assignment
        /// can find a matching item. Focus and branch enabling are applied last, after the loaded
        /// values are in place.
        /// </summary>
        private void Initialize()
        {
            CommonUtile.SetPersianLanguage();

            #region ShortCusts

            SubmitButton.ButtonElement.Shortcuts.Add(new RadShortcut(Keys.Control, Keys.S));
            CancelButton.ButtonElement.Shortcuts.Add(new RadShortcut(Keys.None, Keys.Escape));
            #endregion

            CommonUtile.PopulateBranchGuildDropDown(BranchGuildDropDownList);
            // Nothing is preselected, so when CalculatePaymentType is 2 the user must pick a
            // branch before submitting.
            BranchGuildDropDownList.SelectedIndex = -1;

            GetPriodList();

            CommonUtile.AssignedDegrees(DegreesDropDownList);
            SetCostCenter();

            // When no record comes back, the controls keep the defaults set above and the form
            // acts as a blank entry.
            var memberShipFeeObj = new MemberShipFeeDal().LoadGuildInfoById(memberShipFeeId);

            if (memberShipFeeObj != null)
            {
                // SelectedValue is set only when the list has items to match against.
                if (PeriodsDropDownList.Items.Count > 0)
                    PeriodsDropDownList.SelectedValue = memberShipFeeObj.PeriodID;
                if (DegreesDropDownList.Items.Count > 0)
                    DegreesDropDownList.SelectedValue = memberShipFeeObj.BusinessDegreeID;
                // "G29" prints the decimal without trailing zeros, so 1500.00 becomes "1500"
                // before AttachCamma formats it.
                MemberShipFeeTextBox.Text = CommonUtile.AttachCamma(memberShipFeeObj.MembershipFee.ToString("G29"));
                DescriptionTextBox.Text = memberShipFeeObj.Description;
                // When CalculatePaymentType is not 2, any stored branch is dropped from the
                // display.
                BranchGuildDropDownList.SelectedValue = CommonBll.CalculatePaymentType == 2? memberShipFeeObj.GuildBranchID : -1;
                // The stored cost center id is converted with MyStrToInt before matching. This is
                // applied whether or not cost centers are in use.
                costCenterDropDownList.SelectedValue = CommonUtile.MyStrToInt(memberShipFeeObj.CostCenterId);
            }

            // Replaces the designer title, so a new fee and an edit are told apart in the caption.
            Text = memberShipFeeId == 0 ? "مبلغ حق عضویت جدید" : "ویرایش مبلغ حق عضویت";
            // This runs after loading so that the branch controls follow CalculatePaymentType
            // whatever the record holds.
            SetCalculateType();
            // Focus starts on the first field that applies to the current calculation type.
            ActiveControl = (CommonBll.CalculatePaymentType == 1 ? PeriodsDropDownList : BranchGuildDropDownList);
        }

        /// <summary>
        /// تکمیل لیست دوره ها
        /// </summary>
        private void GetPriodList()
        {
            // BeginUpdate and EndUpdate bracket the rebinding so the list refreshes once. The
            // periods come from the current GuildId, and the same call reloads them after
            // PeriodsBtn_Click.
            PeriodsDropDownList.BeginUpdate();
            PeriodsDropDownList.DataSource = new PeriodBll().GetPeriods(CommonBll.GuildId,null);
            PeriodsDropDownList.DisplayMember = "PeriodTitle";
            PeriodsDropDownList.ValueMember = "PeriodID";
            PeriodsDropDownList.EndUpdate();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter moves focus like Tab and is consumed, so it never triggers a button.
            if (keyData == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Checks run in order: active year, open financial year, fee text, branch (type 2 only),
        /// non-empty period and degree lists, then cost center (when enabled). The first check that
        /// fails stops the save.
        /// </summary>
        private void SubmitButton_Click(object sender, EventArgs e)
        {
            // A false result stops the save with no further checks.
            if (!CommonUtile.CanEditCozOfYearNotActive())
                return;

            var res = CommonUtile.CheckExistsOpenFinancialYear();
            // A save is refused when saving goes to two databases but not into the last year.
            if (res.SaveInTwoDb == 1 && res.InLastYear == 0)
            {
                CommonUtile.ShowMessageBox(2, 1, CommonBll.OpenCloseFinancialYearError, CommonBll.Error);
                return;
            }

            // Text that is empty after PersianNormalize counts as missing.
            if (string.IsNullOrWhiteSpace(StringHelper.PersianNormalize(MemberShipFeeTextBox.Text)))
            {
                // Focus moves to the empty fee box before the balloon appears, so the user can
                // type straight away.
                ActiveControl = MemberShipFeeTextBox;
                CommonUtile.ShowBallon(MemberShipFeeTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return;
            }

            if (CommonBll.CalculatePaymentType == 2)
            {
                // A selected value that converts to 0 or below is rejected.
                if (CommonUtile.MyStrToInt(BranchGuildDropDownList.SelectedValue) <= 0)
                {
                    CommonUtile.ShowBallon(BranchGuildDropDownList, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                    return;
                }
            }

            // Both lists must have items because their SelectedValue is cast to int below.
            if (PeriodsDropDownList.Items.Count == 0 || DegreesDropDownList.Items.Count == 0)
                return;

            if (CommonBll.HasCostCenter)
            {
                // Cost center ids must convert to 1 or more when HasCostCenter is set.
                if (CommonUtile.MyStrToInt(costCenterDropDownList.SelectedValue) < 1)
                {
                    CommonUtile.ShowBallon(costCenterDropDownList, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                    return;
                }
            }
            // 0 is sent when cost centers are not in use.
            int costCenterId = CommonBll.HasCostCenter ? CommonUtile.MyStrToInt(costCenterDropDownList.SelectedValue) : 0;

            // These start empty or 0 so the catch block can log whatever was filled in before a
            // failure.
            var txtAuditAdd = "";
            var txtAuditEdit = "";
            var CountSave = 0;
            // Enabled is set only by SetCalculateType, so a branch is sent only when
            // CalculatePaymentType is 2. In that case the check above has already required a
            // selected branch, so the cast has a value.
            int BranchId = BranchGuildDropDownList.Enabled == false ? 0 : (int)BranchGuildDropDownList.SelectedValue;
            try
            {
                // An id of 0 takes the add path, and any other id takes the edit path.
                if (this.memberShipFeeId == 0)
                {
                    txtAuditAdd = "ذخیره";
                    // The audit text is the saved fields joined by "|". An edit entry starts with
                    // the fee id.
                    txtAuditEdit = (CommonBll.GuildId + "|" + (int)DegreesDropDownList.SelectedValue + "|" + (int)PeriodsDropDownList.SelectedValue + "|" + Convert.ToDecimal(Helpers.StringHelper.ToEnglishNumbers(MemberShipFeeTextBox.Text)) + "|" + StringHelper.PersianNormalize(DescriptionTextBox.Text) + "|" + BranchId);
                    // The fee text passes through ToEnglishNumbers and Convert.ToDecimal. A
                    // conversion that throws ends in the catch block below. The audit text does
                    // not include costCenterId.
                    CountSave = new MemberShipFeeBll().AddMemberShipFee(CommonBll.GuildId, (int)DegreesDropDownList.SelectedValue, (int)PeriodsDropDownList.SelectedValue, Convert.ToDecimal(Helpers.StringHelper.ToEnglishNumbers(MemberShipFeeTextBox.Text)), StringHelper.PersianNormalize(DescriptionTextBox.Text), BranchId, costCenterId);
                }
                else
                {
                    txtAuditAdd = "ویرایش";
                    txtAuditEdit = (memberShipFeeId + "|" + CommonBll.GuildId + "|" + (int)DegreesDropDownList.SelectedValue + "|" + (int)PeriodsDropDownList.SelectedValue + "|" + Convert.ToDecimal(Helpers.StringHelper.ToEnglishNumbers(MemberShipFeeTextBox.Text)) + "|" + StringHelper.PersianNormalize(DescriptionTextBox.Text) + "|" + BranchId);
                    // Edit sends the same fields as add, led by the record id.
                    CountSave = new MemberShipFeeBll().EditMemberShipFee(memberShipFeeId,CommonBll.GuildId, (int)DegreesDropDownList.SelectedValue, (int)PeriodsDropDownList.SelectedValue, Convert.ToDecimal(Helpers.StringHelper.ToEnglishNumbers(MemberShipFeeTextBox.Text)), StringHelper.PersianNormalize(DescriptionTextBox.Text), BranchId,costCenterId);
                }
                // -2 means the fee already exists, and the form stays open. Every other result
                // counts as success, and CountSave is written to the audit entry as returned.
                switch (CountSave)
                {
                    // This returns before Audit.Log, so a duplicate leaves no audit entry.
                    case -2:
                        CommonUtile.ShowBallon(SubmitButton, (@"حق عضویت وارد شده موجود است"),
                            ToolTipIcon.Error);
                        return;
                    case 0:
                    case -1:
                    default:
                        CommonUtile.ShowBallon(SubmitButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                        // Logs the action word, the "MembershipFee" name, the returned CountSave,
                        // the joined field text, the current time and the form name.
                        Common.Audit.Log(txtAuditAdd, "MembershipFee", CountSave, txtAuditEdit, DateTime.Now, "MemberShipFeeForm");
                        // After an add, the fields are reset for the next entry. After an edit,
                        // the dialog closes.
                        MemberShipFeeTextBox.Text = "0";
                        DescriptionTextBox.Text = "";
                        // Only an edit closes here. After an add, the period, degree and branch
                        // choices stay selected for the next entry.
                        if (memberShipFeeId > 0)
                            Close();
                        break;
                }
            }

            catch (Exception ex)
            {
                // Any exception from the conversions or the business call is shown on the submit
                // button and logged with its message appended. The form stays open.
                CommonUtile.ShowBallon(SubmitButton, ex.Message, ToolTipIcon.Error);
                Common.Audit.Log(txtAuditAdd, "MembershipFee", CountSave, txtAuditEdit + Environment.NewLine + ex.Message, DateTime.Now, "MemberShipFeeForm");
            }
        }



        private void MemberShipFeeTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only number characters and backspace (8) are typed. char.IsNumber also accepts
            // non-ASCII digits.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The text is reformatted on every change, including changes made by code.
        /// </summary>
        private void MemberShipFeeTextBox_TextChanged(object sender, EventArgs e)
        {
            // Text set by code also passes through here, including the loaded fee in Initialize,
            // the Add and Subtract changes in KeyUp, and the "0" reset after a save.
            CommonUtile.AttachCamma(MemberShipFeeTextBox);
        }

        private void MemberShipFeeDetailsForm_Load(object sender, EventArgs e)
        {
            // Uses the icon associated with the running executable.
            this.Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void MemberShipFeeTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Add)
            {
                // MaxLength is 12, so the Add key changes the amount only while at least 3
                // characters of room remain (TextLength of 9 or less).
                if (!(MemberShipFeeTextBox.MaxLength < MemberShipFeeTextBox.TextLength + 3))
                    MemberShipFeeTextBox.Text = CommonUtile.GetIncreaseValue(MemberShipFeeTextBox.Text);
            }
            else if (e.KeyCode == Keys.Subtract)
            {
                // Subtract has no length check and always replaces the text with
                // GetDecreaseValue's result.
                MemberShipFeeTextBox.Text = CommonUtile.GetDecreaseValue(MemberShipFeeTextBox.Text);
            }
        }

        private void DefineBranchGuildButton_Click(object sender, EventArgs e)
        {
            // Passes the branch list, this form's Name and the button to OpenBranchGuildForm.
            CommonUtile.OpenBranchGuildForm(BranchGuildDropDownList, Name, DefineBranchGuildButton);
        }

        private void ClearButton_Click(object sender, EventArgs e)
        {
            // With no branch selected and CalculatePaymentType 2, SubmitButton_Click refuses to
            // save until another branch is chosen.
            BranchGuildDropDownList.SelectedIndex = -1;
        }

        private void PeriodsBtn_Click(object sender, EventArgs e)
        {
            // Stops here when the "PeriodForm" permission check with level 2 fails.
            if (!CommonUtile.HavePermission("PeriodForm", 2, PeriodsBtn))
                return;
            var frmPeriodDetailsForm = new PeriodDetailsForm(CommonBll.GuildId, 0, "", "", null, null, null);
            // ShowDialog blocks, so the reload below runs only after the period dialog has closed.
            frmPeriodDetailsForm.ShowDialog();
            // The periods are reloaded after the dialog closes so that a newly defined period can
            // be chosen.
            GetPriodList();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is true, so Escape closes the form from any control.
        /// </summary>
        private void MemberShipFeeDetailsForm_KeyDown(object sender, KeyEventArgs e)
        {
            // CancelButton also has an Escape shortcut, and its DialogResult is Cancel.
            if (e.KeyData == Keys.Escape)
                Close();
        }

        private void PeriodsDropDownList_VisualListItemFormatting(object sender, VisualItemFormattingEventArgs args)
        {
            // Every period item is drawn in B Yekan 9.75 each time the list formats it, matching
            // the font of the designer items.
            args.VisualItem.Font = new Font("B Yekan", 9.75f);
        }

        /// <summary>
        /// Components are released only on an explicit Dispose (disposing true) and only when the
        /// container exists. The base class then releases the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form. Tab order runs from branch (0) through period, degree and fee to
        /// description (4), and the fee box allows 12 characters. KeyPreview lets the form's
        /// KeyDown see Escape from any control. The period, degree and cost center lists get two
        /// design-time items each, and GetPriodList later binds the period list to data.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem4 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem5 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem6 = new Telerik.WinControls.UI.RadListDataItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            this.SubmitButton = new Telerik.WinControls.UI.RadButton();
            this.DescriptionTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.MemberShipFeeTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.DegreesDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.PeriodsDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.PeriodsLabel = new Telerik.WinControls.UI.RadLabel();
            this.DegreesLabel = new Telerik.WinControls.UI.RadLabel();
            this.MemberShipFeeLabel = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.DefineBranchGuildButton = new Telerik.WinControls.UI.RadButton();
            this.BranchGuildDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.ClearButton = new Telerik.WinControls.UI.RadButton();
            this.PeriodsBtn = new Telerik.WinControls.UI.RadButton();
            this.costCenterPanel = new System.Windows.Forms.Panel();
            this.costCenterButton = new Telerik.WinControls.UI.RadButton();
            this.costCenterDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.costCenterTitleLabel = new Telerik.WinControls.UI.RadLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemberShipFeeTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegreesDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodsDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodsLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegreesLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemberShipFeeLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefineBranchGuildButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchGuildDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodsBtn)).BeginInit();
            this.costCenterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.CancelButton);
            this.panel1.Controls.Add(this.SubmitButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 216);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(507, 48);
            this.panel1.TabIndex = 3;
            // 
            // CancelButton
            // 
            this.CancelButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.CancelButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CancelButton.Image = global::CalneRex.Properties.Resources.Enseraf;
            this.CancelButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.CancelButton.Location = new System.Drawing.Point(3, 3);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(94, 42);
            this.CancelButton.TabIndex = 4;
            this.CancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.Enseraf;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // SubmitButton
            // 
            this.SubmitButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.SubmitButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SubmitButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SubmitButton.Image = global::CalneRex.Properties.Resources.save;
            this.SubmitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SubmitButton.Location = new System.Drawing.Point(410, 3);
            this.SubmitButton.Name = "SubmitButton";
            this.SubmitButton.Size = new System.Drawing.Size(94, 42);
            this.SubmitButton.TabIndex = 3;
            this.SubmitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.SubmitButton.Click += new System.EventHandler(this.SubmitButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.SubmitButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.save;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SubmitButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SubmitButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SubmitButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SubmitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SubmitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SubmitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.SubmitButton.GetChildAt(0).GetChildAt(2))).InnerColor = System.Drawing.SystemColors.ControlLightLight;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.SubmitButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // DescriptionTextBox
            // 
            this.DescriptionTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DescriptionTextBox.AutoSize = false;
            this.DescriptionTextBox.Font = new System.Drawing.Font("IRANSans", 9.5F);
            this.DescriptionTextBox.Location = new System.Drawing.Point(5, 131);
            this.DescriptionTextBox.MaxLength = 2000;
            this.DescriptionTextBox.Multiline = true;
            this.DescriptionTextBox.Name = "DescriptionTextBox";
            this.DescriptionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.DescriptionTextBox.Size = new System.Drawing.Size(443, 38);
            this.DescriptionTextBox.TabIndex = 4;
            this.DescriptionTextBox.UseGenericBorderPaint = true;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.DescriptionTextBox.GetChildAt(0).GetChildAt(2))).InnerColor = System.Drawing.Color.Transparent;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.DescriptionTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // MemberShipFeeTextBox
            // 
            this.MemberShipFeeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MemberShipFeeTextBox.Font = new System.Drawing.Font("B Yekan", 10F);
            this.MemberShipFeeTextBox.Location = new System.Drawing.Point(232, 96);
            this.MemberShipFeeTextBox.MaxLength = 12;
            this.MemberShipFeeTextBox.Name = "MemberShipFeeTextBox";
            this.MemberShipFeeTextBox.Size = new System.Drawing.Size(216, 30);
            this.MemberShipFeeTextBox.TabIndex = 3;
            this.MemberShipFeeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MemberShipFeeTextBox.UseGenericBorderPaint = true;
            this.MemberShipFeeTextBox.TextChanged += new System.EventHandler(this.MemberShipFeeTextBox_TextChanged);
            this.MemberShipFeeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MemberShipFeeTextBox_KeyPress);
            this.MemberShipFeeTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MemberShipFeeTextBox_KeyUp);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.MemberShipFeeTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // DegreesDropDownList
            // 
            this.DegreesDropDownList.AllowShowFocusCues = true;
            this.DegreesDropDownList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DegreesDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.DegreesDropDownList.AutoSize = false;
            this.DegreesDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.DegreesDropDownList.Font = new System.Drawing.Font("IRANSans", 9.5F);
            radListDataItem1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radListDataItem1.Text = "مرد";
            radListDataItem2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radListDataItem2.Text = "زن";
            this.DegreesDropDownList.Items.Add(radListDataItem1);
            this.DegreesDropDownList.Items.Add(radListDataItem2);
            this.DegreesDropDownList.Location = new System.Drawing.Point(5, 61);
            this.DegreesDropDownList.Name = "DegreesDropDownList";
            this.DegreesDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DegreesDropDownList.Size = new System.Drawing.Size(177, 30);
            this.DegreesDropDownList.TabIndex = 2;
            this.DegreesDropDownList.ThemeName = "Office2010Silver";
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.DegreesDropDownList.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.DegreesDropDownList.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.DegreesDropDownList.GetChildAt(0).GetChildAt(0))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // PeriodsDropDownList
            // 
            this.PeriodsDropDownList.AllowShowFocusCues = true;
            this.PeriodsDropDownList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PeriodsDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.PeriodsDropDownList.AutoSize = false;
            this.PeriodsDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.PeriodsDropDownList.Font = new System.Drawing.Font("B Yekan", 10F);
            radListDataItem3.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radListDataItem3.Text = "مرد";
            radListDataItem4.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radListDataItem4.Text = "زن";
            this.PeriodsDropDownList.Items.Add(radListDataItem3);
            this.PeriodsDropDownList.Items.Add(radListDataItem4);
            this.PeriodsDropDownList.Location = new System.Drawing.Point(265, 61);
            this.PeriodsDropDownList.Name = "PeriodsDropDownList";
            this.PeriodsDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PeriodsDropDownList.Size = new System.Drawing.Size(183, 30);
            this.PeriodsDropDownList.TabIndex = 1;
            this.PeriodsDropDownList.ThemeName = "Office2010Silver";
            this.PeriodsDropDownList.VisualListItemFormatting += new Telerik.WinControls.UI.VisualListItemFormattingEventHandler(this.PeriodsDropDownList_VisualListItemFormatting);
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.PeriodsDropDownList.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.PeriodsDropDownList.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.PeriodsDropDownList.GetChildAt(0).GetChildAt(0))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // PeriodsLabel
            // 
            this.PeriodsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PeriodsLabel.Font = new System.Drawing.Font("IRANSans", 9F);
            this.PeriodsLabel.Location = new System.Drawing.Point(447, 64);
            this.PeriodsLabel.Name = "PeriodsLabel";
            this.PeriodsLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PeriodsLabel.Size = new System.Drawing.Size(31, 24);
            this.PeriodsLabel.TabIndex = 63;
            this.PeriodsLabel.Text = "دوره:";
            this.PeriodsLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // DegreesLabel
            // 
            this.DegreesLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DegreesLabel.Font = new System.Drawing.Font("IRANSans", 9F);
            this.DegreesLabel.Location = new System.Drawing.Point(183, 64);
            this.DegreesLabel.Name = "DegreesLabel";
            this.DegreesLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DegreesLabel.Size = new System.Drawing.Size(34, 24);
            this.DegreesLabel.TabIndex = 65;
            this.DegreesLabel.Text = "درجه:";
            this.DegreesLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // MemberShipFeeLabel
            // 
            this.MemberShipFeeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MemberShipFeeLabel.Font = new System.Drawing.Font("IRANSans", 9F);
            this.MemberShipFeeLabel.Location = new System.Drawing.Point(447, 99);
            this.MemberShipFeeLabel.Name = "MemberShipFeeLabel";
            this.MemberShipFeeLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MemberShipFeeLabel.Size = new System.Drawing.Size(31, 24);
            this.MemberShipFeeLabel.TabIndex = 67;
            this.MemberShipFeeLabel.Text = "مبلغ:";
            this.MemberShipFeeLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radLabel1
            // 
            this.radLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel1.Font = new System.Drawing.Font("IRANSans", 9F);
            this.radLabel1.Location = new System.Drawing.Point(447, 131);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel1.Size = new System.Drawing.Size(58, 24);
            this.radLabel1.TabIndex = 71;
            this.radLabel1.Text = "توضیحات:";
            this.radLabel1.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // DefineBranchGuildButton
            // 
            this.DefineBranchGuildButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.DefineBranchGuildButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.DefineBranchGuildButton.Image = global::CalneRex.Properties.Resources.add;
            this.DefineBranchGuildButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.DefineBranchGuildButton.Location = new System.Drawing.Point(38, 22);
            this.DefineBranchGuildButton.Name = "DefineBranchGuildButton";
            this.DefineBranchGuildButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DefineBranchGuildButton.Size = new System.Drawing.Size(32, 32);
            this.DefineBranchGuildButton.TabIndex = 77;
            this.DefineBranchGuildButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.DefineBranchGuildButton.Click += new System.EventHandler(this.DefineBranchGuildButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.DefineBranchGuildButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.add;
            ((Telerik.WinControls.UI.RadButtonElement)(this.DefineBranchGuildButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.DefineBranchGuildButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.DefineBranchGuildButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.DefineBranchGuildButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.SizeToFit;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.DefineBranchGuildButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(16, 16);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.DefineBranchGuildButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(16, 16);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.DefineBranchGuildButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // BranchGuildDropDownList
            // 
            this.BranchGuildDropDownList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BranchGuildDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.BranchGuildDropDownList.AutoSize = false;
            this.BranchGuildDropDownList.Font = new System.Drawing.Font("IRANSans", 9.5F);
            this.BranchGuildDropDownList.Location = new System.Drawing.Point(71, 22);
            this.BranchGuildDropDownList.Name = "BranchGuildDropDownList";
            this.BranchGuildDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BranchGuildDropDownList.Size = new System.Drawing.Size(377, 32);
            this.BranchGuildDropDownList.TabIndex = 0;
            this.BranchGuildDropDownList.ThemeName = "Office2010Silver";
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.BranchGuildDropDownList.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.BranchGuildDropDownList.GetChildAt(0).GetChildAt(0))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // radLabel3
            // 
            this.radLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel3.Font = new System.Drawing.Font("IRANSans", 9F);
            this.radLabel3.Location = new System.Drawing.Point(447, 26);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel3.Size = new System.Drawing.Size(48, 24);
            this.radLabel3.TabIndex = 75;
            this.radLabel3.Text = "رستـــه:";
            this.radLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ClearButton
            // 
            this.ClearButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ClearButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClearButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ClearButton.Image = global::CalneRex.Properties.Resources.Erase;
            this.ClearButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ClearButton.Location = new System.Drawing.Point(5, 22);
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ClearButton.Size = new System.Drawing.Size(32, 32);
            this.ClearButton.TabIndex = 78;
            this.ClearButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.ClearButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.Erase;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ClearButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ClearButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ClearButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ClearButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.SizeToFit;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ClearButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(16, 16);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ClearButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(16, 16);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.ClearButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // PeriodsBtn
            // 
            this.PeriodsBtn.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.PeriodsBtn.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.PeriodsBtn.Image = global::CalneRex.Properties.Resources.add;
            this.PeriodsBtn.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.PeriodsBtn.Location = new System.Drawing.Point(232, 60);
            this.PeriodsBtn.Name = "PeriodsBtn";
            this.PeriodsBtn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PeriodsBtn.Size = new System.Drawing.Size(32, 32);
            this.PeriodsBtn.TabIndex = 79;
            this.PeriodsBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.PeriodsBtn.Click += new System.EventHandler(this.PeriodsBtn_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.PeriodsBtn.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.add;
            ((Telerik.WinControls.UI.RadButtonElement)(this.PeriodsBtn.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.PeriodsBtn.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.PeriodsBtn.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.PeriodsBtn.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.SizeToFit;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.PeriodsBtn.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(16, 16);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.PeriodsBtn.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(16, 16);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.PeriodsBtn.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // costCenterPanel
            // 
            this.costCenterPanel.Controls.Add(this.costCenterButton);
            this.costCenterPanel.Controls.Add(this.costCenterDropDownList);
            this.costCenterPanel.Controls.Add(this.costCenterTitleLabel);
            this.costCenterPanel.Location = new System.Drawing.Point(3, 173);
            this.costCenterPanel.Name = "costCenterPanel";
            this.costCenterPanel.Size = new System.Drawing.Size(501, 38);
            this.costCenterPanel.TabIndex = 289;
            this.costCenterPanel.Visible = false;
            // 
            // costCenterButton
            // 
            this.costCenterButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.costCenterButton.Image = global::CalneRex.Properties.Resources.add;
            this.costCenterButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.costCenterButton.Location = new System.Drawing.Point(5, 3);
            this.costCenterButton.Name = "costCenterButton";
            this.costCenterButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.costCenterButton.Size = new System.Drawing.Size(30, 30);
            this.costCenterButton.TabIndex = 180;
            this.costCenterButton.TabStop = false;
            this.costCenterButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.costCenterButton.ThemeName = "Office2010Silver";
            ((Telerik.WinControls.UI.RadButtonElement)(this.costCenterButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.add;
            ((Telerik.WinControls.UI.RadButtonElement)(this.costCenterButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.costCenterButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.costCenterButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.costCenterButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.SizeToFit;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.costCenterButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(16, 16);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.costCenterButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(16, 16);
            // 
            // costCenterDropDownList
            // 
            this.costCenterDropDownList.AllowShowFocusCues = true;
            this.costCenterDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.costCenterDropDownList.AutoSize = false;
            this.costCenterDropDownList.Font = new System.Drawing.Font("Vazir FD", 9F);
            radListDataItem5.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radListDataItem5.Text = "مرد";
            radListDataItem6.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radListDataItem6.Text = "زن";
            this.costCenterDropDownList.Items.Add(radListDataItem5);
            this.costCenterDropDownList.Items.Add(radListDataItem6);
            this.costCenterDropDownList.Location = new System.Drawing.Point(36, 3);
            this.costCenterDropDownList.Name = "costCenterDropDownList";
            this.costCenterDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.costCenterDropDownList.Size = new System.Drawing.Size(366, 30);
            this.costCenterDropDownList.TabIndex = 179;
            this.costCenterDropDownList.ThemeName = "Office2010Silver";
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.costCenterDropDownList.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.costCenterDropDownList.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.costCenterDropDownList.GetChildAt(0).GetChildAt(0))).ForeColor = System.Drawing.Color.FromArgb(16, 18, 20);
            ((Telerik.WinControls.UI.RadDropDownListEditableAreaElement)(this.costCenterDropDownList.GetChildAt(0).GetChildAt(2).GetChildAt(0))).DrawText = false;
            ((Telerik.WinControls.UI.RadDropDownTextBoxElement)(this.costCenterDropDownList.GetChildAt(0).GetChildAt(2).GetChildAt(0).GetChildAt(0))).Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // costCenterTitleLabel
            // 
            this.costCenterTitleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.costCenterTitleLabel.AutoSize = false;
            this.costCenterTitleLabel.Font = new System.Drawing.Font("IRANSans", 9F);
            this.costCenterTitleLabel.Location = new System.Drawing.Point(406, 9);
            this.costCenterTitleLabel.Name = "costCenterTitleLabel";
            this.costCenterTitleLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.costCenterTitleLabel.Size = new System.Drawing.Size(84, 24);
            this.costCenterTitleLabel.TabIndex = 178;
            this.costCenterTitleLabel.Text = "مرکز هزینه:";
            this.costCenterTitleLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // MemberShipFeeDetailsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ClientSize = new System.Drawing.Size(507, 264);
            this.Controls.Add(this.costCenterPanel);
            this.Controls.Add(this.PeriodsBtn);
            this.Controls.Add(this.ClearButton);
            this.Controls.Add(this.DefineBranchGuildButton);
            this.Controls.Add(this.BranchGuildDropDownList);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.DescriptionTextBox);
            this.Controls.Add(this.MemberShipFeeTextBox);
            this.Controls.Add(this.DegreesDropDownList);
            this.Controls.Add(this.PeriodsDropDownList);
            this.Controls.Add(this.PeriodsLabel);
            this.Controls.Add(this.DegreesLabel);
            this.Controls.Add(this.MemberShipFeeLabel);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("IRANSans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(515, 260);
            this.Name = "MemberShipFeeDetailsForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.MaxSize = new System.Drawing.Size(0, 0);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "اطلاعات مبلغ حق عضویت";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.MemberShipFeeDetailsForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MemberShipFeeDetailsForm_KeyDown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemberShipFeeTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegreesDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodsDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodsLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegreesLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemberShipFeeLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefineBranchGuildButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchGuildDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodsBtn)).EndInit();
            this.costCenterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.costCenterButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
