/*
 * Windows Forms report screen for miscellaneous payments and receipts that lists them in a Telerik
 * grid and lets the user add, edit, delete, print and export them. Search first checks the date
 * and voucher-number ranges. LoadData then asks PaymentDifferentDal for rows matching the dates,
 * payment number and description, and narrows that list in memory by voucher number and cost
 * center before binding it to the grid. The add, edit and delete actions each check a permission
 * first and finish by clicking SearchButton in code, so the grid reloads with the same filters.
 * Context-menu items and the grid double-click only click the matching buttons, so every path goes
 * through the same permission checks.
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using CalneRex.Dal;
using CalneRex.Excell;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using DNTPersianUtils.Core;
using CalneRex.UI.Vouchers;
using CalneRex.UI.CostCenter;

namespace CalneRex.UI.PaymentDifferent
{
    /// <summary>
    /// فرم گزارش دریافت و پرداخت های متفرقه
    /// </summary>
    public partial class PaymentOtherTypeReportForm : RadForm
    {
        private RadTextBox DescriptionTextBox;
        private RadLabel radLabel2;
        private RadButton ClearDateButton;
        private RadDateTimePicker ToDateTimePicker;
        private RadDateTimePicker FromDateTimePicker;
        private RadLabel SearchByVoucherDateFromLabel;
        private RadLabel SaerchByVoucherDateToLabel;
        private RadButton SearchButton;
        private TextBox PaymentNumberTextBox;
        private RadLabel PaymentNumberLabel;
        private RadPanel ButtonsPanel;
        private RadButton HelpBtn;
        private RadButton ExcellExportButton;
        private RadButton PrintButton;
        private RadButton DeleteButton;
        private RadButton EditButton;
        private RadButton NewButton;
        private RadButton ExitButton;
        private Panel panel1;
        private Stimulsoft.Report.StiReport PaymentReceiptReport;
        private Panel costCenterPanel;
        private RadDropDownList costCenterDropDownList;
        private RadLabel costCenterTitleLabel;
        private TextBox VoucherNumberToTextBox;
        private TextBox VoucherNumberFromTextBox;
        private RadLabel SearchByVoucherNumberFromLabel;
        private RadLabel SearchByVoucherNumberToLabel;
        public RadProgressBar ExcellprogressBar;
        private RadGridView PaymentListGridView;
        private Panel panel3;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem insertMenuItem;
        private ToolStripMenuItem EditMenuItem;
        private ToolStripMenuItem deleteMenuItem;
        private ToolStripMenuItem PrintMenuItem;
        private ToolStripMenuItem excellMenuItem;
        private ToolStripMenuItem voucherMenuItem;
        private RadLabel radLabel4;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because Initialize works on the date pickers,
        /// buttons and cost-center controls it creates.
        /// </summary>
        public PaymentOtherTypeReportForm()
        {
            InitializeComponent();
            Initialize();
        }

        private void Initialize()
        {
            SetDateFormat();
            SetKeyShortCuts();
            SetCostCenter();
        }

        /// <summary>
        /// CostCenterDal gets the cost-center panel, label, drop-down and the grid, so it can set
        /// up both the cost-center filter and the grid for cost centers.
        /// </summary>
        private void SetCostCenter()
        {
            var costCenterDal = new CostCenterDal();
            costCenterDal.SetCostCenterInForms(costCenterPanel, costCenterTitleLabel,
                                       costCenterDropDownList, PaymentListGridView);
        }

        private void SetKeyShortCuts()
        {
            // Each toolbar button gets its keyboard shortcut from the values shared in CommonBll.
            SearchButton.ButtonElement.Shortcuts.Add(CommonBll.SearchShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            NewButton.ButtonElement.Shortcuts.Add(CommonBll.InsertShortcut);
            EditButton.ButtonElement.Shortcuts.Add(CommonBll.EditShortcut);
            DeleteButton.ButtonElement.Shortcuts.Add(CommonBll.DelShortcut);
            PrintButton.ButtonElement.Shortcuts.Add(CommonBll.PrintShortcut);
            ExcellExportButton.ButtonElement.Shortcuts.Add(CommonBll.ExcellShortcut);
        }

        private void SetDateFormat()
        {
            // Only the two search-range pickers get the shared date format.
            var remarkableDateTimePickers = new[] { FromDateTimePicker, ToDateTimePicker };
            CommonUtile.SetDateTimePickerFormat(remarkableDateTimePickers);
        }

        /// <summary>
        /// عملیات میان بر دکمه جدید
        /// </summary>
        private void NewButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission("PaymentOtherTypeReportForm", 2, NewButton)) return;

            // Opens the payment entry dialog with 0, where the edit path passes a positive payment
            // id. After the modal dialog closes, the search runs again so the new record can
            // appear.
            var paymentForm = new PaymentOtherTypeForm(0);
            paymentForm.ShowDialog();
            SearchButton.PerformClick();
        }
        
        /// <summary>
        /// عملیات میانبر خروجی اکسل 
        /// </summary>
        private void ExcellExportButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission("PaymentOtherTypeReportForm", 7, ExcellExportButton)) return;
            
            // Exports what the grid holds now, so filters from the last search carry into the
            // file. ExcellprogressBar is passed along for the export.
            ExcellMethods.ExportGridToExcell(PaymentListGridView, Name, Text, ExcellprogressBar, 1);
        }

        /// <summary>
        /// عملیات میانبر دکمه جستجو
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            // Both range checks must pass before any loading. If either fails, the grid keeps its
            // earlier contents.
            if (!CommonUtile.CompareDate(this, FromDateTimePicker, ToDateTimePicker)) return;
            if (!CommonUtile.CompareNumber(VoucherNumberFromTextBox, VoucherNumberToTextBox)) return;
            LoadData();
        }

        /// <summary>
        /// نمایش لیست أسنادي كه در بازه زماني جستجو ثبت شده اند
        /// طبق شماره سند، شماه کد سند، شرح و تاریخ
        /// </summary>
        private void LoadData()
        {
            // Pickers with no value give null, which leaves that side of the range open. Only the
            // date part is kept, so a To date includes the whole chosen day as the data layer
            // reads it.
            DateTime? fromDate = FromDateTimePicker.NullableValue != null ? DateTime.Parse(FromDateTimePicker.Value.Date.ToString()) : (DateTime?)null;
            DateTime? toDate = ToDateTimePicker.NullableValue != null ? ToDateTimePicker.Value.Date : (DateTime?)null;
            // Empty text boxes become null instead of empty strings, so the data layer sees those
            // filters as unset.
            string paymentNumber = string.IsNullOrEmpty(PaymentNumberTextBox.Text) ? null : PaymentNumberTextBox.Text;
            string description = string.IsNullOrEmpty(DescriptionTextBox.Text) ? null : DescriptionTextBox.Text;
           
            try
            {
                var dal = new PaymentDifferentDal();
                var paymentDifferentList = dal.LoadPaymnet(fromDate, toDate, paymentNumber, description);

                // The voucher range is applied in memory after loading, not in the query, and both
                // ends are inclusive. Example: From 10 and To 20 keep vouchers 10 through 20, and
                // a blank side leaves that end open.
                if (!string.IsNullOrEmpty(VoucherNumberFromTextBox.Text))
                    paymentDifferentList = paymentDifferentList.Where(mb => mb.voucherNo >= CommonUtile.MyStrToInt(VoucherNumberFromTextBox.Text)).ToList();
                if (!string.IsNullOrEmpty(VoucherNumberToTextBox.Text))
                    paymentDifferentList = paymentDifferentList.Where(mb => mb.voucherNo <= CommonUtile.MyStrToInt(VoucherNumberToTextBox.Text)).ToList();

                // The cost-center filter is used only when the installation has cost centers and
                // the drop-down gives a positive id. Any other selection keeps rows for all cost
                // centers.
                if (CommonBll.HasCostCenter && CommonUtile.MyStrToInt(costCenterDropDownList.SelectedValue) > 0)
                    paymentDifferentList =
                        paymentDifferentList.Where(
                            mb => mb.CostCenterId == CommonUtile.MyStrToInt(costCenterDropDownList.SelectedValue)).ToList();
                
                // Binding happens only when loading and every filter succeed. On an exception the
                // grid keeps its old rows and the balloon shows the error text.
                PaymentListGridView.DataSource = paymentDifferentList;
                CommonUtile.ShowBallon(SearchButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
            }
            catch (Exception exception)
            {
                CommonUtile.ShowBallon(SearchButton,
                     CommonBll.UnSuccessfulMessage + Environment.NewLine + exception.Message,
                     ToolTipIcon.Error);
            }
        }

        /// <summary>
        /// فرمت سطر گرید 
        /// </summary>
        private void MasterTemplate_CellFormatting(object sender,
                                                    CellFormattingEventArgs e)
        {
            // The row number is set on every cell before the checks for each column.
            CommonUtile.SetRowNumber(e);
            if (e.Column.Name == "PaymentDateColumn")
            {
                // Casts the cell value to DateTime and shows it as a short Persian date.
                e.CellElement.Text = ((DateTime)e.CellElement.Value).ToShortPersianDateString();
            }

            else
            if (e.Column.Name == "TotalAmountColumn")
                e.CellElement.Text =
                    CommonUtile.AttachCamma(((decimal)e.CellElement.Value).ToString("G29"));

            // The four numeric columns get the number font. Every other cell has its local font
            // reset, because the Telerik grid reuses cell elements while scrolling, and a font set
            // on one column would otherwise stay on cells of other columns.
            if (e.Column.Name == "PaymentDateColumn"
                || e.Column.Name == "TotalAmountColumn"
                || e.Column.Name == "voucherNoColumn"
                || e.Column.Name == "RowNumberColumn")
                e.CellElement.Font = Constant.NumberFontName;
            else
                e.CellElement.ResetValue(LightVisualElement.FontProperty, Telerik.WinControls.ValueResetFlags.Local);
        }

        /// <summary>
        /// عملیات میانبر دکمه اصلاح
        /// </summary>
        private void EditButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission("PaymentOtherTypeReportForm", 3, EditButton)) return;
            // This row-selection guard has to pass before CurrentRow is read in the next line.
            if (!CommonUtile.CanDeleteRowFromGrid(PaymentListGridView)) return;
            int paymentId = CommonUtile.MyStrToInt(PaymentListGridView.CurrentRow.Cells["PaymentIDColumn"].Value);
            // A missing or non-positive id stops here, so the entry dialog opens only for a record
            // that already exists.
            if (paymentId <= 0) return;
            var paymentForm = new PaymentOtherTypeForm(paymentId);
            paymentForm.ShowDialog();
            SearchButton.PerformClick();
        }

        /// <summary>
        /// عملیات میانبر دکمه حذف
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission("PaymentOtherTypeReportForm", 4, DeleteButton)) return;
            // Besides permission, deleting also needs the CommonUtile.CanEditCozOfYearNotActive
            // check to pass.
            if (!CommonUtile.CanEditCozOfYearNotActive()) return;
            if (!CommonUtile.CanDeleteRowFromGrid(PaymentListGridView)) return;

            int dialogResult = CommonUtile.ShowMessageBox(4, 2, CommonBll.DeleteConfirmation, CommonBll.Warning, false);
            // A result of 2 from the confirmation box stops the delete.
            if (dialogResult == 2) return;

            // The payment id of the current row, stored as fingerPrintDeviceID, is used for both
            // the delete and the audit entry.
            int fingerPrintDeviceID = (Int32)(PaymentListGridView.CurrentRow.Cells["PaymentIDColumn"].Value);

            var dal = new PaymentDifferentDal();

            var rejectVal = dal.DeletePaymentById(fingerPrintDeviceID);
            

            // A positive result code shows the data layer's message as information, and any other
            // code shows it as an error.
            if (rejectVal.Code > 0)
                CommonUtile.ShowBallon(DeleteButton, rejectVal.Message, ToolTipIcon.Info);
            else
                CommonUtile.ShowBallon(DeleteButton, rejectVal.Message, ToolTipIcon.Error);

            // The audit entry is written after the delete call, whatever its result, and then the
            // list reloads.
            Audit.Log("حذف", "Payment", fingerPrintDeviceID, fingerPrintDeviceID.ToString(), DateTime.Now, "PaymentOtherTypeReportForm");
            SearchButton.PerformClick();
        }

        /// <summary>
        /// عملیات میانبر چاپ
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission("PaymentOtherTypeReportForm", 6, PrintButton)) return;
            //إنتخاب طرح چاپ گزارش
            string reportFile = Application.StartupPath + "/Resources/Reports/PaymentReceiptReportReport.mrt"; ;

            // Leaves early when the grid has no rows, before CurrentRow is used below.
            if (PaymentListGridView.RowCount == 0) return;

            //شماره سند مالی جاری
            int paymentId = CommonUtile.MyStrToInt(PaymentListGridView.CurrentRow.Cells["PaymentIDColumn"].Value);
            if (paymentId <= 0) return;

           var dal = new PaymentDifferentDal();
           // Hands the current payment id, the form's Stimulsoft report component and the layout
           // file path to the data layer, which prints the report.
           dal.PrintPayment(paymentId, PaymentReceiptReport, reportFile);
        }

        private void PaymentOtherTypeReportForm_Load(object sender, EventArgs e)
        {
            // The form uses the running executable's icon.
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            var dtClass = new TelerikDateTimePickerCustomization();
            dtClass.CustomizeTelerikDatePicker(FromDateTimePicker);
            dtClass.CustomizeTelerikDatePicker(ToDateTimePicker);
            // On opening, the From date is empty and the To date is today, so a first search
            // covers every record up to today.
            FromDateTimePicker.SetToNullValue();
            ToDateTimePicker.NullableValue = DateTime.Now;
            
        }

        private void MasterTemplate_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // Double-clicking a row goes through the edit button, so the edit permission and row
            // checks still apply.
            EditButton.PerformClick();
        }

        private void ClearDateButton_Click(object sender, EventArgs e)
        {
            // Clears only the From date, leaving the To date unchanged.
            FromDateTimePicker.SetToNullValue();
        }

        private void VoucherNumberFromTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only numeric characters and backspace (char 8). char.IsNumber also
            // accepts other Unicode digits, for example Persian digits.
            if (!(char.IsNumber(e.KeyChar) || e.KeyChar == (Char)8))
            {
                e.Handled = true;
            }
        }

        private void insertMenuItem_Click(object sender, EventArgs e)
        {
            NewButton.PerformClick();
        }

        private void EditMenuItem_Click(object sender, EventArgs e)
        {
            EditButton.PerformClick();
        }

        private void deleteMenuItem_Click(object sender, EventArgs e)
        {
            DeleteButton.PerformClick();
        }

        private void PrintMenuItem_Click(object sender, EventArgs e)
        {
            PrintButton.PerformClick();
        }

        private void excellMenuItem_Click(object sender, EventArgs e)
        {
            ExcellExportButton.PerformClick();
        }

        private void voucherMenuItem_Click(object sender, EventArgs e)
        {
            // Needs a selected row that has a voucher number, and only a positive number opens the
            // voucher.
            if (PaymentListGridView.CurrentRow == null) return;
            if (PaymentListGridView.CurrentRow.Cells["voucherNoColumn"].Value == null) return;
            //گرفتن وضعیت سند جاری
            int voucherNo = CommonUtile.MyStrToInt(PaymentListGridView.CurrentRow.Cells["voucherNoColumn"].Value);
            if (voucherNo > 0)
            {
                //محل سند را در خاطر می سپاریم
                int currentPosition = PaymentListGridView.CurrentRow.Index;
                var voucherDetailsForm = new VoucherDetailsForm(voucherNo, false);
                voucherDetailsForm.ShowDialog();
                // If that index no longer exists in the grid, the exception is ignored and the
                // selection stays as the grid left it.
                try
                {
                    PaymentListGridView.CurrentRow = PaymentListGridView.Rows[currentPosition];
                }
                catch (Exception)
                { }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only during explicit disposal, not
            // from the finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
