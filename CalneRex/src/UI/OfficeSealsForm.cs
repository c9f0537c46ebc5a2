/*
 * Runs a date, voucher-number and cost-center filtered query through OfficeSealDal, binds the rows
 * to the grid and exports them to Excel or CSV. The constructor's formType decides the layout: 1
 * shows the detail-code, voucher-number and line columns plus the number-range inputs, and 0 shows
 * the RowNum column and the per-voucher checkbox. The same value goes to LoadData, picks the Excel
 * export routine and turns on row numbering in CellFormatting. The result of the last search is
 * kept in a field that the CSV export reads.
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using CalneRex.DataModel;
using CalneRex.Excell;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DNTPersianUtils.Core;
using Telerik.WinControls.UI;
using Telerik.WinControls;

namespace CalneRex.UI
{
    public partial class OfficeSealsForm : RadForm
    {
        /// <summary>
        /// Fixed at construction and read by every search, format pass and Excel export.
        /// </summary>
        private int formType;
        /// <summary>
        /// Holds the rows from the last search. CSV export writes this list, not what the grid
        /// currently shows after filtering.
        /// </summary>
        private List<spOfficeSealedReport_Result> OfficeSeal;
        public OfficeSealsForm(int formType = 0)
        {
            InitializeComponent();
            SetShortcuts();
            SetDateFormat();
            SetCostCenter();

            // The form opens with no start date and today as the end date, replacing the
            // designer's sample values.
            FromDateTimePicker.SetToNullValue();
            ToDateTimePicker.Value = DateTime.Now;
            this.formType = formType;
            // Must follow InitializeComponent, because the grid columns looked up by name are
            // created there.
            SetVisibility(formType);
        }

        private void SetCostCenter()
        {
            var dal = new CostCenterDal();
            dal.SetCostCenterInForms(costCenterPanel, costCenterTitleLabel, costCenterDropDownList, null);
        }

        private void SetVisibility(int formType)
        {
            // A formType other than 0 or 1 (say 2) hides both row-number columns and the
            // per-voucher checkbox.
            ListGridView.Columns["CodeTafsiliColumn"].IsVisible = formType == 1;
            ListGridView.Columns["NameTafsiliColumn"].IsVisible = formType == 1;
            ListGridView.Columns["VoucherNoColumn"].IsVisible = formType == 1;
            ListGridView.Columns["RowNumberColumn"].IsVisible = formType == 1;
            ListGridView.Columns["RowNumberColumn1"].IsVisible = formType == 0;
            showVoucherCheckBox.Visible = formType == 0;

            FromLabel.Visible = formType == 1;
            VoucherNumberFromTextBox.Visible = formType == 1;
            ToLabel.Visible = formType == 1;
            VoucherNumberToTextBox.Visible = formType == 1;
        }

        private void SetShortcuts()
        {
            SearchButton.ButtonElement.Shortcuts.Add(CommonBll.SearchShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            ExcellExportButton.ButtonElement.Shortcuts.Add(CommonBll.ExcellShortcut);
        }

        private void SetDateFormat()
        {
            var pickers = new RadDateTimePicker[] { FromDateTimePicker, ToDateTimePicker };
            CommonUtile.SetDateTimePickerFormat(pickers);
        }

        private void CurrentDateFBtn_Click(object sender, EventArgs e)
        {
            FromDateTimePicker.Value = DateTime.Now;
        }

        private void EmptyDateFBtn_Click(object sender, EventArgs e)
        {
            FromDateTimePicker.SetToNullValue();
        }

        private void CurrentDateTBtn_Click(object sender, EventArgs e)
        {
            ToDateTimePicker.Value = DateTime.Now;
        }

        private void EmptyDateTBtn_Click(object sender, EventArgs e)
        {
            ToDateTimePicker.SetToNullValue();
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            // Each helper returns false to cancel the search, so nothing is queried or rebound.
            if (!CommonUtile.CompareDate(this, FromDateTimePicker, ToDateTimePicker)) return;
            if (!CommonUtile.CompareNumber(VoucherNumberFromTextBox, VoucherNumberToTextBox)) return;

            // NullableValue is tested because Value is never null. Only the date part is sent, so
            // the time is midnight.
            DateTime? dateF = FromDateTimePicker.NullableValue.HasValue ? DateTime.Parse(FromDateTimePicker.Value.Date.ToString()) : default(DateTime?);
            DateTime? dateT = ToDateTimePicker.NullableValue.HasValue ? DateTime.Parse(ToDateTimePicker.Value.Date.ToString()) : default(DateTime?);
            // A value above int.MaxValue, which the fifteen-digit mask allows, makes
            // Convert.ToInt32 throw OverflowException.
            int? voucherNumberF = !string.IsNullOrWhiteSpace(VoucherNumberFromTextBox.Text) ? Convert.ToInt32(VoucherNumberFromTextBox.Text) : default(int?);
            int? voucherNumberT = !string.IsNullOrWhiteSpace(VoucherNumberToTextBox.Text) ? Convert.ToInt32(VoucherNumberToTextBox.Text) : default(int?);

            // When cost centers are enabled, a selection that converts to less than 1 (such as the
            // dropdown's NullValue of -1) shows an error balloon and stops the search.
            if(CommonBll.HasCostCenter && CommonUtile.MyStrToInt(costCenterDropDownList.SelectedValue) < 1)
            {
                CommonUtile.ShowBallon(costCenterDropDownList, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return;
            }
            // 0 is sent when cost centers are disabled.
            var costCenterId = CommonBll.HasCostCenter ? CommonUtile.MyStrToInt(costCenterDropDownList.SelectedValue): 0;

            OfficeSeal = new OfficeSealDal().LoadData(dateF, dateT, ShowZeroAmountCheckBox.Checked ? 1 : 0, voucherNumberF, voucherNumberT, formType, costCenterId);
            ListGridView.DataSource = OfficeSeal;

            // The checkbox is visible only when formType is 0. Checking it shows the
            // voucher-number column with the row header in place of RowNum.
            if (showVoucherCheckBox.Visible && showVoucherCheckBox.Checked)
            {
                ListGridView.Columns["VoucherNoColumn"].IsVisible = true;
                ListGridView.Columns["RowNumberColumn1"].IsVisible = false;
                ListGridView.Columns["VoucherNoColumn"].HeaderText = "ردیف";
            }
            else
            {
                // This restores the constructor's layout, since an earlier checked search may have
                // changed the header and visibility.
                ListGridView.Columns["VoucherNoColumn"].HeaderText = "شماره سند";
                ListGridView.Columns["VoucherNoColumn"].IsVisible = formType == 1;
                ListGridView.Columns["RowNumberColumn"].IsVisible = formType == 1;
                ListGridView.Columns["RowNumberColumn1"].IsVisible = formType == 0;
            }

        }

        private void ExcellExportButton_Click(object sender, EventArgs e)
        {
            // Export stops when HavePermission returns false for this form and button.
            if (!CommonUtile.HavePermission(this.Name, 7, ExcellExportButton)) return;

            if (formType == 1)
                ExcellMethods.ExportGridToExcell(ListGridView, this.Name, this.Text, ExcellprogressBar);
            else
                ExcellMethods.ExportGridToExcellByRadif(ListGridView, this.Name, this.Text, ExcellprogressBar);
        }

        private void ListGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Cell elements are reused across columns, so a cell outside this list must have its
            // local font reset. Otherwise it can keep the number font it was given for another
            // column.
            if (e.Column.Name == "CodeColColumn" || e.Column.Name == "CodeMoeinColumn" || e.Column.Name == "CodeTafsiliColumn" ||
            e.Column.Name == "DebitColumn" || e.Column.Name == "CreditColumn" ||
            e.Column.Name == "DateColumn" || e.Column.Name == "VoucherNoColumn" || e.Column.Name == "RowNumberColumn" || e.Column.Name == "RowNumberColumn1")
            {
                e.CellElement.Font = Constant.NumberFontName;
            }
            else e.CellElement.ResetValue(VisualElement.FontProperty, ValueResetFlags.Local);

            if (e.Column.Name == "DebitColumn" || e.Column.Name == "CreditColumn")
            {
                if (e.CellElement.Value != null)
                {
                    // Zero amounts show as blank. Other values are formatted with G29, which drops
                    // trailing zeros (1500.00 becomes "1500"), and then passed to AttachCamma.
                    e.CellElement.Text = (CommonUtile.MyStrToDecimal(e.CellElement.Value) == 0 ? "" : CommonUtile.AttachCamma(CommonUtile.MyStrToDecimal(e.CellElement.Value).ToString("G29")));
                }
            }
            if (e.Column.Name == "DateColumn")
            {
                e.CellElement.Text = PersianDateTimeUtils.ToShortPersianDateString((DateTime)e.CellElement.Value);
            }
            // Row numbering applies only when formType is 1.
            if (formType == 1)
                CommonUtile.SetRowNumber(e);
        }

        private void CsvExportButton_Click(object sender, EventArgs e)
        {
            ExcellMethods.ExportGridToCsvFile(OfficeSeal, ExcellprogressBar);
        }

        private void ListGridView_Click(object sender, EventArgs e)
        {

        }
    }
}
