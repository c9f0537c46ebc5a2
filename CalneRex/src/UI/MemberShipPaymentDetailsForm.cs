/*
 * Records one payment against a business license, in a mode set by status. With status 1 the
 * license's payable membership debts are listed in a checkbox grid, and the checked rows drive the
 * amount. Any other status collects free-form items in a second grid through the Add button. The
 * constructor builds the controls, fills the reason list and looks up the cost center; Load then
 * chooses new or edit, loads saved values, and closes the form if construction flagged an error.
 * The amount, discount, other-cost and payable boxes recompute each other through their change
 * handlers. Submit validates and then either saves a fully discounted payment directly or passes a
 * PaymentMethod model to PaymentMethodForm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using CalneRex.Dal;
using System.Globalization;
using CalneRex.Bll;
using CalneRex.Common;
using Telerik.WinControls.UI.Data;

namespace CalneRex.UI
{
    public partial class MemberShipPaymentDetailsForm : RadForm
    {
        #region Define variables

        /// <summary>
        /// Zero means a new payment. SavePaymentWithWholeDiscount overwrites it with the id
        /// returned on insert, so after that save FormClosing no longer treats the form as new.
        /// </summary>
        int memberShipPaymentId;
        readonly int businessLicenseId;
        /// <summary>
        /// Mode switch read throughout. 0 shows the items grid with discount controls disabled and
        /// loads saved items. 1 shows the debt grid with the reason locked. Any other value shows
        /// the items grid with discount editing enabled.
        /// </summary>
        readonly int status;
        /// <summary>
        /// Read in Load for every status except 1; a value of 1 or more ticks the sharing-plan box.
        /// </summary>
        int isSharePlan;
        private int costCenterID;
        /// <summary>
        /// Set to 1 during construction when the expected reason text is missing from the list;
        /// Load checks it at its end and closes the form.
        /// </summary>
        int errorOcurred = 0;
        /// <summary>
        /// Passed to DeletePaymentRow after the payment dialog returns OK, and only when the string
        /// is not empty.
        /// </summary>
        private string rowDeletedIds = "";

        /// <summary>
        /// Shown as the banner text across the top of the form.
        /// </summary>
        private readonly string regDesk;

        /// <summary>
        /// Date put into the picker when editing a status 0 payment; edits in other modes take the
        /// date from the stored record instead.
        /// </summary>
        private readonly DateTime savedDate;
        /// <summary>
        /// Cheque id read from the stored payment. A positive value on a new payment makes closing
        /// the form offer to delete that cheque. The full-discount save removes items linked to it
        /// before writing new ones. A null value fails every greater-than-zero comparison in C#.
        /// </summary>
        private long? savedChequeId;

        #endregion

        #region Constrol Event

        /// <summary>
        /// InitializeComponent must run before anything else because every later step writes to
        /// designer controls. Initialize fills the reason list and may set errorOcurred, which Load
        /// reads once the form is shown.
        /// </summary>
        public MemberShipPaymentDetailsForm(int businessLicenseId, int status, int memberShipPaymentId, string regDesk, DateTime savedDate)
        {
            InitializeComponent();
            this.memberShipPaymentId = memberShipPaymentId;
            this.businessLicenseId = businessLicenseId;
            this.regDesk = regDesk;
            this.status = status;
            this.savedDate = savedDate;
            SetDateFormat();

            Initialize();
        }

        private void GetCostCenterId()
        {
            // The id is kept in costCenterID and passed to both the add and the edit call in
            // SavePaymentWithWholeDiscount.
            costCenterID = new CostCenterDal().GetCostCenteIdBYBusiinessId(businessLicenseId);
        }

        private void SetDateFormat()
        {
            // Set Culture info if it is right to left.
            RadDateTimePicker[] radDateTimePickers = new RadDateTimePicker[] { PaymentDateDateTimePicker };
            // The picker is wrapped in an array so the shared helper can format several pickers in
            // one call.
            CommonUtile.SetDateTimePickerFormat(radDateTimePickers);
        }

        private void SetKeyShortCuts()
        {
            // The shortcuts are attached to each button element, so the keys raise the same Click
            // handlers as the mouse.
            AddPaymentButton.ButtonElement.Shortcuts.Add(CommonBll.InsertShortcut);
            SubmitButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            CancelButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
        }

        private void FillGrid()
        {
            // Only status 0 loads stored items. A new payment (id 0) unbinds the grid so rows can
            // be added by hand.
            if (status != 0) return;
            if (memberShipPaymentId == 0)
            {
                PaymentsGridView.DataSource = null;
            }
            else
            {
                // Fill grid
                var result = new MemberShipPaymentBll().GetPersonPayments(memberShipPaymentId);
                // Binding the result makes the grid's rows come from GetPersonPayments; later Add
                // and double-click edits act on these bound rows.
                PaymentsGridView.DataSource = result;
            }
        }

        private void MakeVisibility()
        {
            // Applies only to status 0. Selecting index 0 runs
            // DiscountKindDropDownList_SelectedIndexChanged, which enables the percent box; the
            // lines below then disable both discount boxes anyway.
            if (status != 0) return;
            DiscountKindDropDownList.SelectedIndex = 0;
            DiscountKindDropDownList.Enabled = false;
            DiscountLabel.Enabled = false;
            // With both discount boxes disabled, CalculateDiscount takes neither of its branches
            // and only refreshes the other-cost figure and the payable total.
            DiscountPercentTextBox.Enabled = false;
            DiscountMoneyTextBox.Enabled = false;
            radLabel2.Enabled = false;
            radLabel3.Enabled = false;
            CurrencySymbolLabel.Enabled = false;
            DiscountDescriptionTextBox.Enabled = false;
        }

        private void Initialize()
        {
            // Order matters: the reason list must be filled before SetPaymentPayForVisibility
            // searches it by text.
            CommonUtile.MakeTelerikFormsRightToLeftText(this);
            SetKeyShortCuts();

            BusinessLicenseDescriptionLabel.Text = regDesk;
            // Replaces the designer's default currency text with the configured symbol.
            CurrencySymbolLabel.Text = SystemSettingBll.CurrencySymbol;
            SetPaymentPayForDropDownList();
            SetPaymentPayForVisibility();
            GetCostCenterId();
        }

        private void SetPaymentPayForVisibility()
        {
            // Membership mode locks the reason to one fixed entry and shows only the debt grid.
            // Every other status leaves the reason free and shows only the items grid.
            if (status == 1) //عضویت
            {
                // find "حق عضویت" in combobox and admit it as selected row
                if (PaymentPayForDropDownList.Items.Any())
                {
                    // When the list has no items this whole block is skipped and neither grid is
                    // hidden or loaded.
                    PaymentPayForDropDownList.ReadOnly = true;
                    // FindStringExact returns -1 when no item text matches exactly, which the next
                    // branch treats as a setup error.
                    var foundIndex = PaymentPayForDropDownList.FindStringExact(status == 1 ? "حق عضویت" : "");
                    if (foundIndex < 0)
                    {
                        // The selection is cleared and errorOcurred is set, so Load closes the
                        // form once it is shown.
                        PaymentPayForDropDownList.SelectedIndex = -1;
                        CommonUtile.ShowMessageBox(2, 1, "در فراخوانی دریافت حق عضویت خطایی رخ داده است. ", CommonBll.Error);
                        errorOcurred = 1;
                    }
                    else
                    {
                        PaymentPayForDropDownList.SelectedIndex = foundIndex;
                        // Debts are loaded only after the reason is found. Then the sharing-plan
                        // box, the Add button and the items grid are hidden, so the debt grid
                        // fills the panel alone.
                        FillMembershipPaymentGrid();
                        SharingPlanCheckBox.Visible = false;
                        SharingPlanLabel.Visible = false;
                        AddPaymentButton.Visible = false;
                        PaymentsGridView.Visible = false;
                        MemberShipPaymentGridView.Dock = DockStyle.Fill;
                        PaymentPayForDropDownList.Enabled = false;
                    }
                }
            }
            else
            {
                // The debt grid is hidden and unbound so only the items grid is shown, and the
                // reason list stays selectable.
                SharingPlanCheckBox.Visible = true;
                SharingPlanLabel.Visible = true;
                AddPaymentButton.Visible = true;
                PaymentsGridView.Visible = true;
                PaymentsGridView.Dock = DockStyle.Fill;
                MemberShipPaymentGridView.Visible = false;
                MemberShipPaymentGridView.DataSource = null;
                PaymentPayForDropDownList.Enabled = true;
            }
        }

        private void SetPaymentPayForDropDownList()
        {
            // Fill Account Name combo box
            AccountHeaddingBll.FillDroupDownAccountNamesList(PaymentPayForDropDownList, status);
            // Subscribed after the list is filled, so selection changes made during filling do not
            // reach the handler.
            PaymentPayForDropDownList.SelectedIndexChanged += PaymentPayForDropDownList_SelectedIndexChanged;
            PaymentPayForDropDownList.SelectedIndex = -1;
            if (status == 1) //عضویت
            {
                // find "عضویت" in combobox and admit it as selected row for عضویت
                PaymentPayForDropDownList.SelectedIndex =
                    PaymentPayForDropDownList.FindStringExact(StringHelper.PersianNormalize("حق عضویت"));
            }
            // This last assignment decides the final selection: the list ends on its first item
            // whatever the status 1 search above found. SetPaymentPayForVisibility searches again
            // afterwards.
            PaymentPayForDropDownList.SelectedIndex = 0;
        }

        private void LoadMembershipFromDb()
        {
            // Takes the first returned record; when there is none, every field keeps its current
            // value.
            EditMemberShip model = new MemberShipPaymentBll().LoadMemberShipFromDbById(memberShipPaymentId)
                .FirstOrDefault();
            if (model != null)
            {
                savedChequeId = model.ChequeID;
                PaymentDateDateTimePicker.Value = model.PaymentDate;
                SumPaymentAmountTextBox.Text = CommonUtile.AttachCamma(model.PaymentAmount.ToString());
                // Rebuilds the gross amount from its parts, the reverse of how the payable total
                // is derived. For example, paid 800, discount 100 and cost 100 give 1000. Setting
                // this text raises PaymentAmountTextBox_TextChanged, which recomputes the discount
                // and other cost from the current controls.
                PaymentAmountTextBox.Text = CommonUtile.AttachCamma((model.PaymentAmount + model.DiscountAmount + model.CostAmount).ToString("G29"));
                // A change in the check runs calculateOtherCostCheckBox_CheckStateChanged, which
                // recomputes the label and the payable total. The next line then writes the stored
                // cost back into the label.
                calculateOtherCostCheckBox.Checked = model.CostAmount > 0;
                otherCostLabel.Text = CommonUtile.AttachCamma(model.CostAmount.ToString());
                DiscountMoneyTextBox.Text = CommonUtile.AttachCamma(model.DiscountAmount.ToString());

                MemberShipPaymentDescriptionTextBox.Text = model.Description;
                DiscountDescriptionTextBox.Text = model.DiscountExplanation;
                DiscountPercentTextBox.Text = model.DiscountPercentAmount.ToString();
                // IsPercent is used directly as the list index, 0 for percent and 1 for money.
                // Selecting it enables the matching discount box through
                // DiscountKindDropDownList_SelectedIndexChanged.
                DiscountKindDropDownList.SelectedIndex = model.IsPercent;
            }
        }

        private void PaymentPayForDropDownList_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
        }

        #endregion

        #region Methods

        private void FillMembershipPaymentGrid()
        {
            // BeginUpdate and EndUpdate bracket the rebinding so the grid redraws once instead of
            // once per row change.
            MemberShipPaymentGridView.TableElement.BeginUpdate();
            MemberShipPaymentGridView.DataSource = new MemberShipPaymentBll().GetPayableDebts(businessLicenseId);
            MemberShipPaymentGridView.TableElement.EndUpdate();
        }

        private void CalculateSumGridDebtColumn()
        {
            // Totals the remaining debt (PaymentColumn) of every checked row and collects their
            // years for the description.
            decimal amount = 0;
            var yearDate = "";
            MemberShipPaymentDescriptionTextBox.Text = "";
            for (int i = 0; i < MemberShipPaymentGridView.RowCount; i++)
            {
                if (Convert.ToBoolean(MemberShipPaymentGridView.Rows[i].Cells["SelectedColumn"].Value) == true)
                {
                    var year = MemberShipPaymentGridView.Rows[i].Cells["YearColumn"].Value.ToString();
                    var desc = year.Replace(" ", "");
                    var des2 = MemberShipPaymentDescriptionTextBox.Text.Replace(" ", "");
                    // The description was cleared just above, so des2 is empty and this check only
                    // skips rows whose year text is blank. Every other checked year is appended,
                    // so years A then B give "A,B".
                    if (!des2.Contains(desc))
                    {
                        yearDate = string.IsNullOrEmpty(yearDate) ? year : yearDate + "," + year;                        
                    }


                    amount += Convert.ToDecimal(MemberShipPaymentGridView.Rows[i].Cells["PaymentColumn"].Value);
                }
            }

            // When nothing is checked the sum is 0 and the typed amount is kept. A non-zero sum
            // replaces both the amount and the payable text, and the amount change raises
            // PaymentAmountTextBox_TextChanged.
            if (amount != 0)
            {
                PaymentAmountTextBox.Text = amount.ToString("G29");
                SumPaymentAmountTextBox.Text = PaymentAmountTextBox.Text;
            }

            // Recomputes the discount against the amount just written, then rewrites the
            // description only when at least one year was collected.
            CalculateDiscount(PaymentAmountTextBox);
            if (!string.IsNullOrEmpty(yearDate))
                MemberShipPaymentDescriptionTextBox.Text = "عضویت دوره های " + yearDate;
        }

        private void CalculateDiscount(object sender)
        {
            // The sender can be any of the three amount or discount boxes. An empty sender resets
            // both discounts and copies the empty text into the payable box.
            if (string.IsNullOrEmpty(((RadTextBox)sender).Text))
            {
                DiscountMoneyTextBox.Text = "0";
                DiscountPercentTextBox.Text = "0";
                SumPaymentAmountTextBox.Text = (sender as RadTextBox).Text;
                return;
            }

            // A zero amount returns here and leaves every dependent field as it was.
            var val = CommonUtile.MyStrToDecimal(PaymentAmountTextBox.Text);
            if (val == 0)
                return;

            // The enabled box decides the direction. With percent enabled, money is derived from
            // the percent; with money enabled, the percent is derived from the money. Example:
            // amount 1000 at 15 percent gives a discount of 150 and a payable of 850 minus the
            // other cost.
            if (DiscountPercentTextBox.Enabled) //درصد
            {
                DiscountMoneyTextBox.Text = CommonUtile.AttachCamma(((CommonUtile.MyStrToDecimal(PaymentAmountTextBox.Text) * CommonUtile.MyStrToDecimal(DiscountPercentTextBox.Text)) / 100).ToString("G29"));
                // Convert.ToDecimal parses with the current culture, which accepts group
                // separators, so the comma-formatted discount and cost texts still parse.
                SumPaymentAmountTextBox.Text = (CommonUtile.MyStrToDecimal(PaymentAmountTextBox.Text) - Convert.ToDecimal(DiscountMoneyTextBox.Text) - Convert.ToDecimal(otherCostLabel.Text)).ToString("G29");
            }
            else if (DiscountMoneyTextBox.Enabled) //مبلغ
            {
                decimal percent = 0;
                if (CommonUtile.MyStrToDecimal(PaymentAmountTextBox.Text) > 0)
                {
                    // Example: a money discount of 250 on 1000 gives 25 percent.
                    percent = CommonUtile.MyStrToDecimal(DiscountMoneyTextBox.Text) * 100 / CommonUtile.MyStrToDecimal(PaymentAmountTextBox.Text);

                    // Over 100 percent means the discount exceeds the amount. Focus moves to the
                    // money box, a balloon is shown, both discounts reset to 0, and the method
                    // returns before the payable total is recomputed.
                    if (percent > 100)
                    {
                        ActiveControl = DiscountMoneyTextBox;
                        CommonUtile.ShowBallon(DiscountMoneyTextBox, "مبلغ تخفیف صحیح نمی باشد", ToolTipIcon.Error);
                        DiscountMoneyTextBox.Text = "0";
                        DiscountPercentTextBox.Text = "0";

                        return;
                    }
                }

                try
                {
                    // The percent is first cut to two decimals through text and then shown as a
                    // whole number: 33.333 becomes 33.33 and then "33". A failure here is
                    // swallowed, so the percent box keeps its previous text.
                    percent = CommonUtile.MyStrToDecimal(String.Format("{0:0.00}", percent));
                    DiscountPercentTextBox.Text = percent.ToString("F0", CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                }

                // The payable total is the gross amount minus the money discount minus the other
                // cost, for example 1000 - 250 - 0 = 750.
                SumPaymentAmountTextBox.Text = (CommonUtile.MyStrToDecimal(PaymentAmountTextBox.Text) - Convert.ToDecimal(DiscountMoneyTextBox.Text) - Convert.ToDecimal(otherCostLabel.Text)).ToString("G29");
            }

            // Ends by running the other-cost handler, so the other cost and the payable total
            // always reflect the discount just computed.
            calculateOtherCostCheckBox_CheckStateChanged(calculateOtherCostCheckBox, EventArgs.Empty);
        }

        /// <summary>
        /// Validate empty feilds for inter a row of gridview
        /// </summary>
        /// <returns></returns>
        private bool ValidateEmptyFeildsInInsert()
        {
            // Checks used by the Add button: a non-zero amount and a chosen date. On failure,
            // focus moves to the offending control and a balloon is shown there.
            if (CommonUtile.MyStrToDecimal(PaymentAmountTextBox.Text) == 0)
            {
                ActiveControl = PaymentAmountTextBox;
                CommonUtile.ShowBallon(PaymentAmountTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return false;
            }

            if (PaymentDateDateTimePicker.NullableValue == null)
            {
                ActiveControl = PaymentDateDateTimePicker;
                CommonUtile.ShowBallon(PaymentDateDateTimePicker, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validate Empty Feilds for submit
        /// </summary>
        /// <returns></returns>
        private bool ValidateEmptyFeilds()
        {
            // Statuses other than 0 require a payable total and an amount. The only exception is
            // the full-discount case (payable 0 and exactly 100 percent), which Submit routes to
            // SavePaymentWithWholeDiscount.
            if (status != 0)
            {
                if (CommonUtile.MyStrToDecimal(SumPaymentAmountTextBox.Text) != 0 ||
                    CommonUtile.MyStrToDecimal(DiscountPercentTextBox.Text) != 100)
                {
                    if (string.IsNullOrWhiteSpace(SumPaymentAmountTextBox.Text) || SumPaymentAmountTextBox.Text == "0")
                    {
                        ActiveControl = SumPaymentAmountTextBox;
                        CommonUtile.ShowBallon(SumPaymentAmountTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                        return false;
                    }

                    if (CommonUtile.MyStrToDecimal(PaymentAmountTextBox.Text) == 0)
                    {
                        ActiveControl = PaymentAmountTextBox;
                        CommonUtile.ShowBallon(PaymentAmountTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                        return false;
                    }
                }
            }

            // In items mode the amount box must be back at zero at submit time, because Submit
            // totals only the grid rows and ignores a typed amount that was never added.
            if (AddPaymentButton.Visible)
            {
                if (CommonUtile.MyStrToDecimal(PaymentAmountTextBox.Text) > 0)
                {
                    ActiveControl = PaymentAmountTextBox;
                    CommonUtile.ShowBallon(PaymentAmountTextBox, "لطفا ابتدا مبلغ پرداختی را صفر نمایید",
                        ToolTipIcon.Error);
                    return false;
                }
            }


            if (PaymentDateDateTimePicker.NullableValue == null)
            {
                ActiveControl = PaymentDateDateTimePicker;
                CommonUtile.ShowBallon(PaymentDateDateTimePicker, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return false;
            }

            // Any money discount above zero needs a discount description.
            if (Convert.ToDecimal(DiscountMoneyTextBox.Text) > 0 && DiscountDescriptionTextBox.Text.Trim() == "")
            {
                ActiveControl = DiscountDescriptionTextBox;
                CommonUtile.ShowBallon(DiscountDescriptionTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sums the remaining debt of every checked row except the last one in row order. Example:
        /// checked debts 100, 200 and 300 sum to 300. Submit calls this only after confirming that
        /// at least one row is checked.
        /// </summary>
        private decimal GetSelectedSum()
        {
            decimal selectSum = 0;
            List<GridViewRowInfo> selectedList = MemberShipPaymentGridView.Rows
                .Where(ms => ms.Cells["SelectedColumn"].Value != null &&
                             (bool)ms.Cells["SelectedColumn"].Value == true).ToList();
            // Dropping the last checked row means Submit accepts an amount that reaches into that
            // row without fully covering it.
            selectedList.RemoveAt(selectedList.Count - 1);
            if (selectedList.Any())
                selectSum = selectedList.Sum(r => (decimal)r.Cells["PaymentColumn"].Value);

            return selectSum;
        }

        #endregion

        #region Child gridview Event

        /// <summary>
        /// RowIndexLabel holds the 1-based grid row being edited, set by a double-click, or 0 when
        /// a new row should be appended.
        /// </summary>
        private void AddPaymentButton_Click(object sender, EventArgs e)
        {
            if (!ValidateEmptyFeildsInInsert()) return;

            int rowIndex = CommonUtile.MyStrToInt(RowIndexLabel.Text);
            // Editing rewrites the row's reason, amount, discount and both descriptions in place.
            // Appending passes values in column order: an empty Line that CellFormatting fills
            // with the row number, and 0 as the item id of a row not yet saved.
            if (rowIndex > 0)
            {
                PaymentsGridView.Rows[rowIndex - 1].Cells["PaymentReasonLIdColumn"].Value =
                    CommonUtile.MyStrToInt(PaymentPayForDropDownList.SelectedValue);
                PaymentsGridView.Rows[rowIndex - 1].Cells["PaymentReasonColumn"].Value =
                    PaymentPayForDropDownList.SelectedItem.Text;
                PaymentsGridView.Rows[rowIndex - 1].Cells["AmountColumn"].Value = PaymentAmountTextBox.Text;
                PaymentsGridView.Rows[rowIndex - 1].Cells["DiscountAmountColumn"].Value = DiscountMoneyTextBox.Text;
                PaymentsGridView.Rows[rowIndex - 1].Cells["DiscountDescColumn"].Value = DiscountDescriptionTextBox.Text;
                PaymentsGridView.Rows[rowIndex - 1].Cells["DescColumn"].Value = MemberShipPaymentDescriptionTextBox.Text;
            }
            else
                PaymentsGridView.Rows.Add("", PaymentPayForDropDownList.SelectedValue,
                    PaymentPayForDropDownList.SelectedItem.Text, PaymentAmountTextBox.Text, DiscountMoneyTextBox.Text,
                    DiscountDescriptionTextBox.Text, SumPaymentAmountTextBox.Text,
                    MemberShipPaymentDescriptionTextBox.Text, 0);

            // Resetting RowIndexLabel to 0 makes the next Add append a row instead of overwriting
            // the one just edited.
            ClearViwes();
        }

        private void ClearViwes()
        {
            // Each assignment raises that box's TextChanged handler, so the dependent fields
            // recompute as the boxes are cleared.
            PaymentAmountTextBox.Text = "0";
            DiscountMoneyTextBox.Text = "0";
            DiscountDescriptionTextBox.Text = "";
            SumPaymentAmountTextBox.Text = "0";
            MemberShipPaymentDescriptionTextBox.Text = "";
            RowIndexLabel.Text = "0";
        }

        #endregion

        #region Member Grid

        private void MasterTemplate_CellClick(object sender, GridViewCellEventArgs e)
        {
            // Header clicks (row -1) and every column other than the checkbox at index 1 are
            // ignored.
            if (e.RowIndex == -1)
                return;

            if (e.ColumnIndex != 1)
                return;

            if (Convert.ToBoolean(e.Row.Cells["SelectedColumn"].Value) == true)
            {
                // Unchecking a period also unchecks every later row.
                for (int i = e.RowIndex; i < MemberShipPaymentGridView.RowCount; i++)
                {
                    // Each row gets its own BeginUpdate and EndUpdate pair, so the grid refreshes
                    // once per cleared row.
                    MemberShipPaymentGridView.TableElement.BeginUpdate();
                    MemberShipPaymentGridView.Rows[i].Cells["SelectedColumn"].Value = false;
                    MemberShipPaymentGridView.TableElement.EndUpdate();
                }

                // Recomputes the amount and description from the rows still checked.
                CalculateSumGridDebtColumn();
            }
        }

        /// <summary>
        /// Builds the description from one row's year. yearDate starts empty, so the result is that
        /// year alone, or the prefix with nothing after it when the current text already contains
        /// the year.
        /// </summary>
        private void SetDescription(int rowIndex)
        {
            var yearDate = "";
            var year = MemberShipPaymentGridView.Rows[rowIndex].Cells["YearColumn"].Value.ToString();
            var desc = year.Replace(" ", "");
            var des2 = MemberShipPaymentDescriptionTextBox.Text.Replace(" ", "");
            if (!des2.Contains(desc))
            {
                yearDate = string.IsNullOrEmpty(yearDate) ? year : yearDate + "," + year;
            }

            if (!string.IsNullOrEmpty(year))
                MemberShipPaymentDescriptionTextBox.Text = "عضویت دوره های " + yearDate;
        }

        private void MemberShipPaymentDetailsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Applies only to a new payment that already has a saved cheque. Answer 2 to the
            // warning returns without deleting anything and lets the close go on. A failed delete
            // cancels the close and shows a balloon.
            if (memberShipPaymentId == 0 && savedChequeId > 0)
            {
                var msg =
                    @"با انصراف از این فرم، مشخصات چک ثبت شده حذف خواهد شد." + Environment.NewLine +
                    @"آیا مایل به ادامه کار هستید؟";
                if (CommonUtile.ShowMessageBox(4, 2, msg, CommonBll.Warning) == 2)
                    return;

                if (!new ChequeDal().ChequeDelete(savedChequeId, CommonBll.GuildId))
                {
                    var errorMessage = "درانجام حذف چک خطایی رخ داده است";
                    CommonUtile.ShowBallon(CancelButton, errorMessage, ToolTipIcon.Error);
                    e.Cancel = true;
                }
            }
        }

        private void MemberShipPaymentDetailsForm_Load(object sender, EventArgs e)
        {
            // The form icon is taken from the running executable.
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            new TelerikDateTimePickerCustomization().CustomizeTelerikDatePicker(PaymentDateDateTimePicker);

            // A new payment gets today's date and the percent kind. Every debt checkbox is set to
            // false, so later Convert.ToBoolean reads see false rather than an unset cell.
            if (memberShipPaymentId == 0) // add new 
            {
                Text = status == 0 ? @"دریافت جدید" : @"دریافت حق عضویت جدید";
                PaymentDateDateTimePicker.Value = DateTime.Now;
                DiscountKindDropDownList.SelectedIndex = 0;
                foreach (GridViewRowInfo row in MemberShipPaymentGridView.Rows)
                    row.Cells["SelectedColumn"].Value = false;
            }
            else // edit
            {
                Text = status == 0 ? @"ویرایش دریافت وجه" : @"ویرایش دریافت حق عضویت ";
                // Edit mode first selects the money kind. For statuses other than 0,
                // LoadMembershipFromDb then sets the kind again from the stored IsPercent.
                DiscountKindDropDownList.SelectedIndex = 1;
                if (status != 0)
                    LoadMembershipFromDb();
                else
                    PaymentDateDateTimePicker.Value = savedDate;
            }

            // Runs after the branch above, so in status 0 it overrides the kind choice and
            // disables the discount controls.
            MakeVisibility();
            if (status != 1)
            {
                FillGrid();
                // Share-plan state is read for every status except 1, including new payments with
                // id 0.
                isSharePlan = new MemberShipPaymentDal().GetMemberShipPaymentSharePlan(memberShipPaymentId);
                SharingPlanCheckBox.Checked = isSharePlan >= 1;
            }

            // Closing happens here rather than in the constructor, after the error box from
            // SetPaymentPayForVisibility has already been shown.
            if (errorOcurred == 1)
                Close();
        }

        private void SubmitButton_Click(object sender, EventArgs e)
        {
            // Checks run in this order: active year, date inside the financial period, empty
            // fields, grid rows present, at least one checked row with an amount that matches, and
            // the date against the financial date. Then comes the full-discount save or the
            // payment dialog.
            if (!CommonUtile.CanEditCozOfYearNotActive())
                return;

            if (!CommonUtile.IsDateInFinancialDate(PaymentDateDateTimePicker.Value))
                return;


            // Validate empty feilds for submit button
            if (!ValidateEmptyFeilds())
            {
                return;
            }

            // The reason text picks the grid: the fixed membership text needs the debt grid, and
            // any other reason needs the items grid.
            if (PaymentPayForDropDownList.SelectedItem.Text == "حق عضویت" && MemberShipPaymentGridView.RowCount == 0)
            {
                ActiveControl = MemberShipPaymentGridView;
                CommonUtile.ShowBallon(MemberShipPaymentGridView, CommonBll.ErrRowValue, ToolTipIcon.Error);
                return;
            }

            if (PaymentPayForDropDownList.SelectedItem.Text != "حق عضویت" && PaymentsGridView.RowCount == 0)
            {
                ActiveControl = PaymentsGridView;
                CommonUtile.ShowBallon(PaymentsGridView, CommonBll.ErrNoRowValue, ToolTipIcon.Error);
                return;
            }


            if (PaymentPayForDropDownList.SelectedItem.Text == "حق عضویت")
            {
                if (!MemberShipPaymentGridView.Rows.Where(ms =>
                    ms.Cells["SelectedColumn"].Value != null && (bool)ms.Cells["SelectedColumn"].Value == true).ToList()
                    .Any())
                {
                    ActiveControl = MemberShipPaymentGridView;
                    CommonUtile.ShowBallon(MemberShipPaymentGridView, "حداقل یک ردیف را انتخاب نمایید",
                        ToolTipIcon.Error);
                    return;
                }

                // The entered amount must exceed the total of all checked rows except the last.
                // Example: checked rows 100 and 200 need an amount above 100.
                if (Convert.ToDecimal(PaymentAmountTextBox.Text) <= GetSelectedSum())
                {
                    ActiveControl = PaymentAmountTextBox;
                    CommonUtile.ShowBallon(SubmitButton,
                        "مبلغ وارده با جمع مبلغ ستون های انتخابی همخوانی ندارد", ToolTipIcon.Error);
                    return;
                }
            }


            if (!CommonUtile.CompareDateByFinancialDate(PaymentDateDateTimePicker))
                return;

            // A fully discounted payment is saved here without opening the payment dialog; success
            // closes the form.
            if (CommonUtile.MyStrToDecimal(SumPaymentAmountTextBox.Text) == 0 &&
                CommonUtile.MyStrToDecimal(DiscountPercentTextBox.Text) == 100)
            {
                if (!SavePaymentWithWholeDiscount())
                {
                    CommonUtile.ShowBallon(SubmitButton, CommonBll.UnSuccessfulMessage, ToolTipIcon.Error);
                }
                else
                {
                    CommonUtile.ShowMessageBox(3, 1, CommonBll.SuccessfulMessage, CommonBll.Attention);
                    Close();
                }

                return;
            }

            try
            {
                List<GridViewRowInfo> lst;

                decimal sumPayment = 0;
                if (PaymentPayForDropDownList.SelectedItem.Text == "حق عضویت")
                {
                    // Membership mode passes every debt row, checked or not, with the payable
                    // total. Items mode passes every item row and sums their gross AmountColumn
                    // values, which may be comma-formatted text from Add.
                    lst = MemberShipPaymentGridView.Rows.ToList();
                    sumPayment = Convert.ToDecimal(SumPaymentAmountTextBox.Text);
                }
                else
                {
                    lst = PaymentsGridView.Rows.ToList();
                    sumPayment = PaymentsGridView.Rows.Sum(p => Convert.ToDecimal(p.Cells["AmountColumn"].Value));
                }

                string description = MemberShipPaymentDescriptionTextBox.Text;


                // SharingPlan is forced off in status 1, and JustOneMethodForPay is true for every
                // reason except membership.
                PaymentMethod model = new PaymentMethod()
                {
                    BusinessLicenseId = businessLicenseId,
                    PaymentAmount = sumPayment,
                    PaymentDate = PaymentDateDateTimePicker.Value,
                    PaymentFor = (int)PaymentPayForDropDownList.SelectedValue,
                    Description = description,
                    DiscountAmount = Convert.ToDecimal(DiscountMoneyTextBox.Text),
                    DiscountPercentAmount = Convert.ToDecimal(DiscountPercentTextBox.Text),
                    IsPercent = DiscountKindDropDownList.SelectedIndex,
                    DiscountExplanation = DiscountDescriptionTextBox.Text,
                    PaymentReason = PaymentPayForDropDownList.SelectedItem.Text,
                    Payments = lst,
                    Status = PaymentPayForDropDownList.SelectedItem.Text,
                    MemberShipPaymentId = memberShipPaymentId,
                    SavedChequeId = savedChequeId,
                    JustOneMethodForPay = (PaymentPayForDropDownList.SelectedItem.Text != "حق عضویت"),
                    SharingPlan = status != 1 && SharingPlanCheckBox.IsChecked,
                    CostAmount = Convert.ToDecimal(otherCostLabel.Text)
                };


                PaymentMethodForm paymentMethodForm = new PaymentMethodForm(model);
                // The dialog is modal. Only an OK result runs the pending row deletion and closes
                // this form; any other result leaves it open for changes.
                paymentMethodForm.ShowDialog();

                if (paymentMethodForm.DialogResult == DialogResult.OK)
                {
                    if (!string.IsNullOrEmpty(rowDeletedIds))
                        new MemberShipPaymentBll().DeletePaymentRow(rowDeletedIds);

                    Close();
                }
            }
            catch (Exception exception)
            {
                // Any exception from building the model or from the dialog appears as a balloon on
                // the Save button, and the form stays open.
                CommonUtile.ShowBallon(SubmitButton, exception.Message, ToolTipIcon.Error);
            }
        }

        /// <summary>
        /// Saves a 100 percent discount directly. The checked debts must add up exactly to the
        /// entered amount; otherwise a warning is shown and false returned.
        /// </summary>
        private bool SavePaymentWithWholeDiscount()
        {
            decimal sumChecked = 0;
            for (int i = 0; i < MemberShipPaymentGridView.RowCount; i++)
            {
                if (Convert.ToBoolean(MemberShipPaymentGridView.Rows[i].Cells["SelectedColumn"].Value) == true)
                    sumChecked += Convert.ToDecimal(MemberShipPaymentGridView.Rows[i].Cells["PaymentColumn"].Value);
            }

            if (sumChecked != CommonUtile.MyStrToDecimal(PaymentAmountTextBox.Text))
            {
                var msgDiscount = "تخفیف کامل می باشد،" + Environment.NewLine +
                                  "مبلغ ردیف(های) انتخاب شده، با مبلغ وارده همخوانی ندارد.";
                CommonUtile.ShowMessageBox(2, 1, msgDiscount, CommonBll.Warning);
                return false;
            }

            var operation = "";
            var info = "";
            var bll = new MemberShipPaymentBll();
            // Id 0 inserts and any other id edits. In both cases a pipe-joined copy of the
            // arguments goes to Audit.Log.
            if (memberShipPaymentId == 0)
            {
                operation = "ذخیره";
                info = CommonBll.GuildId + "|" + businessLicenseId + "|0|0|حق عضویت|" + "|" + "|" + "|" +
                       PaymentDateDateTimePicker.Value + "|" +
                       StringHelper.PersianNormalize(MemberShipPaymentDescriptionTextBox.Text) + "|" +
                       CommonBll.LookUpConfirmationExpectInt + "|" + CommonBll.CurrentUserId + "|" +
                       CommonUtile.MyStrToDecimal(DiscountMoneyTextBox.Text) + "|" + DiscountDescriptionTextBox.Text;
                  // The returned id replaces the field. A non-positive id makes the check after
                  // the insert return false before any items are written.
                  memberShipPaymentId= bll.AddMemberShipPayment(CommonBll.GuildId, businessLicenseId, 0, 0,
                      ((int)PaymentPayForDropDownList.SelectedValue), null, null,"",
                    PaymentDateDateTimePicker.Value, StringHelper.PersianNormalize(MemberShipPaymentDescriptionTextBox.Text),
                    CommonBll.LookUpConfirmationExpectInt, CommonBll.CurrentUserId, CommonUtile.MyStrToDecimal(DiscountMoneyTextBox.Text), DiscountDescriptionTextBox.Text, DiscountKindDropDownList.SelectedIndex,
                    CommonUtile.MyStrToDecimal(DiscountPercentTextBox.Text),
                        CommonUtile.MyStrToDecimal(otherCostLabel.Text), costCenterID);

                Audit.Log(operation, "MemberShipPayment", memberShipPaymentId, info, DateTime.Now, nameof(MemberShipPaymentForm));
            }
            else
            {
                operation = "ویرایش";
                info = memberShipPaymentId + "|" + CommonBll.GuildId + "|" + businessLicenseId + "|0|0|حق عضویت|" + "|" + "|" + "|" + PaymentDateDateTimePicker.Value + "|" +
                    StringHelper.PersianNormalize(MemberShipPaymentDescriptionTextBox.Text) + "|" +
                    CommonBll.LookUpConfirmationExpectInt + "|" + CommonBll.CurrentUserId + "|" +
                    CommonUtile.MyStrToDecimal(DiscountMoneyTextBox.Text) + "|" + DiscountDescriptionTextBox.Text;

                // The edit keeps the existing id and sends the same arguments as the insert.
                bll.EditMemberShipPayment(CommonBll.GuildId, memberShipPaymentId,
                    businessLicenseId, 0, 0, ((int)PaymentPayForDropDownList.SelectedValue), null, null, "",
                    PaymentDateDateTimePicker.Value,
                    StringHelper.PersianNormalize(MemberShipPaymentDescriptionTextBox.Text),
                    CommonBll.LookUpConfirmationExpectInt, CommonBll.CurrentUserId,
                    CommonUtile.MyStrToDecimal(DiscountMoneyTextBox.Text), DiscountDescriptionTextBox.Text,
                    DiscountKindDropDownList.SelectedIndex,
                    CommonUtile.MyStrToDecimal(DiscountPercentTextBox.Text),
                    CommonUtile.MyStrToDecimal(otherCostLabel.Text), costCenterID);

                Audit.Log(operation, "MemberShipPayment", memberShipPaymentId, info, DateTime.Now,
                    nameof(MemberShipPaymentForm));
            }

            if (memberShipPaymentId > 0)
            {
                // When a cheque is linked, the payment's existing items for that cheque are
                // deleted before the items below are added again.
                if (savedChequeId > 0)
                    new MemberShipPaymentBll().DeleteMemberShipItems(memberShipPaymentId, savedChequeId);
            }
            else
                return false;

            // All rows are read, and unchecked ones are skipped inside the loop.
            var listItems = MemberShipPaymentGridView.Rows.ToList();
            var balanceDue = CommonUtile.MyStrToDecimal(PaymentAmountTextBox.Text);
            var paymentMethod = PaymentPayForDropDownList.SelectedValue.ToString();
            decimal debt, calcValue;
            string description, membershipDebtIds;
            int id;
            // Distributes the entered amount over the checked grid rows in display order: each row takes
            // the smaller of its fee and what remains, and rows reached after the balance hits
            // zero get no item. Example: amount 250 over rows 100, 200 yields items of 100 and
            // 150.
            for (int i = 0; i < listItems.Count; i++)
            {
                if (!Convert.ToBoolean(listItems[i].Cells["SelectedColumn"].Value))
                    continue;
                if (balanceDue > (decimal)listItems[i].Cells["PaymentColumn"].Value)
                    calcValue = (decimal)listItems[i].Cells["PaymentColumn"].Value;
                else
                    calcValue = balanceDue;
                description = "پرداخت حق عضویت »" + listItems[i].Cells["FullMemberShipColumn"].Value;
                // The cast requires the hidden debt id cell to hold a boxed int.
                id = (int)listItems[i].Cells["MembershipDebtIdColumn"].Value;
                debt = 0;
                membershipDebtIds = "";
                if (calcValue != 0)
                {
                    info = CommonBll.GuildId + "|" + memberShipPaymentId + "|" + id + "|" + calcValue + "|" +
                           ((int)PaymentPayForDropDownList.SelectedValue) + "|" + description + "|" +
                           debt + "|" + membershipDebtIds;
                    var itemId = bll.AddMemberShipPaymentItem(CommonBll.GuildId, memberShipPaymentId, id, calcValue,
                         (int)PaymentPayForDropDownList.SelectedValue, description,
                         debt, membershipDebtIds);

                    Audit.Log(operation, "MemberShipPaymentItem", itemId, info, DateTime.Now, nameof(MemberShipPaymentForm));
                }

                // The balance falls by what this row took, so it reaches 0 once the amount is used
                // up.
                balanceDue = balanceDue - calcValue;
            }

            // Runs after all items are written and uses the selected reason value as text. A false
            // result stops before the status update.
            if (!new MemberShipPaymentDal().AchForBussinessLicenseByLookUpValue(CommonBll.GuildId, businessLicenseId, paymentMethod))
                return false;

            
            // The status update's result becomes the method's result, which Submit uses to pick
            // the success or failure message.
            var res =new MemberShipPaymentDal().UpdateMemebershipStatus( memberShipPaymentId);
            return res;
        }

        private void radLabel3_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region Button Event

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so cancelling a new payment with a saved cheque still goes
            // through the cheque prompt.
            Close();
        }

        #endregion

        #region Telerik Event

        private void DropDownList_VisualListItemFormatting(object sender, VisualItemFormattingEventArgs args)
        {
            // Sets the font of every list item as it is drawn, for both drop-down lists that share
            // this handler.
            args.VisualItem.Font = new Font("IRANSans", 10.0F);
        }

        private void MemberShipPaymentGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Fee and remaining-debt cells are shown with thousands separators. The cast requires
            // those cells to hold decimal values.
            CommonUtile.MakeFullRowSelect(e);

            if (e.Column.Name == "MembershipFeeColumn" || e.Column.Name == "PaymentColumn")
            {
                e.CellElement.Text = CommonUtile.AttachCamma(((decimal)e.CellElement.Value).ToString("G29"));
            }

            // Fills the Line column with the display row number.
            CommonUtile.SetRowNumber(e);
        }

        private void MemberShipPaymentGridView_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            // Passes the sort change to the shared helper together with this grid.
            CommonUtile.GridViewSortChanged(MemberShipPaymentGridView, e);
        }

        private void DiscountKindDropDownList_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            // Only one discount box is editable at a time, and CalculateDiscount picks its
            // direction from which one is enabled.
            if (DiscountKindDropDownList.SelectedIndex == 0) //درصد
            {
                DiscountPercentTextBox.Enabled = true;
                DiscountMoneyTextBox.Enabled = false;
            }
            else //مبلغ
            {
                DiscountPercentTextBox.Enabled = false;
                DiscountMoneyTextBox.Enabled = true;
            }
        }

        private void AmountTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only characters char.IsNumber accepts, plus Backspace, get through; decimal points,
            // minus signs and separators are refused.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void MasterTemplate_CellValidated(object sender, CellValidatedEventArgs e)
        {
            // A validated cell edit recomputes the totals from the checked rows.
            CalculateSumGridDebtColumn();
        }

        private void PaymentAmountTextBox_TextChanged(object sender, EventArgs e)
        {
            // The amount is formatted with separators before the discount is recomputed against
            // it.
            CommonUtile.AttachCamma(PaymentAmountTextBox);
            CalculateDiscount(PaymentAmountTextBox);
        }

        private void MasterTemplate_CellValueChanged(object sender, GridViewCellEventArgs e)
        {
            // Only checkbox changes affect the totals; changes in other columns are ignored.
            if (e.Column.Name == "SelectedColumn")
                CalculateSumGridDebtColumn();
        }

        private void TextBoxFa_Enter(object sender, EventArgs e)
        {
            // Entering a description box switches the input language to Persian.
            CommonUtile.SetPersianLanguage();
        }

        private void DiscountTextBox_TextChanged(object sender, EventArgs e)
        {
            // An emptied percent box is reset to "0", and a value above 100 is rejected with a
            // balloon and reset to "0" before recomputing.
            if (string.IsNullOrEmpty(DiscountPercentTextBox.Text))
                DiscountPercentTextBox.Text = "0";

            if (CommonUtile.MyStrToDecimal(DiscountPercentTextBox.Text) > 100)
            {
                ActiveControl = DiscountPercentTextBox;
                CommonUtile.ShowBallon(DiscountPercentTextBox, "درصد تخفیف صحیح نمی باشد", ToolTipIcon.Error);
                DiscountPercentTextBox.Text = "0";
            }

            CalculateDiscount(sender);
        }

        private void DiscountMoneyTextBox_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(DiscountMoneyTextBox.Text))
                DiscountMoneyTextBox.Text = "0";

            // The discount is recomputed first and formatted afterwards. The payable total is then
            // rebuilt directly from the three fields, for example 1000 - 150 - 0 = 850.
            CalculateDiscount(sender);
            CommonUtile.AttachCamma(DiscountMoneyTextBox);

            SumPaymentAmountTextBox.Text = (Convert.ToDecimal(PaymentAmountTextBox.Text) - Convert.ToDecimal(DiscountMoneyTextBox.Text) - Convert.ToDecimal(otherCostLabel.Text)).ToString("G29");
        }

        private void MasterTemplate_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // Copies the current item row into the editor fields so the next Add overwrites it
            // instead of appending.
            int payReasonLookUpId =
                CommonUtile.MyStrToInt(PaymentsGridView.CurrentRow.Cells["PaymentReasonLIdColumn"].Value);
            decimal amount = CommonUtile.MyStrToDecimal(PaymentsGridView.CurrentRow.Cells["AmountColumn"].Value);
            decimal discountAmount =
                CommonUtile.MyStrToDecimal(PaymentsGridView.CurrentRow.Cells["DiscountAmountColumn"].Value);
            string discountDesc = PaymentsGridView.CurrentRow.Cells["DiscountDescColumn"].Value.ToString();
            string desc = PaymentsGridView.CurrentRow.Cells["DescColumn"].Value.ToString();
            // Stores the row index plus one, so 0 keeps meaning "no row being edited".
            RowIndexLabel.Text = (((GridCellElement)PaymentsGridView.CurrentCell).RowIndex + 1).ToString();

            // Setting the amount raises its change handler, which recomputes the discount and the
            // payable total.
            PaymentPayForDropDownList.SelectedValue = payReasonLookUpId;
            PaymentAmountTextBox.Text = CommonUtile.AttachCamma(amount.ToString());
            DiscountMoneyTextBox.Text = discountAmount.ToString();
            DiscountDescriptionTextBox.Text = discountDesc;
            MemberShipPaymentDescriptionTextBox.Text = desc;
        }

        /// <summary>
        /// Counts Enter presses on the date picker between tab-outs.
        /// </summary>
        private int countEnterOnFromDate = 0;

        private void PaymentDateDateTimePicker_KeyUp(object sender, KeyEventArgs e)
        {
            //Allow enter key to run like tab key

            if (e.KeyCode == Keys.Return)
            {
                // Each Enter moves left through the date parts. On the third press the count
                // passes 2, so Tab is also sent and the count resets to 0.
                countEnterOnFromDate++;
                SendKeys.Send("{Left}");

            }
            if (countEnterOnFromDate > 2)
            {
                SendKeys.Send("{Tab}");
                countEnterOnFromDate = 0;
            }
        }

        private void PaymentPayForDropDownList_KeyUp(object sender, KeyEventArgs e)
        {
            // Allow enter key to run like tab key
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{Tab}");
        }

        private void calculateOtherCostCheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            bool checkState = calculateOtherCostCheckBox.Checked;
            if (checkState)
            {
                // Other cost is worked out on the amount after discount: the first percent of it,
                // plus the second percent of the amount left after that first deduction. Example
                // with 1000, 10 and 20 percent: 1000 minus 100 is 900, 20 percent of 900 is 180,
                // other cost 100 plus 180 is 280.
                var amonut = CommonUtile.MyStrToDecimal(PaymentAmountTextBox.Text) -
                             CommonUtile.MyStrToDecimal(DiscountMoneyTextBox.Text);
                var eblaghi = (amonut * (decimal)CommonBll.EblaghPercent / 100);
                var amout1 = amonut - eblaghi;
                var etehadiyeAmount = amout1 * CommonUtile.MyStrToInt(CommonBll.EtehadiePercent) / 100;
                var amout2 = eblaghi + etehadiyeAmount;
                // The computed cost is shown with separators, and the line after the if-else
                // recomputes the payable total from it.
                otherCostLabel.Text = CommonUtile.AttachCamma(amout2.ToString());
            }
            else
                otherCostLabel.Text = "0";

            // Payable is the amount minus the discount minus the other cost, whichever branch ran:
            // unchecked gives 1000 - 100 - 0 = 900.
            SumPaymentAmountTextBox.Text = (Convert.ToDecimal(PaymentAmountTextBox.Text) - Convert.ToDecimal(DiscountMoneyTextBox.Text) - Convert.ToDecimal(otherCostLabel.Text)).ToString("G29");
        }

        private void PaymentAmountTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter moves on like Tab. The numeric-pad plus raises the amount only while MaxLength
            // leaves room for at least three more characters, and minus lowers it.
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{Tab}");
            else if (e.KeyCode == Keys.Add)
            {
                if (PaymentAmountTextBox.MaxLength >= PaymentAmountTextBox.TextLength + 3)
                    PaymentAmountTextBox.Text = CommonUtile.GetIncreaseValue(PaymentAmountTextBox.Text);
            }
            else if (e.KeyCode == Keys.Subtract)
            {
                PaymentAmountTextBox.Text = CommonUtile.GetDecreaseValue(PaymentAmountTextBox.Text);
            }
        }

        private void SumPaymentAmountTextBox_TextChanged(object sender, EventArgs e)
        {
            // Adds thousands separators to the payable text whenever it changes.
            CommonUtile.AttachCamma(SumPaymentAmountTextBox);
        }

        private void PaymentsGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Skipped in status 1, where this grid is hidden. Amounts go through MyStrToDecimal
            // because cells added by Add hold text rather than decimals.
            if (status == 1)
                return;
            CommonUtile.MakeFullRowSelect(e);
            if (e.Column.Name == "AmountColumn" || e.Column.Name == "DiscountAmountColumn" || e.Column.Name == "PayableColumn")
            {
                e.CellElement.Text = CommonUtile.AttachCamma(CommonUtile.MyStrToDecimal(e.CellElement.Value).ToString("G29"));
            }

            CommonUtile.SetRowNumber(e);
        }

        #endregion
    }
}
