using System;
using System.Drawing;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using CalneRex.DataModel;
using CalneRex.UI.Cheque;

namespace CalneRex.UI
{
	public partial class PayChequeForm : Telerik.WinControls.UI.RadForm
	{
		#region construction
		/// <summary>
		/// Pays one cheque from a chequebook leaf: the leaf is picked from the chequebook serials,
		/// its chequebook gives the bank, and the cheque is saved and then printed.
		/// </summary>
		public PayChequeForm()
		{
			InitializeComponent();
			new TelerikDateTimePickerCustomization().CustomizeTelerikDatePicker(this.IssueDateTimePicker);
			this.FillChequeNumberList();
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
		/// Saves a paid cheque on the chosen chequebook leaf as ChequeForm saves a payment cheque:
		/// the guild is the drawer, the chequebook's bank is the drawee and the status is "paid".
		/// Returns true when the cheque was saved.
		/// </summary>
		private bool Save()
		{
			if (!CommonUtile.HavePermission("PayChequeReportForm", 2, this.SavePrintButton)) return false;
			if (this.ChequeSerialDropDownList.SelectedValue == null) return this.ShowErrorBallon(this.ChequeSerialDropDownList);
			decimal amount = CommonUtile.MyStrToDecimal(this.AmountTextBox.Text);
			if (amount <= 0) return this.ShowErrorBallon(this.AmountTextBox);
			if (string.IsNullOrWhiteSpace(this.PayToTextBox.Text)) return this.ShowErrorBallon(this.PayToTextBox);

			int chequeGroupId = Convert.ToInt32(this.ChequeSerialDropDownList.SelectedValue);
			// A chequebook leaf that another cheque already uses is refused, as in ChequeForm.
			if (new ChequeDal().IfChequeUsedFromChequeGroup(chequeGroupId, 0) > 0)
			{
				CommonUtile.ShowMessageBox(2, 1, CommonBll.ErrorUsedSerialCheque, CommonBll.Error, false);
				return false;
			}

			int chequeId = new ChequeBll().AddChequeInfo(chequeGroupId, CommonBll.GuildId, amount, this.IssueDateTimePicker.Value, DateTime.Now.Date,
				this.PayToTextBox.Text, this.PaymentReasonTextBox.Text, true, CommonBll.GuildName, false, this.PayToTextBox.Text,
				CommonUtile.MyStrToInt(this.BankIDLabel.Text), "", 0, CommonBll.LookUpPayStatusInt, this.PaymentReasonTextBox.Text, CommonBll.CurrentUserId);
			if (chequeId <= 0)
			{
				CommonUtile.ShowBallon(this.SavePrintButton, CommonBll.UnSuccessfulMessage, ToolTipIcon.Error);
				return false;
			}
			CommonUtile.ShowBallon(this.SavePrintButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
			return true;
		}

		/// <summary>
		/// Opens the paid-cheque print screen, where the saved cheque is printed on a cheque layout.
		/// </summary>
		private void Print()
		{
			new ChequePrintForm().ShowDialog();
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
