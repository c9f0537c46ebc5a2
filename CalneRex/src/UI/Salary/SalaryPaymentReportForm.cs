/*
 * Lists salary payment records in a grid and drives the actions on them. FillGrid reads the name
 * and date filters, loads rows through SalaryCalculateDal.LoadList and fills the month-name column
 * after binding. New, edit and copy open a SalaryPaymentForm dialog and reload the grid when it
 * closes; delete, Excel export and pay-slip printing each work on the current row. Issuing an
 * identification voucher works on the checked rows instead. It runs a chain of guards, gets
 * voucher details from a dialog into instance fields, and calls a stored procedure inside a
 * transaction on the shared CommonDbUtilities.Db context. The context-menu handlers go through the
 * buttons with PerformClick, so the buttons' own checks still apply.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using CalneRex.Dal.Salary;
using CalneRex.Dal.SecretariatDal;
using CalneRex.Excell;
using CalneRex.UI.Vouchers;
using DNTPersianUtils.Core;

namespace CalneRex.UI.Salary
{
    // این فرم برای مشاهده و صدور سند حقوق و مزایا می باشد
    public partial class SalaryPaymentReportForm : Telerik.WinControls.UI.RadForm
    {

        /// <summary>
        /// voucherType, voucherid and voucherDateTime are set only when the voucher dialog returns
        /// OK, and are read right after by SpIdentityVoucherInsert. They are instance fields, so
        /// they keep their values from one click to the next.
        /// </summary>
        int voucherType;
        string voucherid;
        DateTime? voucherDateTime;
        /// <summary>
        /// Transaction begun for one voucher issue. It is rolled back when the procedure returns a
        /// negative code, and committed after SaveChanges otherwise.
        /// </summary>
        System.Data.Entity.DbContextTransaction trans;
        // سازنده کلاسss
        public SalaryPaymentReportForm()
        {
            // Must run first, because SetDateFormat and SetShortkeys use the controls it creates.
            InitializeComponent();

            // Only sets the display format here; the pickers are customised and given their
            // starting values later, in the Load handler.
            SetDateFormat();

            // تعریف شورت کماند
            SetShortkeys();
        }

        /// <summary>
        /// تعریف شورت کماند
        /// </summary>
        void SetShortkeys()
        {
            // Each CommonBll shortcut is added to the button element, so the key press raises the
            // same Click handler as the mouse, with the same permission checks. CopyButton,
            // IdentifierVoucherButton and SearchButton get no shortcut.
            NewButton.ButtonElement.Shortcuts.Add(CommonBll.InsertShortcut);
            EditButton.ButtonElement.Shortcuts.Add(CommonBll.EditShortcut);
            DeleteButton.ButtonElement.Shortcuts.Add(CommonBll.DelShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            ExcellExportButton.ButtonElement.Shortcuts.Add(CommonBll.ExcellShortcut);
            PrintButton.ButtonElement.Shortcuts.Add(CommonBll.PrintShortcut);
            HelpBtn.ButtonElement.Shortcuts.Add(CommonBll.HelpShortcut);
        }

        /// <summary>
        /// تنظیم فرمت تغییر تاریخ
        /// </summary>
        void SetDateFormat()
        {
            // تاریخ 
            var GridFilterDateTimePikerArray = new[]
            {
                FromDateTimePicker,
                ToDateTimePicker
            };

            // Both filter pickers go through the same shared formatting routine, so the From and
            // To dates display alike.
            CommonUtile.SetDateTimePickerFormat(GridFilterDateTimePikerArray);
        }

        /// <summary>
        /// پر کردن  گرید
        /// </summary>
        void FillGrid()
        {
            #region فیلتر نام شخص
            // Blank or whitespace-only text is passed to LoadList as null rather than as an empty
            // string.
            string personName = string.IsNullOrWhiteSpace(NameTextBox.Text) ? null : NameTextBox.Text;
            #endregion

            #region فیلتر تاریخ
            // CompareDate gets the form and both pickers; when it returns false, FillGrid returns
            // and the grid keeps its current rows.
            if (!CommonUtile.CompareDate(this, FromDateTimePicker, ToDateTimePicker))
                return;

            // A picker with no value gives null for that bound. Otherwise only the date part is
            // kept, e.g. a From value of 14:45 on a day becomes midnight of that day.
            DateTime? fromDate = FromDateTimePicker.NullableValue != null ? DateTime.Parse(FromDateTimePicker.Value.Date.ToString()) : (DateTime?)null;
            DateTime? toDate = ToDateTimePicker.NullableValue != null ? DateTime.Parse(ToDateTimePicker.Value.Date.ToString()) : (DateTime?)null;
            #endregion

            // Binding replaces every grid row. SetMonth has to run after it, because
            // WageMonthNameColumn has no FieldName and gets its text only from that loop.
            var data = new SalaryCalculateDal().LoadList(personName, fromDate, toDate);
            PaymentListGridView.DataSource = data;
            SetMonth();

        }

        /// <summary>
        /// Maps month numbers 1 to 12 to their month-name strings. Any other number, including 0,
        /// returns a single space.
        /// </summary>
        string SetMonthName(int id)
        {
            switch (id)
            {
                case 1: return "فروردین";
                case 2: return "اردی بهشت";
                case 3: return "خرداد";
                case 4: return "تیر";
                case 5: return "مرداد";
                case 6: return "شهریور";
                case 7: return "مهر";
                case 8: return "آبان";
                case 9: return "آذر";
                case 10: return "دی";
                case 11: return "بهمن";
                case 12: return "اسفند";
                default: return " ";

            }
        }

        /// <summary>
        /// Runs each time a cell is formatted. It changes only the displayed Text; the cell's Value
        /// is left as it is.
        /// </summary>
        private void PaymentListGridView_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            // تعیین ردیف در گرید
            CommonUtile.SetRowNumber(e);


            {
                #region سایر سلول ها با سه رقم جدا کننده
                // Matching is by column Name. These five columns are cast straight to decimal, so
                // their bound fields must hold decimal values.
                if ((e.Column.Name == "MonthWageColumn")
                    || (e.Column.Name == "ExtraAmountColumn")
                     || (e.Column.Name == "InsurenceAmountColumn")
                     || (e.Column.Name == "TaxAmountColumn")
                     || (e.Column.Name == "FinalWageAmountColumn"))
                {
                    // The G29 format drops trailing zeros, e.g. 1500000.00 becomes 1500000, before
                    // AttachCamma adds the digit-group separators.
                    e.CellElement.Text = CommonUtile.AttachCamma(((decimal)e.CellElement.Value).ToString("G29"));
                }
                else if (e.Column.Name == "SalaryPaymentDateColumn")
                    e.CellElement.Text = ((DateTime)e.CellElement.Value).ToShortPersianDateString();
                #endregion
            }
        }

        /// <summary>
        /// The first constructor argument is a header id: 0 here, the row's id in Edit and Copy.
        /// The second is 0 here and in Edit, and 1 in Copy.
        /// </summary>
        private void NewButton_Click(object sender, EventArgs e)
        {
            // باز کردن فرم ثبت حقوق و مزایا
            var form = new SalaryPaymentForm(0, 0);
            form.ShowDialog();
            // The grid reloads whatever the dialog result was, so any record saved in the dialog
            // appears.
            FillGrid();
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            // Permission 3 is checked against the literal "SalaryPaymentReportForm". The other
            // handlers pass this.Name, which the designer sets to the same text.
            if (!CommonUtile.HavePermission("SalaryPaymentReportForm", 3, this.EditButton))
                return;

            if (PaymentListGridView.CurrentRow == null)
                return;
            // The hidden header-id cell is converted with MyStrToInt; a non-positive result means
            // the row has no usable record and nothing opens.
            int id = CommonUtile.MyStrToInt(PaymentListGridView.CurrentRow.Cells["SalaryPaymentHedearIdColumn"].Value);
            if (id <= 0)
                return;
            // The row index is kept before the dialog because FillGrid rebinds the grid. It is
            // restored by position only, so if rows were added or removed a different row may
            // become current.
            var selectedRowIndex = PaymentListGridView.CurrentRow.Index;

            var form = new SalaryPaymentForm(id, 0);
            form.ShowDialog();
            FillGrid();
            try
            {
                // An index past the end of the reloaded rows throws; the empty catch leaves the
                // current row as the rebinding set it.
                PaymentListGridView.CurrentRow = PaymentListGridView.Rows[selectedRowIndex];

            }
            catch (Exception)
            {

            }
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            // The grid is loaded only here and after actions; the Load handler does not call
            // FillGrid, so the grid starts empty.
            FillGrid();
        }

        void SetMonth()
        {
            // Copies each row's hidden WageMonth number into the visible month-name cell, e.g. a
            // WageMonth of 7 gets the name from case 7.
            for (int i = 0; i < PaymentListGridView.RowCount; i++)
            {
                PaymentListGridView.Rows[i].Cells["WageMonthNameColumn"].Value = SetMonthName(CommonUtile.MyStrToInt(PaymentListGridView.Rows[i].Cells["WageMonthColumn"].Value));
            }
        }

        // انجام عملیات اکسل
        private void ExcellExportButton_Click(object sender, EventArgs e)
        {
            // Permission code 7 guards the export. The whole grid is passed along with the form
            // name, the form title, the hidden progress bar and 1.
            if (!CommonUtile.HavePermission(this.Name, 7, this.ExcellExportButton))
                return;

            ExcellMethods.ExportGridToExcell(PaymentListGridView, this.Name, this.Text, ExcellprogressBar, 1);
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // The checks run in order: a usable row, an active year, then permission 4. The first
            // one that fails stops the delete.
            if (!CommonUtile.CanDeleteRowFromGrid(PaymentListGridView))
                return;
            if (!CommonUtile.CanEditCozOfYearNotActive())
                return;

            if (!CommonUtile.HavePermission(this.Name, 4, this.DeleteButton))
                return;

            int id = CommonUtile.MyStrToInt(PaymentListGridView.CurrentRow.Cells["SalaryPaymentHedearIdColumn"].Value);
            if (id <= 0)
                return;

            var DeleteConfirmationMessage = CommonBll.DeleteConfirmation;
            // The voucher column is bound to IdentificationVoucherNo; any positive value there
            // switches the confirmation text to the warning that the issued voucher is removed
            // too.
            var IdentificationVoucherId = CommonUtile.MyStrToInt(PaymentListGridView.CurrentRow.Cells["IdentificationVoucherIdColumn"].Value);
            if (IdentificationVoucherId > 0)
                DeleteConfirmationMessage =
                    "برای ردیف انتخابی، سند صادر شده است، با انجام این عملیات سند حذف می شود." + Environment.NewLine +
                    CommonBll.Confirmation;

            // A return of 2 from the confirmation box cancels. Copy reads the box the same way.
            if (CommonUtile.ShowMessageBox(4, 2, DeleteConfirmationMessage, CommonBll.Warning, false) == 2)
                return;

            var result = new SalaryCalculateDal().DeleteSalaryPaymentById(id);
            // A result code of zero or less is a failure, and the DAL message is shown on the
            // button. Only a success writes the audit entry and reloads the grid.
            if (result.Code <= 0)
            {
                CommonUtile.ShowBallon(DeleteButton, result.Message, ToolTipIcon.Error);
            }
            else
            {
                // The audit entry uses the header id both as the numeric key and as its text.
                Common.Audit.Log("حذف", "voucher", id, id.ToString(), DateTime.Now, "SalaryPaymentReportForm");

                CommonUtile.ShowBallon(DeleteButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                FillGrid();
            }
        }

        private void SalaryPaymentReportForm_Load(object sender, EventArgs e)
        {
            // The form takes the icon of the running executable.
            this.Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            TelerikDateTimePickerCustomization _TelerikDateTimePickerCustomization = new TelerikDateTimePickerCustomization();
            _TelerikDateTimePickerCustomization.CustomizeTelerikDatePicker(FromDateTimePicker);
            _TelerikDateTimePickerCustomization.CustomizeTelerikDatePicker(ToDateTimePicker);
            // The From date starts empty and the To date starts at now, so the first search covers
            // every record up to today.
            FromDateTimePicker.SetToNullValue();
            ToDateTimePicker.Value = DateTime.Now;

        }

        private void ToDateClearDateButton_Click(object sender, EventArgs e)
        {
            // With the From picker cleared, FillGrid passes null as the lower date bound.
            FromDateTimePicker.SetToNullValue();
        }

        private void ToDateSetNowButton_Click(object sender, EventArgs e)
        {
            // Sets the From picker to the current moment; FillGrid later keeps only its date part.
            FromDateTimePicker.Value = DateTime.Now;
        }

        bool CheckSystemSetting()
        {
            // The settings are checked in a fixed order, and the first missing one shows its own
            // error on IdentifierVoucherButton. A voucher type of 0 counts as not set.
            if (CommonBll.IdentitySalaryVoucherType == 0)
            {
                CommonUtile.ShowBallon(IdentifierVoucherButton, CommonBll.IdentitySalaryVoucherError,
                    ToolTipIcon.Error);
                return false;
            }
            if (CommonBll.InsurenceCreditAccountId == 0)
            {
                CommonUtile.ShowBallon(IdentifierVoucherButton, CommonBll.InsurenceCreditError,
                 ToolTipIcon.Error);
                return false;
            }

            if (CommonBll.InsurenceCostAccountId == 0)
            {
                CommonUtile.ShowBallon(IdentifierVoucherButton, CommonBll.InsurenceCostError,
                 ToolTipIcon.Error);
                return false;
            }
            if (CommonBll.BaseWageCostAccountId == 0)
            {
                CommonUtile.ShowBallon(IdentifierVoucherButton, CommonBll.BaseWageCostError,
                 ToolTipIcon.Error);
                return false;
            }
            // Voucher type 2 also needs the overtime and tax cost accounts; other non-zero types
            // skip these two checks.
            if (CommonBll.IdentitySalaryVoucherType == 2 && CommonBll.OverWorkCostAccountId == 0)
            {
                CommonUtile.ShowBallon(IdentifierVoucherButton, CommonBll.OverWorkCostError,
                 ToolTipIcon.Error);
                return false;
            }
            if (CommonBll.IdentitySalaryVoucherType == 2 && CommonBll.TaxCostAccountId == 0)
            {
                CommonUtile.ShowBallon(IdentifierVoucherButton, CommonBll.TaxCostError,
                 ToolTipIcon.Error);
                return false;
            }
            return true;

        }
        private void IdentifierVoucherButton_Click(object sender, EventArgs e)
        {
            // When cost centers are on, issuing is refused outright, before any row or permission
            // check.
            if (CommonBll.HasCostCenter)
            {
                string message = "با توجه به فعال بودن امکان چند اتحادیه ای متمرکز،" + Environment.NewLine +
                 "مجاز به استفاده از این امکان نمی باشید.";
                CommonUtile.ShowBallon(IdentifierVoucherButton, message, ToolTipIcon.Error);
                return;
            }

            if (!CommonUtile.CanDeleteRowFromGrid(PaymentListGridView))
                return;
            if (!CommonUtile.CanEditCozOfYearNotActive())
                return;
            // Permission code 5 guards the issue. Then come the settings check, at least one
            // checked row, and no checked row that already has a voucher.
            if (!CommonUtile.HavePermission(this.Name, 5, this.IdentifierVoucherButton))
                return;

            if (!CheckSystemSetting())
                return;

            if (!CheckSelectedRow())
                return;

            if (!IfComfirmationOk())
                return;

            // شناسه ردیف های انتخاب شده
            string selectedIds = null;
            // Builds a comma-separated list of the header ids of checked rows, e.g. checked ids
            // 12, 15 and 20 give "12,15,20". The direct (int) cast needs the cell to hold a boxed
            // int.
            for (int i = 0; i < PaymentListGridView.RowCount; i++)
            {
                if (Convert.ToBoolean(PaymentListGridView.Rows[i].Cells["SelectedCol"].Value))
                {
                    int salaryPaymentId = (int)PaymentListGridView.Rows[i].Cells["SalaryPaymentHedearIdColumn"].Value;
                    selectedIds = string.IsNullOrEmpty(selectedIds) ? salaryPaymentId.ToString() : selectedIds + "," + salaryPaymentId;
                }
            }

            var salaryCalculateDal = new SalaryCalculateDal();
            // Only for type 2, two account checks run first. A negative code means an error with a
            // message, a positive code means accounts are missing, and 0 lets the issue go on.
            if (CommonBll.IdentitySalaryVoucherType == 2)
            {
                var accountCheck = salaryCalculateDal.CheckIfAccountIdNotExists(selectedIds);
                if (accountCheck.Code < 0)
                {
                    CommonUtile.ShowBallon(IdentifierVoucherButton, accountCheck.Message, ToolTipIcon.Error);
                    return;
                }
                if (accountCheck.Code > 0)
                {
                    CommonUtile.ShowMessageBox(2, 1, "حساب هزینه برای عامل های حقوقی تعریف نشده است.", CommonBll.Error, false);
                    return;
                }

                var monthAccountCheck = salaryCalculateDal.CheckIfAccountIdNotExistsInEspecialMonth(selectedIds);
                if (monthAccountCheck.Code < 0)
                {
                    CommonUtile.ShowBallon(IdentifierVoucherButton, monthAccountCheck.Message, ToolTipIcon.Error);
                    return;
                }
                if (monthAccountCheck.Code > 0)
                {
                    CommonUtile.ShowMessageBox(2, 1, "حساب هزینه برای اضافات حقوق تعریف نشده است.", CommonBll.Error, false);
                    return;
                }
            }

            // باز کردن دیالوگ اطلاعاتی  سند
            using (var AccountantCardAccountConfirmationFormOBJ = new AccountantCardAccountConfirmationForm())
            {
                // Cancel leaves before any transaction is opened. OK copies the voucher number
                // text, date and type into the fields used below.
                var DialogResultAccountantCardAccountConfirmationFormOBJ = AccountantCardAccountConfirmationFormOBJ.ShowDialog();
                if (DialogResultAccountantCardAccountConfirmationFormOBJ == DialogResult.Cancel)
                    return;
                else if (DialogResultAccountantCardAccountConfirmationFormOBJ == DialogResult.OK)
                {
                    voucherid = AccountantCardAccountConfirmationFormOBJ.ReturnVoucherId;
                    voucherDateTime = AccountantCardAccountConfirmationFormOBJ.ReturnDateTime;
                    voucherType = AccountantCardAccountConfirmationFormOBJ.ReturnVocherType;
                }
            }
            // The transaction begins only after the dialog. The voucher number text becomes an int
            // through MyStrToInt, and the second procedure argument is an empty string.
            trans = CommonDbUtilities.Db.Database.BeginTransaction();
            var returnValue = salaryCalculateDal.SpIdentityVoucherInsert(selectedIds, "", voucherType, CommonUtile.MyStrToInt(voucherid), voucherDateTime);
            if (returnValue.Code < 0)
            {
                string errorMessage = CommonBll.UnSuccessfulMessage;
                // Each known negative code gets its own message; any other code keeps
                // UnSuccessfulMessage. For example, -3 quotes the voucher number the user typed.
                switch (returnValue.Code)
                {
                    case -15:
                        {
                            errorMessage = CommonBll.ErrVoucherUltimate;
                        } break;
                    case -1:
                        {
                            errorMessage = CommonBll.UnSuccessfulMessage + Environment.NewLine + returnValue.Message;
                        } break;
                    case -2:
                        {
                            errorMessage = CommonBll.ErrVoucherDate;
                        } break;
                    case -3:
                        {
                            errorMessage = "شماره سند وارد شده « " + voucherid + " » وجود ندارد.";
                        } break;
                    case -8:
                        {
                            errorMessage = "حساب تفصیلی برای شخص (کارمند) تعریف نشده است.";
                        } break;

                }
                CommonUtile.ShowMessageBox(2, 1, errorMessage, CommonBll.Warning, false);
                trans.Rollback();
            }
            else
            {
                // The fields are joined with "|", with an empty field between the ids and the
                // type, e.g. "12,15||1|340|" followed by the date text.
                var logText = selectedIds + "|" + "|" + voucherType + "|" + voucherid + "|" + voucherDateTime;
                Common.Audit.Log("صدور سند شناسایی حقوق", "voucher", 1, logText, DateTime.Now, "SalaryPaymentReportForm");
                CommonUtile.ShowBallon(IdentifierVoucherButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                // Changes tracked on the shared context are saved before the commit; the reload
                // then shows the new voucher numbers in the grid.
                CommonDbUtilities.Db.SaveChanges();
                trans.Commit();
                FillGrid();

            }

        }

        /// <summary>
        /// بررسی انتخاب ردیف در کلاس
        /// </summary>
        /// <returns>آیا ردیف در کلاس انتخاب شده</returns>
        bool CheckSelectedRow()
        {
            // Stops at the first checked row. Convert.ToBoolean returns false for a null cell
            // value, so unchecked rows whose cells were never set count as not selected.
            bool Result = false;

            for (int i = 0; i < PaymentListGridView.RowCount; i++)
            {
                if (Convert.ToBoolean(PaymentListGridView.Rows[i].Cells["SelectedCol"].Value))
                {
                    Result = true;
                    break;
                }
            }

            // در صورتی که ردیفی در کلاس انتخاب نشده باشد
            if (!Result)
            {
                CommonUtile.ShowBallon(PaymentListGridView, CommonBll.ErrorNotSelectRows, ToolTipIcon.Error);
            }

            return Result;
        }

        bool IfComfirmationOk()
        {
            // Collects the row numbers of checked rows that already have a voucher, e.g. rows 2
            // and 5 give "2,5". If any are found, the whole issue is refused.
            var ErrorString = "";
            for (int i = 0; i < PaymentListGridView.RowCount; i++)
            {
                if (Convert.ToBoolean(PaymentListGridView.Rows[i].Cells["SelectedCol"].Value))
                {
                    if (CommonUtile.MyStrToInt(PaymentListGridView.Rows[i].Cells["IdentificationVoucherIdColumn"].Value) > 0)
                    {
                        // The number shown comes from the row-number cell's Value, the bound Line
                        // field, not from the row index.
                        var RowNumber = PaymentListGridView.Rows[i].Cells["RowNumberColumn"].Value.ToString();
                        ErrorString += string.IsNullOrEmpty(ErrorString) ? RowNumber : "," + RowNumber;
                    }
                }
            }
            if (!string.IsNullOrEmpty(ErrorString))
            {
                var msg =
                    "شما مجاز به انتخاب ردیف(های ) زیر به دلیل صدور «سند شناسایی» نمی باشید." + Environment.NewLine + ErrorString;
                CommonUtile.ShowMessageBox(2, 1, msg, CommonBll.Error, false);
                return false;
            }
            else
                return true;
        }

        void PrintPaySlip(int id)
        {
            var salaryCalculateDal = new SalaryCalculateDal();
            // The header is read first and the detail second. Either one returning a code of zero
            // or less shows its message on PrintButton and stops before the report is touched.
            var ReturnValueHeader = salaryCalculateDal.GetHeaderInfoInPrint(id);
            if (ReturnValueHeader.Code <= 0)
            {
                CommonUtile.ShowBallon(PrintButton, ReturnValueHeader.Message, ToolTipIcon.Error);
                return;
            }

            var ReturnValueDetail = salaryCalculateDal.GetDetailInfoInPrint(id);
            if (ReturnValueDetail.Code <= 0)
            {
                CommonUtile.ShowBallon(PrintButton, ReturnValueDetail.Message, ToolTipIcon.Error);
                return;
            }

            var Header = ReturnValueHeader.Data as Dal.Salary.SalaryHeaderPrint;
            var Detail = ReturnValueDetail.Data as List<DataModel.SpLoadSalaryDetailInPrint_Result>;

            // The report template is loaded again from the Reports folder under the startup path
            // on every print, so each slip starts from a fresh template.
            PersonSlipStiReport.Load(Application.StartupPath + "/Resources/Reports/PersonSalaryPaymentReport.mrt");
            PersonSlipStiReport.Dictionary.Variables["LogoImage"].ValueObject = CommonBll.Logo;
            PersonSlipStiReport.Dictionary.Variables["GuildName"].ValueObject = CommonBll.GuildName;
            PersonSlipStiReport.Dictionary.Variables["PaymentDate"].ValueObject = Header.SalaryPaymentDate.ToShortPersianDateString();
            PersonSlipStiReport.Dictionary.Variables["monthname"].ValueObject = Header.monthName;
            PersonSlipStiReport.Dictionary.Variables["year"].ValueObject = Header.WageYear.ToString();
            PersonSlipStiReport.Dictionary.Variables["personName"].ValueObject = Header.personName;
            PersonSlipStiReport.Dictionary.Variables["PersonTime"].ValueObject = Header.PersonTime;
            PersonSlipStiReport.Dictionary.Variables["ChildCount"].ValueObject = Header.ChildCount.ToString();
            PersonSlipStiReport.Dictionary.Variables["vacationTime"].ValueObject = Header.vacationTime;
            PersonSlipStiReport.Dictionary.Variables["allVacationTime"].ValueObject = Header.allVacationTime;
            // Type 0 shows the value rounded to two decimals with a percent unit, e.g. 12.346
            // gives "12.35". Any other type shows the amount with separators and the currency
            // unit. The same rule is used for absence and unpaid leave.
            PersonSlipStiReport.Dictionary.Variables["OverTimeWork"].ValueObject = Header.OverTimeWorkType == 0
                                                                                   ? Math.Round(Header.OverTimeWork, 2).ToString() : CommonUtile.AttachCamma(Header.OverTimeWork.ToString());
            PersonSlipStiReport.Dictionary.Variables["OverTimeWorkCurrency"].ValueObject = Header.OverTimeWorkType == 0
                                                                                               ? "درصد" : "ریال";
            PersonSlipStiReport.Dictionary.Variables["AbsenceTimeWok"].ValueObject = Header.AbsenceTimeWokType == 0
                                                                                     ? Math.Round(Header.AbsenceTimeWok, 2).ToString() : CommonUtile.AttachCamma(Header.AbsenceTimeWok.ToString());
            PersonSlipStiReport.Dictionary.Variables["AbsenceTimeWokCurrency"].ValueObject = Header.AbsenceTimeWokType == 0
                                                                                             ? "درصد" : "ریال";
            PersonSlipStiReport.Dictionary.Variables["VacationWithoutPay"].ValueObject = Header.VacationWithoutPayType == 0
                                                                                         ? Math.Round(Header.VacationWithoutPay, 2).ToString() : CommonUtile.AttachCamma(Header.VacationWithoutPay.ToString());
            PersonSlipStiReport.Dictionary.Variables["VacationWithoutPayCurrency"].ValueObject = Header.VacationWithoutPayType == 0
                                                                                                 ? "درصد" : "ریال";
            PersonSlipStiReport.Dictionary.Variables["DailyBaseWage"].ValueObject = CommonUtile.AttachCamma(Header.DailyBaseWage.ToString());
            PersonSlipStiReport.Dictionary.Variables["MonthWage"].ValueObject = CommonUtile.AttachCamma(Header.MonthWage.ToString());
            PersonSlipStiReport.Dictionary.Variables["FinalWageAmount"].ValueObject = CommonUtile.AttachCamma(Header.FinalWageAmount.ToString());
            // The detail list is registered under the name "agentPayment". Both synchronize calls
            // come before Show so the report dictionary sees the new data and variables.
            PersonSlipStiReport.RegBusinessObject("agentPayment", Detail);
            PersonSlipStiReport.Dictionary.SynchronizeBusinessObjects();
            PersonSlipStiReport.Dictionary.Synchronize();
            PersonSlipStiReport.Show();
        }
        private void PrintButton_Click(object sender, EventArgs e)
        {
            // Prints the current row only; the checkbox selection is not used here.
            if (PaymentListGridView.CurrentRow == null)
                return;
            int id = CommonUtile.MyStrToInt(PaymentListGridView.CurrentRow.Cells["SalaryPaymentHedearIdColumn"].Value);
            if (id <= 0)
                return;

            try
            {
                // Any exception from loading, filling or showing the report becomes an error
                // balloon on PrintButton instead of escaping the handler.
                PrintPaySlip(id);

            }
            catch (Exception ex)
            {
                CommonUtile.ShowBallon(PrintButton, ex.Message, ToolTipIcon.Error);

            }
        }

        private void PaymentListGridView_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            // Only data rows react, so double-clicking a header or other system row does nothing.
            // Going through PerformClick keeps Edit's permission and id checks.
            if (e.Row is Telerik.WinControls.UI.GridViewDataRowInfo)
                EditButton.PerformClick();
        }

        private void CopyButton_Click(object sender, EventArgs e)
        {
            // Uses the same row check as delete. The confirmation names the person and the month
            // text that SetMonth put in the row.
            if (!CommonUtile.CanDeleteRowFromGrid(PaymentListGridView))
                return;


            int id = CommonUtile.MyStrToInt(PaymentListGridView.CurrentRow.Cells["SalaryPaymentHedearIdColumn"].Value);
            if (id <= 0)
                return;
            string name = PaymentListGridView.CurrentRow.Cells["PersonNameColumn"].Value.ToString();
            string month = PaymentListGridView.CurrentRow.Cells["WageMonthNameColumn"].Value.ToString();

            var msg = "آیا از کپی محاسبه حقوق «" + name + " درماه " + month + "» اطمینان دارید؟";
            if (CommonUtile.ShowMessageBox(4, 2, msg, CommonBll.Warning, false) == 2)
                return;
            // باز کردن فرم کپی حقوق و مزایا
            var form = new SalaryPaymentForm(id, 1);
            // Mode 1 opens the form on the existing record's id for copying. The grid reloads
            // after the dialog closes.
            form.ShowDialog();
            FillGrid();

        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            // Opens help topic 1081 for this form.
            CommonUtile.OpenHelpFile(HelpBtn, this, 1081);
        }

        #region منوی گرید
        private void insertMenuItem_Click(object sender, EventArgs e)
        {
            // Each menu item below, except the voucher item, raises the matching button's Click,
            // so its guards run unchanged.
            NewButton.PerformClick();
        }
        private void editMenuItem_Click(object sender, EventArgs e)
        {
            EditButton.PerformClick();
        }



        private void deleteMenuItem_Click(object sender, EventArgs e)
        {
            DeleteButton.PerformClick();

        }
        private void excellMenuItem_Click(object sender, EventArgs e)
        {
            ExcellExportButton.PerformClick();
        }

        private void printMenuItem_Click(object sender, EventArgs e)
        {
            PrintButton.PerformClick();
        }
        private void copyMenuItem_Click(object sender, EventArgs e)
        {

            CopyButton.PerformClick();

        }

        private void voucherMenuItem_Click(object sender, EventArgs e)
        {
            // A null voucher cell returns at once. A value that MyStrToInt turns into 0 or less is
            // skipped by the check that follows.
            if (PaymentListGridView.CurrentRow.Cells["IdentificationVoucherIdColumn"].Value == null)
                return;
            int id = CommonUtile.MyStrToInt(PaymentListGridView.CurrentRow.Cells["IdentificationVoucherIdColumn"].Value);
            if (id > 0)
            {
                var selectedRowIndex = PaymentListGridView.CurrentRow.Index;
                // گرفتن اطلاعات سند و باز کردن فرم نمایش اطلاعات سند با امکان ویرایش
                var voucherDetailsForm = new VoucherDetailsForm(id, false);
                voucherDetailsForm.ShowDialog();
                try
                {
                    PaymentListGridView.CurrentRow = PaymentListGridView.Rows[selectedRowIndex];

                }
                catch (Exception)
                {

                }
            }
        }
        #endregion

    }
}
