/*
 * Shows the budget rows for one guild and master record, loaded once while the form is built. The
 * constructor binds the grid, adjusts the middle columns to fit the account id, and then totals
 * the yearly column into the footer label. Amount cells are redrawn as grouped whole numbers.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.Windows.Forms;
using CalneRex.Common;
using CalneRex.Dal;
using CalneRex.DataModel;
using Telerik.WinControls.UI;

namespace CalneRex.UI.SendAndRecieve
{
    public partial class CostDetailBudgetGuildForm : RadForm
    {
        #region constructor

        

        public CostDetailBudgetGuildForm(int guildid, int masterid, int accountId)
        {
            InitializeComponent();

            FillGrid(guildid, masterid);
            SetColumnHeader(accountId);
            // Must follow FillGrid, because it reads the rows that FillGrid bound.
            CalculateSumColumn();
        }

        #endregion

        
        #region Methods
        /// <summary>
        /// Converts each row's yearly amount to decimal and adds it up. For example, rows of
        /// 1200000 and 300000 give 1500000, which AttachCamma turns into the label text.
        /// </summary>
        private void CalculateSumColumn()
        {

            var sum = 0m;
            for (int i = 0; i < CostDetailListGridView.RowCount; i++)
            {
                sum = sum + CostDetailListGridView.Rows[i].Cells["AmountYearColumn"].Value.MyStrToDecimal();
            }
            CostCoulmnSumLabel.Text = sum.ToString().AttachCamma();

        }

        /// <summary>
        /// Indexes 2, 3 and 4 are the count, monthly and yearly columns in the designer's order.
        /// The visible and read-only states are set first so that every case starts from the same
        /// layout.
        /// </summary>
        private void SetColumnHeader(int accountId)
        {
            CostDetailListGridView.Columns[2].Width = 100;
            CostDetailListGridView.Columns[3].Width = 95;
            
            CostDetailListGridView.Columns[2].IsVisible = true;
            CostDetailListGridView.Columns[3].IsVisible = true;
                            CostDetailListGridView.Columns[4].ReadOnly = true;

            // Ids 34 and 36 keep the designer's headers and 35 renames both middle columns. Any
            // other id hides those columns and makes the yearly column editable.
            switch (accountId)
            {
                case 34:
                case 36:
                    CostDetailListGridView.Columns[2].HeaderText = "تعداد";
                    CostDetailListGridView.Columns[3].HeaderText = "ماهیانه";
                    break;

                case 35:
                    CostDetailListGridView.Columns[2].HeaderText = "20% حق بیمه ماهیانه";
                    CostDetailListGridView.Columns[3].HeaderText = "حق الزحمه ماهیانه";
                    break;
                default :
                    CostDetailListGridView.Columns[2].IsVisible = false;
                    CostDetailListGridView.Columns[3].IsVisible = false;
                    CostDetailListGridView.Columns[4].ReadOnly = false;
                    break;
            }
        }

        private void FillGrid(int guildid, int masterid)
        {
            ObjectResult<SpLoadBudgetGuildsDetail_Result> MyList = new GuildBudgetReportsDal().GetGuildBudgetDetailList(guildid, masterid);
            // An ObjectResult can be enumerated only once, so the grid's binding is its one
            // reader.
            CostDetailListGridView.DataSource = MyList;
        
        }

        #endregion

        #region Event Handlers

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Formats the amount columns in two passes, and for the yearly and monthly columns the
        /// second pass wins. For example, 2500000 shows as "2,500,000" in a culture that groups
        /// with commas, and 0 shows as an empty cell.
        /// </summary>
        private void CostDetailListGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.Column.Name == "AmountYearColumn" ||
               e.Column.Name == "AmountMonthColumn" ||e.Column.Name == "SumAmountColumn")
                if (e.CellElement.Value != null && !string.IsNullOrWhiteSpace(e.CellElement.Value.ToString()))
                {
                    Double temp = 0.0;
                    if (Double.TryParse(e.CellElement.Value.ToString(), out temp))
                    {
                        e.CellElement.Text = string.Format(e.CellElement.FormatString, temp);
                        
                    }
                    decimal d;
                    if (e.Column.Name == "AmountYearColumn")
                    {
                         d = e.Row.Cells["AmountYearColumn"].Value.MyStrToDecimal();
                        e.CellElement.Text = d.ToString() == "0" ? "" : string.Format("{0:n0}", d);
                    }

                    if (e.Column.Name == "AmountMonthColumn")
                    {
                        d = e.Row.Cells["AmountMonthColumn"].Value.MyStrToDecimal();
                        e.CellElement.Text = d.ToString() == "0" ? "" : string.Format("{0:n0}", d);
                    }
                }
            // Runs for every cell, whatever its column.
            e.SetRowNumber();

        }


        #endregion

        private void CostDetailBudgetGuildForm_Load(object sender, EventArgs e)
        {
            Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }


    }
}
