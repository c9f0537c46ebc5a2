/*
 * A dialog for editing the line items of one budget account. The constructor loads the rows into
 * the grid for the account, master record and financial year, then sets the column layout and the
 * yearly total. Editing the count or monthly cell recomputes the yearly cell, and editing the
 * yearly cell can clear them; each edit refreshes the total label. Saving deletes the master
 * record's stored detail rows and inserts one row per grid row, auditing each insert. The
 * isAmountChanged flag links typed digits to the unsaved-changes prompt on close.
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using CalneRex.DataModel;
using Telerik.WinControls.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report;

namespace CalneRex.UI
{
    public partial class CostDetailBudgetForm : RadForm
    {
        /// <summary>
        /// Sum of the yearly column, written only by CheckValidity during a save, so it is 0 until
        /// a save has run; the caller can read it after the dialog returns OK.
        /// </summary>
        public decimal SumCostAmount { get; set; }

        /// <summary>
        /// accountid picks the column layout and yearly formula; masterid keys the delete and the
        /// inserts; financialid scopes the load and the year check.
        /// </summary>
        int accountid, masterid, financialid;

        public CostDetailBudgetForm(int masterid, int accountid, string accountName, int financialid)
        {
            // Must run first, because every later step reads or writes the designer's controls.
            InitializeComponent();
            this.accountid = accountid;
            this.masterid = masterid;
            this.financialid = financialid;
            AccountNameLabel.Text = accountName;
            SetKeyShortCuts();
            // Runs after the ids are stored, since the layout depends on accountid.
            SetColumnHeader();

            
            FillGrid();
            // Runs after FillGrid because it sums the rows the grid now holds.
            CalculateSumColumn();
            
        }

        void FillGrid()
        {
            // A fresh load counts as unchanged, so closing right away does not prompt.
            isAmountChanged = false;
            List<spLoadCostDetailinBudget_Result> list = new BudgetDal().GetCostDetailListInBusget(accountid, masterid, financialid, CommonBll.FinancialDbName);
            
            // A null result sets no data source, leaving the grid with the designer's columns and
            // no rows.
            if (list != null)
                CostDetailListGridView.DataSource = list;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // A failed check or insert keeps the dialog open with no DialogResult set.
            if (!SaveBudgetDetail())
                return;
            // Cleared before Close so FormClosing does not ask to save again.
            isAmountChanged = false;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        bool CheckValidity()
        {
            // The save goes ahead only when this call returns true.
            if(! new BudgetDal().CheckIfFinancialYearIsClosed(financialid,false))
                return false;

            // Moves focus from the grid to the OK button before the cell values are read.
            ActiveControl = OkButton;

            SumCostAmount = 0;
            for (int i = 0; i < CostDetailListGridView.RowCount; i++)
            {
                SumCostAmount += CommonUtile.MyStrToDecimal(CostDetailListGridView.Rows[i].Cells["AmountYearColumn"].Value);
            }

            return true;
        }

        bool SaveBudgetDetail()
        {
            // SumCostAmount is filled here as a side effect of the check.
            if (!CheckValidity())
                return false;

            int count;
            int id;
            decimal monthlyAmount = 0;
            decimal yearlyAmount;
            BudgetDal ps = new BudgetDal();
            #region ویرایش جدول

            // All stored rows for the master record are removed first, so the loop below rewrites
            // the full set from the grid, including rows whose amounts are zero.
            ps.DeletedSameRows(masterid.ToString());

            for (int i = 0; i < CostDetailListGridView.RowCount; i++)
            {
                yearlyAmount =CommonUtile.MyStrToDecimal(CostDetailListGridView.Rows[i].Cells["AmountYearColumn"].Value);
                id = CommonUtile.MyStrToInt(CostDetailListGridView.Rows[i].Cells["IDColumn"].Value);
                count = CommonUtile.MyStrToInt(CostDetailListGridView.Rows[i].Cells["CountColumn"].Value);
                monthlyAmount = CommonUtile.MyStrToDecimal(CostDetailListGridView.Rows[i].Cells["AmountMonthColumn"].Value);

              
                int row = ps.InsertBudgetDetail(masterid, CommonBll.GuildId, count, monthlyAmount, yearlyAmount, id);
                // Stops at the first row whose insert returns 0 or less, after showing an error
                // balloon on the OK button; rows deleted and inserted before that point are left
                // as they are.
                if (row <= 0)
                {
                    CommonUtile.ShowBallon(OkButton, CommonBll.UnSuccessfulMessage, ToolTipIcon.Error);
                    return false;
                }
                // Fields joined with pipes, such as "7|3|2|1000|12000|45" for master 7, guild 3,
                // count 2, monthly 1000, yearly 12000 and account id 45.
                string description = masterid + "|" + CommonBll.GuildId + "|" + count + "|" + monthlyAmount + "|" + yearlyAmount+ "|" + id;
                Audit.Log("ذخیره", "budgetDetail", 0,description, DateTime.Now, "BudgetForm");
            }

            #endregion
            return true;
        }
        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Cleared so that Cancel discards edits without the save prompt in FormClosing.
            isAmountChanged = false;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
      
        private void CostDetailListGridView_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            
            // For the yearly column only, starts editing the current cell and sets the begin-edit
            // mode to keystroke, the same mode the designer sets.
            if (e.Column.Name == "AmountYearColumn")
            {
                CostDetailListGridView.BeginEdit();
                CostDetailListGridView.BeginEditMode = Telerik.WinControls.RadGridViewBeginEditMode.BeginEditOnKeystroke;
            }

        }

        private void MasterTemplate_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Amount cells are shown as whole numbers with group separators, such as 1250000 as
            // "1,250,000", with the group separator taken from the current culture.
            if (e.Column.Name == "AmountYearColumn" || e.Column.Name == "AmountMonthColumn")
            {
                if (e.CellElement.Value != null
                    && !string.IsNullOrWhiteSpace(e.CellElement.Value.ToString()))
                {
                    double result = 0;
                    if (double.TryParse(e.CellElement.Value.ToString(), out result))
                    {
                        // Overwritten below for both amount columns, so the column's FormatString
                        // has no lasting effect on them.
                        e.CellElement.Text = string.Format(e.CellElement.FormatString, result);
                    }
                    decimal amount;
                    if (e.Column.Name == "AmountYearColumn")
                    {
                        amount = CommonUtile.MyStrToDecimal(e.Row.Cells["AmountYearColumn"].Value);
                        e.CellElement.Text = amount.ToString() =="0"? "0": string.Format("{0:n0}", amount);
                    }
                    if (e.Column.Name == "AmountMonthColumn")
                    {
                        amount = CommonUtile.MyStrToDecimal(e.Row.Cells["AmountMonthColumn"].Value);
                        e.CellElement.Text = amount.ToString() == "0" ? "0" : string.Format("{0:n0}", amount);
                    }
                }
            }
            // Runs for every cell, not only the amount columns.
            CommonUtile.SetRowNumber(e);
        }
        /// <summary>
        /// Set only by KeyPress when a digit is typed; OK, Cancel and FillGrid clear it.
        /// </summary>
        bool isAmountChanged = false;

        private void CostDetailBudgetForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close with the flag still set gets here, such as the window's close box after
            // typing, because OK and Cancel clear the flag first.
            if (isAmountChanged)
            {
                if (CommonUtile.ShowMessageBox(CommonBll.MessageBoxButtons.YesNo, CommonBll.MessageBoxIcon.Question,
                        CommonBll.ErrSaveChanges, CommonBll.Warning, false).Equals(CommonBll.RDialogResult.Yes))
                    if (!SaveBudgetDetail())
                    {
                        // If the user chose to save and the save fails, the form stays open.
                        e.Cancel = true;
                        return;
                    }
            }
            e.Cancel = false;
        }

        private void CostDetailBudgetForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is on, so digits typed into a grid editor reach this handler too.
            if (char.IsDigit(e.KeyChar))
            {
                isAmountChanged = true;
            }

            // Every key that is not a numeral or Backspace is suppressed. char.IsNumber admits
            // more Unicode numerals than char.IsDigit, so some accepted keys do not set the flag.
            if (!char.IsNumber(e.KeyChar)
                && e.KeyChar != (char)(Keys.Back)
                )
            {
                e.Handled = true;
            }
        }
        void SetColumnHeader()
        {

            #region برچسب بالای جدول

            // The note is shown only for the three accounts that have a yearly formula. Two of
            // them get the first sentence and the premium account gets the second.
            AccountDescLabel.Visible = accountid == ((int)BudgeAccountSystemEnums.costHumanResourceDtailCost)
                || accountid == ((int)BudgeAccountSystemEnums.premiumsgetDetailcost)
                || accountid == ((int)BudgeAccountSystemEnums.costCompensationgetDetailcost);

            AccountDescLabel.Text = (accountid == (int)BudgeAccountSystemEnums.costHumanResourceDtailCost
                || accountid == (int)BudgeAccountSystemEnums.costCompensationgetDetailcost) ?
                "عدد محاسبه شده در ستون سالیانه از ضرب ستون ماهیانه در عدد 12 (یک سال) به دست می آید."
                : "عدد محاسبه شده در ستون سالیانه از ضرب، جمع دو ستون قبلی در عدد 12 (یک سال) به دست می آید.";

            #endregion

            #region  سربرگ ستون ها

            // Indexes follow the designer's order: 2 is CountColumn, 3 is AmountMonthColumn and 4
            // is AmountYearColumn.
            CostDetailListGridView.Columns[2].Width = 100;
            CostDetailListGridView.Columns[3].Width = 95;
            CostDetailListGridView.Columns[2].IsVisible = true;
            CostDetailListGridView.Columns[3].IsVisible = true;
            switch (accountid)
            {
                case (int)BudgeAccountSystemEnums.costHumanResourceDtailCost:
                case (int)BudgeAccountSystemEnums.costCompensationgetDetailcost:
                    {
                        CostDetailListGridView.Columns[2].HeaderText = "تعداد";
                        CostDetailListGridView.Columns[3].HeaderText = "ماهیانه";
                        
                        break;
                    }
                case (int)BudgeAccountSystemEnums.premiumsgetDetailcost:
                    {
                        CostDetailListGridView.Columns[2].HeaderText = "20% حق بیمه ماهیانه";
                        CostDetailListGridView.Columns[3].HeaderText = "حق الزحمه ماهیانه";

                        break;
                    }
            
                // Any other account hides count and monthly and makes the yearly column editable,
                // so its yearly value is typed in by hand.
                default:
                    CostDetailListGridView.Columns[2].IsVisible = false;
                    CostDetailListGridView.Columns[3].IsVisible = false;
                    CostDetailListGridView.Columns[4].ReadOnly = false;
                    break;
            }
            #endregion

        }

        void SetKeyShortCuts()
        {
            OkButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            CancelButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            PrintButton.ButtonElement.Shortcuts.Add(CommonBll.PrintShortcut);
        
        }
      
        void CalculateSumColumn()
        {
            // Blank or unparsable cells add whatever MyStrToDecimal returns for them.
            decimal sum =0;
            for (int i = 0; i < CostDetailListGridView.RowCount; i++)
            {
                sum += CommonUtile.MyStrToDecimal(CostDetailListGridView.Rows[i].Cells["AmountYearColumn"].Value);
            }

            CostCoulmnSumLabel.Text = CommonUtile.AttachCamma(sum.ToString());
        }

        private void CostDetailListGridView_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            // Count or monthly edits derive the yearly cell. A yearly edit runs the reverse check,
            // which may clear count and monthly.
            if (e.Column.Name == "CountColumn" || e.Column.Name == "AmountMonthColumn")
                CalculateYearlyAmountColumn(e.RowIndex);
            else  if (e.Column.Name == "AmountYearColumn")
                CalculateCountColumn(e.RowIndex);

            CalculateSumColumn();
        }

        private void CalculateCountColumn(int  i)
        {
            decimal amount = 0;
            // For the premium account the monthly base is count plus monthly; for every other
            // account it is the monthly cell alone.
            if (accountid== (int)BudgeAccountSystemEnums.premiumsgetDetailcost)
            {
                amount = CommonUtile.MyStrToInt(CostDetailListGridView.Rows[i].Cells["CountColumn"].Value) + CommonUtile.MyStrToDecimal(CostDetailListGridView.Rows[i].Cells["AmountMonthColumn"].Value);
            }
            else
            {
                amount = CommonUtile.MyStrToDecimal(CostDetailListGridView.Rows[i].Cells["AmountMonthColumn"].Value);
            }

            amount *= 12;

            // With monthly 1000 on a non-premium account, a typed yearly of 15000 differs from
            // 12000, so count and monthly are set to "0". A typed 12000 leaves them unchanged.
            if (amount != CommonUtile.MyStrToDecimal(CostDetailListGridView.Rows[i].Cells["AmountYearColumn"].Value))
            {
                CostDetailListGridView.Rows[i].Cells["CountColumn"].Value = "0";
                CostDetailListGridView.Rows[i].Cells["AmountMonthColumn"].Value = "0";
            }
        }
          void CalculateYearlyAmountColumn(int row)
          {
              // Accounts outside these three keep the yearly value the user typed.
              if (accountid != (int)BudgeAccountSystemEnums.costHumanResourceDtailCost && accountid != (int)BudgeAccountSystemEnums.premiumsgetDetailcost
                  && accountid != (int)BudgeAccountSystemEnums.costCompensationgetDetailcost)
                  return;

              decimal amount = 0;
              bool reset = false;
              if (accountid == (int)BudgeAccountSystemEnums.premiumsgetDetailcost)
              {
                  amount = CommonUtile.MyStrToInt(CostDetailListGridView.Rows[row].Cells["CountColumn"].Value) + CommonUtile.MyStrToDecimal(CostDetailListGridView.Rows[row].Cells["AmountMonthColumn"].Value);
              }
              else
              {
                  amount = CommonUtile.MyStrToDecimal(CostDetailListGridView.Rows[row].Cells["AmountMonthColumn"].Value);
              }

              // When both inputs are zero, as after CalculateCountColumn clears them, the yearly
              // cell is left untouched so a typed yearly value survives.
              if (CommonUtile.MyStrToDecimal(CostDetailListGridView.Rows[row].Cells["CountColumn"].Value) == 0
                  && CommonUtile.MyStrToDecimal(CostDetailListGridView.Rows[row].Cells["AmountMonthColumn"].Value) == 0)
                  reset = true;

              // For the premium account, count 200 and monthly 1000 give (200 + 1000) × 12 =
              // 14400. For the other two accounts count is not used, so monthly 1000 gives 12000.
              amount *= 12;

              if(!reset)
                CostDetailListGridView.Rows[row].Cells["AmountYearColumn"].Value = amount;

          }

        private void CostDetailListGridView_Click(object sender, EventArgs e)
        {

        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            PrintBudget();
            Audit.Log("چاپ", "", 0, "چاپ گزارش", DateTime.Now, "BudgetForm");
        }
        void PrintBudget()
        {
            // The report layout is loaded from a file under the application folder each time,
            // replacing the template embedded by the designer.
            DetailBudgetStiReport.Load(Application.StartupPath + "/Resources/Reports/CostDetailBudgetStiReport.mrt");

            // The as-cast yields null when the data source is not this list type, including when
            // FillGrid never set it.
            List<spLoadCostDetailinBudget_Result> list = CostDetailListGridView.DataSource as List<spLoadCostDetailinBudget_Result>;
           
            DetailBudgetStiReport.RegBusinessObject("CostReport", list);

            // The report variable GuildName receives the account name shown in the header label.
            DetailBudgetStiReport.Dictionary.Variables["GuildName"].ValueObject = AccountNameLabel.Text;
            CommonUtile.SetprintA4Margins(DetailBudgetStiReport);
            // The business objects and the dictionary are synchronized after registration and
            // before Show, so the template sees the registered list.
            DetailBudgetStiReport.Dictionary.SynchronizeBusinessObjects();
            DetailBudgetStiReport.Dictionary.Synchronize();
            DetailBudgetStiReport.Show();


        }

        private void CostDetailListGridView_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            // Stays 0 for any column not matched below, and that value is passed to
            // SetGridColumnMaxLen.
            int maxLen = 0;

            if (e.Column.Name.Equals("AmountMonthColumn")  ) maxLen = 2;
            if (e.Column.Name.Equals("countColumn"))
                maxLen = 1;
            else
                if ( e.Column.Name.Equals("SumAmountColumn"))
            {
                if (!e.Row.Cells["AmountYearColumn"].ReadOnly ) maxLen = 2;
            }

            CommonUtile.SetGridColumnMaxLen(e, maxLen);
       
        }

        private void CostDetailBudgetForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The plus and minus keys act only in the two amount columns. The edit is ended and
            // restarted so the helper works on the committed cell value.
            if (e.KeyCode == Keys.Add || e.KeyCode == Keys.Subtract)
                if (CostDetailListGridView.CurrentColumn.Name == "AmountMonthColumn" || CostDetailListGridView.CurrentColumn.Name == "AmountYearColumn")
                {
                    CostDetailListGridView.EndEdit();
                    CostDetailListGridView.BeginEdit();
                    CommonUtile.GetValuebyAddSubKeys(e, CostDetailListGridView.CurrentColumn.Name, CostDetailListGridView);
                }
        }

        private void CostDetailBudgetForm_Load(object sender, EventArgs e)
        {
            // The window icon is taken from the running executable.
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }
    }
}
