/*
 * Lets the user set the column name that each field of a free-payment Excel import is matched
 * against, and stores those names as system settings. The constructor fills the boxes from the
 * current CommonBll values. Submit checks that all ten boxes are filled, saves each one under its
 * own setting key while stepping a progress bar, then calls CommonUtile.LoadExcellFileVariables
 * for the FromExcell payment type and closes the form. Built-in default names can be restored in
 * two ways: a label click that asks for confirmation first, and a button click that applies them
 * at once; only the button path includes the amount box.
 */
using System;
using System.Windows.Forms;

using CalneRex.Common;
using CalneRex.Bll;
using CalneRex.Dal;

namespace CalneRex.UI.FreePayment
{
    public partial class ExcellColumnForm : Telerik.WinControls.UI.RadForm
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Telerik.WinControls.UI.RadTextBox NovinPaymentNumberExcellFileTxt;
        private Telerik.WinControls.UI.RadTextBox PaymentNumberExcellFileTxt;
        private Telerik.WinControls.UI.RadTextBox NationalCodeExcellFileTxt;
        private Telerik.WinControls.UI.RadTextBox IdentifierExcellFileTxt;
        private Telerik.WinControls.UI.RadTextBox LastNameExcellFileTxt;
        private Telerik.WinControls.UI.RadTextBox NameExcellFileTxt;
        private Telerik.WinControls.UI.RadTextBox AmountExcellFileTxt;
        private Telerik.WinControls.UI.RadTextBox DateExcellFileTxt;
        private Telerik.WinControls.UI.RadTextBox PayReasonExcellFileTxt;
        private PictureBox pictureBox6;
        private Panel panel5;
        private Panel panel1;
        private Telerik.WinControls.UI.RadButton SubmitButton;
        private Telerik.WinControls.UI.RadButton CancelButton;
        private Panel panel2;
        private PictureBox pictureBox1;
        private Label DefaultValuelabel;
        /// <summary>
        /// Public and hidden until Submit runs, when it counts from 0 to 100 in steps of ten as the
        /// settings are saved.
        /// </summary>
        public Telerik.WinControls.UI.RadProgressBar LoadListProgressBar;
        private Telerik.WinControls.UI.RadTextBox BedehiDateExcellFileTxt;
        private Label label11;
        private Telerik.WinControls.UI.RadButton DefaultValueButton;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent must run before LoadData, because LoadData writes into the text
        /// boxes it creates.
        /// </summary>
        public ExcellColumnForm()
        {
            InitializeComponent();
            LoadData();
        }

        /// <summary>
        /// Checks the ten boxes in a fixed order and stops at the first one that is empty or
        /// whitespace only. That box gets an error balloon and the focus, and the method returns
        /// false. Only one problem is reported per click: if both the name and amount boxes are
        /// blank, only the name box is flagged.
        /// </summary>
        private bool CheckValidity()
        {
            if (string.IsNullOrWhiteSpace(this.NovinPaymentNumberExcellFileTxt.Text))
            {
                CommonUtile.ShowBallon(this.NovinPaymentNumberExcellFileTxt, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl = NovinPaymentNumberExcellFileTxt;
                return false;
            }
            if (string.IsNullOrWhiteSpace(this.PaymentNumberExcellFileTxt.Text))
            {
                CommonUtile.ShowBallon(this.PaymentNumberExcellFileTxt, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl = PaymentNumberExcellFileTxt;
                return false;
            }
            if (string.IsNullOrWhiteSpace(this.IdentifierExcellFileTxt.Text))
            {
                CommonUtile.ShowBallon(this.IdentifierExcellFileTxt, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl = IdentifierExcellFileTxt;
                return false;
            }
            if (string.IsNullOrWhiteSpace(this.NationalCodeExcellFileTxt.Text))
            {
                CommonUtile.ShowBallon(this.NationalCodeExcellFileTxt, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl = NationalCodeExcellFileTxt;
                return false;
            }
            if (string.IsNullOrWhiteSpace(this.NameExcellFileTxt.Text))
            {
                CommonUtile.ShowBallon(this.NameExcellFileTxt, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl = NameExcellFileTxt;
                return false;
            }
            if (string.IsNullOrWhiteSpace(this.LastNameExcellFileTxt.Text))
            {
                CommonUtile.ShowBallon(this.LastNameExcellFileTxt, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl = LastNameExcellFileTxt;
                return false;
            }
            if (string.IsNullOrWhiteSpace(this.PayReasonExcellFileTxt.Text))
            {
                CommonUtile.ShowBallon(this.PayReasonExcellFileTxt, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl = PayReasonExcellFileTxt;
                return false;
            }
            if (string.IsNullOrWhiteSpace(this.DateExcellFileTxt.Text))
            {
                CommonUtile.ShowBallon(this.DateExcellFileTxt, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl = DateExcellFileTxt;
                return false;
            }
            if (string.IsNullOrWhiteSpace(this.BedehiDateExcellFileTxt.Text))
            {
                CommonUtile.ShowBallon(this.BedehiDateExcellFileTxt, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl = BedehiDateExcellFileTxt;
                return false;
            }
            if (string.IsNullOrWhiteSpace(this.AmountExcellFileTxt.Text))
            {
                CommonUtile.ShowBallon(this.AmountExcellFileTxt, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl = AmountExcellFileTxt;
                return false;
            }
            return true;
        }

        private void SubmitButton_Click(object sender, EventArgs e)
        {
            // Nothing is written unless every box passes, so a failed check never leaves the
            // stored settings partly updated.
            if (!CheckValidity())
                return;
            LoadListProgressBar.Value1 = 0;
            LoadListProgressBar.Visible = true;
            LoadListProgressBar.Maximum = 100;

            // Each box is saved under a fixed key string. These keys must stay identical to the
            // ones used wherever the settings are read back.
            SystemSettingDal systemSetting = new SystemSettingDal();
            systemSetting.SaveSystemSettings("NovinPaymentNumberExcellFile", this.NovinPaymentNumberExcellFileTxt.Text);
            SetProgressBar(10);
            systemSetting.SaveSystemSettings("PaymentNumberExcellFile", this.PaymentNumberExcellFileTxt.Text);
            SetProgressBar(20);
            systemSetting.SaveSystemSettings("IdentifierExcellFile", this.IdentifierExcellFileTxt.Text);
            SetProgressBar(30);
            systemSetting.SaveSystemSettings("NationalCodeExcellFile", this.NationalCodeExcellFileTxt.Text);
            SetProgressBar(40);
            systemSetting.SaveSystemSettings("NameExcellFile", this.NameExcellFileTxt.Text);
            SetProgressBar(50);
            systemSetting.SaveSystemSettings("LastNameExcellFile", this.LastNameExcellFileTxt.Text);
            SetProgressBar(60);
            systemSetting.SaveSystemSettings("PayReasonExcellFile", this.PayReasonExcellFileTxt.Text);
            SetProgressBar(70);
            // The two date keys are saved within the same 70 to 80 step, so the ten saves are
            // spread over nine progress steps.
            systemSetting.SaveSystemSettings("DateExcellFile", this.DateExcellFileTxt.Text);
            systemSetting.SaveSystemSettings("BedehiDateExcellFile", this.BedehiDateExcellFileTxt.Text);
            SetProgressBar(80);
            systemSetting.SaveSystemSettings("AmountExcellFile", this.AmountExcellFileTxt.Text);
            SetProgressBar(90);
            CommonUtile.ShowBallon(SubmitButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
            // Runs only after all ten keys have been saved. The FromExcell enum value is passed as
            // an int.
            CommonUtile.LoadExcellFileVariables((int)Enums.FreePaymentType.FromExcell);
            SetProgressBar(100);
            // The bar is hidden again before the form closes, so it starts hidden if the form
            // instance is shown again.
            LoadListProgressBar.Visible = false;
            Close();
        }

        /// <summary>
        /// Sets both the bar value and its displayed text to the same number. DoEvents lets pending
        /// window messages run, so the bar repaints between the synchronous saves. It also means
        /// other queued input, such as a second click, can be handled before Submit returns.
        /// </summary>
        private void SetProgressBar(int value)
        {
            LoadListProgressBar.Value1 = value;
            LoadListProgressBar.Text = value.ToString();
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Copies nine stored values into their boxes. The amount box is not set here, so it keeps
        /// whatever text it had after InitializeComponent.
        /// </summary>
        private void LoadData()
        {
            this.NovinPaymentNumberExcellFileTxt.Text = CommonBll.NovinPaymentNumberExcellFile;
            this.PaymentNumberExcellFileTxt.Text = CommonBll.PaymentNumberExcellFile;
            this.IdentifierExcellFileTxt.Text = CommonBll.IdentifierExcellFile;
            this.NationalCodeExcellFileTxt.Text = CommonBll.NationalCodeExcellFile;
            this.NameExcellFileTxt.Text = CommonBll.NameExcellFile;
            this.LastNameExcellFileTxt.Text = CommonBll.LastNameExcellFile;
            this.PayReasonExcellFileTxt.Text = CommonBll.PayReasonExcellFile;
            this.DateExcellFileTxt.Text = CommonBll.DateExcellFile;
            this.BedehiDateExcellFileTxt.Text = CommonBll.BedehiDateExcellFile;
        }


        /// <summary>
        /// Puts the fixed default column names into nine boxes and leaves the amount box unchanged,
        /// unlike DefaultValueButton_Click. Nothing is saved until Submit.
        /// </summary>
        private void LoadDefault()
        {
            this.NovinPaymentNumberExcellFileTxt.Text = "کدرهگیری نوین";
            this.PaymentNumberExcellFileTxt.Text = "کدپیگیری تراکنش";
            this.IdentifierExcellFileTxt.Text = "کد صنفی";
            this.NationalCodeExcellFileTxt.Text = "کدملی";
            this.NameExcellFileTxt.Text = "نام";
            this.LastNameExcellFileTxt.Text = "نام خانوادگی";
            this.PayReasonExcellFileTxt.Text = "بابت";
            this.DateExcellFileTxt.Text = "تاریخ ایجاد";
            this.BedehiDateExcellFileTxt.Text = "تاریخ واریز";
        }


        private void ExcellColumnForm_Load(object sender, EventArgs e)
        {
            // Uses the icon associated with the running executable as the form icon.
            Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DefaultValuelabel_Click(object sender, EventArgs e)
        {
            // Defaults are applied only when ShowMessageBox returns 1; any other result leaves the
            // boxes as they are.
            if (CommonUtile.ShowMessageBox(4, 2, CommonBll.Confirmation, CommonBll.Attention, false) == 1)
                LoadDefault();
        }

        private void ExcellColumnForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form without saving, just like the cancel button.
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Writes the default names into all ten boxes, including the amount box, without asking
        /// for confirmation. The settings stay unchanged until Submit is clicked.
        /// </summary>
        private void DefaultValueButton_Click(object sender, EventArgs e)
        {
            this.NovinPaymentNumberExcellFileTxt.Text = "کدرهگیری نوین";
            this.PaymentNumberExcellFileTxt.Text = "کدپیگیری تراکنش";
            this.IdentifierExcellFileTxt.Text = "کد صنفی";
            this.NationalCodeExcellFileTxt.Text = "کدملی";
            this.PayReasonExcellFileTxt.Text = "بابت";
            this.NameExcellFileTxt.Text = "نام";
            this.LastNameExcellFileTxt.Text = "نام خانوادگی";
            this.BedehiDateExcellFileTxt.Text = "تاریخ واریز";
            this.DateExcellFileTxt.Text = "تاریخ ایجاد";
            this.AmountExcellFileTxt.Text = "مبلغ(ریال)";
        }

        /// <summary>
        /// Disposes the designer component container only on an explicit dispose, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
