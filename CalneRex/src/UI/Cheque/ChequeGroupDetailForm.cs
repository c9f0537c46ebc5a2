/*
 * Shows a dialog that adds or edits one chequebook. The constructor stores the original account
 * and serial range, binds the account list from ChequeGroupDal.LoadBankAccountByType, and
 * preselects the stored values for a positive id. SaveButton_Click checks
 * CommonUtile.CanEditCozOfYearNotActive and then ValidateFields. It inserts a new book, or for an
 * existing one asks CheckIfChequeIsUsed whether leaves are in use. When they are, the new values
 * must match the originals and only the default flag is written. Otherwise the whole book is
 * updated. A positive result is audited and closes the dialog with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using Telerik.WinControls.UI;

namespace CalneRex.UI.Cheque
{
    /// <summary>
    /// Adds a chequebook (serial range of one bank account) when chequeGroupId is 0 and edits it
    /// otherwise. Once a leaf of the book is used, only its default flag can change.
    /// </summary>
    public partial class ChequeGroupDetailForm : RadForm
    {
        /// <summary>
        /// Values passed in for an existing book. SaveButton_Click compares them with the edited
        /// values to block changes to a book whose leaves are in use.
        /// </summary>
        private readonly int chequeGroupId;
        private readonly int bankAccountId;
        private readonly int fromNumber;
        private readonly int toNumber;

        public ChequeGroupDetailForm(int chequeGroupId, int bankAccountId, int fromNumber, int toNumber, bool isDefault)
        {
            InitializeComponent();
            this.chequeGroupId = chequeGroupId;
            this.bankAccountId = bankAccountId;
            this.fromNumber = fromNumber;
            this.toNumber = toNumber;
            // Initialize binds the data source first, so the SelectedValue set below can find the
            // account.
            Initialize();
            if (chequeGroupId > 0)
            {
                BankAccountDropDownList.SelectedValue = bankAccountId;
                FromNumberTextBox.Text = fromNumber.ToString();
                ToNumberTextBox.Text = toNumber.ToString();
            }
            else
                BankAccountDropDownList.SelectedIndex = -1;
            ChequeGroupDefaultCheckBox.Checked = isDefault;
        }

        private void Initialize()
        {
            CommonUtile.MakeTelerikFormsRightToLeftText(this);
            SaveButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            CancelButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            Text = chequeGroupId == 0 ? "دسته چک جدید" : "ویرایش دسته چک";
            BankAccountDropDownList.DisplayMember = "AccountName";
            BankAccountDropDownList.ValueMember = "BankAccountID";
            BankAccountDropDownList.DataSource = new ChequeGroupDal().LoadBankAccountByType();
            ActiveControl = BankAccountDropDownList;
        }

        private void ChequeGroupDetailForm_Load(object sender, EventArgs e)
        {
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private bool ValidateFields()
        {
            // A null SelectedValue means no account is chosen.
            if (BankAccountDropDownList.SelectedValue == null)
            {
                ActiveControl = BankAccountDropDownList;
                CommonUtile.ShowBallon(BankAccountDropDownList, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return false;
            }
            if (CommonUtile.MyStrToInt(FromNumberTextBox.Text) <= 0)
            {
                ActiveControl = FromNumberTextBox;
                CommonUtile.ShowBallon(FromNumberTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return false;
            }
            // The end may equal the start, which gives a one-leaf book. For example, 100 to 99
            // fails and 100 to 100 passes.
            if (CommonUtile.MyStrToInt(ToNumberTextBox.Text) < CommonUtile.MyStrToInt(FromNumberTextBox.Text))
            {
                ActiveControl = ToNumberTextBox;
                CommonUtile.ShowBallon(ToNumberTextBox, CommonBll.ErrNumberRange, ToolTipIcon.Error);
                return false;
            }
            return true;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Nothing is validated or saved when CommonUtile.CanEditCozOfYearNotActive returns
            // false.
            if (!CommonUtile.CanEditCozOfYearNotActive()) return;
            if (!ValidateFields()) return;
            int newBankAccountId = CommonUtile.MyStrToInt(BankAccountDropDownList.SelectedValue);
            int newFromNumber = CommonUtile.MyStrToInt(FromNumberTextBox.Text);
            int newToNumber = CommonUtile.MyStrToInt(ToNumberTextBox.Text);
            bool isDefault = ChequeGroupDefaultCheckBox.Checked;
            var point = SaveButton.PointToScreen(Point.Empty);
            var chequeGroupDal = new ChequeGroupDal();
            int result;
            string operation;
            if (chequeGroupId == 0)
            {
                operation = "ذخیره";
                result = chequeGroupDal.SaveChequeGroupData(newFromNumber, newToNumber, newBankAccountId, isDefault);
            }
            else
            {
                operation = "ویرایش";
                // A positive count locks the account and the range of this book.
                if (chequeGroupDal.CheckIfChequeIsUsed(chequeGroupId) > 0)
                {
                    // Leaves of this book are in use: the range and account stay as they are.
                    if (newBankAccountId != bankAccountId || newFromNumber != fromNumber || newToNumber != toNumber)
                    {
                        CommonUtile.ShowBallon(point, "به دلیل استفاده از برگ های دسته چک، امکان تغییر حساب یا شماره ها وجود ندارد", ToolTipIcon.Error);
                        return;
                    }
                    // The book's id becomes the result, so this path counts as success and is
                    // audited whatever UpdateDefaultChequeGroup returns.
                    chequeGroupDal.UpdateDefaultChequeGroup(chequeGroupId, isDefault);
                    result = chequeGroupId;
                }
                else
                    result = chequeGroupDal.UpdateChequeGroupData(newFromNumber, newToNumber, newBankAccountId, chequeGroupId, isDefault);
            }
            // Zero or less from any save path shows the failure balloon and keeps the form open.
            if (result <= 0)
            {
                CommonUtile.ShowBallon(point, CommonBll.UnSuccessfulMessage, ToolTipIcon.Error);
                return;
            }
            // The audit text joins account, start, end and flag with '|', for example
            // 3|100|150|True.
            Audit.Log(operation, "ChequeGroup", result, newBankAccountId + "|" + newFromNumber + "|" + newToNumber + "|" + isDefault, DateTime.Now, "ChequeGroupForm");
            CommonUtile.ShowBallon(point, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>Digits and Backspace (8) only.</summary>
        private void NumberTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Together with the MaxLength of 9 on both number boxes, typed values stay at or below
            // 999999999, which fits in an int.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }
    }
}
