/*
 * Shows a dialog that edits one cheque print layout. The constructor stores the id, sets
 * shortcuts, title and focus, and for a positive id fills the text boxes from the first row that
 * ChequeDal.LoadChequeConfig returns. SaveButton_Click requires a name and normalizes it with
 * StringHelper.PersianNormalize. It converts each top and left box with CommonUtile.MyStrToInt,
 * then calls InsertChequeConfig when chequeConfigId is 0 and UpdateChequeConfig otherwise. A
 * positive result is written to Audit.Log and closes the form with DialogResult.OK. A result of
 * zero or less, or an exception, shows a balloon and leaves the form open.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using Telerik.WinControls.UI;

namespace CalneRex.UI.Cheque
{
    /// <summary>
    /// A cheque print layout: where each printed field goes on the cheque (top and left) and the
    /// filler character printed after it. Id 0 defines a new layout; another id edits that one.
    /// </summary>
    public partial class ChequeConfigForm : RadForm
    {
        /// <summary>
        /// Zero while the form defines a new layout. LoadChequeConfig can reset it to 0, which
        /// makes SaveButton_Click insert instead of update.
        /// </summary>
        private int chequeConfigId;

        public ChequeConfigForm(int chequeConfigId)
        {
            InitializeComponent();
            // The id is stored before Initialize runs, because Initialize picks the window title
            // from it.
            this.chequeConfigId = chequeConfigId;
            Initialize();
            // Only a positive id loads stored values. The title and the insert-or-update choice
            // test for exactly 0 instead.
            if (chequeConfigId > 0) LoadChequeConfig();
        }

        private void Initialize()
        {
            CommonUtile.MakeTelerikFormsRightToLeftText(this);
            SaveButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            CancelButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            Text = chequeConfigId == 0 ? "قالب چاپ چک جدید" : "ویرایش قالب چاپ چک";
            ActiveControl = NameTextBox;
        }

        private void LoadChequeConfig()
        {
            // Only the first returned row is used. An empty result takes the reset path below and
            // leaves every box blank.
            var config = new ChequeDal().LoadChequeConfig(chequeConfigId).FirstOrDefault();
            if (config == null)
            {
                // The layout no longer exists, so the form defines a new one.
                chequeConfigId = 0;
                Text = "قالب چاپ چک جدید";
                return;
            }
            NameTextBox.Text = config.name;
            // Positions are nullable, so a missing value shows as an empty box. Filler characters
            // are copied as plain strings.
            DateInNumberTopTextBox.Text = config.DateInNumberTop?.ToString();
            DateInNumberLeftTextBox.Text = config.DateInNumberLeft?.ToString();
            DateInStringTopTextBox.Text = config.DateInStringTop?.ToString();
            DateInStringLeftTextBox.Text = config.DateInStringLeft?.ToString();
            DateInStringCharacterTextBox.Text = config.DateInStringCharacter;
            MoneyInNumberTopTextBox.Text = config.MoneyInNumberTop?.ToString();
            MoneyInNumberLeftTextBox.Text = config.MoneyInNumberLeft?.ToString();
            MoneyInNumberCharacterTextBox.Text = config.MoneyInNumberCharacter;
            MoneyInStringTopTextBox.Text = config.MoneyInStringTop?.ToString();
            MoneyInStringLeftTextBox.Text = config.MoneyInStringLeft?.ToString();
            MoneyInStringCharacterTextBox.Text = config.MoneyInStringCharacter;
            PayToNameTopTextBox.Text = config.PayToNameTop?.ToString();
            PayToNameLeftTextBox.Text = config.PayToNameLeft?.ToString();
            PayToNameCharacterTextBox.Text = config.PayToNameCharacter;
            PayToNationalCodeTopTextBox.Text = config.PayToNationalCodeTop?.ToString();
            PayToNationalCodeLeftTextBox.Text = config.PayToNationalCodeLeft?.ToString();
            PayToNationalCodeCharacterTextBox.Text = config.PayToNationalCodeCharacter;
        }

        private void ChequeConfigForm_Load(object sender, EventArgs e)
        {
            // The window icon is taken from the running executable, so it matches the
            // application's own icon.
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // A name of only spaces counts as empty. The save stops here with focus on the name
            // box and no database call.
            if (string.IsNullOrWhiteSpace(NameTextBox.Text))
            {
                ActiveControl = NameTextBox;
                CommonUtile.ShowBallon(NameTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return;
            }
            // The name is trimmed and then normalized, and this one value is both stored and
            // audited.
            var name = StringHelper.PersianNormalize(NameTextBox.Text.Trim());
            // Captured once in screen coordinates. Every balloon from here on, success or failure,
            // is placed at this point rather than on a control.
            var point = SaveButton.PointToScreen(Point.Empty);
            try
            {
                var chequeDal = new ChequeDal();
                int result;
                string operation;
                // Insert and update take the same fields in the same order, and update adds the id
                // first. Positions pass through CommonUtile.MyStrToInt, while filler characters
                // are passed as typed.
                if (chequeConfigId == 0)
                {
                    operation = "ذخیره";
                    result = chequeDal.InsertChequeConfig(name,
                        CommonUtile.MyStrToInt(DateInNumberTopTextBox.Text), CommonUtile.MyStrToInt(DateInNumberLeftTextBox.Text),
                        CommonUtile.MyStrToInt(DateInStringTopTextBox.Text), CommonUtile.MyStrToInt(DateInStringLeftTextBox.Text),
                        DateInStringCharacterTextBox.Text,
                        CommonUtile.MyStrToInt(MoneyInNumberTopTextBox.Text), CommonUtile.MyStrToInt(MoneyInNumberLeftTextBox.Text),
                        MoneyInNumberCharacterTextBox.Text,
                        CommonUtile.MyStrToInt(MoneyInStringTopTextBox.Text), CommonUtile.MyStrToInt(MoneyInStringLeftTextBox.Text),
                        MoneyInStringCharacterTextBox.Text,
                        CommonUtile.MyStrToInt(PayToNameTopTextBox.Text), CommonUtile.MyStrToInt(PayToNameLeftTextBox.Text),
                        PayToNameCharacterTextBox.Text,
                        CommonUtile.MyStrToInt(PayToNationalCodeTopTextBox.Text), CommonUtile.MyStrToInt(PayToNationalCodeLeftTextBox.Text),
                        PayToNationalCodeCharacterTextBox.Text);
                }
                else
                {
                    operation = "ویرایش";
                    result = chequeDal.UpdateChequeConfig(chequeConfigId, name,
                        CommonUtile.MyStrToInt(DateInNumberTopTextBox.Text), CommonUtile.MyStrToInt(DateInNumberLeftTextBox.Text),
                        CommonUtile.MyStrToInt(DateInStringTopTextBox.Text), CommonUtile.MyStrToInt(DateInStringLeftTextBox.Text),
                        DateInStringCharacterTextBox.Text,
                        CommonUtile.MyStrToInt(MoneyInNumberTopTextBox.Text), CommonUtile.MyStrToInt(MoneyInNumberLeftTextBox.Text),
                        MoneyInNumberCharacterTextBox.Text,
                        CommonUtile.MyStrToInt(MoneyInStringTopTextBox.Text), CommonUtile.MyStrToInt(MoneyInStringLeftTextBox.Text),
                        MoneyInStringCharacterTextBox.Text,
                        CommonUtile.MyStrToInt(PayToNameTopTextBox.Text), CommonUtile.MyStrToInt(PayToNameLeftTextBox.Text),
                        PayToNameCharacterTextBox.Text,
                        CommonUtile.MyStrToInt(PayToNationalCodeTopTextBox.Text), CommonUtile.MyStrToInt(PayToNationalCodeLeftTextBox.Text),
                        PayToNationalCodeCharacterTextBox.Text);
                }
                // A result of zero or less counts as failure. The form keeps its values so the
                // user can try again.
                if (result <= 0)
                {
                    CommonUtile.ShowBallon(point, CommonBll.UnSuccessfulMessage, ToolTipIcon.Error);
                    return;
                }
                // The audit records the operation label, the returned result as the record key,
                // and the normalized name.
                Audit.Log(operation, "ChequeConfig", result, name, DateTime.Now, "ChequePrintForm");
                CommonUtile.ShowBallon(point, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                // DialogResult OK lets the caller tell a saved layout from a cancelled one.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Any exception raised while converting, saving or auditing is shown as its
                // message, and the form stays open.
                CommonUtile.ShowBallon(point, ex.Message, ToolTipIcon.Error);
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void PersianTextBox_Enter(object sender, EventArgs e)
        {
            CommonUtile.SetPersianLanguage();
        }

        /// <summary>Digits and Backspace (8) only.</summary>
        private void NumberTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled drops the key before the box receives it. char.IsDigit also accepts
            // non-ASCII decimal digits such as Persian ones.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }
    }
}
