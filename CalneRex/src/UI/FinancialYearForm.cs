using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using Telerik.WinControls.UI;
using static CalneRex.Bll.LorlavoWebServiceReferenceBll;

namespace CalneRex.UI
{
    /// <summary>
    /// Financial year screen. Program opens it with 0 when the database has no year yet: the
    /// entered year is created in the current database and becomes the active year. ProfitLessForm
    /// opens it with ProccessType.ProfitLess: the active year is closed (closing vouchers) and the
    /// entered year is opened in a new database, step by step through FinancialYearDal; each step
    /// reports its own negative code when it fails.
    /// </summary>
    public partial class FinancialYearForm : RadForm
    {
        private readonly int processType;

        public FinancialYearForm(int processType)
        {
            InitializeComponent();
            this.processType = processType;
            Initialize();
        }

        private bool IsClosingYear => processType == (int)ProccessType.ProfitLess;

        private void Initialize()
        {
            CommonUtile.MakeTelerikFormsRightToLeftText(this);
            CommonUtile.SetDateTimePickerFormat(FromDateTimePicker, ToDateTimePicker);
            SaveButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            CancelButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);

            // A new year runs over one Persian calendar year. When closing, it is the year after
            // the active one; otherwise the current one.
            var persianCalendar = new PersianCalendar();
            var firstDay = IsClosingYear ? CommonBll.FinancialToDate.Date.AddDays(1) : DateTime.Today;
            int year = persianCalendar.GetYear(firstDay);
            if (!IsClosingYear)
                firstDay = persianCalendar.ToDateTime(year, 1, 1, 0, 0, 0, 0);
            FromDateTimePicker.Value = firstDay;
            ToDateTimePicker.Value = persianCalendar.ToDateTime(year, 12, persianCalendar.GetDaysInMonth(year, 12), 0, 0, 0, 0);
            FinancialNameTextBox.Text = year.ToString();

            if (IsClosingYear)
            {
                Text = "بستن سال مالی " + CommonBll.FinancialYearName + " و ایجاد سال مالی جدید";
                SaveButton.Text = "بستن سال";
            }
            else
            {
                Text = "تعریف سال مالی";
            }
            ActiveControl = FinancialNameTextBox;
        }

        private void FinancialYearForm_Load(object sender, EventArgs e)
        {
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            if (!ValidateFields()) return;
            if (IsClosingYear)
                CloseFinancialYear();
            else
                CreateFirstYear();
        }

        private bool ValidateFields()
        {
            if (string.IsNullOrWhiteSpace(FinancialNameTextBox.Text))
            {
                ActiveControl = FinancialNameTextBox;
                CommonUtile.ShowBallon(FinancialNameTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return false;
            }
            if (FromDateTimePicker.NullableValue == null)
            {
                ActiveControl = FromDateTimePicker;
                CommonUtile.ShowBallon(FromDateTimePicker, CommonBll.ErrNeedDate, ToolTipIcon.Error);
                return false;
            }
            if (ToDateTimePicker.NullableValue == null)
            {
                ActiveControl = ToDateTimePicker;
                CommonUtile.ShowBallon(ToDateTimePicker, CommonBll.ErrNeedDate, ToolTipIcon.Error);
                return false;
            }
            if (FromDateTimePicker.Value.Date >= ToDateTimePicker.Value.Date)
            {
                ActiveControl = ToDateTimePicker;
                CommonUtile.ShowBallon(ToDateTimePicker, CommonBll.ErrDateRange, ToolTipIcon.Error);
                return false;
            }
            // The new year must start after the year being closed.
            if (IsClosingYear && FromDateTimePicker.Value.Date <= CommonBll.FinancialToDate.Date)
            {
                ActiveControl = FromDateTimePicker;
                CommonUtile.ShowBallon(FromDateTimePicker, CommonBll.ErrIncorrectDate, ToolTipIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// First run: the year is stored in the current database (the one Dbname.txt names) and
        /// the Financial* values are set for the rest of the startup.
        /// </summary>
        private void CreateFirstYear()
        {
            var yearName = FinancialNameTextBox.Text.Trim();
            var fromDate = FromDateTimePicker.Value.Date;
            var toDate = ToDateTimePicker.Value.Date;
            var financialId = new FinancialYearDal().CreateNewYear(yearName, fromDate, toDate, CommonBll.FinancialDbName);
            if (financialId <= 0)
            {
                CommonUtile.ShowMessageBox(2, 1, CommonBll.UnSuccessfulMessage, CommonBll.Error);
                return;
            }
            CommonBll.FinancialActiveId = financialId;
            CommonBll.FinancialIsClosed = false;
            CommonBll.FinancialFromDate = fromDate;
            CommonBll.FinancialToDate = toDate;
            CommonBll.FinancialYearName = yearName;
            Audit.Log("ذخیره", "FinancialYear", financialId, yearName + "|" + fromDate + "|" + toDate + "|" + CommonBll.FinancialDbName, DateTime.Now, Name);
            CommonUtile.ShowMessageBox(3, 1, CommonBll.SuccessfulMessage, CommonBll.Attention);
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Closes the active year and opens the entered one in a new database. The steps run in
        /// order and the first failing one stops the run with its code. On success the new year
        /// is the active one in every database, so the program is run again to connect to it.
        /// </summary>
        private void CloseFinancialYear()
        {
            if (CommonBll.IsSystemClient)
            {
                CommonUtile.ShowMessageBox(2, 1, CommonBll.ErrSystemIsClient, CommonBll.Error);
                return;
            }
            if (CommonBll.FinancialIsClosed)
            {
                CommonUtile.ShowMessageBox(2, 1, CommonBll.ErrClosedDb, CommonBll.Error);
                return;
            }
            var financialYearDal = new FinancialYearDal();
            // 0: the year before the newest one is still open.
            if (financialYearDal.CheckIfFinancialYearIsOpen() == 0)
            {
                CommonUtile.ShowMessageBox(2, 1, CommonBll.OpenCloseFinancialYearError, CommonBll.Error);
                return;
            }
            if (CommonUtile.ShowMessageBox(4, 2, "این عملیات برگشت پذیر نمی باشد،" + Environment.NewLine + CommonBll.DoConfirmation, CommonBll.Warning, false) == 2)
                return;

            var yearName = FinancialNameTextBox.Text.Trim();
            DateTime fromDate = FromDateTimePicker.Value.Date;
            DateTime toDate = ToDateTimePicker.Value.Date;
            // The closing vouchers are dated on the last day of the year being closed.
            DateTime? closingDate = CommonBll.FinancialToDate.Date;

            SaveButton.Enabled = false;
            CancelButton.Enabled = false;
            Cursor = Cursors.WaitCursor;
            try
            {
                ShowStep("بستن حساب های موقت");
                var profitLess = CommonBll.NoAggregationEnrollItemVoucher
                    ? financialYearDal.CloseFinancialYearInProfitLessNoAggregationVoucher(processType, closingDate)
                    : financialYearDal.CloseFinancialYearInProfitLess(processType, closingDate);
                if (!StepSucceeded(profitLess)) return;
                int voucherSavedIdIncome = profitLess.Code;

                if (!StepSucceeded(financialYearDal.InsertSettingValueInClosingFinancialYear(voucherSavedIdIncome))) return;

                ShowStep("انتقال سود و زیان سال");
                if (!StepSucceeded(financialYearDal.CloseFinancialYearInYearlyProfit(voucherSavedIdIncome, processType, closingDate))) return;

                ShowStep("صدور سند اختتامیه");
                var lastVoucher = financialYearDal.CloseFinancialYearInLastVoucher(closingDate);
                if (!StepSucceeded(lastVoucher)) return;
                int closingVoucherId = lastVoucher.Code;

                ShowStep("ایجاد دیتابیس سال مالی جدید");
                if (!StepSucceeded(CreateNewYearDataBase(financialYearDal, yearName, fromDate, toDate))) return;
                if (!StepSucceeded(financialYearDal.GetDataBaseName())) return;

                ShowStep("انتقال چک ها و اطلاعات پایه");
                if (!StepSucceeded(financialYearDal.CloseFinancialYearInCheques())) return;
                if (!StepSucceeded(financialYearDal.DropAndCreateTable())) return;

                ShowStep("صدور سند افتتاحیه");
                if (!StepSucceeded(financialYearDal.OpenFinancialYearInFirstVoucher(fromDate, closingVoucherId))) return;

                ShowStep("فعال کردن سال مالی جدید");
                if (!StepSucceeded(ActivateNewYear(financialYearDal))) return;
                if (!StepSucceeded(financialYearDal.GetFinancialId())) return;
                if (!StepSucceeded(financialYearDal.CloseFinancialYearInLookUp())) return;
                if (!StepSucceeded(financialYearDal.UpdateAccountingREalAccountsInOldBd(CommonBll.PreviousDataBaseName))) return;
                if (!StepSucceeded(financialYearDal.DeleteAccounttingRealIdsInNewDb(CommonBll.NewDataBaseName))) return;
                if (!StepSucceeded(financialYearDal.UpateFinancialYearSpecialRecordToAllDbs(1))) return;

                CommonBll.FinancialIsClosed = true;
                Audit.Log("بستن سال مالی", "FinancialYear", CommonBll.FinancialActiveId,
                    CommonBll.PreviousDataBaseName + "|" + CommonBll.NewDataBaseName + "|" + yearName + "|" + fromDate + "|" + toDate, DateTime.Now, Name);
                ShowStep(CommonBll.SuccessfulMessage);
                CommonUtile.ShowMessageBox(3, 1, CommonBll.SuccessfulMessage + Environment.NewLine + CommonBll.RunAppAgain, CommonBll.Attention, false);
                // The open screens still hold the closed year, so the program is run again.
                CommonUtile.ForceCloseApplication();
            }
            finally
            {
                Cursor = Cursors.Default;
                SaveButton.Enabled = true;
                CancelButton.Enabled = true;
            }
        }

        /// <summary>
        /// Makes the new year's database from the empty database backup in the program's DataBase
        /// folder. The procedure also records the new year, which GetDataBaseName reads next.
        /// </summary>
        private MethodsValue CreateNewYearDataBase(FinancialYearDal financialYearDal, string yearName, DateTime fromDate, DateTime toDate)
        {
            var dataBasePath = CommonBll.WorkingPath + @"\DataBase\";
            var emptyBackupPath = dataBasePath + Constant.DbEmptyName;
            if (!System.IO.File.Exists(emptyBackupPath))
                return new MethodsValue { Code = -38, ErrorMessage = CommonBll.ErrNeedFile };
            try
            {
                string createdDb = "";
                int done = financialYearDal.CreateNewDb(yearName, fromDate, toDate, dataBasePath, emptyBackupPath, ref createdDb);
                if (done <= 0)
                    return new MethodsValue { Code = -38, ErrorMessage = "در ایجاد دیتابیس سال مالی جدید خطا رخ داده است." };
                return new MethodsValue { Code = 1 };
            }
            catch (Exception ex)
            {
                return new MethodsValue { Code = -38, ErrorMessage = ex.Message };
            }
        }

        /// <summary>
        /// Marks the new year as the only active one in this database and then passes this
        /// database's active flags on to the other year databases.
        /// </summary>
        private MethodsValue ActivateNewYear(FinancialYearDal financialYearDal)
        {
            try
            {
                CommonDbUtilities.Db.Database.ExecuteSqlCommand(
                    "update [dbo].[FinancialYear] set [IsActive] = case when [DbName] = @DbName then 1 else 0 end",
                    new SqlParameter("@DbName", (object)CommonBll.NewDataBaseName ?? DBNull.Value));
            }
            catch (Exception ex)
            {
                return new MethodsValue { Code = -41, ErrorMessage = ex.Message };
            }
            return financialYearDal.UpdateFinancialYearActiveYear(CommonBll.FinancialDbName);
        }

        /// <summary>A negative code is a failed step: the user gets its code and message.</summary>
        private bool StepSucceeded(MethodsValue value)
        {
            if (value.Code >= 0) return true;
            ShowStep(CommonBll.UnSuccessfulMessage);
            CommonUtile.ShowMessageBox(2, 1, CommonBll.UnSuccessfulMessage + " (" + value.Code + ")" + Environment.NewLine + value.ErrorMessage, CommonBll.Error, true);
            return false;
        }

        private void ShowStep(string text)
        {
            StatusLabel.Text = text;
            StatusLabel.Refresh();
        }
    }
}
