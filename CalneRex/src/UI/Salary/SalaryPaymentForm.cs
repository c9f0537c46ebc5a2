/*
 * Windows Forms dialog that prepares one salary payment for a person. The user picks a person, the
 * person's legal-agent schemes fill SalaryCalculateDdl, and the chosen scheme's additions and
 * deductions fill AgentListGridView. A positive header id passed to the constructor loads a saved
 * payment through LoadData. A nonzero copy flag then clears the saved header, voucher and detail
 * ids so the form no longer points at those records. The first entry of listAgents decides whether
 * pay is hourly, which sets column visibility, default work hours and focus. AmountMainColumn
 * holds each component's base amount, AmountColumn its shown and possibly ratio-scaled amount, and
 * rowDeletedIds collects saved rows removed from the grid.
 */
using CalneRex.Bll;
using CalneRex.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CalneRex.Common;
using CalneRex.Dal.Salary;
using CalneRex.Dal.SecretariatDal;
using Telerik.WinControls.UI;

namespace CalneRex.UI.Salary
{
    public partial class SalaryPaymentForm : RadForm
    {
        private readonly SalaryCalculateDal salaryCalculateDal = new SalaryCalculateDal();
        /// <summary>
        /// Voucher id of the loaded payment, read from IdentificationVoucherId; SetDataByCopy sets
        /// it back to 0.
        /// </summary>
        private int hasVoucher = 0;
        private int isLoad = 0;
        /// <summary>
        /// Account heading id of the selected person; ShowPersonRemail updates it only when an
        /// account is found, otherwise the previous value stays.
        /// </summary>
        private int personAccountId = 0;
        ReturnAccountValue accPerson = new ReturnAccountValue();
        /// <summary>
        /// Header id of the payment on the form: 0 for a new payment, above 0 when a saved one was
        /// loaded; set to 0 again when copying.
        /// </summary>
        private int savedSalaryPaymentHedearId;
        /// <summary>
        /// Nonzero means the loaded payment is used as a template for a new one (see
        /// SetDataByCopy).
        /// </summary>
        private readonly int isCopySalaryPaymentData;
        /// <summary>
        /// Components of the chosen scheme from LoadAgentsParam; methods that read listAgents[0]
        /// rely on it holding at least one row.
        /// </summary>
        List<SpLoadLegalAgentListById_Result> listAgents;
        /// <summary>
        /// Share of the standard monthly hours actually worked, computed in SetHourWorkInfo and
        /// used to scale addition amounts; 0 means no scaling.
        /// </summary>
        private decimal ratio = 0;
        private int monthDayCount = 0;
        private ExtarAmount extraAmount;
        private decimal monthBaseSalaryInLaw = 0;
        private decimal noVacationAmount = 0;
        private decimal extraInsurenceForMainSalary = 0;
        private decimal insurenctTaxParam = 0;
        private decimal insurenceThirtyPercent = 0;
        private decimal insurenceTwntyThreePercent = 0;
        private decimal employeeWork = 0;
        private decimal dayHour = 0;
        private bool isTaxStepped = false;
        private decimal childAmount = 0;
        private List<string> listTaxStepped;
        /// <summary>
        /// Comma-separated SalaryPaymentDetailId values of saved rows removed from the grid, for
        /// example "15,22".
        /// </summary>
        string rowDeletedIds = "";
        private string insurenceExcemptAmount;

        private RadDropDownList SalaryCalculateDdl;
        private RadButton AddAgentBtn;
        private RadLabel radLabel3;
        private RadTextBox NameTextBox;
        private RadLabel PersonNationalCodeLabel;
        private RadButton selectPersonBtn;
        private RadDateTimePicker SalaryPaymentDateTimePicker;
        private RadLabel VoucherDateLabel;
        private RadLabel radLabel1;
        private RadLabel radLabel2;
        private RadLabel radLabel4;
        private RadLabel radLabel5;
        private RadLabel radLabel7;
        private RadLabel radLabel8;
        private RadLabel radLabel10;
        private RadLabel radLabel11;
        private RadLabel radLabel12;
        private RadLabel radLabel13;
        private RadLabel radLabel14;
        private RadLabel radLabel15;
        private RadCheckBox absentCheckBox;
        private RadCheckBox overWorkCheckBox;
        private RadLabel radLabel16;
        private RadLabel radLabel17;
        private RadLabel radLabel18;
        private RadLabel radLabel19;
        private RadCheckBox obligationCheckBox;
        private RadLabel radLabel21;
        private RadLabel radLabel22;
        private RadLabel radLabel23;
        private RadLabel radLabel24;
        private RadTextBox dayWorkInMonthTextBox;
        private RadTextBox employeeWorkHourTextBox;
        private RadTextBox noVacationDayTextBox;
        private RadTextBox vacationDayTextBox;
        private RadTextBox absentMinuteTextBox;
        private RadTextBox noVacationHourTextBox;
        private RadTextBox vacationHourTextBox;
        private RadTextBox employeeWorkMinuteTextBox;
        private RadTextBox absenceAmountTextBox;
        private RadTextBox noVacationMinuteTextBox;
        private RadTextBox vacationMinuteTextBox;
        private RadTextBox childCountTextBox;
        private RadTextBox overWorkHourTextBox;
        private RadTextBox absentHourTextBox;
        private RadLabel radLabel25;
        private RadTextBox overWorkAmountTextBox;
        private RadLabel radLabel26;
        private RadTextBox overWorkMinuteTextBox;
        private RadLabel radLabel27;
        private RadLabel radLabel28;
        private RadTextBox insurancePercentTextBox;
        private RadTextBox baseDailyWageTextBox;
        private RadTextBox obligationHourTextBox;
        private RadTextBox YearTextBox;
        private RadTextBox obligationMinuteTextBox;
        private RadTextBox taxAmountTextBox;
        private RadLabel radLabel29;
        private RadTextBox insuranceAmountTextBox;
        private RadLabel radLabel30;
        private RadLabel radLabel32;
        private RadLabel radLabel9;
        private Panel panel2;
        private Panel panel3;
        private RadButton ExitButton;
        private Panel panel1;
        private Panel panel4;
        private Panel panel5;
        private RadLabel radLabel34;
        private RadLabel radLabel35;
        private RadLabel personIdLabel;
        private ImageList imageList1;
        private ComboBox MonthsDropDownList;
        private RadLabel radLabel33;
        private RadLabel baseSalaryLabel;
        private RadLabel radLabel38;
        private RadLabel extraLabel;
        private RadLabel AllAmountInInsurenceLabel;
        private RadLabel AllAmountInTaxLabel;
        private RadLabel radLabel36;
        private RadLabel FinalAmountLabel;
        private RadLabel radLabel39;
        private RadLabel radLabel37;
        private RadTextBox noVacationAmountTextBox;
        private RadLabel radLabel40;
        private Button SalaryInfoButton;
        private RadButton SubmitButton;
        private RadButton personAccBtn;
        private RadLabel personAccountLabel;
        private RadButton AddPaymentButton;
        private RadGridView AgentListGridView;
        private RadCheckBox taxCheckBox;
        private PictureBox infoPictureBox;
        private RadLabel warningTaxLabel;
        private RadCheckBox insuranceCheckBox;
        private RadLabel workingRatioLabel;
        private RadLabel radLabel20;
        private ImageList imageList2;
        private RadButton HelpBtn;
        private Panel RatioPanel;
        private RadLabel radLabel41;
        private PictureBox pictureBox2;
        private RadLabel radLabel31;
        private PictureBox pictureBox1;
        private RadLabel ThityPLabel;
        private RadTextBox TwentyPTextBoxt;
        private RadLabel radLabel6;
        private RadLabel radLabel42;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stores both ids before Initail runs, because Initail and SetDataByCopy read them.
        /// InitializeComponent must come first so the controls exist before shortcuts are attached.
        /// </summary>
        public SalaryPaymentForm(int salaryPaymentHedearId, int isCopySalaryPayment = 0)
        {
            InitializeComponent();
            savedSalaryPaymentHedearId = salaryPaymentHedearId;
            isCopySalaryPaymentData = isCopySalaryPayment;
            SetShortkeys();
            Initail();
        }

        private void SetShortkeys()
        {
            SubmitButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            HelpBtn.ButtonElement.Shortcuts.Add(CommonBll.HelpShortcut);
        }

        private void SetDateFormat()
        {
            RadDateTimePicker[] dateTimePickers = { SalaryPaymentDateTimePicker };
            CommonUtile.SetDateTimePickerFormat(dateTimePickers);
        }

        /// <summary>
        /// Sets defaults for a new payment (financial year, month list, today's date) and then,
        /// only for a saved header id, loads the saved data and applies the copy flag. An exception
        /// during loading is shown as a balloon on the name box instead of closing the form.
        /// </summary>
        private void Initail()
        {
            SetDateFormat();
            YearTextBox.Text = CommonBll.FinancialYearName;
            CommonUtile.LoadMonths(MonthsDropDownList);
            SalaryPaymentDateTimePicker.Value = DateTime.Now;

            if (savedSalaryPaymentHedearId > 0)
            {
                try
                {
                    LoadData();
                    SetDataByCopy();
                }
                catch (Exception exception)
                {
                    CommonUtile.ShowBallon(NameTextBox, exception.Message, ToolTipIcon.Error);
                }
            }
        }

        private void SetDataByCopy()
        {
            // With a zero flag the loaded payment stays linked to its saved ids.
            if (isCopySalaryPaymentData == 0) return;
            savedSalaryPaymentHedearId = 0;
            hasVoucher = 0;
            for (int i = 0; i < AgentListGridView.RowCount; i++)
            {
                // With every detail id at "0", the delete command queues nothing in rowDeletedIds,
                // since it records only ids above 0.
                AgentListGridView.Rows[i].Cells["SalaryPaymentDetailIdColumn"].Value = "0";
            }
        }
        private void LoadData()
        {
            // Reads the saved header and its detail rows in one list; a Code of 0 or less shows
            // the message and leaves the form with its defaults.
            ReturnValueByList loadedData = salaryCalculateDal.LoadSalaryPaymentById(savedSalaryPaymentHedearId);
            if (loadedData.Code <= 0)
            {
                CommonUtile.ShowBallon(MonthsDropDownList, loadedData.Message, ToolTipIcon.Error);
                return;
            }
            List<SpLoadSalaryPaymentById_Result> list = loadedData.Data as List<SpLoadSalaryPaymentById_Result>;
            // Header fields are read from the first row, so the loaded list must hold at least one
            // entry.
            personIdLabel.Text = list[0].PersonID.ToString();
            NameTextBox.Text = list[0].personName;
            // Filling the scheme list comes before setting SalaryCalculateDdl.SelectedValue, which
            // needs the list as its data source.
            LoadPersonLegalAgents();
            MonthsDropDownList.SelectedValue = CommonUtile.MyStrToInt(list[0].WageMonth);
            SalaryPaymentDateTimePicker.Value = (DateTime)list[0].SalaryPaymentDate;
            // If this raises SelectedIndexChanged and LoadAgentsParam runs, the text box and grid
            // assignments below overwrite the defaults and scheme rows it set.
            SalaryCalculateDdl.SelectedValue = list[0].LegalAgentHeaderId;
            dayWorkInMonthTextBox.Text = "" + list[0].DayWorkInMonth;
            employeeWorkHourTextBox.Text = "" + list[0].PersonWorkHour;
            employeeWorkMinuteTextBox.Text = "" + list[0].PersonWorkMinute;
            childCountTextBox.Text = "" + list[0].ChildCount;
            vacationDayTextBox.Text = "" + list[0].VacationDay;
            vacationHourTextBox.Text = "" + list[0].VacationHour;
            vacationMinuteTextBox.Text = "" + list[0].VacationMinute;
            noVacationDayTextBox.Text = "" + list[0].VacationNoPayDay;
            noVacationHourTextBox.Text = "" + list[0].VacationNoPayHour;
            noVacationMinuteTextBox.Text = "" + list[0].VacationNoPayMinute;
            // Checked only when AbsentIsAutomatic is 1; a null value reads as 0 and leaves the box
            // unchecked. The overtime and obligation boxes follow the same rule.
            absentCheckBox.IsChecked = list[0].AbsentIsAutomatic.GetValueOrDefault() == 1 ? list[0].AbsentIsAutomatic == 1 : false;
            absentHourTextBox.Text = "" + list[0].AbsentHour;
            absentMinuteTextBox.Text = "" + list[0].AbsentMinute;
            absenceAmountTextBox.Text = CommonUtile.AttachCamma(list[0].AbsentAmount.ToString());
            overWorkCheckBox.IsChecked = list[0].OverWorkIsAutomatic.GetValueOrDefault() == 1 ? list[0].OverWorkIsAutomatic == 1 : false;
            overWorkHourTextBox.Text = "" + list[0].OverWorkHour;
            overWorkMinuteTextBox.Text = "" + list[0].OverWorkMinute;
            overWorkAmountTextBox.Text = CommonUtile.AttachCamma(list[0].OverWorkAmount.ToString());
            AllAmountInTaxLabel.Text = CommonUtile.AttachCamma(list[0].AmountIncludeTax.ToString());
            AllAmountInInsurenceLabel.Text = CommonUtile.AttachCamma(list[0].AmountIncludeInsurence.ToString());
            extraLabel.Text = CommonUtile.AttachCamma(list[0].ExtraAmount.ToString());
            YearTextBox.Text = "" + list[0].WageYear;
            obligationCheckBox.IsChecked = list[0].ObligationIsAutomatic.GetValueOrDefault() == 1 ? list[0].ObligationIsAutomatic == 1 : false;
            obligationHourTextBox.Text = "" + list[0].ObligationHour;
            obligationMinuteTextBox.Text = "" + list[0].ObligationMinute;
            insuranceCheckBox.IsChecked = list[0].InsurenceIsAutomatic == 1 ? true : false;
            insurancePercentTextBox.Text = "" + list[0].InsurencePercent;
            insuranceAmountTextBox.Text = CommonUtile.AttachCamma(list[0].InsurenceAmount.ToString());
            TwentyPTextBoxt.Text = CommonUtile.AttachCamma(list[0].InsurenceTwnetyThreePercent.ToString());
            ThityPLabel.Text = CommonUtile.AttachCamma(list[0].InsurenceThirtyPercent.ToString());
            // The two insurance shares are kept in fields as well as shown, so later calculations
            // use the saved numbers.
            insurenceTwntyThreePercent = list[0].InsurenceTwnetyThreePercent;
            insurenceThirtyPercent = list[0].InsurenceThirtyPercent;
            taxCheckBox.IsChecked = list[0].TaxIsAutomatic == 1 ? true : false;
            taxAmountTextBox.Text = CommonUtile.AttachCamma(list[0].TaxAmount.ToString());
            hasVoucher = CommonUtile.MyStrToInt(list[0].IdentificationVoucherId);
            // The saved detail rows replace any scheme rows, so the grid shows what was stored
            // with the payment.
            AgentListGridView.DataSource = list;
            extraAmount = CalculateAddictions();
            ShowPersonRemail(list[0].PersonID.ToString());
            calculateInsurence();
            FInalAmount();
            // Passing true keeps AmountMainColumn as loaded from the saved payment. The copy of
            // AmountColumn into it happens only for a freshly chosen scheme. This call also reads
            // listAgents[0] only when LoadAgentsParam has filled it.
            SrtColumnWidth(true);
            SetImage();
        }
        /// <summary>
        /// Hides every grid column from index 12 onward by width and visibility. Then it sets the
        /// ratio-icon column by calculation type: hidden for hourly wage, 15 wide otherwise. That
        /// step runs after the hiding loop, so it wins even if the column sits at index 12 or
        /// beyond.
        /// </summary>
        private void SrtColumnWidth(bool isLoadByDb = false)
        {
            for (int i = 12; i < AgentListGridView.ColumnCount; i++)
            {
                AgentListGridView.Columns[i].Width = 0;
                AgentListGridView.Columns[i].IsVisible = false;
            }
            if (listAgents != null && listAgents.Count > 0)
            {
                AgentListGridView.Columns["HasRatioImageColumn"].Width = listAgents[0].CalcWageLkpType == (int)CalcType.hourlyWage ? 0 : 15;
                AgentListGridView.Columns["HasRatioImageColumn"].IsVisible = listAgents[0].CalcWageLkpType == (int)CalcType.hourlyWage ? false : true;
            }
            if (isLoadByDb) return;
            // For a freshly chosen scheme, each row's original amount is saved in AmountMainColumn
            // so ratio scaling always starts from the base and never compounds. Every addition row
            // is marked as ratio-scaled.
            for (int i = 0; i < AgentListGridView.RowCount; i++)
            {
                AgentListGridView.Rows[i].Cells["AmountMainColumn"].Value = AgentListGridView.Rows[i].Cells["AmountColumn"].Value;
                if (CommonUtile.MyStrToInt(AgentListGridView.Rows[i].Cells["LegalAgentTypeColumn"].Value) == CommonBll.LKP_ADDITIONS)
                    AgentListGridView.Rows[i].Cells["HasRatioColumn"].Value = "1";
            }
        }

        /// <summary>
        /// Cancel returns at once; only OK changes the form, and any other result does nothing.
        /// </summary>
        private void selectPersonBtn_Click(object sender, EventArgs e)
        {
            using (EmployeeListForm employeeListForm = new EmployeeListForm())
            {
                DialogResult dialogResult = employeeListForm.ShowDialog();
                if (dialogResult == DialogResult.Cancel) return;
                if (dialogResult == DialogResult.OK)
                {
                    NameTextBox.Text = employeeListForm.Firstname + " " + employeeListForm.Lastname;
                    // personIdLabel is set before LoadPersonLegalAgents because that method reads
                    // the id from it.
                    personIdLabel.Text = employeeListForm.PersonID;
                    ActiveControl = SalaryCalculateDdl;
                    LoadPersonLegalAgents();
                    ShowPersonRemail(employeeListForm.PersonID);
                }
            }
        }
        /// <summary>
        /// Clears the balance text first, so a person with no account (heading id 0 or less) shows
        /// nothing. Otherwise it asks VoucherBll for the total remaining balance. It picks one of
        /// two suffixes by sign, and a zero balance gets the same suffix as a positive one.
        /// </summary>
        private void ShowPersonRemail(string id)
        {
            personAccountLabel.Text = "";
            accPerson = salaryCalculateDal.GetPersonAccByPersonId(id);
            if (accPerson.AccountHeaddingsID > 0)
            {
                personAccountId = accPerson.AccountHeaddingsID;
                VoucherBll voucherBll = new VoucherBll();
                decimal remain = voucherBll.GetPersonTotalRemain(accPerson.AccountHeaddingsID);
                var remainStr = CommonUtile.AttachCamma(remain.ToString());
                personAccountLabel.Text = "مانده حساب : " + remainStr + (remain >= 0 ? " بدهکار" : " بستانکار");
            }
        }

        private void LoadPersonLegalAgents()
        {
            // The label text is parsed as a decimal and cast to Int64; an id of 0 or less (no
            // person chosen) leaves the scheme list unchanged.
            Int64 id = (Int64)CommonUtile.MyStrToDecimal(personIdLabel.Text);
            if (id <= 0) return;
            List<SpLoadLegalAgentHeaderListByPersonId_Result> list = salaryCalculateDal.LoadLegalByPersonId(id);
            // BeginUpdate and EndUpdate batch the rebinding. SelectedIndex -1 leaves no scheme
            // chosen, and the change handler ignores -1, so no components load until the user
            // picks one.
            SalaryCalculateDdl.BeginUpdate();
            SalaryCalculateDdl.DataSource = list;
            SalaryCalculateDdl.DisplayMember = "LegalAgentName";
            SalaryCalculateDdl.ValueMember = "LegalAgentHeaderId";
            SalaryCalculateDdl.SelectedIndex = -1;
            SalaryCalculateDdl.EndUpdate();
        }

        private void AddAgentBtn_Click(object sender, EventArgs e)
        {
            // کلید جدید برای تعریف عامل حقوقی
            var defineAgentForm = new DefineAgentForm(0);
            // Reloads the person's schemes after the modal dialog closes so a newly defined scheme
            // appears; this also clears the current selection.
            defineAgentForm.ShowDialog();
            LoadPersonLegalAgents();
        }

        private void LoadAgentsParam()
        {
            if (SalaryCalculateDdl.SelectedIndex < 0) return;
            int id = CommonUtile.MyStrToInt(SalaryCalculateDdl.SelectedValue);
            if (id <= 0) return;
            // An empty result returns before the grid is rebound, so the previous rows stay while
            // listAgents is empty.
            listAgents = salaryCalculateDal.LoadAgentsById(id);
            if (listAgents.Count <= 0) return;
            AgentListGridView.DataSource = listAgents;
            LoadLegalInfo();
            // The order matters: SrtColumnWidth fills AmountMainColumn and HasRatioColumn, which
            // SetImage then reads to pick each row's ratio icon.
            SetHourDefaultWork();
            SrtColumnWidth();
            SetImage();
            // Focus goes to the days-worked box for hourly wage and to the worked-hours box
            // otherwise.
            ActiveControl = listAgents[0].CalcWageLkpType == (int)CalcType.hourlyWage ? (Control)dayWorkInMonthTextBox : (Control)employeeWorkHourTextBox;

        }
        /// <summary>
        /// Clears days and obligation values first so nothing from a previous scheme remains. Only
        /// a non-hourly scheme with IsObligationHour 1 gets 26 working days and its obligation
        /// hours filled in, with minutes at 0.
        /// </summary>
        private void SetHourDefaultWork()
        {
            dayWorkInMonthTextBox.Text = "";
            obligationHourTextBox.Text = "0";
            obligationMinuteTextBox.Text = "0";
            obligationCheckBox.Checked = false;
            if (listAgents[0].CalcWageLkpType == (int)CalcType.hourlyWage) return;
            if (listAgents[0].IsObligationHour == 1)
            {
                dayWorkInMonthTextBox.Text = "26";
                obligationCheckBox.Checked = true;
                obligationHourTextBox.Text = "" + listAgents[0].ObligationHour;
                obligationMinuteTextBox.Text = "0";
            }
        }
        /// <summary>
        /// Shows the scheme's insurance percentage with thousands separators and its daily base
        /// wage, and hides the ratio panel until a ratio is calculated.
        /// </summary>
        private void LoadLegalInfo()
        {
            insurancePercentTextBox.Text = CommonUtile.AttachCamma(listAgents[0].InsurencePercentage.ToString());
            baseDailyWageTextBox.Text = listAgents[0].BaseDailyWage.ToString();
            workingRatioLabel.Visible = false;
            RatioPanel.Visible = false;
        }

        /// <summary>
        /// For hourly wage the daily base from LoadLegalInfo stays and the ratio panel stays
        /// hidden. Otherwise the hourly base is shown, and the worked time is divided by
        /// CommonBll.HourMonthWork, which defaults to 220 when 0. For example, 110 hours 30 minutes
        /// gives 110.5, and 110.5 / 220 rounds to a ratio of 0.50.
        /// </summary>
        private void SetHourWorkInfo()
        {
            radLabel21.Text = "پایه حقوق روزانه:";
            workingRatioLabel.Visible = false;
            RatioPanel.Visible = false;
            if (listAgents[0].CalcWageLkpType == (int)CalcType.hourlyWage) return;

            radLabel21.Text = "پایه حقوق ساعتی:";
            baseDailyWageTextBox.Text = listAgents[0].BaseHourWage.ToString();
            RatioPanel.Visible = true;
            workingRatioLabel.Visible = true;
            if (CommonBll.HourMonthWork == 0) CommonBll.HourMonthWork = 220;
            decimal work = Math.Round(CommonUtile.MyStrToDecimal(employeeWorkHourTextBox.Text) + (CommonUtile.MyStrToDecimal(employeeWorkMinuteTextBox.Text) / 60), 2);
            // With no worked time entered, the method stops and ratio keeps its previous value.
            if (work == 0) return;
            ratio = Math.Round(work / CommonBll.HourMonthWork, 2);
            workingRatioLabel.Text = "نحوه محاسبه حقوق «ساعتی» با نسبت کارکرد « " + ratio + " »";
            SetHourWorkAgentInfo();

        }

        /// <summary>
        /// Scales only rows marked HasRatioColumn 1 that are additions, always from
        /// AmountMainColumn, so repeated calls give the same result. For example, a base of
        /// 2,000,000 at ratio 0.5 shows 1,000,000.
        /// </summary>
        private void SetHourWorkAgentInfo()
        {
            if (ratio == 0) return;
            for (int i = 0; i < AgentListGridView.RowCount; i++)
            {
                if (CommonUtile.MyStrToInt(AgentListGridView.Rows[i].Cells["HasRatioColumn"].Value) == 1 && CommonUtile.MyStrToInt(AgentListGridView.Rows[i].Cells["LegalAgentTypeColumn"].Value) == CommonBll.LKP_ADDITIONS)
                {
                    // The row whose name matches this normalized fixed name is also multiplied by
                    // the child count. For example, a base of 1,000,000, ratio 0.5 and 2 children
                    // gives 1,000,000.
                    if (AgentListGridView.Rows[i].Cells["LegalAgentLkpNameColumn"].Value.ToString().Equals(StringHelper.PersianNormalize("حق اولاد")))
                    {
                        AgentListGridView.Rows[i].Cells["AmountColumn"].Value = CommonUtile.AttachCamma((CommonUtile.MyStrToDecimal(AgentListGridView.Rows[i].Cells["AmountMainColumn"].Value) * ratio * CommonUtile.MyStrToInt(childCountTextBox.Text)).ToString());
                    }
                    else AgentListGridView.Rows[i].Cells["AmountColumn"].Value = CommonUtile.AttachCamma((CommonUtile.MyStrToDecimal(AgentListGridView.Rows[i].Cells["AmountMainColumn"].Value) * ratio).ToString());
                }
            }
        }

        /// <summary>
        /// Gives additions the first icon and deductions the second, leaving other types unchanged.
        /// Every row also gets a ratio icon from imageList2, the first when HasRatioColumn is 1 and
        /// the second otherwise.
        /// </summary>
        private void SetImage()
        {
            for (int i = 0; i < AgentListGridView.RowCount; i++)
            {
                if (CommonUtile.MyStrToInt(AgentListGridView.Rows[i].Cells["LegalAgentTypeColumn"].Value) == CommonBll.LKP_ADDITIONS)
                    AgentListGridView.Rows[i].Cells["ImageColumn"].Value = imageList1.Images[0];
                else if ((CommonUtile.MyStrToInt(AgentListGridView.Rows[i].Cells["LegalAgentTypeColumn"].Value) == CommonBll.LKP_DEDUNCTIONS))
                    AgentListGridView.Rows[i].Cells["ImageColumn"].Value = imageList1.Images[1];
                AgentListGridView.Rows[i].Cells["HasRatioImageColumn"].Value = CommonUtile.MyStrToInt(AgentListGridView.Rows[i].Cells["HasRatioColumn"].Value) == 1 ? imageList2.Images[0] : imageList2.Images[1];
            }
        }
        private void SalaryCalculateDdl_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (SalaryCalculateDdl.SelectedIndex < 0) return;
            // A null value is also ignored, which guards the moments while the list is rebound or
            // cleared.
            if (SalaryCalculateDdl.SelectedValue == null) return;
            int id = CommonUtile.MyStrToInt(SalaryCalculateDdl.SelectedValue);
            if (id <= 0) return;
            LoadAgentsParam();
        }
        /// <summary>
        /// The delete command removes the salary component; a row already saved
        /// (SalaryPaymentDetailIdColumn above 0) is queued in rowDeletedIds, which SaveDetail
        /// deletes on save. The salary is then calculated again.
        /// </summary>
        private void MasterTemplate_CommandCellClick(object sender, GridViewCellEventArgs e)
        {
            // A negative index or a missing row means the click was outside a data row.
            if (e.RowIndex < 0 || e.Row == null) return;
            if (e.Column.Name != "Deletecolumn") return;
            int salaryDetailId = CommonUtile.MyStrToInt(e.Row.Cells["SalaryPaymentDetailIdColumn"].Value);
            if (salaryDetailId > 0)
                rowDeletedIds = string.IsNullOrEmpty(rowDeletedIds) ? salaryDetailId.ToString() : rowDeletedIds + "," + salaryDetailId;
            // The row is removed before CalculateSalary so the recalculated totals leave out the
            // deleted component.
            AgentListGridView.Rows.Remove(e.Row);
            CalculateSalary();
        }
        /// <summary>
        /// Shows AmountColumn values with "G29", which drops trailing zeros (1500.00 becomes
        /// "1500"), and then adds thousands separators.
        /// </summary>
        private void MasterTemplate_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.Column.Name == "AmountColumn")
            {
                e.CellElement.Text = CommonUtile.AttachCamma(((decimal)e.CellElement.Value).ToString("G29"));
            }
            if (e.Column.Name == "AmountColumn")
            {
                // Telerik reuses cell elements while scrolling, so other cells reset the local
                // font; otherwise the number font could stay on a cell in a different column.
                e.CellElement.Font = Constant.NumberFontName;
            }
            else e.CellElement.ResetValue(Telerik.WinControls.VisualElement.FontProperty, Telerik.WinControls.ValueResetFlags.Local);

            // Runs for every formatted cell, whatever its column.
            CommonUtile.SetRowNumber(e);
        }
    }
}
