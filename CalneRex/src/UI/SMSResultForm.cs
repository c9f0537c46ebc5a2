/*
 * Lists sent SMS messages in a grid, filtered by an optional date range and a mobile-number
 * fragment, and lets the user inspect or export them. A search first binds the filtered list from
 * SMSBll to the grid, then SetImageRows walks the bound rows, asks SMSBll for each message's
 * status and fills the status text, code and icon cells. The order matters, because SetImageRows
 * reads only rows already in the grid. Clicking a row copies its hidden full text into the label
 * under the grid.
 */
namespace CalneRex.UI
{
    #region

    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Common;
    using Dal;
    using DataModel;
    using Excell;
    using Telerik.WinControls.UI;
    using CalneRex.Bll;
    using DNTPersianUtils.Core;

    #endregion

    public partial class SMSResultForm : RadForm
    {
        #region Constructors and Destructors

        /// <summary>
        /// Counts Enter presses in each date picker so that the third press moves focus onward;
        /// each counter resets after it sends Tab.
        /// </summary>
        int countEnterOnFromDate = 0;
        int countEnterOnToDate = 0;

        public SMSResultForm()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent, once the pickers exist; both pickers default to
            // today, so an untouched search shows only today's messages.
            this.SetDateFormat();
            this.SetKeyShortCuts();
        }

        #endregion

        #region Methods

        private void SetDateFormat()
        {
            RadDateTimePicker[] radDateTimePickers = { FromDateTimePicker, ToDateTimePicker };
            CommonUtile.SetDateTimePickerFormat(radDateTimePickers);
            FromDateTimePicker.Value = DateTime.Now;
            ToDateTimePicker.Value = DateTime.Now;
        }

        private void LoadSmsResultGrid()
        {
            // NullableValue is null after the clear button is used, and that null skips the bound
            // below; otherwise Date drops the time, so the lower bound starts at midnight.
            DateTime? dateFrom = FromDateTimePicker.NullableValue != null ? FromDateTimePicker.Value.Date : FromDateTimePicker.NullableValue;
            DateTime? dateTo = ToDateTimePicker.NullableValue != null ? ToDateTimePicker.Value.Date : ToDateTimePicker.NullableValue;

            var sms = new SMSBll();
            // Every message is loaded and then filtered in memory, so each filter narrows the list
            // left by the one before.
            var listSms = sms.LoadListSms().ToList();
            if (dateFrom != null) listSms = listSms.Where(o => o.SMSDate >= dateFrom).ToList();
            // dateTo is midnight of the chosen day, so the bound is the next midnight to keep every
            // message sent during that whole day.
            if (dateTo != null) listSms = listSms.Where(o => o.SMSDate < dateTo.Value.AddDays(1)).ToList();
            // Substring match: a fragment such as 912 keeps every number that contains it
            // anywhere.
            if (!string.IsNullOrEmpty(MobileTextBox.Text)) { listSms = listSms.Where(o => o.MobileNo.Contains(MobileTextBox.Text)).ToList(); }
            SMSResultGridView.DataSource = listSms;
        }

        private void SMSResultForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape) Close();
        }

        private void SMSResultForm_Load(object sender, EventArgs e)
        {
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            new TelerikDateTimePickerCustomization().CustomizeTelerikDatePicker(FromDateTimePicker);
            new TelerikDateTimePickerCustomization().CustomizeTelerikDatePicker(ToDateTimePicker);
        }

        private void MasterTemplate_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.Column.Name == "SMSDateColumn")
            {
                // Casts the cell value straight to DateTime and shows it as a short Persian date
                // string.
                e.CellElement.Text = ((DateTime)e.CellElement.Value).ToShortPersianDateString();
            }

            var element = e.CellElement as GridHeaderCellElement;
            if (element != null)
            {
                e.CellElement.Font = Constant.HeaderFontName;
            }

            // Row numbers are set during formatting, so they follow the current sort instead of
            // the bound data.
            CommonUtile.SetRowNumber(e);
        }
        private void SetImageRows()
        {
            // The hidden status, id, web-service return value and unique id cells are converted to
            // numbers and passed to GetSmsResult. The returned Code indexes the three images
            // loaded into imageList1, so it has to lie between 0 and 2.
            for (int i = 0; i < SMSResultGridView.RowCount; i++)
            {
                var retValue = SMSBll.GetSmsResult(CommonUtile.MyStrToInt(SMSResultGridView.Rows[i].Cells["MessageColumn"].Value), CommonUtile.MyStrToInt(SMSResultGridView.Rows[i].Cells["MessageIDColumn"].Value), CommonUtile.MyStrToDecimal(SMSResultGridView.Rows[i].Cells["ReturnvaluebyWSColumn"].Value), CommonUtile.MyStrToDecimal(SMSResultGridView.Rows[i].Cells["UniqueIDColumn"].Value));
                SMSResultGridView.Rows[i].Cells["MessageStatusColumn"].Value = retValue.Message;
                SMSResultGridView.Rows[i].Cells["IsSuccessfullColumn"].Value = retValue.Code.ToString();
                SMSResultGridView.Rows[i].Cells["StatuseImageColumn"].Value = imageList1.Images[retValue.Code];

            }
        }


        private void MasterTemplate_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            CommonUtile.GridViewSortChanged(SMSResultGridView, e);

        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SetKeyShortCuts()
        {
            this.ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            this.SearchButton.ButtonElement.Shortcuts.Add(CommonBll.SearchShortcut);
            this.HelpBtn.ButtonElement.Shortcuts.Add(CommonBll.HelpShortcut);
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            // When CommonUtile.CompareDate rejects the two pickers, nothing is reloaded and the
            // grid keeps its previous rows.
            if (!CommonUtile.CompareDate(this, FromDateTimePicker, ToDateTimePicker)) return;
            LoadSmsResultGrid();
            SetImageRows();
        }

      
        private void FromDateTimePicker_KeyUp(object sender, KeyEventArgs e)
        {
            // Each Enter sends Left; on the third Enter the count exceeds 2, Tab moves focus on
            // and the count restarts at zero.
            if (e.KeyCode == Keys.Return)
            {
                countEnterOnFromDate++;
                SendKeys.Send("{Left}");
            }
            if (countEnterOnFromDate > 2)
            {
                SendKeys.Send("{Tab}");
                countEnterOnFromDate = 0;
            }
        }

        private void ToDateTimePicker_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                countEnterOnToDate++;
                SendKeys.Send("{Left}");
            }
            if (countEnterOnToDate > 2)
            {
                SendKeys.Send("{Tab}");
                countEnterOnToDate = 0;
            }
        }

        private void MobileTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only numeric characters and backspace (char 8) get through; Char.IsNumber also
            // accepts non-Latin digits.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
           CommonUtile.OpenHelpFile(this.HelpBtn, this, 1060);
        }

        /// <summary>
        /// Send SMS Result Data To Excell
        /// </summary>
        private void ExcellExportButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(Name, 7,
                ExcellExportButton)) return;

            ExcellMethods.ExportGridToExcell(SMSResultGridView, Name, Text, ExcellprogressBar, 1);
        }

        private void fromDateClearDateButton_Click(object sender, EventArgs e)
        {
            // A null value here makes LoadSmsResultGrid drop the lower date bound.
            FromDateTimePicker.SetToNullValue();
        }

        private void SMSResultGridView_Click(object sender, EventArgs e)
        {
            if (SMSResultGridView.Rows.Count > 0 && SMSResultGridView.CurrentRow != null && SMSResultGridView.CurrentRow != null)
            {
                // Shows the hidden wholeText column of the clicked row, which can hold more than
                // the visible message column.
                txtLabel.Text = SMSResultGridView.CurrentRow.Cells["wholeTextColumn"].Value.ToString();
            }
        }
        #endregion
    }
}
