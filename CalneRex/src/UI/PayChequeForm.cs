using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using CalneRex.DataModel;
using CalneRex.UI.Cheque;
using DNTPersianUtils.Core;
using Stimulsoft.Report;
using Telerik.WinControls.UI;

namespace CalneRex.UI
{
	public partial class PayChequeForm : Telerik.WinControls.UI.RadForm
	{
		#region construction
		private int payChequeId;
		private readonly int voucherNo;
		private DateTime? regDate;
		private string deletedItemIds = "";
		private readonly List<int> deletedChequeIds = new List<int>();

		/// <summary>
		/// A paid-cheque document: new (payChequeId 0) or the saved one of PayChequeReportForm's list, with
		/// its description and the number of the voucher it was posted in (0 when none). Each line pays a
		/// cheque written on a chequebook leaf, debited to an account; the chequebook gives the bank.
		/// </summary>
		public PayChequeForm(int payChequeId, string totalDescription, int voucherNo)
		{
			InitializeComponent();
			new TelerikDateTimePickerCustomization().CustomizeTelerikDatePicker(this.IssueDateTimePicker);
			this.payChequeId = payChequeId;
			this.voucherNo = voucherNo;
			this.FillChequeNumberList();
			var accounts = new AccountHeaddingBll().GetAccountingDetails();
			this.AccountDropDownList.DataSource = accounts;
			this.AccountDropDownList.DisplayMember = "Name";
			this.AccountDropDownList.ValueMember = "AccountHeaddingsID";
			var accountColumn = (GridViewComboBoxColumn)this.LinesGridView.Columns["AccountColumn"];
			accountColumn.DisplayMember = "Name";
			accountColumn.ValueMember = "AccountHeaddingsID";
			accountColumn.DataSource = accounts;
			new CostCenterDal().SetCostCenterInForms(this.costCenterPanel, this.costCenterTitleLabel, this.costCenterDropDownList, null);
			this.TotalDescriptionTextBox.Text = totalDescription;
			if (payChequeId > 0)
				this.LoadPayCheque();
			this.ShowTotal();
		}

		/// <summary>
		/// Loads the chequebook serials the way ChequeForm does for a paid cheque.
		/// </summary>
		private void FillChequeNumberList()
		{
			this.ChequeSerialDropDownList.DataSource = new ChequeGroupDal().GetChequeSerials();
			this.ChequeSerialDropDownList.DisplayMember = "ChequeGroupNumber";
			this.ChequeSerialDropDownList.ValueMember = "ChequeGroupID";
		}

		/// <summary>
		/// The saved document: its date and cost center, its cheque lines (whether paid directly from the
		/// bank) and its lines without a cheque.
		/// </summary>
		private void LoadPayCheque()
		{
			var chequeDal = new ChequeDal();
			PayChequeHeeder header = chequeDal.LoadPaymentChequeRegDate(this.payChequeId);
			if (header != null)
			{
				this.regDate = header.ModifiedDate;
				if (CommonBll.HasCostCenter)
					this.costCenterDropDownList.SelectedValue = header.CostCenterId;
			}
			foreach (PaymentChequeItem item in chequeDal.LoadPaymentChequeItem(this.payChequeId))
			{
				this.LinesGridView.Rows.Add(item.PayChequeItemID, item.ChequeID, item.ChequeGroupID, 0, item.ChequeSerial, item.IssueDate, item.ChequeAmount,
					item.PayFor, item.Reason, item.VoucherDebit, item.NationalCode, item.SayadNumber);
				this.DirectlyBankCheckBox.Checked = item.IsDirectlyBank == 1;
			}
			foreach (PaymentChequeItemNoCheque item in chequeDal.LoadPaymentChequeItemNoCheque(this.payChequeId))
				this.LinesGridView.Rows.Add(item.PayChequeItemID, 0, null, 0, "", null, item.Amount, "", item.Description, item.AccountHeaddingsID, "", "");
		}

		/// <summary>
		/// Adds the cheque the fields describe, on the chosen chequebook leaf, as a line of the document.
		/// </summary>
		private bool AddLine()
		{
			if (this.ChequeSerialDropDownList.SelectedValue == null) return this.ShowErrorBallon(this.ChequeSerialDropDownList);
			decimal amount = CommonUtile.MyStrToDecimal(this.AmountTextBox.Text);
			if (amount <= 0) return this.ShowErrorBallon(this.AmountTextBox);
			if (string.IsNullOrWhiteSpace(this.PayToTextBox.Text)) return this.ShowErrorBallon(this.PayToTextBox);
			int accountId = CommonUtile.MyStrToInt(this.AccountDropDownList.SelectedValue);
			if (accountId <= 0) return this.ShowErrorBallon(this.AccountDropDownList);

			int chequeGroupId = Convert.ToInt32(this.ChequeSerialDropDownList.SelectedValue);
			// A chequebook leaf that another cheque or line already uses is refused, as in ChequeForm.
			if (new ChequeDal().IfChequeUsedFromChequeGroup(chequeGroupId, 0) > 0
				|| this.LinesGridView.Rows.Any(r => CommonUtile.MyStrToInt(r.Cells["ChequeGroupIDColumn"].Value) == chequeGroupId))
			{
				CommonUtile.ShowMessageBox(2, 1, CommonBll.ErrorUsedSerialCheque, CommonBll.Error, false);
				return false;
			}
			this.LinesGridView.Rows.Add(0, 0, chequeGroupId, CommonUtile.MyStrToInt(this.BankIDLabel.Text), "سریال " + this.ChequeSerialDropDownList.Text,
				this.IssueDateTimePicker.Value.Date, amount, this.PayToTextBox.Text.Trim(), this.PaymentReasonTextBox.Text.Trim(), accountId,
				this.NationalCodeTextBox.Text.Trim(), this.SayadNumberTextBox.Text.Trim());
			this.ShowTotal();
			return true;
		}

		/// <summary>
		/// Saves the document through the pay-cheque layer in one transaction: its header
		/// (AddChequeHeader / EditChequeHeader), for each new line a paid cheque (as ChequeForm saves one:
		/// the guild is the drawer, the chequebook's bank the drawee, the status "paid") and its item, the
		/// kept items with the document's bank choice, the items taken out (DeletePayChequeItemRow, their
		/// cheques deleted) and the voucher (VoucherInsert). A new document goes into the voucher the
		/// confirmation dialog names; an edited one back into its own voucher. Returns true when saved.
		/// </summary>
		private bool Save()
		{
			if (!CommonUtile.HavePermission("PayChequeReportForm", this.payChequeId == 0 ? 2 : 3, this.SavePrintButton)) return false;
			if (!CommonUtile.CanEditCozOfYearNotActive()) return false;
			if (this.LinesGridView.RowCount == 0)
			{
				CommonUtile.ShowBallon(this.LinesGridView, CommonBll.ErrNoRowValue, ToolTipIcon.Error);
				return false;
			}

			int voucherType = 2, voucherId = this.voucherNo;
			DateTime? voucherDate = this.regDate;
			if (voucherId <= 0)
			{
				using (var confirmation = new AccountantCardAccountConfirmationForm())
				{
					if (confirmation.ShowDialog() != DialogResult.OK) return false;
					voucherType = confirmation.ReturnVocherType;
					voucherId = CommonUtile.MyStrToInt(confirmation.ReturnVoucherId);
					voucherDate = confirmation.ReturnDateTime;
				}
			}

			int isBank = this.DirectlyBankCheckBox.Checked ? 1 : 0;
			int passOrPay = this.DirectlyBankCheckBox.Checked ? Constant.PassChequeVoucher : Constant.PayChequeVoucher;
			string description = this.TotalDescriptionTextBox.Text.Trim();
			int costCenterId = CommonBll.HasCostCenter ? CommonUtile.MyStrToInt(this.costCenterDropDownList.SelectedValue) : 0;
			var chequeBll = new ChequeBll();
			var chequeDal = new ChequeDal();
			using (var transaction = CommonDbUtilities.Db.Database.BeginTransaction())
			{
				try
				{
					int id = this.payChequeId == 0
						? chequeBll.AddChequeHeader(CommonBll.GuildId, CommonBll.CurrentUserId, passOrPay, this.Total(), description, voucherDate, costCenterId)
						: chequeBll.EditChequeHeader(this.payChequeId, CommonBll.CurrentUserId, passOrPay, this.Total(), description, this.regDate, costCenterId) > 0 ? this.payChequeId : -1;
					bool saved = id > 0;
					if (saved && this.deletedItemIds != "")
					{
						chequeBll.DeletePayChequeItemRow(this.deletedItemIds);
						foreach (int chequeId in this.deletedChequeIds)
							saved = saved && chequeDal.ChequeDelete(chequeId, CommonBll.GuildId);
					}
					for (int i = 0; saved && i < this.LinesGridView.RowCount; i++)
					{
						var cells = this.LinesGridView.Rows[i].Cells;
						int itemId = CommonUtile.MyStrToInt(cells["PayChequeItemIDColumn"].Value);
						int chequeId = CommonUtile.MyStrToInt(cells["ChequeIDColumn"].Value);
						int accountId = CommonUtile.MyStrToInt(cells["AccountColumn"].Value);
						decimal amount = CommonUtile.MyStrToDecimal(cells["AmountColumn"].Value);
						string payTo = Convert.ToString(cells["PayToColumn"].Value), reason = Convert.ToString(cells["ReasonColumn"].Value);
						string nationalCode = Convert.ToString(cells["NationalCodeColumn"].Value), sayadNumber = Convert.ToString(cells["SayadNumberColumn"].Value);
						if (itemId > 0)
						{
							saved = chequeDal.UpdatePaymentChequeItem(id, chequeId, accountId, amount, isBank, itemId, reason, nationalCode, sayadNumber) > 0;
							continue;
						}
						chequeId = chequeBll.AddChequeInfo(CommonUtile.MyStrToInt(cells["ChequeGroupIDColumn"].Value), CommonBll.GuildId, amount, (DateTime?)cells["IssueDateColumn"].Value,
							DateTime.Now.Date, payTo, reason, true, CommonBll.GuildName, false, payTo, CommonUtile.MyStrToInt(cells["DraweeIDColumn"].Value), "", 0,
							CommonBll.LookUpPayStatusInt, reason, CommonBll.CurrentUserId);
						saved = chequeId > 0 && chequeDal.InsertPaymentChequeItem(id, chequeId, accountId, amount, isBank, reason, nationalCode, sayadNumber) > 0;
					}
					int done = saved ? chequeBll.VoucherInsert(id, CommonBll.GuildId, CommonBll.CurrentUserId, voucherDate, voucherType, voucherId, costCenterId) : -1;
					if (done <= 0)
					{
						transaction.Rollback();
						CommonUtile.ShowBallon(this.SavePrintButton, VoucherErrorMessage(done, voucherId), ToolTipIcon.Error);
						return false;
					}
					transaction.Commit();
					Audit.Log(this.payChequeId == 0 ? "ذخیره" : "ویرایش", "PayCheque", id, description + "|" + this.Total() + "|" + done, DateTime.Now, "PayChequeReportForm");
					this.payChequeId = id;
				}
				catch (Exception ex)
				{
					transaction.Rollback();
					CommonUtile.ShowBallon(this.SavePrintButton, CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message, ToolTipIcon.Error);
					return false;
				}
			}
			CommonUtile.ShowBallon(this.SavePrintButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
			this.DialogResult = DialogResult.OK;
			return true;
		}

		/// <summary>The message for a failed VoucherInsert (its codes as spVoucherInsertInPayCheque gives them).</summary>
		private static string VoucherErrorMessage(int done, int voucherId)
		{
			switch (done)
			{
				case -3:
					return "شماره سند وارد شده « " + voucherId + " » وجود ندارد";
				case -4:
					return "حساب اسناد پرداختنی وجود ندارد";
				case -5:
					return "حساب لازم برای ردیف های چک وجود ندارد";
				case -15:
					return CommonBll.ErrVoucherUltimate;
				default:
					return CommonBll.UnSuccessfulMessage;
			}
		}

		/// <summary>
		/// Prints the saved document.
		/// </summary>
		private void Print()
		{
			PrintPayCheque(this.payChequeId, this.TotalDescriptionTextBox.Text.Trim());
		}

		/// <summary>
		/// Prints a saved paid-cheque document: its lines as LoadChequeDataForPrint reads them (Type 1 a
		/// cheque with its description line, Type 0 a line without a cheque).
		/// </summary>
		internal static void PrintPayCheque(int payChequeId, string description)
		{
			List<ChequePrintInfo> lines = new ChequeDal().LoadChequeDataForPrint(payChequeId);
			if (lines.Count == 0) return;
			var report = new StiReport();
			report.Load(Application.StartupPath + "/Resources/Reports/PayChequeReport.mrt");
			report.RegBusinessObject("PayCheques", lines);
			report.Dictionary.Variables["GuildName"].ValueObject = CommonBll.GuildName;
			report.Dictionary.Variables["Description"].ValueObject = description;
			CommonUtile.SetprintA4Margins(report);
			report.Dictionary.SynchronizeBusinessObjects();
			report.Dictionary.Synchronize();
			report.Show();
			Audit.Log("چاپ", "PayCheque", payChequeId, description, DateTime.Now, "PayChequeReportForm");
		}

		private decimal Total()
		{
			return this.LinesGridView.Rows.Sum(r => CommonUtile.MyStrToDecimal(r.Cells["AmountColumn"].Value));
		}

		private void ShowTotal()
		{
			this.TotalAmountLabel.Text = "جمع: " + CommonUtile.AttachCamma(this.Total().ToString("G29")) + " ریال";
		}

		private bool ShowErrorBallon(Control myObject)
		{
			ActiveControl = myObject;
			CommonUtile.ShowBallon(myObject, CommonBll.ErrNeedValue, ToolTipIcon.Error);
			return false;
		}
		#endregion construction

		#region event-handling
		private void ChequeSerialDropDownList_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
		{
			// Fires with no selected item while the list is cleared or rebound. The bank labels
			// then keep their previous values.
			if (this.ChequeSerialDropDownList.SelectedItem == null) return;
			var ChequeGroupSerial = this.ChequeSerialDropDownList.SelectedItem.DataBoundItem as spLoadChequeGroupSerials_Result;
			if (ChequeGroupSerial != null)
			{
				this.BankIDLabel.Text = ChequeGroupSerial.BankID.ToString();
				this.BankAccountHeadingIDLabel.Text = ChequeGroupSerial.AccountHeadingID.ToString();
			}
		}

		private void ChequeSerialDropDownList_VisualListItemFormatting(object sender, Telerik.WinControls.UI.VisualItemFormattingEventArgs args)
		{
			args.VisualItem.Font = new Font("vazir fd", 10f);
		}
		private void AddChequeGroupButton_Click(object sender, EventArgs e)
		{
            if(!CommonUtile.HavePermission("ChequeGroupForm", 2,this.AddChequeGroupButton)) return;


            ChequeGroupDetailForm ChequeGroupDetailForm = new ChequeGroupDetailForm(0, 0, 0, 0, false);
			ChequeGroupDetailForm.ShowDialog();

			// Read before the reload because FillChequeNumberList rebinds the list and loses the
			// current selection.
			int SelectedIndex = this.ChequeSerialDropDownList.SelectedIndex;
			this.FillChequeNumberList();

			try
			{
				// Restores the selection by position, not by item, after the list is reloaded. If
				// the reload shrank the list or changed its order, the index can point past the
				// end or at a different chequebook. Any exception from the setter is swallowed.
				this.ChequeSerialDropDownList.SelectedIndex = SelectedIndex;
			}
			catch (Exception)
			{}
		}
        
        private void SavePrintButton_Click(object sender, EventArgs e)
		{
			// Printing runs only when Save reports success.
			if (Save())
				Print();
		}

		private void AddLineButton_Click(object sender, EventArgs e)
		{
			this.AddLine();
		}

		/// <summary>
		/// The delete command takes the line out; a saved line (and its cheque) is deleted on save.
		/// </summary>
		private void LinesGridView_CommandCellClick(object sender, GridViewCellEventArgs e)
		{
			if (e.Row == null || e.Column.Name != "DeleteColumn") return;
			int itemId = CommonUtile.MyStrToInt(e.Row.Cells["PayChequeItemIDColumn"].Value);
			if (itemId > 0)
			{
				this.deletedItemIds = this.deletedItemIds == "" ? itemId.ToString() : this.deletedItemIds + "," + itemId;
				int chequeId = CommonUtile.MyStrToInt(e.Row.Cells["ChequeIDColumn"].Value);
				if (chequeId > 0)
					this.deletedChequeIds.Add(chequeId);
			}
			this.LinesGridView.Rows.Remove(e.Row);
			this.ShowTotal();
		}

		private void LinesGridView_CellFormatting(object sender, CellFormattingEventArgs e)
		{
			if (e.Column.Name == "IssueDateColumn" && e.CellElement.Value is DateTime)
				e.CellElement.Text = ((DateTime)e.CellElement.Value).ToShortPersianDateString();
			else if (e.Column.Name == "AmountColumn" && e.CellElement.Value != null)
				e.CellElement.Text = CommonUtile.AttachCamma(CommonUtile.MyStrToDecimal(e.CellElement.Value).ToString("G29"));
		}
		#endregion event-handling
        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

	}

}
