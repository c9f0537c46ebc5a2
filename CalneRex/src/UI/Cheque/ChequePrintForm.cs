/*
 * Shows a grid of paid cheques and copies the selected cheque onto labels laid over a cheque
 * image. The payee, the date in words and the amount in words each get one label, and the date and
 * amount digits get one small label per character. Clicking a grid row fills these labels, and
 * printing reads their texts back into the variables of a Stimulsoft report, so a row must be
 * clicked before printing. The print positions and filler characters come from the first entry of
 * the cheque-config list. That list is loaded in the constructor and reloaded after the config
 * dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using CalneRex.DataModel;
using CalneRex.Properties;
using DNTPersianUtils.Core;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Telerik.WinControls.UI;

namespace CalneRex.UI.Cheque
{
    public partial class ChequePrintForm : RadForm
    {
        #region Constructer

        public ChequePrintForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the buttons it adds shortcuts to are created
            // there.
            SetKeyShortCuts();
            ChequeConfigDropDownList.DropDownListElement.AutoCompleteSuggest.DropDownList
                .VisualItemFormatting += DropDownList_VisualListItemFormatting;
            // Sets the config list that the click and print methods read as a
            // List<SpLoadChequeConfig_Result>, replacing the items set up in the designer.
            LoadListChequeConfig();
        }
        #endregion

        #region Base Method

        private void SetKeyShortCuts()
        {
            SearchButton.ButtonElement.Shortcuts.Add(CommonBll.SearchShortcut);
            PrintButton.ButtonElement.Shortcuts.Add(CommonBll.PrintShortcut);
            CancelButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            HelpBtn.ButtonElement.Shortcuts.Add(CommonBll.HelpShortcut);
        }

        private void DropDownList_VisualListItemFormatting(object sender, VisualItemFormattingEventArgs args)
        {
            // Gives each item in the autocomplete suggestion list the same font as the drop-down
            // itself.
            args.VisualItem.Font = new Font("B Yekan", 9.75F);

        }
        #endregion

        #region Events

        private void SearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty box is passed as null rather than an empty string.
                var chequeNo = string.IsNullOrEmpty(ChequeNoTextBox.Text) ? null : ChequeNoTextBox.Text;

                var cheques = new ChequeDal().LoadPayChequesForPrint(chequeNo);
                ChequeGridView.DataSource = cheques;
            }
            catch (Exception ex)
            {
                // Any failure, not only a connection failure, shows the database-connection
                // message in a balloon at the button's screen position.
                var point = SearchButton.PointToScreen(Point.Empty);
                CommonUtile.ShowBallon(point, CommonBll.ErrConnectDb, ToolTipIcon.Error);
            }
        }

        private void ChequeGridView_Click(object sender, EventArgs e)
        {
            if (ChequeGridView.Rows.Count > 0 && ChequeGridView.CurrentRow != null &&
                ChequeGridView.CurrentRow != null)
            {
                var dateInStringCharacter = "";
                var moneyInNumberCharacter = "";
                var payToNameCharacter = "";
                var payToNationalCodeCharacter = "";
                var moneyInStringCharacter = "";

                // Takes the first config in the list, not the selected one. If that list is empty,
                // the filler characters stay empty strings.
                var cheques = ChequeConfigDropDownList.DataSource as List<SpLoadChequeConfig_Result>;
                var cheque = cheques.FirstOrDefault();

                if (cheque != null)
                {
                    dateInStringCharacter = cheque.DateInStringCharacter;
                    moneyInNumberCharacter = cheque.MoneyInNumberCharacter;
                    payToNameCharacter = cheque.PayToNameCharacter;
                    payToNationalCodeCharacter = cheque.PayToNationalCodeCharacter;
                    moneyInStringCharacter = cheque.MoneyInStringCharacter;
                }

                var amount = Convert.ToInt64(ChequeGridView.CurrentRow.Cells["ChequeAmountColumn"].Value);
                var date = ChequeGridView.CurrentRow.Cells["ChequeIssuDateColumn"].Value.ToString();

                PayTolabel.Text = ChequeGridView.CurrentRow.Cells["ChequePayColumn"].Value.ToString() +
                                  payToNameCharacter;

                // Keeps the first 10 characters, then removes the slashes and reverses what is
                // left. For a value like 12/34/5678 this leaves 87654321, so D1 shows 8 and D8
                // shows 1.
                date = date.Substring(0, 10);
                DateInStringlabel.Text = DateToFa.RF_Date2Str(date) + dateInStringCharacter;
                date = Regex.Replace(date, "/", "");
                date = date.ReverseStr();
                var date2Arr = date.ToCharArray();
                for (var i = 0; i < date2Arr.Length; i++)
                {
                    // Labels are looked up by name through all child controls. Only D1 to D8
                    // exist, so a longer digit string has no label to go to.
                    Control labelD = Controls.Find("D" + (i + 1) + "label", true)[0];
                    labelD.Text = date2Arr[i].ToString();
                }

                // For an amount of 1250, the reversed string 0521 puts 0 in A1, 5 in A2, 2 in A3
                // and 1 in A4.
                AmountInStringlabel.Text = amount.ToString().num2str() + moneyInStringCharacter;
                var amount2 = amount.ToString();
                amount2 = amount2.ReverseStr();
                var amountArr = amount2.ToCharArray();
                var j = 0;
                for (; j < amountArr.Length; j++)
                {
                    Control labelA = Controls.Find("A" + (j + 1) + "label", true)[0];
                    labelA.Text = amountArr[j].ToString();
                }
                // Fills every unused position up to A15 with the config's filler character. With
                // 1250 that means A5 to A15.
                for (var i = j; i < 15; i++)
                {
                    Control labelA = Controls.Find("A" + (i + 1) + "label", true)[0];
                    labelA.Text = moneyInNumberCharacter;
                }

            }
        }

        private void ChequeGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.Column.Name == "ChequeIssuDateColumn")
            {
                // Shows the issue date as a short Persian date and the amount with thousands
                // separators. G29 leaves out trailing zeros in the decimal amount.
                e.CellElement.Text = ((DateTime)e.CellElement.Value).ToShortPersianDateString();
            }

            if (e.Column.Name == "ChequeAmountColumn")
            {
                e.CellElement.Text = CommonUtile.AttachCamma(((decimal)e.CellElement.Value).ToString("G29"));
            }
            // Runs for every cell, after the column-specific text has been set.
            CommonUtile.SetRowNumber(e);
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            // Printing needs a current row that is also selected.
            if (ChequeGridView.Rows.Count <= 0 || (ChequeGridView.CurrentRow == null || !ChequeGridView.CurrentRow.IsSelected))
                return;

            if (!CommonUtile.HavePermission(Name, 6, PrintButton))
                return;

            // Reloads the report template from disk on each print, so changes made to the file
            // take effect without restarting.
            ChequePrintStiReport.Load(System.Windows.Forms.Application.StartupPath +
                                      "/Resources/Reports/ChequePrintStiReport.mrt");
            // Copies the label texts into report variables that have the same names, so the
            // printout matches what the form shows.
            for (var i = 0; i < 8; i++)
                ChequePrintStiReport.Dictionary.Variables["D" + (i + 1) + "label"].ValueObject =
                    Controls.Find("D" + (i + 1) + "label", true)[0].Text;
            for (var i = 0; i < 15; i++)
                ChequePrintStiReport.Dictionary.Variables["A" + (i + 1) + "label"].ValueObject =
                    Controls.Find("A" + (i + 1) + "label", true)[0].Text;

            SetDatePositionInPrint();
            SetamountComponentPostionInPrint();

            ChequePrintStiReport.Dictionary.Variables["AmountInStringlabel"].ValueObject = AmountInStringlabel.Text;
            ChequePrintStiReport.Dictionary.Variables["DateInStringlabel"].ValueObject = DateInStringlabel.Text;
            ChequePrintStiReport.Dictionary.Variables["PayTolabel"].ValueObject = PayTolabel.Text;    
            CommonUtile.SetprintA4Margins(ChequePrintStiReport);
            ChequePrintStiReport.Dictionary.Synchronize();
            ChequePrintStiReport.Show();
        }

        private void SetamountComponentPostionInPrint()
        {

            var cheques = ChequeConfigDropDownList.DataSource as List<SpLoadChequeConfig_Result>;
            var cheque = cheques.FirstOrDefault();

            if (cheque != null)
            {
                // The top and left offsets are read with .Value, so the config must have both
                // values set.
                var top = cheque.MoneyInNumberTop.Value;
                var left = cheque.MoneyInNumberLeft.Value;

                double width = 0;
                // Walks from A15 down to A1, placing each box to the right of the one before it.
                // With a left of 2 and widths of 0.5, A15 sits at 2 and A1 at 9, so the units
                // digit ends up rightmost.
                for (var i = 15; i > 0; i--)
                {
                    var comp =
                        ChequePrintStiReport.GetComponentByName("A" + i + "labelC") as StiText;
                    comp.Top = top;
                    comp.Left = width + left;
                    width += comp.Width;
                }
            }
        }

        private void SetDatePositionInPrint()
        {

            var cheques = ChequeConfigDropDownList.DataSource as List<SpLoadChequeConfig_Result>;
            var cheque = cheques.FirstOrDefault();

            if (cheque != null)
            {
                var top = cheque.DateInNumberTop.Value;
                var left = cheque.DateInNumberLeft.Value;

                double width = 0;
                // Places the boxes in the same way as the amount boxes, with D8 leftmost and D1
                // rightmost.
                for (var i = 8; i > 0; i--)
                {
                    var comp =
                        ChequePrintStiReport.GetComponentByName("D" + i + "labelC") as StiText;
                    comp.Top = top;
                    comp.Left = width + left;
                    width += comp.Width;
                }
            }
        }

        private void ChequePrintForm_Load(object sender, EventArgs e)
        {
            Icon = Icon.ExtractAssociatedIcon(System.Windows.Forms.Application.ExecutablePath);
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LoadListChequeConfig()
        {
            ChequeConfigDropDownList.DataSource = new ChequeDal().LoadChequeConfig(0);
            ChequeConfigDropDownList.DisplayMember = nameof(SpLoadChequeConfig_Result.name);
            ChequeConfigDropDownList.ValueMember = nameof(SpLoadChequeConfig_Result.ChequeConfigID);
        }

        private void ChequeConfigAddButton_Click(object sender, EventArgs e)
        {
            int id;

            // When CheckDropDownListIsEmpty returns false, the config form is opened with id 0.
            // Otherwise it gets the selected ChequeConfigID.
            if (!CommonUtile.CheckDropDownListIsEmpty(ChequeConfigDropDownList))
                id = 0;
            else
                id = (int) ChequeConfigDropDownList.SelectedValue;

            var chequeConfigFrom = new ChequeConfigForm(id);
            chequeConfigFrom.ShowDialog();

            // Runs after the modal dialog closes, so added or edited configs show up in the list.
            LoadListChequeConfig();
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            CommonUtile.OpenHelpFile(HelpBtn, this,1028);
        }
        #endregion
    }
}
