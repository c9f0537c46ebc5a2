/*
 * Builds a profit-and-loss report screen. A search reads an end date, an optional cost centre and,
 * when the closed-year box is ticked, the smallest closing voucher id, then binds the rows from
 * GetBalanceReportDal.GetProfitLess to the grid. SetConditions colours the heading rows, and
 * GetRemain turns the two total rows into a signed balance shown in the labels. Print and the
 * Excel export both work from what the last search bound: Print reads the grid's data source and
 * RemainLabel's text rather than querying again. The year-closing button opens FinancialYearForm
 * only when no membership payment is waiting for approval.
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using CalneRex.DataModel;
using CalneRex.Excell;
using DNTPersianUtils.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace CalneRex.UI
{
    /// <summary>
    /// Print, export and year closing each first call CommonUtile.HavePermission with the form's
    /// Name and a permission type, and the handler returns without acting when it gives false.
    /// </summary>
    public class ProfitLessForm : RadForm
    {
        #region Variables
        /// <summary>
        /// Written and read only inside SearchButton_Click, holding the raw comma-split strings
        /// before they are parsed.
        /// </summary>
        private string[] voucherIds;
        /// <summary>
        /// Signed balance from the latest GetRemain call, kept as a decimal string. It starts as
        /// "0" before any search.
        /// </summary>
        private string remain = "0";
        private System.Windows.Forms.Panel SearchPanel;
        private Telerik.WinControls.UI.RadButton SearchButton;
        private Telerik.WinControls.UI.RadDateTimePicker VoucherDateToDateTimePicker;
        private Telerik.WinControls.UI.RadLabel SaerchByVoucherDateToLabel;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private System.Windows.Forms.Panel panel2;
        private Telerik.WinControls.UI.RadGridView ProfitLessGridView;
        private System.Windows.Forms.Label CurrencyLabel;
        private System.Windows.Forms.Label RemainLabel;
        private System.Windows.Forms.Label TextLabel;
        private Stimulsoft.Report.StiReport GetAccountProfitLessStiReport;
        private Telerik.WinControls.UI.RadButton CloseFinancialYearButton;
        private CheckBox ShowClosedYearProfitCheckBox;
        private Label label1;
        private RadProgressBar ExcellprogressBar;
        private RadButton HelpBtn;
        private RadButton ExcellExportButton;
        private RadButton PrintButton;
        private System.Windows.Forms.Panel costCenterPanel;
        private Telerik.WinControls.UI.RadDropDownList costCenterDropDownList;
        private Telerik.WinControls.UI.RadLabel costCenterTitleLabel;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Defualt
        /// <summary>
        /// Order matters: InitializeComponent creates the controls that Initialize, SetCostCenter
        /// and SetDateFormat then configure, so calling any of them first would reach null fields.
        /// </summary>
        public ProfitLessForm()
        {
            InitializeComponent();
            Initialize();
            SetCostCenter();
            SetDateFormat();
            // Runs after Initialize, so the checkbox is enabled and ticked together, both from
            // FinancialIsClosed.
            ShowClosedYearProfitCheckBox.Checked = CommonBll.FinancialIsClosed;
        }

        /// <summary>
        /// The cost-centre panel is hidden in the designer. SetCostCenterInForms decides whether to
        /// show and fill it.
        /// </summary>
        private void SetCostCenter()
        {
            new CostCenterDal().SetCostCenterInForms(costCenterPanel, costCenterTitleLabel, costCenterDropDownList, null);
        }

        private void SetDateFormat()
        {
            // Wrapped in an array because SetDateTimePickerFormat takes a list of pickers. A new
            // date picker added to the form would go in this array to share the format.
            var dpList = new RadDateTimePicker[] { VoucherDateToDateTimePicker };
            CommonUtile.SetDateTimePickerFormat(dpList);
        }

        /// <summary>
        /// Adds two rules on NameColumn that tint the whole row (last constructor argument true)
        /// when the name equals one of the two normalized heading words: light blue for the income
        /// heading and light green for the cost heading.
        /// </summary>
        private void SetConditions()
        {
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObjectincome = new Telerik.WinControls.UI.ConditionalFormattingObject("درآمد", Telerik.WinControls.UI.ConditionTypes.Equal, StringHelper.PersianNormalize("درآمد"), "", true);
            conditionalFormattingObjectincome.RowBackColor = Color.LightBlue;
            ProfitLessGridView.Columns["NameColumn"].ConditionalFormattingObjectList.Add(conditionalFormattingObjectincome);
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObjectcost = new Telerik.WinControls.UI.ConditionalFormattingObject("هزینه", Telerik.WinControls.UI.ConditionTypes.Equal, StringHelper.PersianNormalize("هزینه"), "", true);
            conditionalFormattingObjectcost.RowBackColor = Color.LightGreen;
            ProfitLessGridView.Columns["NameColumn"].ConditionalFormattingObjectList.Add(conditionalFormattingObjectcost);
        }

        /// <summary>
        /// Reads the two total rows from the bound grid and subtracts them. It writes the result to
        /// remain, RemainLabel and TextLabel, so it depends on SearchButton_Click having set the
        /// data source first.
        /// </summary>
        private void GetRemain()
        {
            string incomesum = "0";
            string costsum = "0";
            // Stops one row short of RowCount, so the last grid row is never read. If no row has
            // coltype 18 or 19, that sum stays "0".
            for (int i = 0; i < ProfitLessGridView.RowCount - 1; i++)
            {
                // Only coltype 18 (income total) and 19 (cost total) are used. When the same type
                // appears more than once, the last row seen wins, because the value is assigned,
                // not added.
                switch (Convert.ToInt32(ProfitLessGridView.Rows[i].Cells["coltypeColumn"].Value))
                {
                    case 18:
                        incomesum = CommonUtile.GetValidStringValue(ProfitLessGridView.Rows[i].Cells["RowSumColumn"].Value);
                        break;
                    case 19:
                        costsum = CommonUtile.GetValidStringValue(ProfitLessGridView.Rows[i].Cells["RowSumColumn"].Value);
                        break;
                }
            }

            // Balance is income minus cost. For example, income 1500000 and cost 1800000 give
            // -300000, which is shown as a loss.
            remain = (CommonUtile.MyStrToDecimal(incomesum) - CommonUtile.MyStrToDecimal(costsum)).ToString();
            // The field keeps the raw signed string. Only the label gets the display form from
            // ChangeNegetiveosition.
            RemainLabel.Text = CommonUtile.ChangeNegetiveosition(remain);

            // The sign picks the caption and colour: green for profit, red for loss, black for
            // exactly zero.
            if (CommonUtile.MyStrToDecimal(remain) > 0)
            {
                RemainLabel.ForeColor = Color.Green;
                TextLabel.ForeColor = Color.Green;
                TextLabel.Text = "سود :";
            }
            else if (CommonUtile.MyStrToDecimal(remain) < 0)
            {
                RemainLabel.ForeColor = Color.Red;
                TextLabel.ForeColor = Color.Red;
                TextLabel.Text = "زیان :";
            }
            else
            {
                RemainLabel.ForeColor = Color.Black;
                TextLabel.ForeColor = Color.Black;
                TextLabel.Text = " مانده سود / زیان :";
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Builds the filters, reloads the grid, then recomputes the colours and the balance. The
        /// date picker also triggers it after the third Enter.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            // Without cost centres, 0 is passed as the cost id.
            var costId = CommonBll.HasCostCenter ? CommonUtile.MyStrToInt(costCenterDropDownList.SelectedValue) : 0;
            // A cleared picker sends null, and that date filter is skipped. Otherwise only the
            // date part is kept and the time of day is dropped.
            DateTime? minDate = VoucherDateToDateTimePicker.NullableValue == null ? null : (DateTime?)DateTime.Parse(VoucherDateToDateTimePicker.Value.Date.ToString());
            var minVoucherId = 0;
            // The closing-number filter applies only when the checkbox is ticked and
            // ClosingNumbers is set. In every other case minVoucherId stays 0.
            if (ShowClosedYearProfitCheckBox.Checked == true)
            {
                if (CommonBll.ClosingNumbers != null)
                {
                    // ClosingNumbers is a comma-separated list of integers. Every entry must
                    // parse, or int.Parse throws and the search stops. The smallest id is passed
                    // on, so "120,95,130" gives 95.
                    voucherIds = CommonBll.ClosingNumbers.Split(',');
                    var VouchersId = voucherIds.Select(int.Parse).ToArray();
                    minVoucherId = VouchersId.Min();
                }
            }
            // The grid must be bound before SetConditions and GetRemain run, because both read the
            // grid columns and rows.
            ProfitLessGridView.DataSource = new GetBalanceReportDal().GetProfitLess(minDate, minVoucherId,costId);
            // Each search adds another pair of formatting objects to NameColumn. The list is never
            // cleared.
            SetConditions();
            GetRemain();
            // Written only after the grid loads, so if parsing or GetProfitLess throws, no view
            // entry is logged.
            Audit.Log("مشاهده", "", 0, "مشاهده ی گزارش", DateTime.Now, "ProfitLessForm");
        }

        /// <summary>
        /// The rows and balance come from the last search, while the date in SearchDescription is
        /// read from the picker at print time.
        /// </summary>
        private void Print()
        {
            // With an empty grid, nothing is printed or logged.
            if (ProfitLessGridView.RowCount > 0)
            {
                // The audit entry comes before the template is loaded, so it is recorded even if
                // loading or showing the report fails.
                Audit.Log("چاپ", "", 0, "چاپ گزارش", DateTime.Now,"ProfitLessForm");

                // Loading the .mrt file from Resources/Reports beside the executable replaces the
                // definition, so each print starts from that file rather than from the designer's
                // ReportSource.
                GetAccountProfitLessStiReport.Load(Application.StartupPath + "/Resources/Reports/GetAccountProfitLessStiReport.mrt");
                // These variable names are looked up in the loaded template's dictionary, so a
                // rename in the .mrt file must be matched here. The values come from CommonBll
                // settings.
                GetAccountProfitLessStiReport.Dictionary.Variables["LogoImage"].ValueObject = CommonBll.Logo;
                GetAccountProfitLessStiReport.Dictionary.Variables["AccountingName"].ValueObject = CommonBll.AccountantName;
                GetAccountProfitLessStiReport.Dictionary.Variables["AccountingSignImage"].ValueObject = CommonBll.AccountingSignImage;
                GetAccountProfitLessStiReport.Dictionary.Variables["TreasurerName"].ValueObject = CommonBll.TreasurerName;
                GetAccountProfitLessStiReport.Dictionary.Variables["TreasurerSignImage"].ValueObject = CommonBll.TreasurerSignImage;
                GetAccountProfitLessStiReport.Dictionary.Variables["GuildBossName"].ValueObject = CommonBll.GuildBossName;
                GetAccountProfitLessStiReport.Dictionary.Variables["GuildBossSignImage"].ValueObject = CommonBll.GuildBossSignImage;
                GetAccountProfitLessStiReport.Dictionary.Variables["BossTitle"].ValueObject = CommonBll.BossTitle;
                GetAccountProfitLessStiReport.Dictionary.Variables["GuildBossTitle"].ValueObject = CommonBll.GuildBossTitle;
                GetAccountProfitLessStiReport.Dictionary.Variables["TreasurerTitle"].ValueObject = CommonBll.TreasurerTitle;
                GetAccountProfitLessStiReport.Dictionary.Variables["AccountantTitle"].ValueObject = CommonBll.AccountantTitle;
                GetAccountProfitLessStiReport.Dictionary.Variables["DateNotInPrint"].ValueObject = CommonBll.DateNotInPrint;

                // The `as` cast gives null unless the data source is exactly a
                // List<spGetAccountProfitLess_Result>, as the search sets it.
                List<spGetAccountProfitLess_Result> dt = ProfitLessGridView.DataSource as List<spGetAccountProfitLess_Result>;
                // Registered under the name ProfitLessReport, which the template refers to for its
                // rows.
                GetAccountProfitLessStiReport.RegBusinessObject("ProfitLessReport", dt);
                // criteria stays empty when the picker is cleared, so SearchDescription is then an
                // empty string.
                StringBuilder criteria = new StringBuilder();
                if (VoucherDateToDateTimePicker.NullableValue != null)
                {
                    // ToShortPersianDateString comes from DNTPersianUtils and formats the value as
                    // a short Persian-calendar date.
                    string voucherDateTo = VoucherDateToDateTimePicker.Value.ToShortPersianDateString();
                    criteria.Append("  تا تاریخ: " + voucherDateTo);
                }
                GetAccountProfitLessStiReport.Dictionary.Variables["GuildName"].ValueObject = "گزارش سود و زیان " + CommonBll.GuildName;
                GetAccountProfitLessStiReport.Dictionary.Variables["SearchDescription"].ValueObject = criteria.ToString();
                // The printed balance is the label text, so it matches what is on screen, sign
                // position included.
                GetAccountProfitLessStiReport.Dictionary.Variables["Remain"].ValueObject = RemainLabel.Text;
                // PrintSignsInLastpage is held as a string setting and converted to an int for the
                // template variable.
                GetAccountProfitLessStiReport.Dictionary.Variables["JustLastPage"].ValueObject = CommonUtile.MyStrToInt(CommonBll.PrintSignsInLastpage);
                CommonUtile.SetprintA4Margins(GetAccountProfitLessStiReport);

                // The business object and variables are synchronized after they are all set, so
                // the loaded template sees them before Show.
                GetAccountProfitLessStiReport.Dictionary.SynchronizeBusinessObjects();
                GetAccountProfitLessStiReport.Dictionary.Synchronize();
                // Show(true) opens the report preview as a dialog window.
                GetAccountProfitLessStiReport.Show(true);
            }
        }

        #endregion
        
        #region Methodes

        /// <summary>
        /// Print has no permission check of its own, so any new caller must make this CanPrint
        /// check first.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(this.Name, (int)PermissionType.CanPrint, PrintButton))
                return;
            Print();
        }
        /// <summary>
        /// Called from the constructor before SetCostCenter. It sets the shortcuts, replaces the
        /// designer's currency caption with the configured symbol, and sets whether the checkbox is
        /// enabled.
        /// </summary>
        private void Initialize()
        {
            SetKeyShortCuts();
            CurrencyLabel.Text = SystemSettingBll.CurrencySymbol;
            // The closed-year option can be ticked only when the financial year is closed. The
            // constructor also pre-ticks it in that case.
            ShowClosedYearProfitCheckBox.Enabled = CommonBll.FinancialIsClosed;
        }

        /// <summary>
        /// Each button gets a shortcut taken from CommonBll, so the key bindings follow the shared
        /// application settings rather than anything fixed here.
        /// </summary>
        private void SetKeyShortCuts()
        {
            SearchButton.ButtonElement.Shortcuts.Add(CommonBll.SearchShortcut);
            PrintButton.ButtonElement.Shortcuts.Add(CommonBll.PrintShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            ExcellExportButton.ButtonElement.Shortcuts.Add(CommonBll.ExcellShortcut);
            HelpBtn.ButtonElement.Shortcuts.Add(CommonBll.HelpShortcut);
        }

        private void ProfitLessGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            
        }
        #endregion

        /// <summary>
        /// Runs after the constructor. The picker is customized and then set through
        /// SetDateTimeCompnentByFinancialDate, the same call the Enter key uses.
        /// </summary>
        private void ProfitLessForm_Load(object sender, EventArgs e)
        {
            // The window icon is taken from the running executable's own associated icon.
            this.Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            new TelerikDateTimePickerCustomization().CustomizeTelerikDatePicker(VoucherDateToDateTimePicker);
            CommonUtile.SetDateTimeCompnentByFinancialDate(null, VoucherDateToDateTimePicker);
        }

        /// <summary>
        /// FinancialYearForm is shown modally, so this form waits until it closes. The grid is not
        /// searched again afterwards.
        /// </summary>
        private void CloseFinancialYearButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(this.Name, (int)PermissionType.CanEdit, CloseFinancialYearButton))
                return;
            if (!CheckValidity())
                return;
            // The process type reaches FinancialYearForm as the enum's hash code, which for an
            // enum is its underlying integer value.
            new FinancialYearForm(ProccessType.ProfitLess.GetHashCode()).ShowDialog();
        }

        /// <summary>
        /// Year closing is blocked while any membership payment for this guild is still waiting for
        /// accountant approval. Permission is checked again here, after the check in the click
        /// handler.
        /// </summary>
        private bool CheckValidity()
        {
            // A null first argument is passed, so the count is not narrowed by that parameter.
            var records = new MemberShipPaymentDal().GetMemberShipPaymentInqueueCount(null, CommonBll.GuildId);
            // Any count above zero blocks year closing with a warning, and zero passes on to the
            // permission check.
            if (records > 0)
            {
                var massage = "ردیف های پرداختی در سیستم وجود دارند که هنوز توسط حسابدار تایید نشده است";
                CommonUtile.ShowMessageBox(DialogType.Warning, ButtonsType.Ok, massage, CommonBll.Error);
                return false;
            }
            else if (!CommonUtile.HavePermission(this.Name, (int)PermissionType.CanEdit, CloseFinancialYearButton))
                return false;
            else
                return true; 
        }

        /// <summary>
        /// The export reads the grid itself, so it writes whatever the last search loaded. The
        /// progress bar, hidden in the designer, is handed to ExportGridToExcell.
        /// </summary>
        private void ExcellExportButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(this.Name, (int)PermissionType.CanExport, ExcellExportButton))
                return;
            ExcellMethods.ExportGridToExcell(ProfitLessGridView, this.Name, this.Text, ExcellprogressBar);
        }
        /// <summary>
        /// Counts Enter presses in the date picker. The search runs on the third one, and then the
        /// count resets.
        /// </summary>
        private int countEnterOnDate = 0;
        /// <summary>
        /// Example: three Enter presses take the count to 1, 2 and then 3. On the third key-up the
        /// count is above 2, so the search runs and the count returns to 0.
        /// </summary>
        private void VoucherDateToDateTimePicker_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Each Enter sets the picker again through SetDateTimeCompnentByFinancialDate. The
                // Left key is then sent to move the caret inside the date text.
                CommonUtile.SetDateTimeCompnentByFinancialDate(null, VoucherDateToDateTimePicker);
                countEnterOnDate++;
                SendKeys.Send("{Left}");
            }
            // This is tested on every key-up, not only on Enter, but the count only goes up on
            // Enter.
            if (countEnterOnDate > 2)
            {
                // PerformClick goes through SearchButton_Click, the same path as a mouse click,
                // including the audit log.
                SearchButton.PerformClick();
                countEnterOnDate = 0;
            }
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            // The help topic is chosen by the devProfitLossReport enum member cast to its integer
            // value.
            CommonUtile.OpenHelpFile(HelpBtn, this, ((int)AALinkHelp.devProfitLossReport));
        }

        /// <summary>
        /// Only components is disposed directly here. The child controls are disposed through
        /// base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Grid columns bind by FieldName to the result rows (rownumber, FullCode, Name, amount,
        /// RowSum, coltype), while the code reads them by column Name, such as coltypeColumn and
        /// RowSumColumn, so the two sets must stay in step. IncomeColumn and coltypeColumn are
        /// hidden, and the cost-centre panel starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfitLessForm));
            this.SearchPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.ShowClosedYearProfitCheckBox = new System.Windows.Forms.CheckBox();
            this.CurrencyLabel = new System.Windows.Forms.Label();
            this.RemainLabel = new System.Windows.Forms.Label();
            this.TextLabel = new System.Windows.Forms.Label();
            this.SearchButton = new Telerik.WinControls.UI.RadButton();
            this.VoucherDateToDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.SaerchByVoucherDateToLabel = new Telerik.WinControls.UI.RadLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ExcellprogressBar = new Telerik.WinControls.UI.RadProgressBar();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.ExcellExportButton = new Telerik.WinControls.UI.RadButton();
            this.PrintButton = new Telerik.WinControls.UI.RadButton();
            this.CloseFinancialYearButton = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ProfitLessGridView = new Telerik.WinControls.UI.RadGridView();
            this.GetAccountProfitLessStiReport = new Stimulsoft.Report.StiReport();
            this.costCenterPanel = new System.Windows.Forms.Panel();
            this.costCenterDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.costCenterTitleLabel = new Telerik.WinControls.UI.RadLabel();
            this.SearchPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateToDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaerchByVoucherDateToLabel)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellprogressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellExportButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseFinancialYearButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProfitLessGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProfitLessGridView.MasterTemplate)).BeginInit();
            this.costCenterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // SearchPanel
            // 
            this.SearchPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchPanel.Controls.Add(this.costCenterPanel);
            this.SearchPanel.Controls.Add(this.label1);
            this.SearchPanel.Controls.Add(this.ShowClosedYearProfitCheckBox);
            this.SearchPanel.Controls.Add(this.CurrencyLabel);
            this.SearchPanel.Controls.Add(this.RemainLabel);
            this.SearchPanel.Controls.Add(this.TextLabel);
            this.SearchPanel.Controls.Add(this.SearchButton);
            this.SearchPanel.Controls.Add(this.VoucherDateToDateTimePicker);
            this.SearchPanel.Controls.Add(this.SaerchByVoucherDateToLabel);
            this.SearchPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SearchPanel.Location = new System.Drawing.Point(0, 0);
            this.SearchPanel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.SearchPanel.Name = "SearchPanel";
            this.SearchPanel.Size = new System.Drawing.Size(815, 119);
            this.SearchPanel.TabIndex = 55;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Vazir FD", 8.5F);
            this.label1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label1.Location = new System.Drawing.Point(238, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(340, 18);
            this.label1.TabIndex = 88;
            this.label1.Text = "در صورتی که سال مالی بسته باشد، استفاده از این امکان میسر می باشد.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ShowClosedYearProfitCheckBox
            // 
            this.ShowClosedYearProfitCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ShowClosedYearProfitCheckBox.AutoSize = true;
            this.ShowClosedYearProfitCheckBox.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.ShowClosedYearProfitCheckBox.Location = new System.Drawing.Point(584, 55);
            this.ShowClosedYearProfitCheckBox.Name = "ShowClosedYearProfitCheckBox";
            this.ShowClosedYearProfitCheckBox.Size = new System.Drawing.Size(136, 22);
            this.ShowClosedYearProfitCheckBox.TabIndex = 87;
            this.ShowClosedYearProfitCheckBox.Text = "نمایش سود و زیان دوره";
            this.ShowClosedYearProfitCheckBox.UseVisualStyleBackColor = true;
            // 
            // CurrencyLabel
            // 
            this.CurrencyLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CurrencyLabel.AutoSize = true;
            this.CurrencyLabel.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.CurrencyLabel.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.CurrencyLabel.Location = new System.Drawing.Point(214, 26);
            this.CurrencyLabel.Name = "CurrencyLabel";
            this.CurrencyLabel.Size = new System.Drawing.Size(28, 18);
            this.CurrencyLabel.TabIndex = 86;
            this.CurrencyLabel.Text = "ریال";
            this.CurrencyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RemainLabel
            // 
            this.RemainLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RemainLabel.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.RemainLabel.Location = new System.Drawing.Point(249, 17);
            this.RemainLabel.Name = "RemainLabel";
            this.RemainLabel.Size = new System.Drawing.Size(161, 37);
            this.RemainLabel.TabIndex = 85;
            this.RemainLabel.Text = "0";
            this.RemainLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TextLabel
            // 
            this.TextLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLabel.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.TextLabel.Location = new System.Drawing.Point(413, 22);
            this.TextLabel.Name = "TextLabel";
            this.TextLabel.Size = new System.Drawing.Size(117, 26);
            this.TextLabel.TabIndex = 84;
            this.TextLabel.Text = " مانده سود / زیان:";
            this.TextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SearchButton
            // 
            this.SearchButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.SearchButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchButton.Image = global::CalneRex.Properties.Resources.Search;
            this.SearchButton.Location = new System.Drawing.Point(5, 72);
            this.SearchButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SearchButton.Size = new System.Drawing.Size(92, 42);
            this.SearchButton.TabIndex = 83;
            this.SearchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.SearchButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.Search;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SearchButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SearchButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SearchButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SearchButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SearchButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SearchButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.SearchButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // VoucherDateToDateTimePicker
            // 
            this.VoucherDateToDateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.VoucherDateToDateTimePicker.AutoSize = false;
            this.VoucherDateToDateTimePicker.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.VoucherDateToDateTimePicker.Location = new System.Drawing.Point(559, 20);
            this.VoucherDateToDateTimePicker.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.VoucherDateToDateTimePicker.MinDate = new System.DateTime(622, 3, 22, 0, 0, 0, 0);
            this.VoucherDateToDateTimePicker.Name = "VoucherDateToDateTimePicker";
            this.VoucherDateToDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherDateToDateTimePicker.Size = new System.Drawing.Size(161, 31);
            this.VoucherDateToDateTimePicker.TabIndex = 79;
            this.VoucherDateToDateTimePicker.TabStop = false;
            this.VoucherDateToDateTimePicker.Text = "2018/04/01";
            this.VoucherDateToDateTimePicker.ThemeName = "Office2010Silver";
            this.VoucherDateToDateTimePicker.Value = new System.DateTime(2018, 4, 1, 14, 45, 19, 288);
            this.VoucherDateToDateTimePicker.KeyUp += new System.Windows.Forms.KeyEventHandler(this.VoucherDateToDateTimePicker_KeyUp);
            ((Telerik.WinControls.UI.RadDateTimePickerElement)(this.VoucherDateToDateTimePicker.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.VoucherDateToDateTimePicker.GetChildAt(0).GetChildAt(1))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // SaerchByVoucherDateToLabel
            // 
            this.SaerchByVoucherDateToLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SaerchByVoucherDateToLabel.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.SaerchByVoucherDateToLabel.Location = new System.Drawing.Point(727, 24);
            this.SaerchByVoucherDateToLabel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.SaerchByVoucherDateToLabel.Name = "SaerchByVoucherDateToLabel";
            this.SaerchByVoucherDateToLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SaerchByVoucherDateToLabel.Size = new System.Drawing.Size(53, 22);
            this.SaerchByVoucherDateToLabel.TabIndex = 78;
            this.SaerchByVoucherDateToLabel.Text = "تــا تاریخ :";
            this.SaerchByVoucherDateToLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.ExcellprogressBar);
            this.panel1.Controls.Add(this.HelpBtn);
            this.panel1.Controls.Add(this.ExcellExportButton);
            this.panel1.Controls.Add(this.PrintButton);
            this.panel1.Controls.Add(this.CloseFinancialYearButton);
            this.panel1.Controls.Add(this.ExitButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 567);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(815, 48);
            this.panel1.TabIndex = 57;
            // 
            // ExcellprogressBar
            // 
            this.ExcellprogressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExcellprogressBar.Location = new System.Drawing.Point(94, 0);
            this.ExcellprogressBar.Name = "ExcellprogressBar";
            this.ExcellprogressBar.Size = new System.Drawing.Size(360, 46);
            this.ExcellprogressBar.TabIndex = 93;
            this.ExcellprogressBar.Visible = false;
            ((Telerik.WinControls.UI.RadProgressBarElement)(this.ExcellprogressBar.GetChildAt(0))).BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // HelpBtn
            // 
            this.HelpBtn.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.HelpBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.HelpBtn.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.HelpBtn.Image = global::CalneRex.Properties.Resources.help;
            this.HelpBtn.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.HelpBtn.Location = new System.Drawing.Point(454, 0);
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(40, 46);
            this.HelpBtn.TabIndex = 90;
            this.HelpBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.HelpBtn.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.help;
            ((Telerik.WinControls.UI.RadButtonElement)(this.HelpBtn.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.HelpBtn.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.HelpBtn.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.HelpBtn.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.HelpBtn.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.HelpBtn.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.HelpBtn.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // ExcellExportButton
            // 
            this.ExcellExportButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ExcellExportButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.ExcellExportButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ExcellExportButton.Image = global::CalneRex.Properties.Resources.excell;
            this.ExcellExportButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExcellExportButton.Location = new System.Drawing.Point(494, 0);
            this.ExcellExportButton.Name = "ExcellExportButton";
            this.ExcellExportButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExcellExportButton.Size = new System.Drawing.Size(110, 46);
            this.ExcellExportButton.TabIndex = 89;
            this.ExcellExportButton.TabStop = false;
            this.ExcellExportButton.Click += new System.EventHandler(this.ExcellExportButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExcellExportButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.excell;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExcellExportButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExcellExportButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExcellExportButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExcellExportButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageLayout = System.Windows.Forms.ImageLayout.Center;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExcellExportButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExcellExportButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExcellExportButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.ExcellExportButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // PrintButton
            // 
            this.PrintButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.PrintButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.PrintButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.PrintButton.Image = global::CalneRex.Properties.Resources.print2;
            this.PrintButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PrintButton.Location = new System.Drawing.Point(604, 0);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PrintButton.Size = new System.Drawing.Size(94, 46);
            this.PrintButton.TabIndex = 88;
            this.PrintButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.PrintButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.print2;
            ((Telerik.WinControls.UI.RadButtonElement)(this.PrintButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.PrintButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.PrintButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.PrintButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.PrintButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.PrintButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.PrintButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // CloseFinancialYearButton
            // 
            this.CloseFinancialYearButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CloseFinancialYearButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CloseFinancialYearButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.CloseFinancialYearButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CloseFinancialYearButton.ForeColor = System.Drawing.Color.Black;
            this.CloseFinancialYearButton.Image = global::CalneRex.Properties.Resources.closeyear;
            this.CloseFinancialYearButton.Location = new System.Drawing.Point(698, 0);
            this.CloseFinancialYearButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CloseFinancialYearButton.Name = "CloseFinancialYearButton";
            this.CloseFinancialYearButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CloseFinancialYearButton.Size = new System.Drawing.Size(115, 46);
            this.CloseFinancialYearButton.TabIndex = 84;
            this.CloseFinancialYearButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.CloseFinancialYearButton.Click += new System.EventHandler(this.CloseFinancialYearButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.CloseFinancialYearButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.closeyear;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CloseFinancialYearButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CloseFinancialYearButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CloseFinancialYearButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CloseFinancialYearButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CloseFinancialYearButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CloseFinancialYearButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.CloseFinancialYearButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // ExitButton
            // 
            this.ExitButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ExitButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.Location = new System.Drawing.Point(0, 0);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExitButton.Size = new System.Drawing.Size(94, 46);
            this.ExitButton.TabIndex = 1;
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExitButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.exit;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExitButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExitButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExitButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ProfitLessGridView);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 119);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(815, 448);
            this.panel2.TabIndex = 58;
            // 
            // ProfitLessGridView
            // 
            this.ProfitLessGridView.AutoSizeRows = true;
            this.ProfitLessGridView.BackColor = System.Drawing.SystemColors.Control;
            this.ProfitLessGridView.BeginEditMode = Telerik.WinControls.RadGridViewBeginEditMode.BeginEditOnKeystroke;
            this.ProfitLessGridView.Cursor = System.Windows.Forms.Cursors.Default;
            this.ProfitLessGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProfitLessGridView.EnterKeyMode = Telerik.WinControls.UI.RadGridViewEnterKeyMode.EnterMovesToNextRow;
            this.ProfitLessGridView.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.ProfitLessGridView.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ProfitLessGridView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ProfitLessGridView.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.ProfitLessGridView.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.ProfitLessGridView.MasterTemplate.AllowAddNewRow = false;
            this.ProfitLessGridView.MasterTemplate.AllowEditRow = false;
            this.ProfitLessGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "rownumber";
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 62;
            gridViewTextBoxColumn2.AllowSort = false;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "FullCode";
            gridViewTextBoxColumn2.HeaderText = "کد حساب";
            gridViewTextBoxColumn2.Name = "FullCodeColumn";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn2.Width = 162;
            gridViewTextBoxColumn3.AllowSort = false;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "Name";
            gridViewTextBoxColumn3.HeaderText = "نام حساب";
            gridViewTextBoxColumn3.Name = "NameColumn";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 265;
            gridViewTextBoxColumn4.AllowSort = false;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.HeaderText = "درآمد";
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "IncomeColumn";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn4.Width = 88;
            gridViewTextBoxColumn5.AllowSort = false;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "amount";
            gridViewTextBoxColumn5.HeaderText = "مبلغ";
            gridViewTextBoxColumn5.Name = "CostColumn";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn5.Width = 185;
            gridViewTextBoxColumn6.AllowGroup = false;
            gridViewTextBoxColumn6.AllowSort = false;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "RowSum";
            gridViewTextBoxColumn6.HeaderText = "جمع کل";
            gridViewTextBoxColumn6.Name = "RowSumColumn";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 124;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "coltype";
            gridViewTextBoxColumn7.HeaderText = "column1";
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "coltypeColumn";
            gridViewTextBoxColumn7.Width = 45;
            this.ProfitLessGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7});
            this.ProfitLessGridView.MasterTemplate.EnableAlternatingRowColor = true;
            this.ProfitLessGridView.MasterTemplate.EnableFiltering = true;
            this.ProfitLessGridView.MasterTemplate.EnableGrouping = false;
            this.ProfitLessGridView.MasterTemplate.ShowFilteringRow = false;
            this.ProfitLessGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.ProfitLessGridView.Name = "ProfitLessGridView";
            this.ProfitLessGridView.NewRowEnterKeyMode = Telerik.WinControls.UI.RadGridViewNewRowEnterKeyMode.EnterMovesToNextCell;
            this.ProfitLessGridView.ReadOnly = true;
            this.ProfitLessGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ProfitLessGridView.Size = new System.Drawing.Size(815, 448);
            this.ProfitLessGridView.StandardTab = true;
            this.ProfitLessGridView.TabIndex = 56;
            this.ProfitLessGridView.ThemeName = "Office2010Silver";
            this.ProfitLessGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.ProfitLessGridView_CellFormatting);
            // 
            // GetAccountProfitLessStiReport
            // 
            this.GetAccountProfitLessStiReport.CookieContainer = null;
            this.GetAccountProfitLessStiReport.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.GetAccountProfitLessStiReport.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.GetAccountProfitLessStiReport.ReportAlias = "Report";
            this.GetAccountProfitLessStiReport.ReportGuid = "3b162692cab74cf8af26234e951c5c42";
            this.GetAccountProfitLessStiReport.ReportImage = null;
            this.GetAccountProfitLessStiReport.ReportName = "Report";
            this.GetAccountProfitLessStiReport.ReportSource = resources.GetString("GetAccountProfitLessStiReport.ReportSource");
            this.GetAccountProfitLessStiReport.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.GetAccountProfitLessStiReport.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.GetAccountProfitLessStiReport.UseProgressInThread = false;
            // 
            // costCenterPanel
            // 
            this.costCenterPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.costCenterPanel.Controls.Add(this.costCenterDropDownList);
            this.costCenterPanel.Controls.Add(this.costCenterTitleLabel);
            this.costCenterPanel.Location = new System.Drawing.Point(394, 80);
            this.costCenterPanel.Name = "costCenterPanel";
            this.costCenterPanel.Size = new System.Drawing.Size(416, 33);
            this.costCenterPanel.TabIndex = 184;
            this.costCenterPanel.Visible = false;
            // 
            // costCenterDropDownList
            // 
            this.costCenterDropDownList.AllowShowFocusCues = true;
            this.costCenterDropDownList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.costCenterDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.costCenterDropDownList.AutoSize = false;
            this.costCenterDropDownList.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.costCenterDropDownList.Location = new System.Drawing.Point(18, 2);
            this.costCenterDropDownList.Name = "costCenterDropDownList";
            this.costCenterDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.costCenterDropDownList.Size = new System.Drawing.Size(309, 30);
            this.costCenterDropDownList.TabIndex = 179;
            this.costCenterDropDownList.ThemeName = "Office2010Silver";
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.costCenterDropDownList.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.costCenterDropDownList.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.costCenterDropDownList.GetChildAt(0).GetChildAt(0))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(18)))), ((int)(((byte)(20)))));
            ((Telerik.WinControls.UI.RadDropDownListEditableAreaElement)(this.costCenterDropDownList.GetChildAt(0).GetChildAt(2).GetChildAt(0))).DrawText = false;
            ((Telerik.WinControls.UI.RadDropDownTextBoxElement)(this.costCenterDropDownList.GetChildAt(0).GetChildAt(2).GetChildAt(0).GetChildAt(0))).Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // costCenterTitleLabel
            // 
            this.costCenterTitleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.costCenterTitleLabel.AutoSize = false;
            this.costCenterTitleLabel.Font = new System.Drawing.Font("IRANSans", 9F);
            this.costCenterTitleLabel.Location = new System.Drawing.Point(325, 5);
            this.costCenterTitleLabel.Name = "costCenterTitleLabel";
            this.costCenterTitleLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.costCenterTitleLabel.Size = new System.Drawing.Size(84, 24);
            this.costCenterTitleLabel.TabIndex = 178;
            this.costCenterTitleLabel.Text = "مرکز هزینه:";
            this.costCenterTitleLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ProfitLessForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(815, 615);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.SearchPanel);
            this.Font = new System.Drawing.Font("Vazir FD", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(823, 645);
            this.Name = "ProfitLessForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "گزارش سود و زیان";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.ProfitLessForm_Load);
            this.SearchPanel.ResumeLayout(false);
            this.SearchPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateToDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaerchByVoucherDateToLabel)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ExcellprogressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellExportButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseFinancialYearButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ProfitLessGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProfitLessGridView)).EndInit();
            this.costCenterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.costCenterDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
