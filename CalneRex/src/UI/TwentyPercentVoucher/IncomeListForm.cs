/*
 * Lists the income account headings in a grid with one tick box per row, pre-ticking those whose
 * isSelect is 1, and on save turns the ticked ids into a single insert clause for
 * AccountHeaddingBll.InsertIntoIncomeLIstTable. The load handler fills the grid and the submit
 * handler reads it back by column name, so the column names set in the designer must stay as they
 * are. A successful save is written to Audit and closes the dialog with OK.
 */
using CalneRex.Bll;
using CalneRex.Common;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace CalneRex.UI.TwentyPercentVoucher
{
    /// <summary>
    /// Chooses the income accounts whose income the 20% union share is taken from (the IncomeList
    /// table). Ticking none clears the list, which TwentyPercentVoucherForm reads as all incomes.
    /// </summary>
    public partial class IncomeListForm : RadForm
    {
        public IncomeListForm()
        {
            InitializeComponent();
            SubmitButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
        }

        private void IncomeListForm_Load(object sender, EventArgs e)
        {
            IncomeGridView.TableElement.BeginUpdate();
            IncomeGridView.Rows.Clear();
            // The empty first value fills the row-number column, whose text CellFormatting
            // supplies; the values must follow the designer's column order.
            foreach (AccountingIncomeDetail income in new AccountHeaddingBll().GetIncomeAccountHeaddings())
                IncomeGridView.Rows.Add("", income.isSelect == 1, income.AccountHeaddingsID, income.FullCode, income.Name);
            IncomeGridView.TableElement.EndUpdate();
        }

        private void SubmitButton_Click(object sender, EventArgs e)
        {
            // When CommonUtile.CanEditCozOfYearNotActive returns false, the method returns before
            // any save.
            if (!CommonUtile.CanEditCozOfYearNotActive())
                return;

            // The ids are ints read from the grid; they become the VALUES row source that
            // InsertIntoIncomeLIstTable appends after INSERT INTO.
            var values = new List<string>();
            for (int i = 0; i < IncomeGridView.RowCount; i++)
            {
                if (Convert.ToBoolean(IncomeGridView.Rows[i].Cells["SelectColumn"].Value))
                    values.Add("(" + CommonUtile.MyStrToInt(IncomeGridView.Rows[i].Cells["AccountHeaddingsIDColumn"].Value) + ")");
            }
            // For ticked ids 4 and 9 this gives "([AccountHeaddingsID]) VALUES (4),(9)"; with
            // nothing ticked it is an empty string.
            string accIds = values.Count == 0 ? "" : "([AccountHeaddingsID]) VALUES " + string.Join(",", values);

            if (!new AccountHeaddingBll().InsertIntoIncomeLIstTable(accIds))
            {
                CommonUtile.ShowBallon(SubmitButton, CommonBll.UnSuccessfulMessage, ToolTipIcon.Error);
                return;
            }
            Audit.Log("ذخیره", "IncomeList", values.Count, accIds, DateTime.Now, "TwentyPercentVoucherForm");
            CommonUtile.ShowBallon(SubmitButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
            // OK tells the calling form that the save succeeded.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void IncomeGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            CommonUtile.SetRowNumber(e);
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
