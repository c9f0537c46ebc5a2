/*
 * Shows web service log entries in a Telerik grid, filtered by an optional voucher date range.
 * Load sets both date pickers to the current time. Search passes the picker dates to WebServiceBll
 * and binds the returned data to the grid. Delete asks for confirmation, calls WebServiceBll to
 * delete log rows, then triggers Search again so the grid is reloaded.
 */
using System;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace CalneRex.UI.WebServiceLog
{
    public partial class WebServiceReportForm : RadForm
    {
        private RadPanel ButtonsPanel;
        private RadButton CancelButton;
        private RadPanel radPanel1;
        private RadPanel radPanel2;
        private RadButton DeleteLogButton;
        private RadButton SearchButton;
        private RadGridView WebServiceLogGridView;
        private RadButton ToDateSetNowButton;
        private RadButton ToDateClearDateButton;
        private RadDateTimePicker VoucherDateToDateTimePicker;
        private RadDateTimePicker VoucherDateFromDateTimePicker;
        private RadLabel SearchByVoucherDateFromLabel;
        private RadLabel SaerchByVoucherDateToLabel;
        private System.Windows.Forms.Panel panel2;
        private System.ComponentModel.IContainer components = null;

        public WebServiceReportForm()
        {
            InitializeComponent();

        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            // A cleared picker gives null, which is passed on as an open bound. Otherwise only the
            // date part is kept, so 14:35 becomes 00:00 of the same day.
            DateTime? fromDateTime = (VoucherDateFromDateTimePicker.NullableValue != null) ? DateTime.Parse(VoucherDateFromDateTimePicker.Value.Date.ToString()) : (DateTime?)null;
            DateTime? toDateTime = (VoucherDateToDateTimePicker.NullableValue != null) ? DateTime.Parse(VoucherDateToDateTimePicker.Value.Date.ToString()) : (DateTime?)null;

            // A new WebServiceBll is created on each search, and the grid's data source is
            // replaced rather than merged.
            var result = new WebServiceBll().LoadWebServiceData(fromDateTime, toDateTime);
            WebServiceLogGridView.DataSource = result;
        }

        private void MasterTemplate_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // This runs for each formatted cell, so row numbers stay correct after sorting or a
            // rebind.
            CommonUtile.SetRowNumber(e);
        }

        private void DeleteLogButton_Click(object sender, EventArgs e)
        {
            var result = CommonUtile.ShowMessageBox(4, 2, CommonBll.DeleteConfirmation, CommonBll.Warning, false);
            // A dialog result of 2 returns before anything is deleted.
            if (result == 2) return;

            new WebServiceBll().DeleteOldWebServiceLogRows();
            // Re-runs the search with the current picker values so the grid reflects the deletion.
            SearchButton.PerformClick();
        }

        private void ToDateSetNowButton_Click(object sender, EventArgs e)
        {
            // The time part is set too, but the search drops it.
            VoucherDateToDateTimePicker.Value = DateTime.Now;
        }

        private void ToDateClearDateButton_Click(object sender, EventArgs e)
        {
            // After clearing, the search sends null as the upper bound.
            VoucherDateToDateTimePicker.SetToNullValue();
        }

        private void WebServiceReportForm_Load(object sender, EventArgs e)
        {
            this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);

            new TelerikDateTimePickerCustomization().CustomizeTelerikDatePicker(VoucherDateFromDateTimePicker);
            new TelerikDateTimePickerCustomization().CustomizeTelerikDatePicker(VoucherDateToDateTimePicker);
            // With both pickers set here, a search run without edits uses today's date as both
            // bounds.
            VoucherDateFromDateTimePicker.Value = DateTime.Now;
            VoucherDateToDateTimePicker.Value = DateTime.Now;
        }

        private void WebServiceLogGridView_CellClick(object sender, GridViewCellEventArgs e)
        {

        }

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
