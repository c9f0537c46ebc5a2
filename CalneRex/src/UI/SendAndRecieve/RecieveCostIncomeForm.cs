/*
 * Shows income and cost accounts side by side for a chosen financial year, date range and, where
 * used, cost center, with a total under each grid. The constructor sets up the cost-center
 * selector, date formats, the percent column and the financial-year list, and loading then seeds
 * the date range. A search validates the inputs, loads one table through SaveRecieveDataDal,
 * splits its rows by amountType into the two grids and writes the sums. When CommonBll.IsLockUnion
 * is false, each income row also gets a 20 percent figure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using CalneRex.Dal;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Localization;


namespace CalneRex.UI.SendAndRecieve
{

    public partial class RecieveCostIncomeForm : Telerik.WinControls.UI.RadForm
    {
        private  List<spAllCostIncomeInUnions_Result  > result;

        public RecieveCostIncomeForm()
        {
            InitializeComponent();
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            SetCostCenter();
            SetDateFormat();
            SetLabelsVisibilty();
            new VoucherBll().LoadListFinancialYear(FinancialYearCmb,0);
        }
        /// <summary>
        /// Passes the cost-center panel (hidden by the designer), its label and its list to
        /// CostCenterDal; CheckValidity and GetCostIncomeFromDb read the list only when
        /// CommonBll.HasCostCenter is true.
        /// </summary>
        void SetCostCenter()
        {
            CostCenterDal costCenterDal = new CostCenterDal();
            costCenterDal.SetCostCenterInForms(costCenterPanel, costCenterTitleLabel, costCenterDropDownList, null);
        }

        /// <summary>
        /// The window title and the percent column both follow CommonBll.IsLockUnion, and
        /// GetCostIncomeFromDb skips CalculateIncomePercent under the same flag, so a hidden column
        /// is never filled.
        /// </summary>
        void SetLabelsVisibilty()
        {
            Text = CommonBll.IsLockUnion ? "اتاق در یک نگاه" : "اتحادیه در یک نگاه";
            IncomeGridView.Columns["amountPercentColumn"].IsVisible = !CommonBll.IsLockUnion;
        }

        private void SetDateFormat()
        {
            CommonUtile.SetDateTimePickerFormat(VoucherDateFromDateTimePicker, VoucherDateToDateTimePicker);
        }

        /// <summary>
        /// The from-date comes from the financial-date helper, with no to-picker passed, and the
        /// to-date is set to now; a first search uses these values.
        /// </summary>
        private void RecieveCostIncomeForm_Load(object sender, EventArgs e)
        {
            Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            new TelerikDateTimePickerCustomization().CustomizeTelerikDatePicker(VoucherDateFromDateTimePicker);
            new TelerikDateTimePickerCustomization().CustomizeTelerikDatePicker(VoucherDateToDateTimePicker);
            CommonUtile.SetDateTimeCompnentByFinancialDate(VoucherDateFromDateTimePicker, null);
            VoucherDateToDateTimePicker.Value = DateTime.Now;
        }

        private void IncomeGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Amount cells get the numeric font and every other cell has its local font cleared,
            // because grid cell elements are reused as rows scroll and would otherwise carry the
            // numeric font into other columns.
            if (e.Column.Name  == "amountColumn")
            {
                e.CellElement.Font = Constant.NumberFontName;
            }
            else
                e.CellElement.ResetValue(     VisualElement.FontProperty, ValueResetFlags.Local   );
            CommonUtile.SetRowNumber(e);
        }


        /// <summary>
        /// Adds up the named column over every grid row as decimals and writes the result through
        /// AttachCamma; for amounts 1200 and 300 it receives "1500", and an empty grid gives 0.
        /// </summary>
        private void CalcSumCosts(Label mylbl, RadGridView mygrd,string colName)
        {
            decimal Sum = 0;
            for (int i = 0; i < mygrd.RowCount; i++)
                Sum += Convert.ToDecimal(mygrd.Rows[i].Cells[colName].Value.ToString());
            mylbl.Text = CommonUtile.AttachCamma(Sum.ToString());
        }

        /// <summary>
        /// Each row's percent cell gets one fifth of that row's own amount, so an amount of 5000
        /// becomes AttachCamma("1000"). This needs IncomeGridView to be bound already.
        /// </summary>
        private void CalculateIncomePercent()
        {
            double Sum = 0;
            for (int i = 0; i < IncomeGridView.RowCount; i++)
            {
                Sum =Convert.ToDouble( IncomeGridView.Rows[i].Cells["amountColumn"].Value.ToString())*.2;
                IncomeGridView.Rows[i].Cells["amountPercentColumn"].Value = CommonUtile.AttachCamma(Sum.ToString());
            }
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ClearDateButton_Click(object sender, EventArgs e)
        {
            VoucherDateFromDateTimePicker.SetToNullValue();
        }

        private void uSearchButton_Click(object sender, EventArgs e)
        {
            if (!CheckValidity())
                return;
            GetCostIncomeFromDb();
        }


        /// <summary>
        /// Stops at the first failed rule: CompareDate checks the date range, then a cost center id
        /// below 1 is rejected with a balloon when cost centers are in use.
        /// </summary>
        bool CheckValidity()
        {
            if (!CommonUtile.CompareDate(this, VoucherDateFromDateTimePicker, VoucherDateToDateTimePicker))
                return false;
            if (CommonBll.HasCostCenter && CommonUtile.MyStrToInt(costCenterDropDownList.SelectedValue) < 1)
            {
                CommonUtile.ShowBallon(costCenterDropDownList, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return false;
            }
            return true;

        }
      

        public void GetCostIncomeFromDb()
        {
            try
            {
                // An empty picker gives null, which leaves that side of the range open; otherwise
                // only the date part is kept.
                DateTime? dateFrom = VoucherDateFromDateTimePicker.NullableValue != null ? DateTime.Parse(VoucherDateFromDateTimePicker.Value.Date.ToString()) : (DateTime?)null;
                DateTime? dateTo = VoucherDateToDateTimePicker.NullableValue  != null ?  DateTime.Parse(VoucherDateToDateTimePicker.Value.Date.ToString()) : (DateTime?)null;
                int finId = FinancialYearCmb.SelectedValue != null ? CommonUtile.MyStrToInt(FinancialYearCmb.SelectedValue) : -1;
                // Dates apply only to the active financial year. For any other year, including -1
                // when nothing is selected, both bounds are dropped.
                if (CommonBll.FinancialActiveId != finId)
                {
                    dateFrom = null;
                    dateTo = null;   
                }

                int costCenterId = CommonBll.HasCostCenter ? CommonUtile.MyStrToInt(costCenterDropDownList.SelectedValue) : 0;
                var results = new    SaveRecieveDataDal().LoadAllIncomeAndCostByAdo(dateFrom, dateTo, finId, costCenterId);
                // A code below 1 ends the search without a message, and the grids and totals keep
                // their earlier contents.
                if (results.Code < 1)
                    return;

                // amountType 1 marks income and 0 marks cost, so rows with any other type or a
                // null type appear in neither grid. CopyToDataTable throws on an empty sequence,
                // so when nothing matches, an empty clone with the same columns is bound, which
                // clears the grid.
                var incomedata = results.Dt.AsEnumerable().Where(  o => o.Field<int?>("amountType") == 1).ToList();
                var dt1 = incomedata.Any() ? incomedata.CopyToDataTable() : results.Dt.Clone();
                IncomeGridView.DataSource = dt1;


                var costdata = results.Dt.AsEnumerable().Where(o => o.Field<int?>("amountType") == 0).ToList();
                var dt0 = costdata.Any() ? costdata.CopyToDataTable() : results.Dt.Clone();
                CostGridView.DataSource = dt0;

                CalcSumCosts(IncomeAmountLabel, IncomeGridView, "amountColumn");
                CalcSumCosts(CostAmountLabel, CostGridView, "amountColumn");
                if (!CommonBll.IsLockUnion )
                    CalculateIncomePercent();

            }
            catch (Exception e)
            {
                CommonUtile.ShowBallon(uSearchButton, CommonBll.UnSuccessfulMessage + Environment.NewLine + e.Message, ToolTipIcon.Error);
            }
        }

        private void PrintChartButton_Click(object sender, EventArgs e)
        {
        }

        private void PrinButton_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// For a year that is not active, both pickers are emptied and disabled, which matches
        /// GetCostIncomeFromDb ignoring dates for such years. Choosing the active year again
        /// enables them and resets them from the financial-date helper. Any exception here is
        /// ignored.
        /// </summary>
        private void FinancialYearCmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int finId = FinancialYearCmb.SelectedValue != null ? CommonUtile.MyStrToInt(FinancialYearCmb.SelectedValue) : -1;
                if (CommonBll.FinancialActiveId != finId)
                {
                    VoucherDateFromDateTimePicker.SetToNullValue();
                    VoucherDateToDateTimePicker.SetToNullValue();
                    VoucherDateFromDateTimePicker.Enabled = false;
                    VoucherDateToDateTimePicker.Enabled = false;

                }
                else
                {
                    VoucherDateFromDateTimePicker.Enabled = true;
                    VoucherDateToDateTimePicker.Enabled =true;
                    CommonUtile.SetDateTimeCompnentByFinancialDate(VoucherDateFromDateTimePicker, VoucherDateToDateTimePicker);
                }
            }
            catch (Exception)
            {

            }
        }
    }
    /// <summary>
    /// Its property names match the grids' column field names, and amountType follows the same
    /// split: 1 for income, 0 for cost.
    /// </summary>
    public class UnionCostIncomeData
    {
        public string FullCode { get; set; }
        public string NameAccount { get; set; }
        public string amount { get; set; }
        public int amountType { get; set; }

    }


    public    class CostIncome
    {
        public decimal Cost { get; set; }
        public decimal Income { get; set; }
    }
}
