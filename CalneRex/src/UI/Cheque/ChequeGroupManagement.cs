/*
 * Lets the user switch cheque groups under one parent on or off, but only for groups with no used
 * cheques. The constructor loads the groups into the grid, and cell formatting locks the number
 * and status cells of any row whose used count is not zero. On OK, after confirmation, the status
 * of every unlocked row is written back in one batch of SQL updates and the form closes.
 */
using CalneRex.Bll;
using CalneRex.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace CalneRex.UI.Cheque
{
    public partial class ChequeGroupManagement : RadForm
    {
        private RadPanel GuildButtonsPanel;
        private RadButton OkButton;
        private RadButton ExitButton;
        private Panel panel1;
        private RadGridView CGroupGridView;
        private RadLabel radLabel1;
        private IContainer components = null;

        public ChequeGroupManagement(int chequeGroupParentId)
        {
            InitializeComponent();
            FillGrid(chequeGroupParentId);
        }

        private void ChequeGroupManagement_Load(object sender, EventArgs e)
        {
            this.Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void FillGrid(int id)
        {
            List<ChequeGroupSerialInfo> source = new ChequeBll().LoadChequeGroupSerialsById(id);            
                   CGroupGridView.DataSource =source;
        }

        private void MasterTemplate_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.Column.Name == "ChequeGroupNumberColumn")
            {
                // The grid reuses cell elements as it scrolls, so this font must be cleared on
                // other columns below or it would appear in unrelated cells.
                e.CellElement.Font = Constant.NumberFontName;
            }
            else
            {
                e.CellElement.ResetValue(VisualElement.FontProperty, ValueResetFlags.Local);
            }

            if (e.Column.Name == "ChequeGroupNumberColumn" || e.Column.Name == "ChequeGroupStatusColumn")
            {
                // A row is editable only when UsedChequeColumn converts to 0; any other count
                // disables both cells and makes them read-only.
                e.CellElement.Enabled = (e.Row.Cells["UsedChequeColumn"].Value.MyStrToInt() == 0);
                e.Row.Cells["ChequeGroupNumberColumn"].ReadOnly = !e.CellElement.Enabled;
                e.Row.Cells["ChequeGroupStatusColumn"].ReadOnly = !e.CellElement.Enabled;
            }
        }

        private void ChangeChequeStatus()
        {
            string query = "";
            for (int i = 0; i < CGroupGridView.RowCount; i++)
            {
                // Rows with used cheques are skipped, matching the lock applied in
                // MasterTemplate_CellFormatting.
                if (CGroupGridView.Rows[i].Cells["UsedChequeColumn"].Value.MyStrToInt() == 0)
                {
                    // A checked box is stored as 1 and an unchecked one as 0; for Id 7 checked
                    // this appends an UPDATE setting [ChequeGroupStatus] = 1 where [ChequeGroupID]
                    // =7.
                    int status = (Convert.ToBoolean(CGroupGridView.Rows[i].Cells["ChequeGroupStatusColumn"].Value)) ? 1 : 0;
                    int Id = CGroupGridView.Rows[i].Cells["ChequeGroupIDColumn"].Value.MyStrToInt();
                    query +=
                        " UPDATE [dbo].[ChequeGroup] set [ChequeGroupStatus] = " + status + " where [ChequeGroupID] =" + Id +
                        " ";
                }
            }

            // With no editable rows the query stays empty and nothing is sent.
            if (!string.IsNullOrEmpty(query))
            {
                CommonUtile.RunQuery(query);
            }
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // Returns without saving when the confirmation dialog reports 2.
            if (CommonUtile.ShowMessageBox(4, 2, CommonBll.DoConfirmation, CommonBll.Warning, false) == 2) return;

            try
            {
                ChangeChequeStatus();
                CommonUtile.ShowBallon(OkButton, CommonBll.SunccessActivation, ToolTipIcon.Info);
                Close();
            }
            catch (Exception ex)
            {
                // On failure the form stays open and the error text is appended to the failure
                // message.
                CommonUtile.ShowBallon(OkButton, CommonBll.UnSunccessActivation + ex.Message, ToolTipIcon.Error);
            }
        }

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
