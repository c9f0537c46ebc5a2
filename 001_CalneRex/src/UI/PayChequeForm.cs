using System;
using System.Drawing;
using CalneRex.Common;
using CalneRex.DataModel;
using CalneRex.UI.Cheque;

namespace CalneRex.UI
{
	public partial class PayChequeForm : Telerik.WinControls.UI.RadForm
	{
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
