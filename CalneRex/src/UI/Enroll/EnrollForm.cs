/*
 * Runs a Windows Forms dialog that edits one advance header (person, cheque, start date, amount)
 * and the cost items recorded against it, with a balance check in between. The constructor stores
 * the mode flags, and DisableButtons then shapes the layout: header mode hides the item section,
 * and detail mode locks the header. The Load event fills the dates, then either loads the stored
 * header or pulls the person's carried-over remain, and in detail mode binds the items grid.
 * Saving an item runs CheckCostValidity against RemainTextBox, then SaveEnrollItem, then FillGrid,
 * which recomputes the totals through GetSumAmountCoulmn. Saving the header runs CheckValidity and
 * then SaveEnrol. In bank Excel import mode, SaveEnrol returns the built header through
 * ReturnEnrollId instead of writing it. The fields enrollId, enrollItemId, costAmountInEdit,
 * verificationStatus and enrollIsTheLast carry state between these handlers.
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using CalneRex.DataModel;
using CalneRex.Excell;
using DNTPersianUtils.Core;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using Constant = CalneRex.Common.Constant;

namespace CalneRex.UI.Enroll
{
    public partial class EnrollForm : RadForm
    {
        /// <summary>
        /// Id of the advance header on screen. Zero means a new header, so SaveEnrol inserts and
        /// the permission checks ask for New instead of Edit. It is also the id whose items
        /// FillGrid loads and under which items are saved.
        /// </summary>
        private int enrollId;
        /// <summary>
        /// Id of the item loaded by a grid double-click. Zero means the next SaveButton click
        /// inserts a new item. ClearForm sets it back to zero after each successful save.
        /// </summary>
        private int enrollItemId;
        /// <summary>
        /// Amount of the item loaded for editing, kept as text. CheckCostValidity adds it back to
        /// the remaining balance. ClearForm resets it to "0".
        /// </summary>
        private string costAmountInEdit;
        /// <summary>
        /// Total of the imported items, passed in as text. It is shown in amountFromExcellLabel and
        /// is the lower bound for the header amount in SaveHeaderButton_Click.
        /// </summary>
        private string detailAmountExcellBank;
        /// <summary>
        /// Taken from the colByAccountConfirmation argument. Besides the button states set in
        /// DisableButtons, a non-zero value also makes grid command clicks return at once.
        /// </summary>
        private int canEdit;
        /// <summary>
        /// 1 means the form was opened from a bank Excel import. It changes how SaveEnrol,
        /// Exit2_Click and the header checks behave.
        /// </summary>
        private int fromExcellBank;
        /// <summary>
        /// Cost center preselected by SetCostCenter when positive. In import mode, the header may
        /// not be saved with this same cost center.
        /// </summary>
        private int inputCostCenterId;

        /// <summary>
        /// 1 selects header-only mode; any other value selects detail mode with the items grid.
        /// </summary>
        private int HeaderOrDetail;
        /// <summary>
        /// Verification status read by LoadDataFromDb. It stays null for a new header. Every
        /// editing path passes it to CommonUtile.CanEditEnroll.
        /// </summary>
        private int? verificationStatus;
        private bool? enrolFinished = false;
        /// <summary>
        /// Written by CheckEnrollVerificationStatus and read by VoucherButton_Click right after.
        /// </summary>
        private bool showMessage = false;

        private RadGroupBox TopGroupBox;
        private RadDateTimePicker IssueDateTimePicker;
        private RadTextBox ChequeSerailTextBox;
        private RadTextBox AmountTextBox;
        private RadLabel radLabel2;
        private RadLabel PaymentAmountLabel;
        private RadLabel PaymentDateLabel;
        private RadDateTimePicker FromDateTimePicker;
        private RadLabel radLabel1;
        private Label RemainLabel;
        private RadLabel radLabel4;
        private RadGroupBox DetailGroupBox;
        private RadButton SaveButton;
        private RadDateTimePicker RegDateTimePicker;
        private RadLabel radLabel5;
        private RadTextBox CostAmount;
        private RadLabel radLabel6;
        private RadLabel radLabel7;
        private RadDropDownList CostDropDownList;
        private Panel ButtonPanel;
        private RadButton CancelButton;
        private RadButton NewButton;
        private RadTextBox RemainTextBox;
        private RadLabel radLabel9;
        private RadTextBox SumTextBox;
        private RadLabel radLabel8;
        private RadButton PrintButton;
        /// <summary>
        /// Report component reused by Print, which loads a template file into it on every call.
        /// </summary>
        private StiReport EnrollStiReport;
        private RadButton VoucherButton;
        private RadButton SaveHeaderButton;
        private RadButton Exit2;
        private RadLabel radLabel3;
        private RadDropDownList EnrollListDropDownList;
        private RadTextBox CostDescTextBox;
        private RadLabel radLabel10;
        private RadButton AccountHeadingAddButton;
        private RadButton LoadCostDetailAccountButton;
        private RadLabel radLabel11;
        private Label EnrollPersonRemainlabel;
        private RadButton ExcellExportButton;
        public RadProgressBar ExcellprogressBar;
        private RadGridView CostDetailListGridView;
        private Label label9;
        private RadDropDownList TypeDropDownList;
        private Label label8;
        private Label label7;
        private Label label6;
        private RadButton HPrintButton;
        private RadTextBox nationalCodeTextBox;
        private RadTextBox AddressTextBox;
        private RadTextBox nameTextBox;
        private Panel costCenterPanel;
        private RadDropDownList costCenterDropDownList;
        private RadLabel costCenterTitleLabel;
        private Label amountFromExcellLabel;
        private IContainer components = null;

        /// <summary>
        /// The order matters. InitializeComponent creates the controls, and the mode fields must be
        /// set before DisableButtons reads them. The person list is bound before Initialize,
        /// because ShowEnrolPersonRemain reads its selected value. Loading stored data waits until
        /// the Load event.
        /// </summary>
        public EnrollForm(int enrollId, int headerOrDetail, int inputCostCenterId, int fromExcellBank, string detailAmountExcellBank, int colByAccountConfirmation = 0)
        {
            InitializeComponent();
            this.enrollId = enrollId;
            HeaderOrDetail = headerOrDetail;
            canEdit = colByAccountConfirmation;
            this.fromExcellBank = fromExcellBank;
            this.detailAmountExcellBank = detailAmountExcellBank;
            this.inputCostCenterId = inputCostCenterId;
            // Only import mode shows the label with the imported items total.
            if (fromExcellBank == 1)
            {
                amountFromExcellLabel.Visible = true;
                amountFromExcellLabel.Text = "جمع ریز هزینه (ها): " + detailAmountExcellBank.AttachCamma();
            }
            DisableButtons();
            LoadPersonEnrollList();
            Initialize();
            SetCostCenter();
 
        }

        /// <summary>
        /// CostCenterDal sets up the cost center panel, title label and list. Afterwards, a
        /// positive input id is selected so the form opens on the caller's cost center.
        /// </summary>
        private void SetCostCenter()
        {
            new CostCenterDal().SetCostCenterInForms(costCenterPanel, costCenterTitleLabel, costCenterDropDownList, null);
            if (inputCostCenterId > 0)
                costCenterDropDownList.SelectedValue = inputCostCenterId;
        }

        private void DisableButtons()
        {
            // A non-zero canEdit means the form was opened from accountant confirmation, so every
            // action that changes data is disabled.
            SaveButton.Enabled = canEdit == 0;
            NewButton.Enabled = canEdit == 0;
            PrintButton.Enabled = canEdit == 0;
                VoucherButton.Enabled = canEdit == 0;
                SaveHeaderButton.Enabled = canEdit == 0; 
            // In header-only mode the item section is hidden and the form shrinks to the header
            // box. In detail mode the header fields become read-only, and focus starts on the cost
            // selection.
            if (HeaderOrDetail == 1)
            {
                // With a non-zero canEdit, header mode keeps the full layout instead of shrinking
                // to the header box.
                if (canEdit==0)
                {
                    DetailGroupBox.Visible = false;
                    CostDetailListGridView.Visible = false;
                    ButtonPanel.Visible = false;
                    Height = TopGroupBox.Height + 30;
                }

            }
            else
            {
                // The detail-mode lock below also applies only when canEdit is zero.
                if (canEdit==0)
                {
                    EnrollListDropDownList.Enabled = false;
                    SaveHeaderButton.Visible = false;
                    Exit2.Visible = false;
                    ActiveControl = CostDropDownList;
                    // Only date pickers and text boxes placed directly in TopGroupBox are made
                    // read-only. The person list is disabled separately above, and any other
                    // control types in the box keep their state.
                    foreach (Control t in TopGroupBox.Controls)
                    {
                        if (t is RadDateTimePicker)
                            ((RadDateTimePicker)t).ReadOnly = true;
                        if (t is RadTextBox)
                            ((RadTextBox)t).ReadOnly = true;
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes the two totals from the rows the grid now holds. SumTextBox is later tested
        /// by VoucherButton_Click, and RemainTextBox sets the limit that CheckCostValidity enforces
        /// for new or edited items.
        /// </summary>
        private void GetSumAmountCoulmn()
        {
            decimal sumAmount = 0;
            for (int i = 0; i < CostDetailListGridView.RowCount; i++)
            {
                // Every visible row is summed, so the total follows whatever the grid currently
                // holds after FillGrid or a delete.
                sumAmount += CostDetailListGridView.Rows[i].Cells["AmountColumn"].Value.MyStrToDecimal();
            }
            SumTextBox.Text = sumAmount.ToString().AttachCamma();
            // The balance available to items is the carried-over remain plus this advance, minus
            // every item in the grid. For example, remain 200,000 plus amount 1,000,000 with items
            // totalling 900,000 leaves 300,000. A negative result is shown as zero.
            decimal remainNewValue = RemainLabel.Text.MyStrToDecimal() + AmountTextBox.Text.MyStrToDecimal() - sumAmount;
            if(remainNewValue<0) remainNewValue = 0;
            RemainTextBox.Text = remainNewValue.ToString().AttachCamma();
        }

        /// <summary>
        /// Validates the header in a fixed order: amount, person, cheque serial, cost center, date
        /// order, then edit status. It stops at the first failure with a balloon on that control
        /// and usually moves focus there.
        /// </summary>
        private bool CheckValidity()
        {
            // Only an empty box is rejected here, so an amount of "0" passes this check.
            if (string.IsNullOrWhiteSpace(AmountTextBox.Text))
            {
                CommonUtile.ShowBallon(AmountTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl = AmountTextBox;
                return false;
            }

            if (EnrollListDropDownList.SelectedValue == null)
            {
                CommonUtile.ShowBallon(EnrollListDropDownList, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl = EnrollListDropDownList ;
                return false;
            }
            if (string.IsNullOrWhiteSpace(ChequeSerailTextBox.Text))
            {
                CommonUtile.ShowBallon(ChequeSerailTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl = ChequeSerailTextBox;
                return false;
            }
            if (CommonBll.HasCostCenter)
            {
                // With cost centers enabled, a value below 1 counts as no selection.
                if (costCenterDropDownList.SelectedValue.MyStrToInt() < 1)
                {
                    CommonUtile.ShowBallon(costCenterDropDownList, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                    return false;
                }
            }
            EnrollDal enrollDal = new EnrollDal();
            // The start date is sent as a short date string. The current enrollId is passed so the
            // data layer can compare against the previous advance without counting this one.
            if(!enrollDal.CheckEnrollDate(FromDateTimePicker.Value.Date.ToShortDateString(), enrollId))
            {
                CommonUtile.ShowBallon(FromDateTimePicker, "تاریخ شروع تنخواه نمی تواند از تاریخ آخرین تنخواه کوچکتر باشد", ToolTipIcon.Error);
                ActiveControl = FromDateTimePicker;


                return false;
            }
            // The last gate asks CanEditEnroll whether the loaded verification status still allows
            // changes. For a new header that status is null.
            if (!CommonUtile.CanEditEnroll(verificationStatus, true))
                return false;
            return true;
        }

        /// <summary>
        /// Validates an item before saving. The edit-status check comes first, then the cost
        /// account, amount and description, and the balance check last.
        /// </summary>
        private bool CheckCostValidity()
        {
            if (!CommonUtile.CanEditEnroll(verificationStatus, true))
                return false;
            if (CostDropDownList.SelectedValue == null)
            {
                CommonUtile.ShowBallon(CostDropDownList, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl = CostDropDownList;
                return false;
            }

            if (string.IsNullOrWhiteSpace(CostAmount.Text))
            {
                CommonUtile.ShowBallon(CostAmount, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl = CostAmount;
                return false;
            }
            if (string.IsNullOrWhiteSpace(CostDescTextBox.Text))
            {
                CommonUtile.ShowBallon(CostDescTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl = CostDescTextBox;
                return false;
            }
            if (enrollItemId > 0)
            {
                // When editing an item, its old amount is added back to the remaining balance,
                // because that amount is already counted in the grid sum. For example, remaining
                // 100,000 with an old amount of 50,000 lets the edited item rise to 150,000.
                if ((CostAmount.Text.MyStrToDecimal() > RemainTextBox.Text.MyStrToDecimal() + costAmountInEdit.MyStrToDecimal()))
                {
                    CommonUtile.ShowBallon(CostAmount, "مبلغ باقی مانده ی تنخواه، کافی نمی باشد", ToolTipIcon.Error);
                    ActiveControl = CostAmount;
                    return false;
                }
            }
            else if (CostAmount.Text.MyStrToDecimal() > RemainTextBox.Text.MyStrToDecimal())
            {
                CommonUtile.ShowBallon(CostAmount, "مبلغ باقی مانده ی تنخواه، کافی نمی باشد", ToolTipIcon.Error);
                ActiveControl = CostAmount;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Picks the New or Edit permission from enrollItemId, so editing a double-clicked row
        /// needs Edit rights. After a successful save the grid is reloaded and the item fields
        /// cleared.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission("DetailEnrollForm", enrollItemId == 0 ? Bll.Permission.New : Bll.Permission.Edit, SaveButton))
                return;
            if (!CheckCostValidity())
                return;
            int result = SaveEnrollItem(enrollId);
            // SaveEnrollItem returns the data layer's result, and zero or below counts as failure.
            if (result <= 0)
            {
                CommonUtile.ShowBallon(SaveButton, CommonBll.UnSuccessfulMessage, ToolTipIcon.Error);
            }
            else
            {
                CommonUtile.ShowBallon(SaveButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                FillGrid(enrollId);
                // ClearForm runs after FillGrid. It sets enrollItemId back to zero, so the next
                // save inserts a new item instead of overwriting the one just saved.
                ClearForm();
                ActiveControl = CostDropDownList;
            }
        }

        /// <summary>
        /// Copies the stored header into the controls and keeps its finish flag and verification
        /// status. It then decides whether the amount fields stay editable.
        /// </summary>
        private void LoadDataFromDb()
        {
            spLoadEnrollById_Result enrol = new EnrollDal().LoadEnrollbyId(enrollId);
            if (enrol != null)
            {
                IssueDateTimePicker.Value = enrol.EnrolChequeDate.Value;
                ChequeSerailTextBox.Text = enrol.EnrolChequeSerial;
                FromDateTimePicker.Value = enrol.EnrolFromDate.Value;
                AmountTextBox.Text = enrol.EnrolAmount.ToString();
                enrolFinished = enrol.EnrolFinished;
                verificationStatus = enrol.VerificationStatusLID;
                EnrollListDropDownList.SelectedValue = enrol.AccountHeaddingsID;
                // The stored carried-over remain goes into RemainLabel. GetSumAmountCoulmn,
                // SaveEnrol and both header amount checks read this label.
                RemainLabel.Text = CommonUtile.AttachCamma(enrol.EnrolRemain.ToString());
            }
            CheckIfEnrollsLatEnroll();
        }

        /// <summary>
        /// Set only by CheckIfEnrollsLatEnroll, apart from the initial false in Initialize. It
        /// gates the amount fields and item deletion.
        /// </summary>
        private bool enrollIsTheLast;
        private void CheckIfEnrollsLatEnroll()
        {

            // Only the most recent advance may have its amounts changed. A result of zero from the
            // data layer means this advance is the last one.
            enrollIsTheLast = new EnrollDal().IsEnrollTheLastOne(enrollId) == 0;
            CostAmount.Enabled = enrollIsTheLast;
            AmountTextBox.Enabled = enrollIsTheLast;
        }

        /// <summary>
        /// Called once from the constructor. It formats the pickers, sets the cost list's
        /// suggestion mode and the keyboard shortcuts, and shows the selected person's total
        /// balance.
        /// </summary>
        private void Initialize()
        {
            SetDateFormat();
            // Contains mode lists cost accounts whose name includes the typed text anywhere, not
            // just at the start.
            CostDropDownList.DropDownListElement.AutoCompleteSuggest.SuggestMode = SuggestMode.Contains;
            SetKeyShortCuts();
            // This starts false, so CostAmount is enabled until LoadDataFromDb checks the real
            // status. For a new advance, CostAmount therefore stays editable.
            enrollIsTheLast = false;
            CostAmount.Enabled = !enrollIsTheLast;
            ShowEnrolPersonRemain();
        }

        /// <summary>
        /// Shows the selected person's overall balance. It returns at once when no person is
        /// selected.
        /// </summary>
        private void ShowEnrolPersonRemain()
        {
            if (EnrollListDropDownList.SelectedValue == null) return;
            // The direct cast needs the AccountHeaddingsID values bound by LoadPersonEnrollList to
            // be ints.
            int accountHeadingsId = (int) EnrollListDropDownList.SelectedValue;
            // The total comes from VoucherBll for the person's account heading, separate from the
            // advance's own remain in RemainLabel.
            decimal remain = new VoucherBll().GetPersonTotalRemain(accountHeadingsId);
            string remainStr = CommonUtile.AttachCamma(remain.ToString());
            // A zero or positive total is shown as a debit in red, and a negative one as a credit
            // in green.
            EnrollPersonRemainlabel.Text = remainStr + (remain >= 0 ? " بدهکار" : " بستانکار");
            EnrollPersonRemainlabel.ForeColor = remain >= 0 ? Color.Red : Color.Green;
        }

        /// <summary>
        /// Runs in Load before any stored data. For an existing header, LoadDataFromDb then
        /// replaces the issue and start dates, while the item date stays at today.
        /// </summary>
        private void DateInitialize()
        {
            IssueDateTimePicker.NullableValue = DateTime.Now;
            FromDateTimePicker.NullableValue = DateTime.Now;
            RegDateTimePicker.NullableValue = DateTime.Now;
        }

        private void SetDateFormat()
        {
            // All three pickers get the shared format from CommonUtile.
            RadDateTimePicker[] datePickers = { IssueDateTimePicker, FromDateTimePicker, RegDateTimePicker };
            CommonUtile.SetDateTimePickerFormat(datePickers);
        }


        /// <summary>
        /// Builds the header record from the controls and either inserts, updates or, in import
        /// mode, hands it back. Converting each picker value to a short Persian date string and
        /// back to a Gregorian DateTime keeps only the calendar date.
        /// </summary>
        private int SaveEnrol()
        {
            // EnrolRegDate is always the current time, even on update. EnrolSumAmount is the
            // carried-over remain plus the new amount: for example, 200,000 plus 1,000,000 gives
            // 1,200,000. CostCenterId is 0 when cost centers are off.
            Dal.Enroll enroll = new Dal.Enroll
            {
                EnrolRegDate = DateTime.Now,
                EnrolChequeDate = (IssueDateTimePicker.NullableValue).ToShortPersianDateString().ToGregorianDateTime(),
                EnrolChequeSerial = ChequeSerailTextBox.Text,
                EnrolFromDate = (FromDateTimePicker.NullableValue).ToShortPersianDateString().ToGregorianDateTime(),
                EnrolToDate = null,
                EnrolAmount = AmountTextBox.Text.MyStrToDecimal(),
                EnrolRemain = RemainLabel.Text.MyStrToDecimal(),
                EnrolSumAmount = RemainLabel.Text.MyStrToDecimal() + AmountTextBox.Text.MyStrToDecimal(),
                AccountHeaddingsId = EnrollListDropDownList.SelectedValue.MyStrToInt(),
                id = enrollId,
                CostCenterId = CommonBll.HasCostCenter ? costCenterDropDownList.SelectedValue.MyStrToInt() : 0
            };
            // When the form is opened from a bank Excel import, nothing is saved here. The built
            // header is handed back through ReturnEnrollId with DialogResult.OK, and the caller
            // does the saving.
            if (fromExcellBank == 1)
            {
                ReturnEnrollId = enroll;
                DialogResult = DialogResult.OK;
                Close();
                return 1;
            }
            // The Persian action label for insert or update, used in the audit entry.
            string actionName = enrollId == 0 ? "ذخیره" : "ویرایش";
            // The audit detail is the header fields joined with '|' in a fixed order.
            string logDetails = enroll.EnrolRegDate + "|" +
                                enroll.EnrolChequeDate + "|" +
                                enroll.EnrolChequeSerial + "|" +
                                enroll.EnrolFromDate + "|" +
                                enroll.EnrolToDate + "|" +
                                enroll.EnrolAmount + "|" +
                                enroll.EnrolRemain + "|" +
                                enroll.EnrolSumAmount + "|" +
                                enroll.id + "|" + enroll.CostCenterId;
            // A positive result counts as success and is the only case that writes an audit entry.
            int result = enrollId == 0 ? new EnrollDal().InsertEnrol(enroll) : new EnrollDal().UpdateEnrol(enroll);
            if (result > 0)
            {
                Audit.Log(actionName, "Enroll", enrollId, logDetails, DateTime.Now, "EnrollReportForm");
            }
            return result;
        }

        /// <summary>
        /// Builds an item for the given header id and inserts it when enrollItemId is zero,
        /// otherwise updates that item. Success is audited the same way as SaveEnrol.
        /// </summary>
        private int SaveEnrollItem(int id)
        {
            Dal.EnrollItem enrollItem = new Dal.EnrollItem
            {
                EnrolId = id,
                RegDate = RegDateTimePicker.NullableValue.ToShortPersianDateString().ToGregorianDateTime(),
                AccountHeaddingsId = CostDropDownList.SelectedValue.MyStrToInt(),
                Amount = CostAmount.Text.MyStrToDecimal(),
                desc = CostDescTextBox.Text,
                id = enrollItemId,
                PersonName = nameTextBox.Text,
                NationaleCode = nationalCodeTextBox.Text,
                PersonType = TypeDropDownList.SelectedIndex.MyStrToInt(),
                Address = AddressTextBox.Text


            };
            string actionName = enrollItemId == 0 ? "ذخیره" : "ویرایش";
            string logDetails = enrollItem.EnrolId + "|" + enrollItem.RegDate + "|" +
                                enrollItem.AccountHeaddingsId + "|" + enrollItem.Amount + "|" +
                                enrollItem.desc + "|" + enrollItem.id + "|" + enrollItem.PersonName + "|" + enrollItem.NationaleCode + "|" + enrollItem.PersonType + "|" + enrollItem.Address;
            // The caller treats any result of zero or below as failure.
            int result = enrollItemId == 0
                ? new EnrollDal().InsertEnrolItem(enrollItem) : new EnrollDal().UpdateEnrolItem(enrollItem);
            if (result > 0)
                Audit.Log(actionName, "EnrollItem", enrollItemId, logDetails, DateTime.Now, "EnrollReportForm");
            return result;
        }

        /// <summary>
        /// Resets only the item fields, so the next item can be entered under the same header. The
        /// header controls and totals are left as they are.
        /// </summary>
        private void ClearForm()
        {
            RegDateTimePicker.Value = DateTime.Now;
            CostDropDownList.SelectedIndex = -1;
            CostAmount.Text = "0";
            enrollItemId = 0;
            costAmountInEdit = "0";
            CostDescTextBox.Clear();
            nameTextBox.Clear();
            nationalCodeTextBox.Clear();
            // Index 0 is the default person type. PersonType is stored as the dropdown index, not
            // as a value.
            TypeDropDownList.SelectedIndex = 0;
            AddressTextBox.Clear();
        }

        /// <summary>
        /// Loads the rows for the given header through LoadEnrollData and binds the list directly.
        /// Print later reads this same list back from DataSource, and the totals are recomputed
        /// right after binding.
        /// </summary>
        private void FillGrid(int id)
        {
            List<spLoadEnroll_Result> dataList = new EnrollDal().LoadEnrollData(id);
            CostDetailListGridView.DataSource = dataList;
            GetSumAmountCoulmn();
        }

        private void ChequeSerailTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace (8) and '/' are accepted in the cheque serial.
            if (!char.IsNumber(e.KeyChar) &&  e.KeyChar != 8 && e.KeyChar != '/')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only digits and backspace are accepted when typing. char.IsNumber also accepts other
        /// Unicode digits, such as Persian ones. Text set in code, such as thousands separators, is
        /// not filtered by this handler.
        /// </summary>
        private void AmountTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Binds the cost account list between BeginUpdate and EndUpdate, so the list is not
        /// redrawn during binding. The display and value members are set before DataSource so the
        /// binding uses them.
        /// </summary>
        private void FillCostDetail()
        {
            CostDropDownList.ListElement.BeginUpdate();
            CostDropDownList.DisplayMember = "Name";
            CostDropDownList.ValueMember = "AccountHeaddingsID";

            CostDropDownList.DataSource = new AccountHeaddingBll().GetAccountingDetails();

            CostDropDownList.ListElement.EndUpdate();
        }

        /// <summary>
        /// Reformats the sending text box with thousands separators each time its text changes.
        /// </summary>
        private void CostAmount_TextChanged(object sender, EventArgs e)
        {
            CommonUtile.AttachCamma(sender as RadTextBox);
        }
        /// <summary>
        /// Formats the item grid. Dates are shown in the Persian calendar, and amounts without
        /// trailing zeros and with separators.
        /// </summary>
        private void CostDetailListGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.Column.Name == "DateColumn")
            {
                // The cast assumes every DateColumn cell holds a DateTime value.
                e.CellElement.Text = ((DateTime)e.CellElement.Value).ToShortPersianDateString();
            }
            if (e.Column.Name == "AmountColumn")
            {
                // G29 drops trailing decimal zeros before the thousands separators are added.
                e.CellElement.Text = Convert.ToDecimal(e.CellElement.Value).ToString("G29").AttachCamma();
            }

            // Numeric columns get the number font. Other cells have their local font reset,
            // because the grid reuses cell elements and a number font would otherwise carry over
            // to text cells.
            if (e.Column.Name == "AmountColumn" || e.Column.Name == "DateColumn" || e.Column.Name == "EnrollNumberColumn" || e.Column.Name == "RowNumberColumn" || e.Column.Name == "NationalCodeColumn")
            {
                e.CellElement.Font = Constant.NumberFontName;
            }
            else
                e.CellElement.ResetValue(VisualElement.FontProperty, ValueResetFlags.Local);
            CommonUtile.SetRowNumber(e);
        }
        /// <summary>
        /// Sorting is handled by the shared CommonUtile routine for this grid.
        /// </summary>
        private void CostDetailListGridView_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            CommonUtile.GridViewSortChanged(CostDetailListGridView, e);
        }
        /// <summary>
        /// Loads the selected row into the item fields for editing. Setting enrollItemId makes the
        /// next save an update, and costAmountInEdit keeps the old amount for the balance check.
        /// </summary>
        private void CostDetailListGridView_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (CostDetailListGridView.Rows.Count > 0)
            {
                if (CostDetailListGridView.CurrentRow != null && CostDetailListGridView.CurrentRow.IsSelected)
                {
                    RegDateTimePicker.Value = (DateTime)CostDetailListGridView.CurrentRow.Cells["DateColumn"].Value;
                    CostDropDownList.SelectedValue = (int)CostDetailListGridView.CurrentRow.Cells["AccountHeaddingsIDColumn"].Value;
                    // The raw amount is written here. CostAmount_TextChanged then adds the
                    // separators.
                    CostAmount.Text = CostDetailListGridView.CurrentRow.Cells["AmountColumn"].Value.ToString();
                    costAmountInEdit = CostDetailListGridView.CurrentRow.Cells["AmountColumn"].Value.ToString();
                    // Null description, name, national code and address cells below become empty
                    // strings. The id and type cells are converted without that fallback.
                    enrollItemId = (CostDetailListGridView.CurrentRow.Cells["IDColumn"].Value.ToString()).MyStrToInt();
                    CostDescTextBox.Text = CostDetailListGridView.CurrentRow.Cells["EnrollDescColumn"].Value?.ToString() ?? "";
                    nameTextBox.Text = CostDetailListGridView.CurrentRow.Cells["NameColumn"].Value?.ToString() ?? "";
                    nationalCodeTextBox.Text = CostDetailListGridView.CurrentRow.Cells["NationalCodeColumn"].Value?.ToString() ?? "";
                    AddressTextBox.Text = CostDetailListGridView.CurrentRow.Cells["AddressColumn"].Value?.ToString() ?? "";
                    // TypeColumn holds the stored index, which is put straight back into the
                    // dropdown.
                    TypeDropDownList.SelectedIndex = CostDetailListGridView.CurrentRow.Cells["TypeColumn"].Value.MyStrToInt();
                }

            }
        }

        /// <summary>
        /// Called on person change and, for a new header, from Load. It replaces RemainLabel with
        /// the person's last remain taken from the data layer.
        /// </summary>
        private void UpdateEnrolStatus()
        {
            if (EnrollListDropDownList.SelectedValue != null)
            {
                int ehId = EnrollListDropDownList.SelectedValue.MyStrToInt();
                // The data layer returns the person's last remaining balance. It becomes the
                // carried-over remain used in the totals and checks above.
                decimal lastRemain = new EnrollDal().UpdateEnrollStatus(ehId);
                RemainLabel.Text = lastRemain.ToString().AttachCamma();
            }
        }

        /// <summary>
        /// Clears only the item fields and leaves the header as it is.
        /// </summary>
        private void NewButton_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        /// <summary>
        /// The same save and cancel shortcuts go to both the item buttons and the header buttons,
        /// because which set is visible depends on the mode chosen in DisableButtons.
        /// </summary>
        private void SetKeyShortCuts()
        {
            SaveButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            NewButton.ButtonElement.Shortcuts.Add(CommonBll.NewShortcut);
            CancelButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            PrintButton.ButtonElement.Shortcuts.Add(CommonBll.PrintShortcut);
            VoucherButton.ButtonElement.Shortcuts.Add(CommonBll.SendConfirmationShortcut);
            Exit2.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            SaveHeaderButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);

        }

        /// <summary>
        /// Handles delete clicks in the grid. Each guard returns quietly or with a message, in this
        /// order: header row or confirmation mode, not the last advance, edit status, Delete
        /// permission, user confirmation.
        /// </summary>
        private void CostDetailListGridView_CommandCellClick(object sender, GridViewCellEventArgs e)
        {
            // A negative row index means the click was outside the data rows.
            if (e.RowIndex < 0 || canEdit != 0)
                return;

            // Deleting items is allowed only on the last advance, the same rule that controls
            // whether the amount fields can be edited.
            if (!enrollIsTheLast)
            {
                CommonUtile.ShowMessageBox(1, 1,
                          "شما مجاز به ویرایش مبلغ تنخواه، فقط برای تنخواه آخر می باشید.", CommonBll.Warning);
                return;
            }

            if (!CommonUtile.CanEditEnroll(verificationStatus, true))
                return;

            if (!CommonUtile.HavePermission("DetailEnrollForm", Bll.Permission.Delete, SaveButton))
                return;

            // The user confirms before the check that the clicked cell is the delete column. Any
            // other command cell click still asks for confirmation, but then does nothing.
            DialogResult result = (DialogResult)CommonUtile.ShowMessageBox(4, 2, CommonBll.DeleteConfirmation, CommonBll.Warning);
            if (result == DialogResult.Cancel)
                return;

            if (CostDetailListGridView.Rows.Count > 0)
                if (CostDetailListGridView.CurrentRow != null)
                    if (e.Column.Name == "DelColumn")
                    {
                        // The item id is cast straight to int from the IDColumn cell.
                        int eiId = (int)CostDetailListGridView.CurrentRow.Cells["IDColumn"].Value;
                        new EnrollDal().DeleteEnrollItembyId(eiId);
                        CommonUtile.ShowBallon(SaveButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                        // Reloading the grid also recomputes SumTextBox and RemainTextBox.
                        FillGrid(enrollId);
                    }

        }

        /// <summary>
        /// Prints in the portrait layout after the Print permission check.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission("DetailEnrollForm", Bll.Permission.Print, PrintButton))
                return;
            Print(0);
        }

        /// <summary>
        /// Fills a report template with the grid's rows and the header's displayed values, then
        /// shows it.
        /// </summary>
        private void Print(int Horizontal)
        {


            // Nothing is printed when the grid has no rows.
            if (CostDetailListGridView.RowCount > 0)
            {
                // The report file depends on orientation: 0 selects the portrait layout and any
                // other value the horizontal one.
                string filepath = Application.StartupPath + "/Resources/Reports/" + (Horizontal == 0 ? "EnrollReport.mrt" : "EnrollhorizontalReport.mrt");
                EnrollStiReport.Load(filepath);
                // The report is bound to the same list that the grid shows, so it prints the rows
                // as last loaded by FillGrid.
                List<spLoadEnroll_Result> opList = CostDetailListGridView.DataSource as List<spLoadEnroll_Result>;
                EnrollStiReport.RegBusinessObject("EnrollReport", opList);
                // Header variables take the controls' displayed text. Signatory names, titles and
                // signature images come from the shared settings in CommonBll.
                EnrollStiReport.Dictionary.Variables["IssueDate"].ValueObject = IssueDateTimePicker.Text;
                EnrollStiReport.Dictionary.Variables["Remain"].ValueObject = RemainLabel.Text.AttachCamma();
                EnrollStiReport.Dictionary.Variables["Amount"].ValueObject = AmountTextBox.Text.AttachCamma();
                EnrollStiReport.Dictionary.Variables["CheckSerail"].ValueObject = ChequeSerailTextBox.Text;
                EnrollStiReport.Dictionary.Variables["CheckStartDate"].ValueObject = FromDateTimePicker.Text;
                EnrollStiReport.Dictionary.Variables["EnrollName"].ValueObject = EnrollListDropDownList.Text;
                EnrollStiReport.Dictionary.Variables["AccountingName"].ValueObject = CommonBll.AccountantName;
                EnrollStiReport.Dictionary.Variables["AccountingSignImage"].ValueObject = CommonBll.AccountingSignImage;
                EnrollStiReport.Dictionary.Variables["TreasurerName"].ValueObject = CommonBll.TreasurerName;
                EnrollStiReport.Dictionary.Variables["TreasurerSignImage"].ValueObject = CommonBll.TreasurerSignImage;
                EnrollStiReport.Dictionary.Variables["GuildBossName"].ValueObject = CommonBll.GuildBossName;
                EnrollStiReport.Dictionary.Variables["GuildBossSignImage"].ValueObject = CommonBll.GuildBossSignImage;
                EnrollStiReport.Dictionary.Variables["GuildBossTitle"].ValueObject = CommonBll.GuildBossTitle;
                EnrollStiReport.Dictionary.Variables["TreasurerTitle"].ValueObject = CommonBll.TreasurerTitle;
                EnrollStiReport.Dictionary.Variables["AccountantTitle"].ValueObject = CommonBll.AccountantTitle;
                EnrollStiReport.Dictionary.Variables["BossTitle"].ValueObject = CommonBll.BossTitle;
                EnrollStiReport.Dictionary.Variables["DateNotInPrint"].ValueObject = CommonBll.DateNotInPrint;
                // The last-page setting is passed to the report as an int.
                EnrollStiReport.Dictionary.Variables["JustLastPage"].ValueObject = CommonBll.PrintSignsInLastpage.MyStrToInt();

                // The A4 margins are set before synchronizing, and both synchronize calls come
                // after the business object is registered, so the report dictionary matches the
                // list just given.
                CommonUtile.SetprintA4Margins(EnrollStiReport);
                EnrollStiReport.Dictionary.SynchronizeBusinessObjects();
                EnrollStiReport.Dictionary.Synchronize();
                EnrollStiReport.Show();
            }
        }


        /// <summary>
        /// Sends the advance for approval in this order: edit status, non-zero item total,
        /// verification status check, general confirmation, then the status update.
        /// </summary>
        private void VoucherButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.CanEditEnroll(verificationStatus, true))
                return;
            // An advance with no recorded items cannot be sent for approval.
            if (SumTextBox.Text.MyStrToDecimal() == 0)
            {
                CommonUtile.ShowBallon(CostDetailListGridView, "ریز هزینه ثبت نشده است", ToolTipIcon.Error);
                return;
            }

            // This flag is reset before the status check. CheckEnrollVerificationStatus sets it
            // when it has already asked the user, so the general confirmation is not shown a
            // second time.
            showMessage=false;
            if (!CheckEnrollVerificationStatus())
                return;
            
            if (!showMessage)
            {
                if ((DialogResult)CommonUtile.ShowMessageBox(4, 2, CommonBll.DoConfirmation, CommonBll.Warning) == DialogResult.Cancel)
                return;
            }
            
            // A positive result from the data layer is reported as success.
            int result = UpdateEnrolStatusInVoucher();
            CommonUtile.ShowBallon(VoucherButton, result > 0 ? CommonBll.SuccessfulMessage : CommonBll.UnSuccessfulMessage,
               result > 0 ? ToolTipIcon.Info : ToolTipIcon.Error);
        }
        private bool CheckEnrollVerificationStatus()
        {
            // The status decides what happens. An advance awaiting approval goes straight on. A
            // rejected one needs the user's consent. An approved one is blocked. Any other value
            // is allowed through.
            int result = new EnrollDal().GetEnrollVerificationStatus(enrollId);
            // The result is compared with the three lookup values that CommonBll defines for
            // expected, rejected and approved.
            if (result == CommonBll.LookUpConfirmationExpectInt)
                return true;
            if (result == CommonBll.LookUpConfirmationRejectInt)
            {
                showMessage = true;
                if ((DialogResult)CommonUtile.ShowMessageBox(4, 2, "این تنخواه توسط حسابدار تایید نشده است، " + Environment.NewLine + "آیا مایل به ادامه ی عملیات هستید؟",
                        CommonBll.Attention) == DialogResult.Cancel)
                    return false;
                return true;
            }
            if (result == CommonBll.LookUpConfirmationOkInt)
            {
                showMessage = true;
                CommonUtile.ShowMessageBox(4, 2, CommonBll.ErrEnrollConfimation, CommonBll.Attention);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Updates the verification status of this header in the data layer and returns its result
        /// as is.
        /// </summary>
        private int UpdateEnrolStatusInVoucher()
        {
            return new EnrollDal().UpdateEnrollVerificationStatus(enrollId);
        }

        /// <summary>
        /// Closes without setting DialogResult or ReturnEnrollId.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// When the form was opened for an import, leaving it clears ReturnEnrollId and reports
        /// Cancel to the caller.
        /// </summary>
        private void Exit2_Click(object sender, EventArgs e)
        {
            if (fromExcellBank == 1)
            {
                ReturnEnrollId = null;
                DialogResult = DialogResult.Cancel;
            }
            Close();
        }
        /// <summary>
        /// In import mode this holds the whole Dal.Enroll object built by SaveEnrol, not a number.
        /// Exit2 sets it to null.
        /// </summary>
        public Dal.Enroll ReturnEnrollId { get; set; }

        /// <summary>
        /// Validity runs before the permission check, so an invalid header is reported before any
        /// permission prompt. The form closes after a successful save. In import mode, SaveEnrol
        /// has already set DialogResult to OK and closed it.
        /// </summary>
        private void SaveHeaderButton_Click(object sender, EventArgs e)
        {
            if (!CheckValidity())
                return;
            if (!CommonUtile.HavePermission("EnrollReportForm", enrollId == 0 ? Bll.Permission.New : Bll.Permission.Edit, SaveButton))
                return;
            if (enrollId > 0)
            {
                // The item total comes from the database, not from the grid. For example, amount
                // 500,000 plus remain 100,000 gives 600,000, which is rejected against items of
                // 650,000.
                decimal sumenrollItem = new EnrollDal().GetSumEnrollItem(enrollId);
                // An existing advance cannot be lowered below the items already recorded against
                // it, counting the carried-over remain as part of the available money.
                if (AmountTextBox.Text.MyStrToDecimal() + RemainLabel.Text.MyStrToDecimal() < sumenrollItem)
                {
                    string Message = "مبلغ تنخواه کمتر از ریز هزینه های ثبت شده می باشد.";
                    CommonUtile.ShowMessageBox(2, 1, Message, CommonBll.Error);
                    return;
                }
            }
            if (fromExcellBank == 1)
            {
                // For an import, the advance plus carried-over remain must cover the total of the
                // imported items passed in through the constructor.
                decimal amount = AmountTextBox.Text.MyStrToDecimal() + RemainLabel.Text.MyStrToDecimal();
                if (amount < detailAmountExcellBank.MyStrToDecimal())
                {
                    string Message = "مبلغ تنخواه نباید کمتر از ریز هزینه های ثبت شده باشد." + Environment.NewLine +
                                     "مبلغ تنخواه « " + amount.ToString().AttachCamma() + "ریال »" + Environment.NewLine +
                                     "جمع ریز هزینه « " + detailAmountExcellBank.AttachCamma() + "ریال »";
                    CommonUtile.ShowMessageBox(2, 1, Message, CommonBll.Error);
                    return;
                }
                // For an import, choosing the same cost center the form was opened with is
                // rejected.
                if (CommonBll.HasCostCenter && costCenterDropDownList.SelectedValue.MyStrToInt() == inputCostCenterId)
                {
                    CommonUtile.ShowBallon(costCenterDropDownList, "مقدار وارده صحیح نمی باشد", ToolTipIcon.Error);
                    ActiveControl = costCenterDropDownList;
                    return;
                }
            }
            // SaveEnrol returns 1 in import mode without touching the database, so the success
            // balloon appears there too.
            int result = SaveEnrol();
            CommonUtile.ShowBallon(SaveHeaderButton, result > 0 ? CommonBll.SuccessfulMessage : CommonBll.UnSuccessfulMessage,
                result > 0 ? ToolTipIcon.Info : ToolTipIcon.Error);
            if (result > 0)
            {
                Close();
            }
        }

        /// <summary>
        /// Binds the person list with Name as the display text and AccountHeaddingsID as the value.
        /// The form reads the selected person's account from that value.
        /// </summary>
        private void LoadPersonEnrollList()
        {
            List<EnrolPersonList> personList = new EnrollDal().GetEnrollPersonLists();
            EnrollListDropDownList.ListElement.BeginUpdate();
            EnrollListDropDownList.DisplayMember = "Name";
            EnrollListDropDownList.ValueMember = "AccountHeaddingsID";
            EnrollListDropDownList.DataSource = personList;

            EnrollListDropDownList.ListElement.EndUpdate();
        }

        /// <summary>
        /// On a person change, the carried-over remain is refreshed first and then the person's
        /// overall balance.
        /// </summary>
        private void EnrollListDropDownList_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            UpdateEnrolStatus();
            ShowEnrolPersonRemain();
        }

        /// <summary>
        /// Sets the icon and date picker look, fills the dates, then loads data according to
        /// enrollId and the mode.
        /// </summary>
        private void EnrollForm_Load(object sender, EventArgs e)
        {
            // The form takes the icon of the running executable.
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);

            // The same Telerik customization is applied to each of the three date pickers.
            new TelerikDateTimePickerCustomization().CustomizeTelerikDatePicker(IssueDateTimePicker);
            new TelerikDateTimePickerCustomization().CustomizeTelerikDatePicker(FromDateTimePicker);
            new TelerikDateTimePickerCustomization().CustomizeTelerikDatePicker(RegDateTimePicker);

            DateInitialize();
            // A new advance takes its carried-over remain from the person's status. An existing
            // one loads its stored values instead.
            if (enrollId == 0)
                UpdateEnrolStatus();
            else
                LoadDataFromDb();
            // The items grid and the cost list are loaded only in detail mode, because header mode
            // hides them.
            if (HeaderOrDetail != 1)
            {
                FillCostDetail();
                FillGrid(enrollId);
            }
        }

        /// <summary>
        /// Each Enter moves the caret left one date segment. After three presses focus moves on, so
        /// a full date can be entered with Enter alone.
        /// </summary>
        private int countEnterOnFromDate = 0;
        private void IssueDateTimePicker_KeyUp(object sender, KeyEventArgs e)
        {
            // Each picker has its own counter. Other keys neither count nor reset it.
            if (e.KeyCode == Keys.Return)
            {
                countEnterOnFromDate++;
                SendKeys.Send("{Left}");
            }
            // For example, the third Enter raises the count to 3, which sends Tab and resets the
            // count to 0.
            if (countEnterOnFromDate > 2)
            {
                SendKeys.Send("{Tab}");
                countEnterOnFromDate = 0;
            }

        }

        private int countEnterOnToDate = 0;
        /// <summary>
        /// Unlike the other two pickers, the start date never sends Tab. Its third Enter goes to
        /// the header save instead.
        /// </summary>
        private void FromDateTimePicker_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                countEnterOnToDate++;
                SendKeys.Send("{Left}");
            }

            // On the start date, the third Enter saves the header, but only when the save button
            // is visible, which is header mode.
            if (countEnterOnToDate > 2)
            {
                countEnterOnToDate = 0;
                if (SaveHeaderButton.Visible)
                    SaveHeaderButton.PerformClick();
            }
        }

        private int countEnterOnThirdDate = 0;
        /// <summary>
        /// Works like the issue date handler, with its own counter for the item date.
        /// </summary>
        private void RegDateTimePicker_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                countEnterOnThirdDate++;
                SendKeys.Send("{Left}");
            }
            if (countEnterOnThirdDate > 2)
            {
                SendKeys.Send("{Tab}");
                countEnterOnThirdDate = 0;
            }
        }

        /// <summary>
        /// Enter in the person list moves focus to the next control.
        /// </summary>
        private void EnrollListDropDownList_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{Tab}");
        }

        private void AccountHeadingAddButton_Click(object sender, EventArgs e)
        {
            // The selected index is kept because reloading the list resets the selection. It is
            // restored only if the list still has that many items.
            int tmp = EnrollListDropDownList.SelectedIndex;
            // The dialog is modal, so the person list is reloaded only after a new account heading
            // may have been added.
            new NewAccountHeaddingForm().ShowDialog();
            LoadPersonEnrollList();
            // When nothing was selected, tmp is -1. Any count is greater, so the selection is set
            // to -1 again and stays empty.
            if (EnrollListDropDownList.Items.Count > tmp)
                EnrollListDropDownList.SelectedIndex = tmp;
        }

        /// <summary>
        /// Same pattern as AccountHeadingAddButton_Click, but it reloads the cost account list and
        /// restores its selection.
        /// </summary>
        private void LoadCostDetailAccountButton_Click(object sender, EventArgs e)
        {
            int tmp = CostDropDownList.SelectedIndex;
            new NewAccountHeaddingForm().ShowDialog();
            FillCostDetail();
            if (CostDropDownList.Items.Count > tmp)
                CostDropDownList.SelectedIndex = tmp;
        }

        /// <summary>
        /// Enter in the description saves the item through SaveButton, with all of SaveButton's
        /// permission and validity checks.
        /// </summary>
        private void CostDescTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SaveButton.PerformClick();
            }
        }

        private void CostAmount_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{Tab}");
            else if (e.KeyCode == Keys.Add)
            {
                // The increase is allowed only when three more characters still fit within
                // MaxLength.
                if (CostAmount.MaxLength >= CostAmount.TextLength + 3)
                    CostAmount.Text = CommonUtile.GetIncreaseValue(CostAmount.Text);
            }
            else if (e.KeyCode == Keys.Subtract)
            {
                // The decrease has no length check.
                CostAmount.Text = CommonUtile.GetDecreaseValue(CostAmount.Text);
            }
        }

        /// <summary>
        /// The header amount box handles Enter, + and - the same way as CostAmount.
        /// </summary>
        private void AmountTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{Tab}");
            else if (e.KeyCode == Keys.Add)
            {
                if (AmountTextBox.MaxLength >= AmountTextBox.TextLength + 3)
                    AmountTextBox.Text = CommonUtile.GetIncreaseValue(AmountTextBox.Text);
            }
            else if (e.KeyCode == Keys.Subtract)
            {
                AmountTextBox.Text = CommonUtile.GetDecreaseValue(AmountTextBox.Text);
            }
        }

        /// <summary>
        /// Exports the grid rows through ExcellMethods after the Export permission check, showing
        /// progress on ExcellprogressBar.
        /// </summary>
        private void ExcellExportButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission("DetailEnrollForm", Bll.Permission.Export, ExcellExportButton))
                return;
            ExcellMethods.ExportGridToExcell(CostDetailListGridView, Name, Text, ExcellprogressBar, 1);
        }

        /// <summary>
        /// Prints in the horizontal layout after the same Print permission check as the portrait
        /// button.
        /// </summary>
        private void HPrintButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission("DetailEnrollForm", Bll.Permission.Print, PrintButton))
                return;
            Print(1);
        }

        /// <summary>
        /// Disposes the designer component container, if one was created, before the base form
        /// disposes its controls.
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
