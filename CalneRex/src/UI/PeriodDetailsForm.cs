using CalneRex.Bll;
using CalneRex.Common;
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace CalneRex.UI
{
    /// <summary>
    /// Adds a membership period when periodId is 0 and edits it otherwise. PeriodForm passes the
    /// values of the chosen row; a new period starts empty.
    /// </summary>
    public partial class PeriodDetailsForm : RadForm
    {
        private readonly int guildId;
        private readonly int periodId;

        public PeriodDetailsForm(int guildId, int periodId, string periodTitle, string description, DateTime? startDate, DateTime? endDate, short? year)
        {
            InitializeComponent();
            this.guildId = guildId;
            this.periodId = periodId;
            Initialize(periodTitle, description, startDate, endDate, year);
        }

        private void Initialize(string periodTitle, string description, DateTime? startDate, DateTime? endDate, short? year)
        {
            SubmitButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);

            Text = periodId == 0 ? "دوره جدید" : "ویرایش دوره";
            TitleTextBox.Text = periodTitle;
            DescriptionTextBox.Text = description;
            YearTextBox.Text = year.HasValue ? year.Value.ToString() : "";
            StartDateTimePicker.NullableValue = startDate;
            EndDateTimePicker.NullableValue = endDate;
            ActiveControl = TitleTextBox;
        }

        private void PeriodDetailsForm_Load(object sender, EventArgs e)
        {
            new TelerikDateTimePickerCustomization().CustomizeTelerikDatePicker(StartDateTimePicker);
            new TelerikDateTimePickerCustomization().CustomizeTelerikDatePicker(EndDateTimePicker);
        }

        private void SubmitButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.CanEditCozOfYearNotActive())
                return;
            if (!ValidateFields())
                return;

            string title = StringHelper.PersianNormalize(TitleTextBox.Text.Trim());
            string description = DescriptionTextBox.Text.Trim();
            short year = short.Parse(YearTextBox.Text);
            DateTime startDate = StartDateTimePicker.Value.Date;
            DateTime endDate = EndDateTimePicker.Value.Date;

            var bll = new PeriodBll();
            string operation = periodId == 0 ? "ذخیره" : "ویرایش";
            try
            {
                // Both calls answer -2 for a duplicate: AddPeriod checks the year, EditPeriod the
                // title.
                int result = periodId == 0
                    ? bll.AddPeriod(guildId, title, startDate, endDate, year, description)
                    : bll.EditPeriod(guildId, periodId, title, startDate, endDate, year, description);
                if (result == -2)
                {
                    Control duplicate = periodId == 0 ? (Control)YearTextBox : TitleTextBox;
                    CommonUtile.ShowBallon(duplicate, CommonBll.ErrRepeatValue, ToolTipIcon.Error);
                    ActiveControl = duplicate;
                    return;
                }

                Audit.Log(operation, "Period", result, guildId + "|" + title + "|" + year + "|" + startDate.ToShortDateString() + "|" + endDate.ToShortDateString() + "|" + description, DateTime.Now, "PeriodForm");
                CommonUtile.ShowBallon(SubmitButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                CommonUtile.ShowBallon(SubmitButton, CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message, ToolTipIcon.Error);
            }
        }

        private bool ValidateFields()
        {
            if (string.IsNullOrWhiteSpace(TitleTextBox.Text))
            {
                CommonUtile.ShowBallon(TitleTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl = TitleTextBox;
                return false;
            }
            short year;
            if (!short.TryParse(YearTextBox.Text, out year) || year <= 0)
            {
                CommonUtile.ShowBallon(YearTextBox, CommonBll.ErrIncorrectValue, ToolTipIcon.Error);
                ActiveControl = YearTextBox;
                return false;
            }
            if (StartDateTimePicker.NullableValue == null)
            {
                CommonUtile.ShowBallon(StartDateTimePicker, CommonBll.ErrNeedDate, ToolTipIcon.Error);
                ActiveControl = StartDateTimePicker;
                return false;
            }
            if (EndDateTimePicker.NullableValue == null)
            {
                CommonUtile.ShowBallon(EndDateTimePicker, CommonBll.ErrNeedDate, ToolTipIcon.Error);
                ActiveControl = EndDateTimePicker;
                return false;
            }
            return CommonUtile.CompareDate(this, StartDateTimePicker, EndDateTimePicker);
        }

        private void YearTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b')
                e.Handled = true;
        }

        private void PersianTextBox_Enter(object sender, EventArgs e)
        {
            CommonUtile.SetPersianLanguage();
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
