using System;
using System.Drawing;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using Telerik.WinControls.UI;

namespace CalneRex.UI
{
    /// <summary>
    /// Adds a bank when bankId is 0 and edits it otherwise. Closes with OK after a save, so the
    /// caller reloads its bank list.
    /// </summary>
    public partial class BankDetailsForm : RadForm
    {
        private readonly int guildId;
        private readonly int userId;
        private readonly int bankId;

        public BankDetailsForm(int guildId, int userId, int bankId, string title, string description, bool isActive)
        {
            InitializeComponent();
            this.guildId = guildId;
            this.userId = userId;
            this.bankId = bankId;
            TitleTextBox.Text = title;
            DescriptionTextBox.Text = description;
            IsActiveCheckBox.Checked = isActive;
            Initialize();
        }

        private void Initialize()
        {
            CommonUtile.MakeTelerikFormsRightToLeftText(this);
            SaveButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            CancelButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            Text = bankId == 0 ? "بانک جدید" : "ویرایش بانک";
            ActiveControl = TitleTextBox;
        }

        private void BankDetailsForm_Load(object sender, EventArgs e)
        {
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.CanEditCozOfYearNotActive()) return;
            if (string.IsNullOrWhiteSpace(TitleTextBox.Text))
            {
                ActiveControl = TitleTextBox;
                CommonUtile.ShowBallon(TitleTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return;
            }
            var title = StringHelper.PersianNormalize(TitleTextBox.Text.Trim());
            var description = StringHelper.PersianNormalize(DescriptionTextBox.Text.Trim());
            bool isActive = IsActiveCheckBox.Checked;
            var point = SaveButton.PointToScreen(Point.Empty);
            try
            {
                var bankBll = new BankBll();
                long savedId = bankId;
                string operation;
                if (bankId == 0)
                {
                    operation = "ذخیره";
                    savedId = bankBll.AddBank(title, guildId, description, isActive);
                    if (savedId <= 0)
                    {
                        CommonUtile.ShowBallon(point, CommonBll.UnSuccessfulMessage, ToolTipIcon.Error);
                        return;
                    }
                }
                else
                {
                    operation = "ویرایش";
                    bankBll.EditBank(bankId, title, guildId, description, isActive);
                }
                Audit.Log(operation, "bank", savedId, guildId + "|" + title + "|" + description + "|" + isActive + "|" + userId, DateTime.Now, "BankDetailsForm");
                CommonUtile.ShowBallon(point, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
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
    }
}
