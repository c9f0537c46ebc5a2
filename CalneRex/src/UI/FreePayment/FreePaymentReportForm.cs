using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using DNTPersianUtils.Core;
using Telerik.WinControls.UI;

namespace CalneRex.UI.FreePayment
{
    /// <summary>
    /// فرم گزارش دریافت های متفرقه: the free (miscellaneous) payments between two dates, of a
    /// payer, or the training ones; new, edit, delete and the receipt of one, and the payments of
    /// an Excel file whose columns are named as ExcellColumnForm saved them.
    /// </summary>
    public partial class FreePaymentReportForm : RadForm
    {
        public FreePaymentReportForm()
        {
            InitializeComponent();
            Initialize();
        }

        private void Initialize()
        {
            CommonUtile.SetDateTimePickerFormat(FromDateTimePicker, ToDateTimePicker);
            SearchButton.ButtonElement.Shortcuts.Add(CommonBll.SearchShortcut);
            NewButton.ButtonElement.Shortcuts.Add(CommonBll.InsertShortcut);
            EditButton.ButtonElement.Shortcuts.Add(CommonBll.EditShortcut);
            DeleteButton.ButtonElement.Shortcuts.Add(CommonBll.DelShortcut);
            PrintButton.ButtonElement.Shortcuts.Add(CommonBll.PrintShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            PaymentListGridView.Columns["CostCenterNameColumn"].IsVisible = CommonBll.HasCostCenter;
        }

        private void FreePaymentReportForm_Load(object sender, EventArgs e)
        {
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            var dtClass = new TelerikDateTimePickerCustomization();
            dtClass.CustomizeTelerikDatePicker(FromDateTimePicker);
            dtClass.CustomizeTelerikDatePicker(ToDateTimePicker);
            FromDateTimePicker.SetToNullValue();
            ToDateTimePicker.NullableValue = DateTime.Now;
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.CompareDate(this, FromDateTimePicker, ToDateTimePicker)) return;
            LoadData();
        }

        /// <summary>
        /// A cleared date or an empty name is no filter; the training box lists the training
        /// payments only.
        /// </summary>
        private void LoadData()
        {
            DateTime? fromDate = FromDateTimePicker.NullableValue != null ? FromDateTimePicker.Value.Date : (DateTime?)null;
            DateTime? toDate = ToDateTimePicker.NullableValue != null ? ToDateTimePicker.Value.Date : (DateTime?)null;
            string paymentName = string.IsNullOrWhiteSpace(PaymentNameTextBox.Text) ? null : PaymentNameTextBox.Text.Trim();
            try
            {
                PaymentListGridView.DataSource = new FreePaymentDal().GetMiscellaneousPaymentList(fromDate, toDate, paymentName, LearnCheckBox.Checked ? 1 : 0);
                CommonUtile.ShowBallon(SearchButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
            }
            catch (Exception exception)
            {
                CommonUtile.ShowBallon(SearchButton, CommonBll.UnSuccessfulMessage + Environment.NewLine + exception.Message, ToolTipIcon.Error);
            }
        }

        private int CurrentPaymentId()
        {
            return CommonUtile.MyStrToInt(PaymentListGridView.CurrentRow.Cells["MembershipPaymentIDColumn"].Value);
        }

        private void NewButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission("FreePaymentReportForm", 2, NewButton)) return;
            using (var detailsForm = new FreePaymentDetailsForm(0, LearnCheckBox.Checked))
                detailsForm.ShowDialog();
            LoadData();
        }

        /// <summary>
        /// A payment the accountant has confirmed is neither edited nor deleted.
        /// </summary>
        private void EditButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission("FreePaymentReportForm", 3, EditButton)) return;
            if (!CommonUtile.CanDeleteRowFromGrid(PaymentListGridView)) return;
            int paymentId = CurrentPaymentId();
            if (paymentId <= 0) return;
            if (new FreePaymentDal().CanDeleteMiscellaneousPaymentById(paymentId))
            {
                CommonUtile.ShowBallon(EditButton, CommonBll.ErrConfirmationOk, ToolTipIcon.Error);
                return;
            }
            // A training payment has its training lookup on its rows.
            bool isLearn = CommonUtile.MyStrToInt(PaymentListGridView.CurrentRow.Cells["IsLearnLKPColumn"].Value) > 0;
            using (var detailsForm = new FreePaymentDetailsForm(paymentId, isLearn))
                detailsForm.ShowDialog();
            LoadData();
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission("FreePaymentReportForm", 4, DeleteButton)) return;
            if (!CommonUtile.CanEditCozOfYearNotActive()) return;
            if (!CommonUtile.CanDeleteRowFromGrid(PaymentListGridView)) return;
            int paymentId = CurrentPaymentId();
            if (paymentId <= 0) return;
            var dal = new FreePaymentDal();
            if (dal.CanDeleteMiscellaneousPaymentById(paymentId))
            {
                CommonUtile.ShowBallon(DeleteButton, CommonBll.ErrConfirmationOk, ToolTipIcon.Error);
                return;
            }
            if (CommonUtile.ShowMessageBox(4, 2, CommonBll.DeleteConfirmation, CommonBll.Warning) != 1) return;

            bool deleted = dal.DeleteMiscellaneousPaymentById(paymentId);
            CommonUtile.ShowBallon(DeleteButton, deleted ? CommonBll.SuccessfulMessage : CommonBll.UnSuccessfulMessage,
                deleted ? ToolTipIcon.Info : ToolTipIcon.Error);
            if (deleted)
                Audit.Log("حذف", "MiscellaneousPayment", paymentId, paymentId.ToString(), DateTime.Now, "FreePaymentReportForm");
            LoadData();
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission("FreePaymentReportForm", 6, PrintButton)) return;
            if (!CommonUtile.CanDeleteRowFromGrid(PaymentListGridView)) return;
            int paymentId = CurrentPaymentId();
            if (paymentId <= 0) return;
            new FreePaymentDal().PrintReceiptMiscellaneousPayment(paymentId, ReceiptReport,
                Application.StartupPath + "/Resources/Reports/ReceiptMiscellaneousPaymentReport.mrt");
        }

        private void ImportExcellButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission("FreePaymentReportForm", 2, ImportExcellButton)) return;
            if (!CommonUtile.CanEditCozOfYearNotActive()) return;
            if (ExcellColumns().Any(string.IsNullOrWhiteSpace))
            {
                CommonUtile.ShowMessageBox(2, 1, CommonBll.NeedValueFromExcellSetting, CommonBll.Error);
                return;
            }
            if (ofdExcelFile.ShowDialog() != DialogResult.OK) return;
            try
            {
                Cursor = Cursors.WaitCursor;
                ImportFromExcell(ofdExcelFile.FileName);
            }
            catch (Exception exception)
            {
                CommonUtile.ShowMessageBox(2, 1, CommonBll.UnSuccessfulMessage + Environment.NewLine + exception.Message, CommonBll.Error);
            }
            finally
            {
                ImportProgressBar.Visible = false;
                Cursor = Cursors.Default;
            }
            LoadData();
        }

        /// <summary>
        /// The column names ExcellColumnForm saves, in the order the import reads them: Novin
        /// tracking code, transaction number, guild identifier, national code, name, last name,
        /// reason, creation date, deposit date, amount.
        /// </summary>
        private static string[] ExcellColumns()
        {
            return new[]
            {
                CommonBll.NovinPaymentNumberExcellFile, CommonBll.PaymentNumberExcellFile, CommonBll.IdentifierExcellFile,
                CommonBll.NationalCodeExcellFile, CommonBll.NameExcellFile, CommonBll.LastNameExcellFile, CommonBll.PayReasonExcellFile,
                CommonBll.DateExcellFile, CommonBll.BedehiDateExcellFile, CommonBll.AmountExcellFile
            };
        }

        /// <summary>
        /// Reads the file's first sheet through Excel, as LoadFromExcelFileForm reads one: row 1
        /// names the columns, each later row is a payment; names and values are Persian-normalized
        /// and an empty cell is an empty string.
        /// </summary>
        private static DataTable ReadExcellFile(string fileName)
        {
            var sheet = new DataTable();
            var oXL = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel.Workbook oWB = oXL.Workbooks.Open(fileName);
            try
            {
                Microsoft.Office.Interop.Excel._Worksheet oSheet = oWB.Sheets[1];
                Microsoft.Office.Interop.Excel.Range oRng = oSheet.UsedRange;
                int rowMax = oRng.Rows.Count;
                int colMax = oRng.Columns.Count;
                var columns = new Dictionary<int, string>();
                for (int colId = 1; colId <= colMax; colId++)
                {
                    object header = oRng.Cells[1, colId].Value2;
                    string name = (Convert.ToString(header) ?? "").PersianNormalize().Trim();
                    if (string.IsNullOrWhiteSpace(name) || sheet.Columns.Contains(name)) continue;
                    sheet.Columns.Add(name);
                    columns.Add(colId, name);
                }
                for (int rowId = 2; rowId <= rowMax; rowId++)
                {
                    DataRow row = sheet.NewRow();
                    foreach (var column in columns)
                    {
                        object value = oRng.Cells[rowId, column.Key].Value2;
                        row[column.Value] = (Convert.ToString(value) ?? "").PersianNormalize().Trim();
                    }
                    sheet.Rows.Add(row);
                }
            }
            finally
            {
                oWB.Close();
                oXL.Quit();
            }
            return sheet;
        }

        /// <summary>
        /// Records each row of the file as a free payment received through the internet gateway
        /// (اینترنتی) into the gateway's bank account, for the heading its reason is matched to in
        /// AccountMatchingForm. A row is left out, and told of, when a value is missing, its
        /// transaction or Novin number is already recorded, its reason has no match, or its guild
        /// identifier is not a member's (an identifier not found is first moved onto the one
        /// licence of the row's national code).
        /// </summary>
        private void ImportFromExcell(string fileName)
        {
            DataTable sheet = ReadExcellFile(fileName);
            string[] columns = ExcellColumns().Select(c => c.PersianNormalize().Trim()).ToArray();
            string[] missing = columns.Where(c => !sheet.Columns.Contains(c)).ToArray();
            if (missing.Any())
            {
                CommonUtile.ShowMessageBox(2, 1, CommonBll.NeedValueFromExcellSetting + Environment.NewLine + string.Join("، ", missing), CommonBll.Error);
                return;
            }

            var dal = new FreePaymentDal();
            DataTable matches = dal.LoadMatchAccCodes();
            int paymentTypeId = new LookUpDal().GetLookupIdInFreePayment();
            var bankAccount = new BankAccountBll().GetBankAccounts("اینترنتی").FirstOrDefault();
            if (bankAccount == null)
            {
                CommonUtile.ShowMessageBox(2, 1, "حساب بانکی متصل به درگاه اینترنتی تعریف نشده است.", CommonBll.Error);
                return;
            }

            var errors = new List<string>();
            int savedCount = 0;
            ImportProgressBar.Maximum = sheet.Rows.Count;
            ImportProgressBar.Value1 = 0;
            ImportProgressBar.Visible = true;
            for (int i = 0; i < sheet.Rows.Count; i++)
            {
                ImportProgressBar.Value1 = i + 1;
                Application.DoEvents();
                DataRow row = sheet.Rows[i];
                string novinNumber = row[columns[0]].ToString();
                string paymentNumber = row[columns[1]].ToString();
                string identifier = row[columns[2]].ToString();
                string nationalCode = row[columns[3]].ToString();
                string name = (row[columns[4]] + " " + row[columns[5]]).Trim();
                string reason = row[columns[6]].ToString();
                DateTime? paymentDate = row[columns[8]].ToString().ToGregorianDateTime() ?? row[columns[7]].ToString().ToGregorianDateTime();
                decimal amount = CommonUtile.MyStrToDecimal(row[columns[9]]);
                string rowTitle = "ردیف " + (i + 2) + " (" + name + "): ";
                long identifierNumber;

                if (paymentNumber == "" || amount <= 0 || paymentDate == null || !long.TryParse(identifier, out identifierNumber))
                {
                    errors.Add(rowTitle + CommonBll.ErrNeedValue);
                    continue;
                }
                if (dal.CheckIfNumberExists(paymentNumber) == 1 || (novinNumber != "" && dal.CheckIfNumberExistsInAggreegationTable(novinNumber) == 1))
                {
                    errors.Add(rowTitle + CommonBll.ErrRepeatedPeymnetNumber);
                    continue;
                }
                DataRow match = matches.AsEnumerable().FirstOrDefault(m => Convert.ToString(m["LookupValue"]).PersianNormalize().Trim() == reason);
                if (match == null)
                {
                    errors.Add(rowTitle + "بابت «" + reason + "» در تطابق حساب های مالی تعریف نشده است.");
                    continue;
                }
                if (dal.CheckIfSenfiCodeExists(identifierNumber) == "0")
                {
                    var identifierResult = dal.UpdateIdentifierByNationalCode(identifier, nationalCode);
                    if (identifierResult.Code != 1)
                    {
                        errors.Add(rowTitle + identifierResult.Message);
                        continue;
                    }
                }

                var method = new MemberShipMethodsPay
                {
                    PaymentTypeLID = paymentTypeId,
                    BankAccountID = bankAccount.BankAccountID,
                    PaymentDate = paymentDate,
                    PaymentNumber = paymentNumber,
                    Amount = amount,
                    SharingPlan = Convert.ToBoolean(match["SharePlan"])
                };
                var freePayment = new MisPayment
                {
                    GuildId = CommonBll.GuildId,
                    AccountHeaddingsId = CommonUtile.MyStrToInt(match["AccountHeaddingsID"]),
                    PaymentName = name,
                    NationalCode = nationalCode,
                    Amount = amount,
                    ModifiedDate = DateTime.Now
                };
                int paymentId = FreePaymentDetailsForm.AddPayment(method, reason, 0, new[] { freePayment });
                if (paymentId <= 0)
                {
                    errors.Add(rowTitle + CommonBll.UnSuccessfulMessage);
                    continue;
                }
                // The Novin tracking code is kept beside the payment, where the next import looks
                // for it.
                if (novinNumber != "")
                {
                    var numberResult = dal.InsertPaymentNumberInAggregationSums(paymentId, novinNumber);
                    if (numberResult.Code != 1)
                        errors.Add(rowTitle + numberResult.Message);
                }
                Audit.Log("ذخیره", "MiscellaneousPayment", paymentId, paymentNumber + "|" + novinNumber + "|" + amount + "|" + name + "|" + reason,
                    DateTime.Now, "FreePaymentReportForm");
                savedCount++;
            }

            string message = "تعداد " + savedCount + " دریافت از " + sheet.Rows.Count + " ردیف فایل اکسل ثبت شد.";
            if (errors.Any())
                message += Environment.NewLine + string.Join(Environment.NewLine, errors);
            CommonUtile.ShowMessageBox(errors.Any() ? 1 : 3, 1, message, CommonBll.Attention, errors.Count > 5);
        }

        private void MasterTemplate_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            CommonUtile.SetRowNumber(e);
            if (e.CellElement.Value == null) return;
            if (e.Column.Name == "PaymentDateColumn")
                e.CellElement.Text = ((DateTime)e.CellElement.Value).ToShortPersianDateString();
            else if (e.Column.Name == "PaymentAmountColumn")
                e.CellElement.Text = CommonUtile.AttachCamma(((decimal)e.CellElement.Value).ToString("G29"));
        }

        private void MasterTemplate_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            EditButton.PerformClick();
        }

        private void ClearDateButton_Click(object sender, EventArgs e)
        {
            FromDateTimePicker.SetToNullValue();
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
