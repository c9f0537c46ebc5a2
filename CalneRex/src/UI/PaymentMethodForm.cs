/*
 * Lets the user split one total into several payment rows, each a cash slip, a card-reader
 * payment, an internet payment or a cheque, and then saves them as one payment. The constructor
 * copies the caller's PaymentMethod values and business details, and Initialize loads the payment
 * types and any saved rows. The entry boxes feed AddPaymentButton, which runs CheckInsertValidity
 * and then InsertValueToGrd. The grid's command cells delete a row or load it back into the boxes
 * for editing. Submit and Save-and-print both run ValidateEmptyFeilds and then SaveMembership,
 * which writes the header, the method rows, the soft deletes, the items and the accounting
 * headings inside one transaction. The hidden RowIndexLabel and savedIdLabel, the two deleted-id
 * strings, currentChequeInfoInPaymentMethod and PosPcSavedId are the state these steps share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using Stimulsoft.Report;
using Telerik.WinControls.UI;
using DNTPersianUtils.Core;
using CalneRex.DataModel;
using System.Data.Entity;
using CalneRex.UI.Cheque;
using Newtonsoft.Json;
using CalneRex.UI.PcPos;

namespace CalneRex.UI
{
    public partial class PaymentMethodForm : RadForm
    {
        /// <summary>
        /// A value of 0 means a new payment header. SaveMembership overwrites it with the id
        /// returned by AddMemberShipPayment, so a second save from the same form edits that header
        /// instead of adding another one.
        /// </summary>
        int memberShipPaymentId;
        int businessLicenseId;
        /// <summary>
        /// In the non-membership branch of SaveMembership this is overwritten once per payment row,
        /// so after a save it holds the reason id of the last row.
        /// </summary>
        int paymentFor;
        int _costCenterId;
        /// <summary>
        /// Comma-separated ids of saved method rows that the delete command removed from the grid.
        /// UpdateDeletedRowsStatus consumes them after the rows that remain are saved.
        /// </summary>
        string rowDeletedIds="";
        /// <summary>
        /// Filled both by the delete command and by SaveMembershipPayments, when a saved row with a
        /// cheque id is no longer a cheque row. The listed cheques and their history are
        /// soft-deleted together.
        /// </summary>
        string rowDeletedChequeIds = "";
        decimal paymentAmount;
        decimal discountAmount;
        decimal discountPercentAmount;
        decimal costAmount;
        int isPercent;
        DateTime paymentDate;
        /// <summary>
        /// Comes from the caller. SaveChequeInfo adds a cheque when this converts to 0 and
        /// otherwise edits this id. InsertValueToGrd writes it into ChequeIdColumn when it is
        /// positive.
        /// </summary>
        long? savedChequeId;
        /// <summary>
        /// Checked when the form closes: for a new payment, a positive value leads to the prompt
        /// and the cheque deletion. A value of -2 selects the repeated-number message in
        /// SaveMembershipPayments.
        /// </summary>
        long? CurrentsavedChequeId = null;
        long? licenseIdentifier;
        /// <summary>
        /// When true, CheckInsertValidity stops cheque rows and non-cheque rows from being mixed in
        /// the grid.
        /// </summary>
        bool JustOneMethodForPay;
        /// <summary>
        /// Combined with a status other than the membership fee and a checked SharingPlanCheckBox,
        /// this locks the amount box to the full total and blocks payment by cheque.
        /// </summary>
        bool SharingPlan;
        
        string description;
        string discountExplanation;
        string paymentReason;
        string status;
        string fileNumber;
        string nameFamily;
        string nationalCode;
        string branchGuildName;
        string address;
        string ChequeNo;
        string signTitle;
        /// <summary>
        /// Set only when an existing payment is edited. It decides whether the payment-type list
        /// stays enabled.
        /// </summary>
        bool chequeStatus = false;
        /// <summary>
        /// The cheque details of the entry in progress. ChequeForm or the edit command sets them,
        /// InsertValueToGrd serializes them into ChequeInfoColumn, and ClearViwes sets them back to
        /// null. A non-null value makes a new grid row take ChequeNo as its number.
        /// </summary>
        ChequeInfoInPaymentMethod currentChequeInfoInPaymentMethod;
        /// <summary>
        /// Rows from the calling form's grid. SaveMembership reads their cells by column name, so
        /// that grid must have the columns used there, such as SelectedColumn,
        /// MembershipDebtIdColumn, PaymentColumn, FullMemberShipColumn, PaymentReasonLIdColumn,
        /// AmountColumn and PaymentReasonColumn.
        /// </summary>
        List<GridViewRowInfo> payments;
        /// <summary>
        /// Ids of card-reader transactions completed in this session, with PosPcRowNumber as the
        /// next free slot. The array has room for 15 ids. Slots still at 0 are skipped by
        /// UpdateTransactionPos.
        /// </summary>
        int[] PosPcSavedId = new int[15];
        int PosPcRowNumber=0;

        /// <summary>
        /// Copies the inputs first and calls Initialize last, because Initialize and the handlers
        /// it sets off read status, SharingPlan, paymentAmount and memberShipPaymentId.
        /// paymentReason is kept only for the membership-fee status and is empty otherwise.
        /// </summary>
        public PaymentMethodForm(PaymentMethod paymentMethod)
        {
            InitializeComponent();
            businessLicenseId = paymentMethod.BusinessLicenseId;
            paymentAmount = paymentMethod.PaymentAmount;
            paymentDate = paymentMethod.PaymentDate;
            paymentFor = paymentMethod.PaymentFor;
            description = paymentMethod.Description;
            discountAmount = paymentMethod.DiscountAmount;
            isPercent = paymentMethod.IsPercent;
            discountPercentAmount = paymentMethod.DiscountPercentAmount;
            costAmount = paymentMethod.CostAmount;
            discountExplanation = paymentMethod.DiscountExplanation;
            memberShipPaymentId = paymentMethod.MemberShipPaymentId;
            savedChequeId = paymentMethod.SavedChequeId;
            payments = paymentMethod.Payments;
            status = paymentMethod.Status;
            paymentReason = status == "حق عضویت" ? paymentMethod.PaymentReason : "";
            JustOneMethodForPay = paymentMethod.JustOneMethodForPay;
            SharingPlan = paymentMethod.SharingPlan;

            // When no business row matches, fileNumber, address and licenseIdentifier stay null
            // and _costCenterId stays 0. That 0 is then passed into the saved header.
            BussinessSomeInfo targetBusiness = new BusinessLicenseDal().GetBussinessSomeInfoById(businessLicenseId).FirstOrDefault();
            if (targetBusiness != null)
            {
                fileNumber = targetBusiness.FileNumber;
                address = targetBusiness.BusinessAddress;
                licenseIdentifier = targetBusiness.LicenseIdentifier;
                _costCenterId = targetBusiness.CostCenterId;
            }

            Initialize();
        }

        /// <summary>
        /// The payment types are loaded before a default is selected. Selecting a value raises
        /// SelectedIndexChanged, which runs ChangedItem, and that fills the bank list and sets
        /// which controls are visible before the rest of this method runs.
        /// </summary>
        private void Initialize()
        {
            LookUpBll.LoadFromLookUp(PaymentTypeDropDownList, CommonBll.LKP_PaymentMethod);
            PaymentTypeDropDownList.SelectedValue = 2;
            // "G29" prints the decimal without trailing zeros, so 1500.00 becomes "1500" before
            // AttachCamma formats it. Later totals are parsed back from this label's text.
            TotalPaymentMoneyLabel.Text = CommonUtile.AttachCamma(paymentAmount.ToString("G29"));

            SetKeyShortCuts();

            Text = memberShipPaymentId == 0 ? "نحوه دریافت جدید" : "ويرایش نحوه دریافت ";
            // When an existing payment is edited, the cheque status decides whether the payment
            // type may still change, and the saved method rows are bound to the grid.
            if (memberShipPaymentId > 0)
            {
                chequeStatus = MemberShipPaymentBll.ReturnChequeStatus(savedChequeId, CommonBll.GuildId);
                PaymentTypeDropDownList.Enabled = chequeStatus;
                LoadPaymentInfo();
            }

            GetPersonMoreInfo();
            // Runs after the saved rows are loaded, so RemainLabel starts from the total minus the
            // amounts already in the grid.
            CalculateRemainAmount();

            // The check box was already set by MakeVisibleComponents during the default selection
            // above, so this sees the locked sharing-plan case. In that case the amount is fixed
            // to the full total and made read-only.
            if (SharingPlan && status != "حق عضویت" && SharingPlanCheckBox.Checked)
            {
                AmountTextBox.Text = TotalPaymentMoneyLabel.Text;
                AmountTextBox.ReadOnly = true;
            }
            else
                AmountTextBox.ReadOnly = false;

        }
        private void SetKeyShortCuts()
        {
            SubmitButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            CancelButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            SavetPrintButton.ButtonElement.Shortcuts.Add(CommonBll.PrintShortcut);
            HelpBtn.ButtonElement.Shortcuts.Add(CommonBll.HelpShortcut);

        }
        /// <summary>
        /// Picks the account list by matching the type text against three families, with both sides
        /// normalized the same way. Card-reader and card-deposit types share the card-reader
        /// accounts. Any other type hides the bank controls. The DataSource is cleared first so the
        /// old binding goes away before the members are set again.
        /// </summary>
        private void FillBankAccountsByPaymentType(string paymentType)
        {
            BankAccountBll bankAccountBll = new BankAccountBll();
            BankAccountLabel.Visible = true;
            BankAccountDropDownList.Visible = true;
            BankAccountAddButton.Visible = true;
            BankAccountDropDownList.DataSource = null;
            if (paymentType.PersianNormalize().Contains("فیش نقدی".PersianNormalize()))
            {
                BankAccountDropDownList.DisplayMember = "FullBankAccountName";
                BankAccountDropDownList.ValueMember = "BankAccountID";
                BankAccountDropDownList.DataSource = bankAccountBll.GetBankAccounts("فیش نقدی");
            }
            else if (paymentType.PersianNormalize().Contains("کارت\u200Cخوان".PersianNormalize()) || paymentType.PersianNormalize().Contains("واريز به کارت".PersianNormalize()))
            {
                BankAccountDropDownList.DisplayMember = "FullBankAccountName";
                BankAccountDropDownList.ValueMember = "BankAccountID";
                BankAccountDropDownList.DataSource = bankAccountBll.GetBankAccounts("کارت\u200Cخوان");
            }

            else if (paymentType.PersianNormalize().Contains("اینترنتی".PersianNormalize()))
            {
                BankAccountDropDownList.DisplayMember = "FullBankAccountName";
                BankAccountDropDownList.ValueMember = "BankAccountID";
                BankAccountDropDownList.DataSource = bankAccountBll.GetBankAccounts("اینترنتی");
            }
            else
            {
                BankAccountLabel.Visible = false;
                BankAccountDropDownList.Visible = false;
                BankAccountAddButton.Visible = false;
            }
        }
        /// <summary>
        /// Runs after FillBankAccountsByPaymentType in ChangedItem, so its visibility settings win.
        /// For any non-cheque type it shows the bank controls again, even where the fill step hid
        /// them.
        /// </summary>
        private void MakeVisibleComponents()
        {
            // A cheque entry takes its number and bank from ChequeForm, so the slip number box and
            // the bank controls are hidden and the cheque button and label are shown.
            if (PaymentTypeDropDownList.SelectedItem.Text.PersianNormalize() == CommonBll.ChequeString.PersianNormalize())
            {
                SharingPlanCheckBox.Visible = false;
                PaymentByCheckButton.Visible = true;
                PaymentNumberTextBox.Visible = false;
                PaymentNumberLabel.Visible = false;
                ChequeInfoLabel.Visible = true;
                BankAccountDropDownList.Visible = false;
                BankAccountLabel.Visible = false;
                BankAccountAddButton.Visible = false;

            }
            else
            {
                PaymentByCheckButton.Visible = false;
                PaymentNumberTextBox.Visible = true;
                PaymentNumberLabel.Visible = true;
                ChequeInfoLabel.Visible = false;
                SharingPlanCheckBox.Visible = true;
                // The sharing-plan box can be edited only for the membership-fee status. For other
                // statuses it is forced on when SharingPlan is set.
                SharingPlanCheckBox.Enabled = status == "حق عضویت";
                if (SharingPlan && status != "حق عضویت")
                {
                    SharingPlanCheckBox.Checked = true;
                }
                BankAccountDropDownList.Visible = true;
                BankAccountLabel.Visible = true;
                BankAccountAddButton.Visible = true;
            }

            // This is an exact comparison, not the substring match used for the bank lists, so
            // only the card-reader type itself enables sending the amount to the device.
            SenAmountButton.Enabled = PaymentTypeDropDownList.SelectedItem.Text.PersianNormalize() == "کارت\u200Cخوان".PersianNormalize();


        }
        /// <summary>
        /// Turns Enter into Tab so that Enter moves the focus. Returning true means the focused
        /// control never receives Enter itself.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            if (keyData == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                return true; // suppress the key press
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Runs before either save. It needs at least one row, and the grid rows must add up to
        /// exactly the total. No row may still be open for editing. During an edit GetSelectedSum
        /// leaves the edited row out: with a total of 1000, rows of 600 and 400, and row 2 open,
        /// the sum is 600, so the sum message appears first.
        /// </summary>
        private bool ValidateEmptyFeilds()
        {
            if (PaymentsGridView.RowCount == 0)
            {
                CommonUtile.ShowBallon(PaymentsGridView, "ردیفی جهت ذخیره درج نشده است", ToolTipIcon.Error);
                return false;
            }
            else if (TotalPaymentMoneyLabel.Text.MyStrToDecimal() != GetSelectedSum())
            {
                CommonUtile.ShowBallon(PaymentsGridView, "جمع مبلغ قابل دریافت، صحیح درج نشده است", ToolTipIcon.Error);
                return false;
            }
            if (RowIndexLabel.Text.MyStrToInt() > 0)
            {
                CommonUtile.ShowBallon(SubmitButton, "ابتدا وضعیت ردیف در حال ویرایش را مشخص نمایید", ToolTipIcon.Error);
                return false;
            }

            return true;
        }

        private void PaymentTypeDropDownList_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            ChangedItem(e.Position);

        }
        /// <summary>
        /// Reads the text by position from Items. It is skipped when nothing is selected, for
        /// example while the list is being rebound.
        /// </summary>
        private void ChangedItem(int position)
        {
            if (PaymentTypeDropDownList.SelectedItem != null)
            {
                FillBankAccountsByPaymentType(PaymentTypeDropDownList.Items[position].Text);
                MakeVisibleComponents();
            }
        }
        /// <summary>
        /// The button is disabled while validation and saving run, so a second click cannot start
        /// another save. It is enabled again after a validation failure and before the form closes
        /// on success.
        /// </summary>
        private void SubmitButton_Click(object sender, EventArgs e)
        {
            SubmitButton.Enabled = false;
            if (!ValidateEmptyFeilds())
            {
                SubmitButton.Enabled = true;
                return;
            }
            if (SaveMembership())
            {
                CommonUtile.ShowBallon(SubmitButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                SubmitButton.Enabled = true;
                Close();
            }

        }
        /// <summary>
        /// Saves each grid row against the header id. Cheque rows first save their cheque from the
        /// stored JSON. New rows (IdColumn 0) are inserted, and saved rows marked as edited are
        /// updated. An untouched saved row just passes its own id on as the result. The method
        /// returns the last row's result, -1 when a row fails, or the negative cheque result. The
        /// caller treats any value at or below 0 as failure.
        /// </summary>
        private long SaveMembershipPayments(int savedPaymentId)
        {
            int transResult = 1;
            for (int i = 0; i < PaymentsGridView.RowCount; i++)
            {
                // Non-cheque rows are stored with a cheque id of 0.
                long? Cheque_Id = 0;
                int _isEditRow = PaymentsGridView.Rows[i].Cells["IsEditRowColumn"].Value.MyStrToInt();
                int _isChequeRow = PaymentsGridView.Rows[i].Cells["IsChequeRowColumn"].Value.MyStrToInt();
                // ChequeIdColumn holds -1 for a row without a cheque and -1000 for an unsaved
                // cheque (see InsertValueToGrd), so only a saved cheque gives a positive value
                // here.
                int _chequeId = PaymentsGridView.Rows[i].Cells["ChequeIdColumn"].Value.MyStrToInt();
                if (_isChequeRow == 1)
                {
                    // ToString throws when the cell is null. The exception reaches the catch in
                    // SaveMembership, which rolls the transaction back.
                    var _currentCheque = PaymentsGridView.Rows[i].Cells["ChequeInfoColumn"].Value.ToString();
                    currentChequeInfoInPaymentMethod = ConvertFromJson(_currentCheque);

                    Cheque_Id = SaveChequeInfo(currentChequeInfoInPaymentMethod);
                    if (Cheque_Id < 0)
                    {
                        CommonUtile.ShowBallon(SubmitButton, (CurrentsavedChequeId == -2 ? CommonBll.ErrChequeRepeatedNumber : CommonBll.UnSuccessfulMessage), ToolTipIcon.Error);
                        return Cheque_Id.MyStrToInt();
                    }
                }
                // A saved cheque on a row that was switched to another type is queued, so
                // UpdateDeletedRowsStatus soft-deletes it.
                if (_isChequeRow == 0 && _chequeId > 0)
                {
                    rowDeletedChequeIds = String.IsNullOrEmpty(rowDeletedChequeIds) ? _chequeId.ToString() : rowDeletedChequeIds + "," + _chequeId;
                }
                int mId = PaymentsGridView.Rows[i].Cells["IdColumn"].Value.MyStrToInt();

                // The date goes through its short Persian string and back to Gregorian, which
                // keeps only the date part.
                var membershipPaymentModel = new MemberShipMethodsPay
                {
                    SharingPlan = Convert.ToBoolean(PaymentsGridView.Rows[i].Cells["SharingPlanColumn"].Value),
                    PaymentNumber = PaymentsGridView.Rows[i].Cells["PaymentNumberColumn"].Value.ToString(),
                    Amount = PaymentsGridView.Rows[i].Cells["AmountColumn"].Value.MyStrToDecimal(),
                    PaymentTypeLID = PaymentsGridView.Rows[i].Cells["PaymentTypeLIDColumn"].Value.MyStrToInt(),
                    BankAccountID = PaymentsGridView.Rows[i].Cells["BankAccountIdColumn"].Value.MyStrToInt(),
                    ChequeID = Cheque_Id,
                    PaymentDate = paymentDate.ToShortPersianDateString().ToGregorianDateTime(),
                    EblaghAmount = PaymentsGridView.Rows[i].Cells["EblaghCostColumn"].Value.MyStrToDecimal()
                };
                // Seeding the result with mId lets an unchanged saved row count as success. A new
                // row has mId 0 and takes the insert result instead.
                transResult = mId;
                if (_isEditRow > 0 && mId > 0)
                {
                    transResult = new MemberShipPaymentDal().EditMembershipPAymentMothods(membershipPaymentModel, savedPaymentId, mId);
                }
                else if (mId == 0)
                    transResult = new MemberShipPaymentDal().SaveMembershipPAymentMothods(membershipPaymentModel, savedPaymentId);
                // The first failing row ends the loop. Rows already written are undone only by the
                // caller's rollback.
                if (transResult <= 0)
                    return -1;
            }

            return transResult;
        }

        /// <summary>
        /// Soft-deletes by setting IsDeleted to 1. Each id is parsed as a long before it goes into
        /// the SQL text, so empty or non-numeric pieces of the split list are skipped. For each
        /// queued cheque, both the cheque and its history rows are marked.
        /// </summary>
        private void UpdateDeletedRowsStatus()
        {
            string SqlCmd = "";
            string[] rowValues;
            long rowId;

            if (!String.IsNullOrEmpty(rowDeletedIds))
            {
                rowValues = rowDeletedIds.Split(',');

                for (int i = 0; i < rowValues.Length; i++)
                {
                    if (!long.TryParse(rowValues[i], out rowId))
                        continue;
                    SqlCmd = @"update  [dbo].[MembershipPaymentMethods] set IsDeleted = 1 where MembershipPaymentMethodsId = " + rowId;
                    CommonUtile.RunQuery(SqlCmd);
                }

            }


            if (!String.IsNullOrEmpty(rowDeletedChequeIds))
            {
                rowValues = rowDeletedChequeIds.Split(',');

                for (int i = 0; i < rowValues.Length; i++)
                {
                    if (!long.TryParse(rowValues[i], out rowId))
                        continue;
                    SqlCmd = @"update [dbo].[Cheque] set IsDeleted = 1 where ChequeID =  " + rowId;
                    CommonUtile.RunQuery(SqlCmd);
                    SqlCmd = @"update [dbo].[ChequeHistory] set IsDeleted = 1 where ChequeID =  " + rowId;
                    CommonUtile.RunQuery(SqlCmd);
                }

            }
        }
        /// <summary>
        /// Links each card-reader transaction from this session to the header. Empty slots (0) are
        /// skipped. It is called only when a new header is created.
        /// </summary>
        private void UpdateTransactionPos(int memId)
        {
            string SqlCmd = "";
            foreach(int pos in PosPcSavedId)
            {
                if(pos>0)
                {
                    SqlCmd = @"update [dbo].[TransactionPocPc] set  MembershipPaymentID = " + memId + " where TransactionPocPcID = "+pos;
                    CommonUtile.RunQuery(SqlCmd);
                }
            }


        }
        /// <summary>
        /// Runs the whole save under one transaction. The header is added or edited and audited,
        /// then the method rows are saved, queued deletions applied, old items cleared, items added
        /// for the status, and accounting headings posted before the commit. It rolls back when the
        /// method rows fail, when the header id is not positive, or on any exception. It returns
        /// true only after the commit.
        /// </summary>
        private bool SaveMembership()
        {
            var dbContextTransaction = CommonDbUtilities.Db.Database.BeginTransaction();
            try
            {
                // Keeps only the date, the same way the method rows do.
                DateTime? _transactionDate = paymentDate.ToShortPersianDateString().ToGregorianDateTime();
                int confirmedStatus = CommonBll.LookUpConfirmationExpectInt;
                string _discountExplahantion = discountExplanation;

                var membershipBll = new MemberShipPaymentBll();
                string LogAction;
                if (memberShipPaymentId == 0)
                {
                    LogAction = "ذخیره";
                    // A pipe-joined copy of the values, written to the audit log only.
                    string LogInGetString = CommonBll.GuildId + "|" + businessLicenseId + "|" + paymentAmount + "|" + paymentFor + "|" + CurrentsavedChequeId + "|" + PaymentNumberTextBox.Text + "|" + _transactionDate.Value + "|" + description.PersianNormalize() + "|" +
                    confirmedStatus + "|" + CommonBll.CurrentUserId + "|" + "0" + "|" + _costCenterId;


                    // The returned id replaces 0. The card-reader link, the method rows and the
                    // items all use it.
                    memberShipPaymentId = membershipBll.AddMemberShipPayment(CommonBll.GuildId, businessLicenseId, paymentAmount, 0, paymentFor, null, null, "", _transactionDate.Value, description.PersianNormalize(), confirmedStatus, CommonBll.CurrentUserId, discountAmount, _discountExplahantion, isPercent, discountPercentAmount, costAmount, _costCenterId);
                    Audit.Log(LogAction, "MemberShipPayment", memberShipPaymentId, LogInGetString, DateTime.Now, "MemberShipPaymentForm");

                    UpdateTransactionPos(memberShipPaymentId);
                }
                else
                {
                    LogAction = "ویرایش";

                    string LogInGetString = CommonBll.GuildId + "|" + memberShipPaymentId + "|" + businessLicenseId + "|" + paymentAmount + "|" + paymentFor + "|" + CurrentsavedChequeId + "|" + PaymentNumberTextBox.Text + "|" + _transactionDate.Value + "|" + description.PersianNormalize() + "|" +
        confirmedStatus + "|" + CommonBll.CurrentUserId + "|" + discountAmount + "|" + _discountExplahantion + "|" + isPercent + "|" + discountPercentAmount + "|" + _costCenterId;

                    membershipBll.EditMemberShipPayment(CommonBll.GuildId, memberShipPaymentId, businessLicenseId, paymentAmount, 0, paymentFor, null, null, "", _transactionDate.Value, description.PersianNormalize(), confirmedStatus, CommonBll.CurrentUserId, discountAmount, _discountExplahantion, isPercent, discountPercentAmount, costAmount, _costCenterId);
                    Audit.Log(LogAction, "MemberShipPayment", memberShipPaymentId, LogInGetString, DateTime.Now, "MemberShipPaymentForm");

                    DialogResult = DialogResult.OK;
                }
                // The header id must already be set here, because each method row is saved under
                // it.
                var transactionResult = SaveMembershipPayments(memberShipPaymentId);

                if (transactionResult <= 0)
                {
                    dbContextTransaction.Rollback();
                    // -2 selects the repeated-cheque-number message, and every other failure shows
                    // the generic message.
                    CommonUtile.ShowBallon(SubmitButton, (transactionResult == -2 ? CommonBll.ErrChequeRepeatedNumber : CommonBll.UnSuccessfulMessage), ToolTipIcon.Error);
                    return false;
                }
                // Applied only after the remaining rows were saved, so a failed row save leaves
                // the queued ids untouched.
                UpdateDeletedRowsStatus();
                if (memberShipPaymentId > 0)
                {
                    // Stays 0 unless the header had a saved cheque and the type selected now is
                    // not cheque. Example: savedChequeId 55 with the card-reader type selected
                    // passes 55 on.
                    long? deleteSavedChequeId = 0;
                    if (savedChequeId == 0)
                    {
                        if (PaymentTypeDropDownList.SelectedItem.Text.PersianNormalize() == CommonBll.ChequeString.PersianNormalize())
                        {
                            deleteSavedChequeId = 0;
                        }

                    }
                    if (savedChequeId > 0)
                    {
                        if (PaymentTypeDropDownList.SelectedItem.Text.PersianNormalize() != CommonBll.ChequeString.PersianNormalize())
                            deleteSavedChequeId = savedChequeId;
                    }

                    // Called before the item rows below are added, for the same header id.
                    membershipBll.DeleteMemberShipItems(memberShipPaymentId, deleteSavedChequeId);
                }
                else
                {
                    dbContextTransaction.Rollback();
                    return false;
                }
                // Collects the lookup ids that AccountHeaddingsForBussinessLicenseByLookUpValue
                // receives.
                string ids = null;
                // => اضافه کردن ردیف حق عضویت به جدول اصلی حساب داری
                if (status == "حق عضویت")
                {
                    // Spreads the paid amount over the caller's debt periods in order, each taking
                    // the lesser of what remains and its own payment. Example: 700 paid over
                    // periods of 500, 400 and 300, the first one selected, gives items of 500 and
                    // 200. The third period gets 0 and no item. Once anything has been taken,
                    // later rows are used whether they are selected or not.
                    decimal remainPaymentAmount = paymentAmount;
                    ids = paymentFor.ToString();
                    for (int i = 0; i < payments.Count; i++)
                    {
                        // Unchecked periods above the first checked one get no item.
                        if (remainPaymentAmount == paymentAmount && !Convert.ToBoolean(payments[i].Cells["SelectedColumn"].Value))
                            continue;
                        decimal amount;
                        // These casts unbox directly, so the cells must hold an int and a decimal.
                        // Any other type throws, and the catch rolls the save back.
                        int membershipDebtId = (int)payments[i].Cells["MembershipDebtIdColumn"].Value; //id

                        if (remainPaymentAmount > (decimal)payments[i].Cells["PaymentColumn"].Value)
                            amount = (decimal)payments[i].Cells["PaymentColumn"].Value;
                        else
                            amount = remainPaymentAmount;
                        string description = "دریافت حق عضویت »" + payments[i].Cells["FullMemberShipColumn"].Value;
                        // A period that receives nothing gets no item and no log entry.
                        if (amount != 0)
                        {
                            string membershipAchLogInGetString = CommonBll.GuildId + "|" + memberShipPaymentId + "|" + membershipDebtId + "|" + amount + "|" + paymentFor + "|" + description;
                            int _membershipPaymentItemId = membershipBll.AddMemberShipPaymentItem(CommonBll.GuildId, memberShipPaymentId, membershipDebtId, amount, paymentFor, description, 0, ""); // برای جدول آیتم            
                            Audit.Log(LogAction, "MemberShipPaymentItem", _membershipPaymentItemId, membershipAchLogInGetString, DateTime.Now, "MemberShipPaymentForm");
                        }
                        remainPaymentAmount -= amount;
                    }
                }
                else
                {
                    // One item per caller row, using that row's own amount and reason id. The ids
                    // form a comma list such as "12,15".
                    decimal amount = 0;
                    for (int i = 0; i < payments.Count; i++)
                    {
                        paymentFor = Convert.ToInt32(payments[i].Cells["PaymentReasonLIdColumn"].Value);
                        ids = String.IsNullOrEmpty(ids) ? paymentFor.ToString() : ids + "," + paymentFor;
                        amount = Convert.ToDecimal(payments[i].Cells["AmountColumn"].Value);
                        string description = $@"دریافت بابت {payments[i].Cells["PaymentReasonColumn"].Value}";

                        string membershipAchLogInGetString = (CommonBll.GuildId + "|" + memberShipPaymentId + "|") + "|" + amount + "|" + paymentFor + "|" + description;
                        int _membershipPaymentItemId = membershipBll.AddMemberShipPaymentItem(CommonBll.GuildId, memberShipPaymentId, null, amount, paymentFor, description, 0, ""); // برای جدول آیتم            
                        Audit.Log(LogAction, "MemberShipPaymentItem", _membershipPaymentItemId, membershipAchLogInGetString, DateTime.Now, "MemberShipPaymentForm");
                    }
                }
                AccountHeaddingsForBussinessLicenseByLookUpValue(ids);


                // Set just before the commit, so the caller sees OK only on this path or the edit
                // path above.
                DialogResult = DialogResult.OK;

                dbContextTransaction.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // Undoes every step in the transaction and logs the message with id -1.
                dbContextTransaction.Rollback();
                CommonUtile.ShowBallon(SubmitButton, ex.Message, ToolTipIcon.Error);
                Audit.Log("ذخیره/ویرایش", "MemberShipPaymentItem", -1, ex.Message, DateTime.Now, "MemberShipPaymentForm");
                return false;
            }
        }
        /// <summary>
        /// Changes only the displayed Text. The cell Value keeps what was stored. Cell elements are
        /// reused as the grid scrolls, so cells of other columns have their local font reset,
        /// otherwise a reused element would keep the number font.
        /// </summary>
        private void MasterTemplate_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.Column.Name == "AmountColumn" || e.Column.Name == "EblaghCostColumn")
            {
                if (e.CellElement.Value != null)
                    e.CellElement.Text = CommonUtile.AttachCamma(e.CellElement.Value.ToString());
            }
            if (e.Column.Name == "AmountColumn" || e.Column.Name == "PaymentNumberColumn" || e.Column.Name == "BankAccountNameColumn" || e.Column.Name == "RowNumberColumn"
                        || e.Column.Name == "EblaghCostColumn")
            {
                e.CellElement.Font = Constant.NumberFontName;
            }
            else
            {
                e.CellElement.ResetValue(Telerik.WinControls.VisualElement.FontProperty, Telerik.WinControls.ValueResetFlags.Local);
            }
            CommonUtile.SetRowNumber(e);
        }
        /// <summary>
        /// A null result leaves the grid empty. Bound rows carry IdColumn values, so they are saved
        /// as existing rows.
        /// </summary>
        private void LoadPaymentInfo()
        {
            var membershipDal = new MemberShipPaymentBll();

            var result = membershipDal.LoadMemberShipPaymentsById(memberShipPaymentId);
            if (result != null)
            {
                PaymentsGridView.DataSource = result;
            }
        }

        private bool AccountHeaddingsForBussinessLicenseByLookUpValue(string ids)
        {
            return new MemberShipPaymentDal().AchForBussinessLicenseByLookUpValue(CommonBll.GuildId, businessLicenseId, ids);
        }

        /// <summary>
        /// Reformats the amount box on every text change.
        /// </summary>
        private void AmountTextBox_TextChanged(object sender, EventArgs e)
        {
            CommonUtile.AttachCamma(AmountTextBox);
        }


        /// <summary>
        /// When a person row is found, its file number and address replace those read from the
        /// business row in the constructor. nameFamily is later passed to ChequeForm.
        /// </summary>
        public void GetPersonMoreInfo()
        {
            var personMoreInfo = new PersonBll().GetAdditionalInfoOfPerson(businessLicenseId).FirstOrDefault();
            if (personMoreInfo != null)
            {
                fileNumber = personMoreInfo.fileNumber;
                nameFamily = personMoreInfo.Name;
                nationalCode = personMoreInfo.NationalCode;
                branchGuildName = personMoreInfo.branchGuildName;
                address = personMoreInfo.BusinessAddress;
                signTitle = personMoreInfo.BusinessSignTitle;
            }
        }







        private void PaymentMethodForm_Load(object sender, EventArgs e)
        {
            this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(System.Windows.Forms.Application.ExecutablePath);
        }

        /// <summary>
        /// Needs permission level 2 on this form. After an account is added the list is reloaded
        /// for the current type, which also clears the selection.
        /// </summary>
        private void BankAccountAddButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(this.Name, 2, BankAccountAddButton)) return;


            BankAccountDetailsForm frm = new BankAccountDetailsForm(CommonBll.GuildId, CommonBll.CurrentUserId, 0, 0, "", "", "", "", "", 0, 0, false, false, 0, false);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                FillBankAccountsByPaymentType(PaymentTypeDropDownList.SelectedItem.Text);
            }
        }

        /// <summary>
        /// KeyPreview is on, so Escape reaches the form first, whichever control has focus.
        /// </summary>
        private void PaymentMethodForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Only a new payment with a positive saved cheque id is checked here. If the message box
        /// returns Cancel, the handler returns and the form closes without deleting the cheque. A
        /// failed deletion cancels the close.
        /// </summary>
        private void PaymentMethodForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (memberShipPaymentId == 0 && CurrentsavedChequeId > 0)
            {
                string msg = "با انصراف از این فرم، مشخصات چک ثبت شده حذف خواهد شد." + Environment.NewLine + "آیا مایل به ادامه کار هستید؟";
                DialogResult res = (DialogResult)CommonUtile.ShowMessageBox(4, 2, msg, CommonBll.Warning);
                if (res == DialogResult.Cancel)
                    return;
                var deletedResult = new ChequeDal().ChequeDelete(CurrentsavedChequeId, CommonBll.GuildId);
                if (deletedResult == false)
                {
                    string msgError = "درانجام حذف چک خطایی رخ داده است";
                    CommonUtile.ShowBallon(CancelButton, msgError, ToolTipIcon.Error);

                    e.Cancel = true;
                }
            }


        }
        /// <summary>
        /// Only digits and backspace (char 8) are let through. Char.IsNumber also accepts digits
        /// from other scripts, such as Persian digits.
        /// </summary>
        private void PaymentNumberTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digit.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            CommonUtile.OpenHelpFile(HelpBtn, this, 1067);

        }

        /// <summary>
        /// Same filter as the payment number box: digits of any script plus backspace. Pasted text
        /// is not filtered.
        /// </summary>
        private void AmountTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digit.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// Sends the amount to the card reader through PcPosForm. On success the trace number
        /// becomes the payment number, the transaction id is stored in the next PosPcSavedId slot,
        /// and AddPaymentButton adds the row through the normal checks. The id is stored before
        /// those checks run, so it stays recorded even if the row is rejected.
        /// </summary>
        private void SenAmountButton_Click(object sender, EventArgs e)
        {
            ErrorLable.Text = "";
            if (AmountTextBox.Text.MyStrToDecimal() == 0)
            {
                CommonUtile.ShowBallon(AmountTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return;
            }
            else
            {

                PcPosForm pf = new PcPosForm(businessLicenseId, AmountTextBox.Text);

                DialogResult dr = pf.ShowDialog();

                if (dr == DialogResult.OK)
                {

                    if (pf.isDone == 1)
                    {
                        PaymentNumberTextBox.Text = pf.traceNumber;
                        PosPcSavedId[PosPcRowNumber] = pf.saveTransId;
                        PosPcRowNumber++;
                        AddPaymentButton.PerformClick();

                    }
                    else
                    {
                        // The error text is shown only for a positive response code. Other
                        // failures leave the label hidden.
                        if (pf.posPcResponseCode > 0)
                        {
                            ErrorLable.Visible = true;
                            ErrorLable.Text = pf.posPcMessage;
                        }

                    }
                }

            }


        }
        private void UseEblaghCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CalcEblaghAmount();
        }
        /// <summary>
        /// Takes EblaghPercent percent of a base amount. The base is the whole amount when
        /// CalculateEblaghCostType is true and 80% of it otherwise. Example: amount 1,000,000,
        /// percent 5, type false: base 800,000, result 40,000. When the percent is 0 the box keeps
        /// its previous text. Unchecking resets it to "0".
        /// </summary>
        private void CalcEblaghAmount()
        {
            if (UseEblaghCheckBox.Checked)
            {
                if (CommonBll.EblaghPercent > 0)
                {
                    decimal ValueOfAmount = CommonBll.CalculateEblaghCostType == true ? AmountTextBox.Text.MyStrToDecimal() : AmountTextBox.Text.MyStrToDecimal() * 0.8M;
                    decimal eblaghAmount = ((decimal)CommonBll.EblaghPercent / 100.0M) * ValueOfAmount;
                    EblaghAmountTextBox.Text = CommonUtile.AttachCamma(eblaghAmount.ToString());
                }
            }
            else EblaghAmountTextBox.Text = "0";
        }
        /// <summary>
        /// Leaving the amount box recalculates the cost, so typed changes reach EblaghAmountTextBox
        /// before the row is added.
        /// </summary>
        private void AmountTextBox_Leave(object sender, EventArgs e)
        {
            CalcEblaghAmount();
        }

        private void calculateOtherCostCheckBox_CheckStateChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Numpad plus and minus adjust the amount through CommonUtile. Plus works only while at
        /// least 3 characters are free under MaxLength: with MaxLength 12, a text of 9 characters
        /// passes and one of 10 does not.
        /// </summary>
        private void AmountTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Add)
            {
                if (AmountTextBox.MaxLength >= (AmountTextBox.TextLength + 3))
                    AmountTextBox.Text = CommonUtile.GetIncreaseValue(AmountTextBox.Text);
            }
            else if (e.KeyCode == Keys.Subtract)
            {
                AmountTextBox.Text = CommonUtile.GetDecreaseValue(AmountTextBox.Text);
            }
        }

        private void ClearButton_Click(object sender, EventArgs e)
        {
            ClearViwes();
        }

        /// <summary>
        /// Same validation and save as Submit, then the report is printed for the saved header id.
        /// The flag is 1 for the membership-fee status. The button is enabled again on every path.
        /// </summary>
        private void SavetPrintButton_Click(object sender, EventArgs e)
        {
            SavetPrintButton.Enabled = false;
            if (!ValidateEmptyFeilds())
            {
                SavetPrintButton.Enabled = true;
                return;
            }
            try
            {
                if (!SaveMembership())
                {
                    SavetPrintButton.Enabled = true;
                    return;
                }


                int forMembership = status == "حق عضویت" ? 1 : 0;
                var result = new MemberShipPaymentDal().PrintMemberShipPayment(memberShipPaymentId, MemeberShipPaymentStiReport, forMembership);
                if (result <= 0)
                    CommonUtile.ShowBallon(SavetPrintButton, CommonBll.ErrConnectDb, ToolTipIcon.Error);
                SavetPrintButton.Enabled = true;
            }
            catch (Exception ex)
            {
                CommonUtile.ShowBallon(SavetPrintButton, ex.Message, ToolTipIcon.Error);
                SavetPrintButton.Enabled = true;
            }
        }
        private void PaymentTypeDropDownList_VisualListItemFormatting(object sender, VisualItemFormattingEventArgs args)
        {
            args.VisualItem.Font = new System.Drawing.Font("vazir fd", 10F);
        }

        /// <summary>
        /// Cheques are refused in the locked sharing-plan case and when the amount is 0. ChequeForm
        /// gets the current amount text and any saved cheque id. On OK only the number and details
        /// are kept here. The row is not added until AddPaymentButton runs.
        /// </summary>
        private void PaymentByCheckButton_Click(object sender, EventArgs e)
        {
            if (SharingPlan && status != "حق عضویت" && SharingPlanCheckBox.Checked)
            {
                string msg = "به دلیل انتخاب روش پرداخت تسهیم توسط کاربر، امکان دریافت با چک وجود ندارد.";
                CommonUtile.ShowMessageBox(2, 1, msg, CommonBll.Error);
                return;
            }

            if (AmountTextBox.Text.MyStrToDecimal() == 0)
            {
                CommonUtile.ShowBallon(AmountTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return;
            }

            ChequeForm chequeForm = new ChequeForm(1, businessLicenseId, nameFamily, AmountTextBox.Text, savedChequeId, paymentReason, 1, true);
            DialogResult dr = chequeForm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                ChequeNo = chequeForm.ChequeNo;
                ChequeInfoLabel.Text = string.Format("شماره چک: {0}", chequeForm.ChequeNo);
                currentChequeInfoInPaymentMethod = chequeForm.RetChequeInfoInPaymentMethod;
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Adds a cheque when savedChequeId converts to 0 and otherwise edits that cheque. The add
        /// path sends the form's paymentReason, and the edit path sends the reason stored with the
        /// cheque details. The result is logged and returned. SaveMembershipPayments treats a
        /// negative result as failure.
        /// </summary>
        private int SaveChequeInfo(ChequeInfoInPaymentMethod currentChequeInfoInPaymentMethod)
        {
            int result;
            string LogAction;
            string chequeLogInGetString;
            if ((savedChequeId).MyStrToInt() == 0)
            {
                LogAction = "ذخیره";
                chequeLogInGetString = currentChequeInfoInPaymentMethod.ChequeGroupID + "|" + CommonBll.GuildId + "|" + currentChequeInfoInPaymentMethod.amount + "|" + currentChequeInfoInPaymentMethod.issueDate + "|" + DateTime.Now + "|" + currentChequeInfoInPaymentMethod.payTo + "|" + paymentReason + "|" + currentChequeInfoInPaymentMethod.AmI_Drawer + "|" + currentChequeInfoInPaymentMethod.drawer + "|" + currentChequeInfoInPaymentMethod.AmI_Payee + "|" + currentChequeInfoInPaymentMethod.payee + "|" + currentChequeInfoInPaymentMethod.draweeId + "|" +
              currentChequeInfoInPaymentMethod.chequeNo + "|" + currentChequeInfoInPaymentMethod.businessLicenseID + "|" + currentChequeInfoInPaymentMethod.chequeStatusLID + "|" + currentChequeInfoInPaymentMethod.description + "|" + CommonBll.CurrentUserId;

                result = new ChequeBll().AddChequeInfo(currentChequeInfoInPaymentMethod.ChequeGroupID, CommonBll.GuildId, currentChequeInfoInPaymentMethod.amount, currentChequeInfoInPaymentMethod.issueDate, DateTime.Now, currentChequeInfoInPaymentMethod.payTo, paymentReason, currentChequeInfoInPaymentMethod.AmI_Drawer, currentChequeInfoInPaymentMethod.drawer, currentChequeInfoInPaymentMethod.AmI_Payee, currentChequeInfoInPaymentMethod.payee, currentChequeInfoInPaymentMethod.draweeId, currentChequeInfoInPaymentMethod.chequeNo,
             currentChequeInfoInPaymentMethod.businessLicenseID, currentChequeInfoInPaymentMethod.chequeStatusLID, currentChequeInfoInPaymentMethod.description, CommonBll.CurrentUserId);
            }
            else
            {
                LogAction = "ویرایش";
                chequeLogInGetString = savedChequeId + "|" + currentChequeInfoInPaymentMethod.ChequeGroupID + "|" + CommonBll.GuildId + "|" + currentChequeInfoInPaymentMethod.amount + "|" + currentChequeInfoInPaymentMethod.issueDate + "|" + DateTime.Now + "|" + currentChequeInfoInPaymentMethod.payTo + "|" + paymentReason + "|" + currentChequeInfoInPaymentMethod.AmI_Drawer + "|" + currentChequeInfoInPaymentMethod.drawer + "|" + currentChequeInfoInPaymentMethod.AmI_Payee + "|" + currentChequeInfoInPaymentMethod.payee + "|" + currentChequeInfoInPaymentMethod.draweeId + "|" +
                currentChequeInfoInPaymentMethod.chequeNo + "|" + currentChequeInfoInPaymentMethod.businessLicenseID + "|" + currentChequeInfoInPaymentMethod.chequeStatusLID + "|" + currentChequeInfoInPaymentMethod.description + "|" + CommonBll.CurrentUserId;
                long? _ChequeId = new ChequeBll().EditChequeInfo(savedChequeId, currentChequeInfoInPaymentMethod.ChequeGroupID, CommonBll.GuildId, currentChequeInfoInPaymentMethod.amount, currentChequeInfoInPaymentMethod.issueDate, DateTime.Now, currentChequeInfoInPaymentMethod.payTo, currentChequeInfoInPaymentMethod.paymentReason, currentChequeInfoInPaymentMethod.AmI_Drawer, currentChequeInfoInPaymentMethod.drawer,
                currentChequeInfoInPaymentMethod.AmI_Payee, currentChequeInfoInPaymentMethod.payee, currentChequeInfoInPaymentMethod.draweeId, currentChequeInfoInPaymentMethod.chequeNo, currentChequeInfoInPaymentMethod.businessLicenseID, currentChequeInfoInPaymentMethod.chequeStatusLID, currentChequeInfoInPaymentMethod.description, CommonBll.CurrentUserId);

                result = _ChequeId.MyStrToInt();
            }
            Audit.Log(LogAction, "cheque", result, chequeLogInGetString, DateTime.Now, "ChequeForm");
            return result;
        }




        /// <summary>
        /// The delete command removes the row; a row already saved (IdColumn above 0) is queued in
        /// rowDeletedIds, and its saved cheque in rowDeletedChequeIds, for UpdateDeletedRowsStatus.
        /// The edit command loads the row into the entry boxes; RowIndexLabel keeps its 1-based
        /// index and savedIdLabel its saved id, so AddPaymentButton writes the row back.
        /// </summary>
        private void PaymentsGridView_CommandCellClick(object sender, GridViewCellEventArgs e)
        {
            // Clicks on the header row or on no row are ignored.
            if (e.RowIndex < 0 || e.Row == null) return;
            var row = e.Row;
            if (e.Column.Name == "DeleteRowColumn")
            {
                // Removing a row would shift the index of the row being edited.
                if (RowIndexLabel.Text.MyStrToInt() > 0)
                {
                    CommonUtile.ShowBallon(PaymentsGridView, "ابتدا وضعیت ردیف در حال ویرایش را مشخص نمایید", ToolTipIcon.Error);
                    return;
                }
                int id = row.Cells["IdColumn"].Value.MyStrToInt();
                if (id > 0)
                    rowDeletedIds = String.IsNullOrEmpty(rowDeletedIds) ? id.ToString() : rowDeletedIds + "," + id;
                int chequeId = row.Cells["ChequeIdColumn"].Value.MyStrToInt();
                if (chequeId > 0)
                    rowDeletedChequeIds = String.IsNullOrEmpty(rowDeletedChequeIds) ? chequeId.ToString() : rowDeletedChequeIds + "," + chequeId;
                // The ids are queued before the row is removed, because they are read from the
                // row's cells.
                PaymentsGridView.Rows.Remove(row);
                CalculateRemainAmount();
            }
            else if (e.Column.Name == "EditRowColumn")
            {
                // Stored 1-based, so "0" means no edit is in progress. GetSelectedSum and
                // InsertValueToGrd subtract 1 to reach the row.
                RowIndexLabel.Text = (row.Index + 1).ToString();
                savedIdLabel.Text = row.Cells["IdColumn"].Value.MyStrToInt().ToString();
                // Setting the type raises SelectedIndexChanged, which rebinds the bank list, so
                // the bank must be selected after this line or the rebinding would clear it.
                PaymentTypeDropDownList.SelectedValue = row.Cells["PaymentTypeLIDColumn"].Value.MyStrToInt();
                BankAccountDropDownList.SelectedValue = row.Cells["BankAccountIdColumn"].Value.MyStrToInt();
                AmountTextBox.Text = Convert.ToString(row.Cells["AmountColumn"].Value);
                SharingPlanCheckBox.Checked = Convert.ToBoolean(row.Cells["SharingPlanColumn"].Value);
                if (row.Cells["IsChequeRowColumn"].Value.MyStrToInt() == 1)
                {
                    // A cheque row keeps its cheque details as JSON; they are attached again when
                    // the row is written back.
                    var chequeJson = Convert.ToString(row.Cells["ChequeInfoColumn"].Value);
                    if (!String.IsNullOrEmpty(chequeJson))
                        currentChequeInfoInPaymentMethod = ConvertFromJson(chequeJson);
                    ChequeNo = Convert.ToString(row.Cells["PaymentNumberColumn"].Value);
                    ChequeInfoLabel.Text = string.Format("شماره چک: {0}", ChequeNo);
                }
                else
                    PaymentNumberTextBox.Text = Convert.ToString(row.Cells["PaymentNumberColumn"].Value);
                // With the row open, the remainder adds back the amount now in the box, so the
                // amount being edited shows as still open.
                CalculateRemainAmount();
            }
        }
        /// <summary>
        /// Writes the entry boxes into the grid, either over the row being edited or as a new row.
        /// The cheque id is -1 for no cheque, the saved cheque id when it is positive, or -1000 for
        /// a cheque not yet saved. Only a positive id counts as a saved cheque in
        /// SaveMembershipPayments.
        /// </summary>
        private void InsertValueToGrd()
        {

            int bankId = BankAccountDropDownList.SelectedValue.MyStrToInt();

            long? chequeId = -1;
            string chequeJsonData = "";
            if (currentChequeInfoInPaymentMethod != null)
            {
                // -1000 marks an unsaved cheque. Its details travel as JSON and are saved in
                // SaveMembershipPayments.
                chequeId = savedChequeId > 0 ? savedChequeId : -1000;
                chequeJsonData = ConvertToJson(currentChequeInfoInPaymentMethod);
            }


            // ذخیره باشد EDIT در صورت
            int rowIndex = RowIndexLabel.Text.MyStrToInt();
            if (rowIndex > 0)
            {
                // Writes back over the row's existing cells. IsEditRowColumn is set only for a row
                // that already has a saved id, so SaveMembershipPayments updates that row instead
                // of inserting it.
                PaymentsGridView.Rows[rowIndex - 1].Cells["PaymentTypeLIDColumn"].Value = PaymentTypeDropDownList.SelectedValue.MyStrToInt();
                PaymentsGridView.Rows[rowIndex - 1].Cells["PaymentTypeColumn"].Value = PaymentTypeDropDownList.SelectedItem.Text;
                PaymentsGridView.Rows[rowIndex - 1].Cells["AmountColumn"].Value = AmountTextBox.Text.AttachCamma();
                PaymentsGridView.Rows[rowIndex - 1].Cells["EblaghCostColumn"].Value = EblaghAmountTextBox.Text.AttachCamma();
                // For the cheque type, the number column takes the cheque number from ChequeForm
                // and not the slip box.
                PaymentsGridView.Rows[rowIndex - 1].Cells["PaymentNumberColumn"].Value = PaymentTypeDropDownList.SelectedItem.Text.PersianNormalize() == CommonBll.ChequeString.PersianNormalize() ? ChequeNo : PaymentNumberTextBox.Text;
                PaymentsGridView.Rows[rowIndex - 1].Cells["IsChequeRowColumn"].Value = PaymentTypeDropDownList.SelectedItem.Text.PersianNormalize() == CommonBll.ChequeString.PersianNormalize() ? "1" : "0";
                PaymentsGridView.Rows[rowIndex - 1].Cells["ChequeIdColumn"].Value = chequeId;
                PaymentsGridView.Rows[rowIndex - 1].Cells["ChequeInfoColumn"].Value = chequeJsonData;
                PaymentsGridView.Rows[rowIndex - 1].Cells["SharingPlanColumn"].Value = SharingPlanCheckBox.IsChecked;

                PaymentsGridView.Rows[rowIndex - 1].Cells["BankAccountIdColumn"].Value = bankId;
                PaymentsGridView.Rows[rowIndex - 1].Cells["BankAccountNameColumn"].Value = BankAccountDropDownList.Text;
                if (savedIdLabel.Text.MyStrToInt() > 0)
                    PaymentsGridView.Rows[rowIndex - 1].Cells["IsEditRowColumn"].Value = 1;


            }
            else
                PaymentsGridView.Rows.Add("", SharingPlanCheckBox.IsChecked, PaymentTypeDropDownList.SelectedItem.Text, currentChequeInfoInPaymentMethod == null ? PaymentNumberTextBox.Text : ChequeNo, BankAccountDropDownList.Text, AmountTextBox.Text.AttachCamma(), EblaghAmountTextBox.Text.AttachCamma(), "", "", PaymentTypeDropDownList.SelectedValue, 0, chequeId, chequeJsonData, bankId, 0, PaymentTypeDropDownList.SelectedItem.Text.PersianNormalize() == CommonBll.ChequeString.PersianNormalize() ? "1" : "0");

            // Resets the entry boxes and the edit cursor after every insert or write-back.
            ClearViwes();

        }
        /// <summary>
        /// In the locked sharing-plan case the amount and check box keep their values. Everything
        /// else goes back to an empty entry: the edit cursor returns to 0 and the cheque details
        /// are dropped.
        /// </summary>
        private void ClearViwes()
        {
            if (!(SharingPlan && status != "حق عضویت" && SharingPlanCheckBox.Checked))
            {
                SharingPlanCheckBox.Checked = false;
                AmountTextBox.Text = "0";
            }
            PaymentNumberTextBox.Clear();
            ChequeInfoLabel.Text = "";
            RowIndexLabel.Text = "0";
            savedIdLabel.Text = "0";
            ErrorLable.Visible = false;
            ErrorLable.Text = "";
            currentChequeInfoInPaymentMethod = null;
            CalculateRemainAmount();
        }
        /// <summary>
        /// In the locked sharing-plan case the amount is set to 0 after the row is added.
        /// ClearViwes left the amount in place in that case.
        /// </summary>
        private void AddPaymentButton_Click(object sender, EventArgs e)
        {
            if (!CheckInsertValidity()) return;
            InsertValueToGrd();
            CalculateRemainAmount();

           if (SharingPlan && status != "حق عضویت" && SharingPlanCheckBox.Checked)
            {
                AmountTextBox.Text ="0";
            }
            ErrorLable.Text = "";




        }

        /// <summary>
        /// Total minus the sum of the grid amounts. The local paymentAmount hides the field of the
        /// same name, so the field keeps the original total. Example: total 1000, rows of 600 and
        /// 400 with row 2 open and 400 in the box gives 1000 - 1000 + 400 = 400.
        /// </summary>
        private void CalculateRemainAmount()
        {
            decimal paymentAmount = 0;
            for (int i = 0; i < PaymentsGridView.RowCount; i++)
                paymentAmount += PaymentsGridView.Rows[i].Cells["AmountColumn"].Value.MyStrToDecimal();
            decimal remainAmount = TotalPaymentMoneyLabel.Text.MyStrToDecimal() - paymentAmount;
            if (RowIndexLabel.Text.MyStrToInt() > 0)
                remainAmount += AmountTextBox.Text.MyStrToDecimal();
            RemainLabel.Text = CommonUtile.AttachCamma(remainAmount.ToString());

        }
        /// <summary>
        /// Checks, in order: the new sum must not pass the total, the amount must not be 0, a
        /// non-cheque entry needs a number and a bank, a cheque entry needs details matching its
        /// amount, the one-method rule, and then the cost rules. Example: total 1000, a row of 600
        /// and 500 in the box gives 1100, so it is rejected. Editing that 600 row down to 500 gives
        /// 500, so it passes.
        /// </summary>
        private bool CheckInsertValidity()
        {
            if ((TotalPaymentMoneyLabel.Text.MyStrToDecimal()) < (GetSelectedSum(1)))
            {
                CommonUtile.ShowBallon(AmountTextBox, CommonBll.ErrIncorrectPrice, ToolTipIcon.Error);
                return false;
            }
            if ((AmountTextBox.Text.MyStrToDecimal()) == 0)
            {
                CommonUtile.ShowBallon(AmountTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return false;
            }
            if (PaymentTypeDropDownList.SelectedItem.Text.PersianNormalize() != CommonBll.ChequeString.PersianNormalize())
            {
                if (string.IsNullOrEmpty(PaymentNumberTextBox.Text))
                {
                    CommonUtile.ShowBallon(PaymentNumberTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                    return false;
                }
                // A value that converts to 0 or less means no account is selected.
                if (BankAccountDropDownList.SelectedValue.MyStrToInt() <= 0)
                {
                    CommonUtile.ShowBallon(BankAccountDropDownList, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                    return false;
                }

            }
            if (PaymentTypeDropDownList.SelectedItem.Text.PersianNormalize() == CommonBll.ChequeString.PersianNormalize())
            {
                if (currentChequeInfoInPaymentMethod == null)
                {
                    CommonUtile.ShowBallon(PaymentByCheckButton, "مشخصات چک یافت نشد", ToolTipIcon.Error);
                    return false;
                }
                // The amount must match the cheque exactly. After changing the amount, the cheque
                // details have to be entered again.
                if (currentChequeInfoInPaymentMethod.amount != AmountTextBox.Text.MyStrToDecimal())
                {
                    CommonUtile.ShowBallon(AmountTextBox, "مبلغ چک با مبلغ وارد شده، همخوانی ندارد", ToolTipIcon.Error);
                    return false;
                }

            }

            // چک ارور
            if (JustOneMethodForPay && PaymentsGridView.RowCount > 0)
            {
                // Applies only once the grid has a row. The row being edited is skipped by
                // comparing with RowIndexLabel minus 1, which is -1 when no edit is open. When a
                // cheque is added, any other row rejects it: a non-cheque row with the mode
                // message, a cheque row with the single-cheque message. When a non-cheque entry is
                // added, any other cheque row rejects it.
                string msg;
                int lookupId = GetChequeLookupId();
                // A lookup id of 0 means the cheque lookup row was not found, and it is reported
                // as a database error.
                if (lookupId == 0)
                {
                    CommonUtile.ShowMessageBox(2, 1, CommonBll.ErrConnectDb, CommonBll.Error);
                    return false;
                }

                if (PaymentTypeDropDownList.SelectedItem.Text.PersianNormalize() == CommonBll.ChequeString.PersianNormalize())
                {
                    for (int i = 0; i < PaymentsGridView.RowCount; i++)
                    {
                        if (i != (RowIndexLabel.Text.MyStrToInt() - 1))
                        {
                            if (PaymentsGridView.Rows[i].Cells["PaymentTypeLIDColumn"].Value.MyStrToInt() != lookupId)
                            {
                                msg = @"مجاز به انتخاب یک حالت دریافت(نقد/چک) می باشید.";
                                CommonUtile.ShowMessageBox(2, 1, msg, CommonBll.Error);

                                return false;
                            }
                            else
                            {
                                msg = @"مجاز به دریافت تنها یک چک می باشید.";
                                CommonUtile.ShowMessageBox(2, 1, msg, CommonBll.Error);

                                return false;
                            }

                        }

                    }
                }
                if (PaymentTypeDropDownList.SelectedItem.Text.PersianNormalize() != CommonBll.ChequeString.PersianNormalize())
                {
                    for (int i = 0; i < PaymentsGridView.RowCount; i++)
                    {
                        if (i != (RowIndexLabel.Text.MyStrToInt() - 1))
                        {
                            if (PaymentsGridView.Rows[i].Cells["PaymentTypeLIDColumn"].Value.MyStrToInt() == lookupId)
                            {
                                msg = @"مجاز به انتخاب یک حالت دریافت(نقد/چک) می باشید.";
                                CommonUtile.ShowMessageBox(2, 1, msg, CommonBll.Error);
                                return false;
                            }
                        }
                    }
                }


            }

            // The cost needs a default cost account to be set, and it may be added only to a
            // sharing-plan row.
            if (UseEblaghCheckBox.Checked && CommonBll.DefaultEblaghCostId == 0)
            {
                CommonUtile.ShowBallon(UseEblaghCheckBox, "حساب هزینه ی ابلاغ تعریف نشده است", ToolTipIcon.Error);
                return false;
            }
            if (!SharingPlanCheckBox.Checked && UseEblaghCheckBox.Checked)
            {
                CommonUtile.ShowBallon(SharingPlanCheckBox, "با توجه به هزینه ی ابلاغ بایستی طرح تسهیم ثبت شود", ToolTipIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Finds the cheque payment type's lookup id by its normalized text. It returns 0 when
        /// there is no such row.
        /// </summary>
        private int GetChequeLookupId()
        {
            var currentLookUp = new LookUpBll().GetLookUpByValue(CommonBll.ChequeString.PersianNormalize(), 1).FirstOrDefault();
            if (currentLookUp != null) return currentLookUp.LookupID;
            return 0;
        }
        /// <summary>
        /// Sums the grid amounts, adds the box amount when inserttkey is 1, and subtracts the row
        /// being edited. Example: rows of 600 and 400, row 2 open, 300 in the box with inserttkey 1
        /// gives 600 + 400 + 300 - 400 = 1300.
        /// </summary>
        private decimal GetSelectedSum(int inserttkey = 0)
        {
            decimal sum = 0;
            for (int i = 0; i < PaymentsGridView.RowCount; i++)
                sum += PaymentsGridView.Rows[i].Cells["AmountColumn"].Value.MyStrToDecimal();
            if (inserttkey == 1)
                sum += AmountTextBox.Text.MyStrToDecimal();
            if (RowIndexLabel.Text.MyStrToInt() > 0)
            {
                sum -= PaymentsGridView.Rows[RowIndexLabel.Text.MyStrToInt() - 1].Cells["AmountColumn"].Value.MyStrToDecimal();

            }
            return sum;
        }

        /// <summary>
        /// Reads the cheque details back from the JSON stored in ChequeInfoColumn. The property
        /// names of ChequeInfoInPaymentMethod must match what ConvertToJson wrote.
        /// </summary>
        private ChequeInfoInPaymentMethod ConvertFromJson(string input)
        {

            return JsonConvert.DeserializeObject<ChequeInfoInPaymentMethod>(input);
        }
        /// <summary>
        /// Serialized with Newtonsoft.Json's default settings. The text is kept in the hidden
        /// ChequeInfoColumn until the row is saved or edited.
        /// </summary>
        private string ConvertToJson(ChequeInfoInPaymentMethod input)
        {
            var json = JsonConvert.SerializeObject(input);
            return json;


        }

        
        private void SenAmountToPcPosButton_Click(object sender, System.EventArgs e)
        {
        }
    }


}
