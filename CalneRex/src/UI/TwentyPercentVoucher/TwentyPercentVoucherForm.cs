/*
 * A WinForms screen that totals income over a Shamsi month or a custom date range, shows 20
 * percent of it, and posts that amount as an accounting voucher. SetVariables turns the user's
 * period choice into the shared fromdate, toDate and dateStringDesc fields. LoadIncomeButton_Click
 * and UnionRepButton_Click read those fields, and the posting path reuses them through the voucher
 * description and the audit log. Posting runs in this order: permission and validity checks, a
 * yes/no confirmation, then a dialog that supplies the voucher number, date and type, then the DAL
 * insert, whose integer result picks the follow-up message. The amount posted is read back from
 * the text of TwentyPercentlabel, so Calc20Percent must have run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CalneRex.Common;
using CalneRex.DataModel;
using CalneRex.Dal;
using Telerik.WinControls.UI;
using DNTPersianUtils.Core;
using CalneRex.UI.AccountHeadding;
using CalneRex.Bll;
using CalneRex.UI.Vouchers;
using RestSharp.Validation;

namespace CalneRex.UI.TwentyPercentVoucher
{
    public partial class TwentyPercentVoucherForm : RadForm
    {
        /// <summary>
        /// Period text built by SetVariables, then reused both as the inserted voucher's
        /// description and inside the audit log entry.
        /// </summary>
        private string dateStringDesc;
        /// <summary>
        /// Set to 1 only when the confirmation dialog closes with OK, and SetVoucher stops while it
        /// is still 0.
        /// </summary>
        private int isDone = 0;
        private int voucherType;
        private string voucherId;
        private DateTime? voucherDateTime;
        private RadGroupBox GuildsGroupBox;
        private RadDateTimePicker ToDateTimePicker;
        private RadDateTimePicker FromDateTimePicker;
        private RadLabel SaerchByVoucherDateToLabel;
        private RadRadioButton DateRadioButton;
        private System.Windows.Forms.ComboBox MonthsDropDownList;
        private RadRadioButton MonthRadioButton;
        private System.Windows.Forms.Label Icomelabel;
        private System.Windows.Forms.Label IcomeCurrencylabel;
        private RadButton LoadIncomeButton;
        private System.Windows.Forms.Label TwentyPercentlabel;
        private System.Windows.Forms.Label TwentyPercentCurrencylabel;
        private System.Windows.Forms.Panel panel2;
        private RadButton VoucherActionButton4;
        private System.Windows.Forms.Label UnionRemainlabel;
        private System.Windows.Forms.Label UnionRemainCurrencylabel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private RadButton UnionRepButton;
        private System.Windows.Forms.Panel panel6;
        private RadButton ExitButton;
        private RadButton radButton2;
        private RadButton HelpBtn;
        private RadButton IncomeListButton;
        private System.Windows.Forms.Label IncomeCountlabel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel costCenterPanel;
        private RadDropDownList costCenterDropDownList;
        private RadLabel costCenterTitleLabel;
        /// <summary>
        /// Both bounds stay null until SetVariables succeeds. UnionRepButton_Click tests them to
        /// decide whether SetVariables must run first.
        /// </summary>
        private DateTime? fromdate = null;
        private DateTime? toDate = null;
        private IContainer components = null;
       
        public TwentyPercentVoucherForm()
        {

            // InitializeComponent has to run first, because every later call reads controls it
            // creates.
            InitializeComponent();
            SetDateFormat();
            CommonUtile.LoadMonths(MonthsDropDownList);
            SetShortcuts();
            GetCount();
            SetCostCenter();
        }

        private void SetCostCenter()
        {
            new CostCenterDal().SetCostCenterInForms(costCenterPanel, costCenterTitleLabel, costCenterDropDownList, null);
        }
        private void SetDateFormat()
        {
          RadDateTimePicker[] dtPicker = { FromDateTimePicker, ToDateTimePicker };
            CommonUtile.SetDateTimePickerFormat(dtPicker);
        }

        private void SetShortcuts()
        {
           
        }

        /// <summary>
        /// Fills fromdate, toDate and dateStringDesc from whichever radio button is checked, and
        /// returns false after warning the user when the input is invalid. If neither button is
        /// checked, the fields keep their previous values and the method still returns true.
        /// </summary>
        private Boolean SetVariables()
        {
            if (MonthRadioButton.IsChecked == true)
            {
               
                if (MonthsDropDownList.SelectedItem == null)
                {
                    CommonUtile.ShowBallon(
                       MonthsDropDownList, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                    return false;
                }
                // The month combo holds KeyValuePair<int,string> items, and the key is the month
                // number of the financial year.
                var pair = (KeyValuePair<int, string>)MonthsDropDownList.SelectedItem;
                var monthNo = pair.Key;
               
                var lastDay="";


                // Shamsi months 1 to 6 have 31 days and 7 to 11 have 30. Month 12, and any other
                // key, takes its last day from GetLastDayOfShamsiYear, because its length depends
                // on whether the year is a leap year.
                switch (monthNo)
                {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6: lastDay = "31";
                        break;
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                    case 11: lastDay = "30";
                        break;
                   default:
                        lastDay = CommonUtile.GetLastDayOfShamsiYear(CommonBll.FinancialYearName).ToString();
                        break;
                }


               

                // The range is built as Shamsi "year/month/day" text and converted to Gregorian.
                // For example, month 7 of financial year 1402 gives 1402/07/01 to 1402/07/30.
                fromdate = string.Format("{0}/{1}/01", CommonBll.FinancialYearName,
                                   CommonUtile.AddZero(2,monthNo.ToString())).ToGregorianDateTime();
                toDate = (string.Format("{0}/{1}/{2}", CommonBll.FinancialYearName,
                                   CommonUtile.AddZero(2,monthNo.ToString()),lastDay)).ToGregorianDateTime();


                // The same Shamsi bounds are kept as readable text for the voucher description.
                dateStringDesc = "  تاریخ " + string.Format("{0}/{1}/01", CommonBll.FinancialYearName,
                                        CommonUtile.AddZero(2,monthNo.ToString())) + " تا تاریخ " + string.Format("{0}/{1}/{2}", CommonBll.FinancialYearName,
                                        CommonUtile.AddZero(2,monthNo.ToString()),lastDay);

            }
            else if(DateRadioButton.IsChecked ==true)
            {
                if (!CommonUtile.CompareDate(this,FromDateTimePicker,ToDateTimePicker))
                    return false;
                // Only the date part of each picker is kept, and an empty picker leaves its bound
                // null.
                fromdate = FromDateTimePicker.NullableValue != null ? DateTime.Parse(FromDateTimePicker.Value.Date.ToString()) : (DateTime?) null;
                toDate = ToDateTimePicker.NullableValue != null
                    ? DateTime.Parse(ToDateTimePicker.Value.Date.ToString())
                    : (DateTime?) null;

                if (!CommonUtile.CompareDate(this, FromDateTimePicker, ToDateTimePicker))
                    return false;

                // Builds the description from the pickers' dates formatted as short Persian dates.
                dateStringDesc = "  تاریخ " + FromDateTimePicker.Value.Date.ToShortPersianDateString() + " تا تاریخ " + ToDateTimePicker.Value.Date.ToShortPersianDateString();
            }

            return true;
        }

        /// <summary>
        /// Shows how many incomes the count covers. A count of 0 shows the "all incomes" label
        /// instead of a number.
        /// </summary>
        private void GetCount()
        {
            var count = new AccountHeaddingBll().GetIncomeCount();
            IncomeCountlabel.Text = count == 0? "(تمام درآمدها)" : "(" + count + " درآمد)";
         
        }

        private void TwentyPercentVoucherForm_Load(object sender, EventArgs e)
        {

            // The form takes the icon of the running executable.
            this.Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);

            new TelerikDateTimePickerCustomization().CustomizeTelerikDatePicker(FromDateTimePicker);
            new TelerikDateTimePickerCustomization().CustomizeTelerikDatePicker(ToDateTimePicker);

            // Sets the initial picker values according to the financial period.
            CommonUtile.SetDateTimeCompnentByFinancialDate(FromDateTimePicker, ToDateTimePicker);
        }

        /// <summary>
        /// Handles both radio buttons, enabling only the inputs that belong to the checked mode.
        /// </summary>
        private void DateRadioButton_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (MonthRadioButton.IsChecked == true)
            {
                MonthsDropDownList.Enabled = true;
                FromDateTimePicker.Enabled = false;
                ToDateTimePicker.Enabled = false;
            }
            else if (DateRadioButton.IsChecked == true)
            {
                MonthsDropDownList.Enabled = false;
                FromDateTimePicker.Enabled = true;
                ToDateTimePicker.Enabled = true;
            }
        }

        /// <summary>
        /// Loads the income total for the chosen period and cost center, then refreshes the 20
        /// percent figure and the union account balance, in that order.
        /// </summary>
        private void LoadIncomeButton_Click(object sender, EventArgs e)
        {
            if (!SetVariables())
                return;
            var costId = 0;
            // When cost centers are enabled, a selection below 1 counts as no choice and stops the
            // load.
            if (CommonBll.HasCostCenter && CommonUtile.MyStrToInt(costCenterDropDownList.SelectedValue) < 1)
            {
                CommonUtile.ShowBallon(costCenterDropDownList, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return;
            }
            if (CommonBll.HasCostCenter)
                costId = CommonUtile.MyStrToInt(costCenterDropDownList.SelectedValue);
            // Only the remain of the first returned row is shown. An empty result shows "0".
            var res = new TwentyPercentVoucherDal().LoadInComeByVoucher(0, fromdate, toDate,costId).ToList();
            Icomelabel.Text = res.Count != 0 ? CommonUtile.AttachCamma(res[0].remain.ToString()) : "0";

            // Calc20Percent reads Icomelabel, so it must run after the label is set above.
            Calc20Percent();
            GetAccountRemain();
        }

        /// <summary>
        /// Derives the 20 percent amount from the income label's text. For example, an income of
        /// 1,500,000 gives 300,000, and a zero income shows "0".
        /// </summary>
        private void Calc20Percent()
        {
            if (CommonUtile.MyStrToDecimal(Icomelabel.Text) != 0)
            {

                var res = Convert.ToDouble(Icomelabel.Text) * 0.2;
                TwentyPercentlabel.Text = CommonUtile.AttachCamma(res.ToString());
            }
            else
                TwentyPercentlabel.Text = "0";

        }
        /// <summary>
        /// Handles voucher posting: permission check, validity check, then a yes/no confirmation. A
        /// result of 2 from the message box cancels the posting.
        /// </summary>
        private void VoucherOperationButton_Click(object sender, EventArgs e)
        {
            //ثبت سند
            if (!CommonUtile.HavePermission(Name, 5, VoucherActionButton4))
                return;

            if (!CheckValidity())
                return;


            if (CommonUtile.ShowMessageBox((int)CommonUtile.Buttons.YesNo,
                    (int)CommonUtile.Icons.Question, CommonBll.Confirmation, CommonBll.Warning, false) == 2)
                      return;


             SetVoucher();

        }

        /// <summary>
        /// Asks for the voucher number, date and type through the confirmation dialog, inserts the
        /// voucher through the DAL and reports the outcome.
        /// </summary>
        private void SetVoucher()
        {

            // Reset on every call, so values from an earlier posting cannot let a cancelled dialog
            // go ahead.
            isDone = 0;
            using (var cf = new AccountantCardAccountConfirmationForm())
            {
                var dialogResult = cf.ShowDialog();

                if (dialogResult == DialogResult.Cancel)
                    return;
                if (dialogResult == DialogResult.OK)
                {
                    isDone = 1;
                    voucherId = cf.ReturnVoucherId;
                    voucherDateTime = cf.ReturnDateTime;
                    voucherType = cf.ReturnVocherType;
                }
            }
            if (isDone == 0)
                return;
            var costCenterId = 0;
            if (CommonBll.HasCostCenter)
                costCenterId = CommonUtile.MyStrToInt(costCenterDropDownList.SelectedValue);


            // The posted amount comes from the displayed 20 percent text, not from a fresh
            // calculation.
            var accountValue = CommonUtile.MyStrToDecimal(TwentyPercentlabel.Text);
            var returnValue = new TwentyPercentVoucherDal().InsertVoucher(voucherType, CommonUtile.MyStrToInt(voucherId), voucherDateTime, dateStringDesc, accountValue,costCenterId);
            // A positive result is the new voucher's id. It is logged and can be opened in
            // VoucherDetailsForm when the user answers 1 (yes). A result of -3 means the voucher
            // number does not exist, -2 means a voucher date error, and any other value is shown
            // as a database connection error.
            if (returnValue > 0)
            {
                SaveLog(returnValue);

                if (CommonUtile.ShowMessageBox((int)CommonUtile.Buttons.YesNo, (int)CommonUtile.Icons.Question, CommonBll.SuccessfulMessage + Environment.NewLine +
                    "ایا مایل به مشاهده ی سند می باشید؟", CommonBll.Warning, false) == 1)
                {
                    var frm = new VoucherDetailsForm(returnValue, false);
                     frm.ShowDialog();
                }
            }
            else if (returnValue == -3)
                CommonUtile.ShowBallon(VoucherActionButton4, "شماره سند وجود ندارد", ToolTipIcon.Error);
            else if (returnValue == -2)
                CommonUtile.ShowBallon(VoucherActionButton4, CommonBll.ErrVoucherDate, ToolTipIcon.Error);
            else
                CommonUtile.ShowBallon(VoucherActionButton4, CommonBll.ErrConnectDb, ToolTipIcon.Error);
        }

        /// <summary>
        /// Writes an audit entry for the issued voucher. The description joins ids, the voucher
        /// inputs, the period text, the amount and both union account heading ids with "|", so the
        /// field order is the format of the log.
        /// </summary>
        private void SaveLog(int returnValue)
        {
            const string actionTitle = "صدور سند";
            var desc = returnValue + "|" +
                       CommonBll.GuildId + "|" +
                       CommonBll.CurrentUserId + "|" +
                       voucherType + "|" +
                       voucherId + "|" +
                       voucherDateTime + "|" +
                       CommonBll.GuildHasDateLisence + "|" +
                       dateStringDesc + "|" +
                       CommonUtile.MyStrToDecimal(TwentyPercentlabel.Text) + "|" +
                       CommonBll.UnionTwentyPercentAccountHeadingId + "|" +
                       CommonBll.UnionPercentAccountHeadingId;


            const string tableName = "voucher";
            const string formname = "TwentyPercentVoucherForm";

            Common.Audit.Log(actionTitle, tableName, returnValue, desc, DateTime.Now, formname);

        }

        /// <summary>
        /// Checks the posting preconditions in order: permission, cost center selection, the union
        /// percent account, the union twenty percent account, then a non-zero amount.
        /// </summary>
        private bool CheckValidity()
        {


            if (!CommonUtile.HavePermission(Name, 5, VoucherActionButton4))
                return false;

            if (CommonBll.HasCostCenter)
            {
                if (CommonUtile.MyStrToInt(costCenterDropDownList.SelectedValue) < 1)
                {
                    CommonUtile.ShowBallon(costCenterDropDownList, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                    return false;
                }
            }
            // When a default account is missing, the default headings form opens so the user can
            // set it, and posting stops either way.
            if (!CommonUtile.CheckUnionPercentAccountId())
            {
                CommonUtile.ShowMessageBox((int)CommonUtile.Buttons.OkOnly,(int)CommonUtile.Icons.Stop,CommonBll.ErrLoadUnioPercentAccount, CommonBll.Attention, false);
                new DefaultAccountHeaddingsForm(1).ShowDialog();
                return false;
            }
            else if (!CommonUtile.CheckUnionTwentPercentAccountId())
            {
                CommonUtile.ShowMessageBox((int)CommonUtile.Buttons.OkOnly, (int)CommonUtile.Icons.Stop, CommonBll.ErrLoadUnioTwnetyPercentAccount, CommonBll.Attention, false);
                new DefaultAccountHeaddingsForm(1).ShowDialog();
                return false;
            }
            else
            {
                var accountValue = CommonUtile.MyStrToDecimal(TwentyPercentlabel.Text);
                // A zero amount means no income has been loaded or calculated yet.
                if (accountValue == 0)
                {
                    CommonUtile.ShowBallon(VoucherActionButton4, "مبلغ درآمد مشخص نشده است", ToolTipIcon.Error);
                    return false;
                }
              

                return true;
            }
 
        }


        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the accounting book for the income heading returned by GetAccounyIncome(104),
        /// limited to the chosen period.
        /// </summary>
        private void UnionRepButton_Click(object sender, EventArgs e)
        {
           if (!CommonUtile.HavePermission("AccountingBookForm", 1, UnionRepButton))
                return;

            // If no period has been computed yet, it is derived from the current inputs. If it is
            // still incomplete after that, the report is not opened.
            if (!fromdate.HasValue || !toDate.HasValue)
                SetVariables();
            if (!fromdate.HasValue || !toDate.HasValue)
                return;

            var accHeading = new TwentyPercentVoucherDal().GetAccounyIncome(104);
            if (accHeading == null)
            {
                CommonUtile.ShowMessageBox((int)CommonUtile.Buttons.OkOnly, (int)CommonUtile.Icons.Stop, "سرفصل حسابداری درمد اتحادیه مشخص نشده است", CommonBll.Attention, false);
                new DefaultAccountHeaddingsForm(1).ShowDialog();
                return;
            }
            // The heading id is passed as text, and both bounds are cut to their date part.
            var accountInfo = new AccountInfo
            {
                AccountId = accHeading.AccountHeaddingsID.ToString(),
                AccountName = accHeading.Name,
                FullCode = accHeading.FullCode,
                FromDate = fromdate.Value.Date,
                ToDate = toDate.Value.Date
            };

            var frm = new AccountingBookForm(2, accountInfo);
            frm.ShowDialog();

        }

       
        /// <summary>
        /// Opens the accounting book in mode 4 for the union percent account heading, with no date
        /// limits.
        /// </summary>
        private void radButton2_Click(object sender, EventArgs e)
        {
            // The check is made against AccountingBookForm's permission, with UnionRepButton as
            // the anchor for any message.
            if (!CommonUtile.HavePermission("AccountingBookForm", 1, UnionRepButton))
                return;
            var accNature = new AccountHeaddingBll().GetAccountNatureById(CommonUtile.MyStrToInt(CommonBll.UnionPercentAccountHeadingId));

            var accountInfo = new AccountInfo
            {
                AccountId = accNature.AccountHeaddingsID.ToString(),
                AccountName = accNature.Name,
                FullCode = accNature.FullCode,
                FromDate = null,
                ToDate = null
            };

            var frm = new AccountingBookForm(4, accountInfo);
            frm.ShowDialog();

        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The income list dialog can change which incomes are counted, so the label is refreshed
        /// after it closes.
        /// </summary>
        private void IncomeListButton_Click(object sender, EventArgs e)
        {
            var frm = new IncomeListForm();
            frm.ShowDialog();
            GetCount();
        }

        private void TwentyPercentVoucherForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Shows the union percent account balance, with the debit label when Detect is 0 and the
        /// credit label otherwise. If no row is returned, the balance shows "0" and the currency
        /// label keeps its previous text.
        /// </summary>
        private void GetAccountRemain()
        {
            UnionRemainlabel.Visible = true;
            UnionRemainCurrencylabel.Visible = true;
            var amountUnionPercent = new TwentyPercentVoucherDal().GetAccountRemainAmount();
            if (amountUnionPercent != null)
            {
               
                UnionRemainlabel.Text = CommonUtile.AttachCamma(amountUnionPercent.Amount.ToString());
                UnionRemainCurrencylabel.Text = amountUnionPercent.Detect == 0 ? "ریال بدهکار" : "ریال بستانکار";
            }
            else
            {

                UnionRemainlabel.Text = "0";
            }
       


        }

        /// <summary>
        /// Releases the designer component container before the base form disposes.
        /// </summary>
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
