using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using DNTPersianUtils.Core;
using Telerik.WinControls.UI;

namespace CalneRex.UI.Cheque
{
    /// <summary>
    /// Picks an existing cheque by its serial for a voucher row: chequeType 1 for a received
    /// cheque, 2 for a paid one. On OK the chosen cheque's id, amount and description are in the
    /// Return* properties.
    /// </summary>
    public partial class GetChequeSerialForm : RadForm
    {
        private readonly int chequeType;

        public long ReturnChequeIdValue { get; private set; }
        public decimal ReturnChequeAmount { get; private set; }
        public string ReturnChequeDescription { get; private set; }

        public GetChequeSerialForm(int chequeType)
        {
            InitializeComponent();
            this.chequeType = chequeType;
            Initialize();
        }

        private void Initialize()
        {
            CommonUtile.MakeTelerikFormsRightToLeftText(this);
            SearchButton.ButtonElement.Shortcuts.Add(CommonBll.SearchShortcut);
            OkButton.ButtonElement.Shortcuts.Add(CommonBll.OkShortcut);
            CancelButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            Text = chequeType == 1 ? "انتخاب چک دریافتی" : "انتخاب چک پرداختی";
            ActiveControl = ChequeNoTextBox;
        }

        private void GetChequeSerialForm_Load(object sender, EventArgs e)
        {
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(ChequeNoTextBox.Text))
            {
                ActiveControl = ChequeNoTextBox;
                CommonUtile.ShowBallon(ChequeNoTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return;
            }
            try
            {
                // Rows without a cheque id carry no cheque.
                var cheques = new ChequeDal().GetChequeinfoByTypeNumber(chequeType, ChequeNoTextBox.Text.Trim())
                    .Where(c => c.ChequeID > 0).ToList();
                ChequeGridView.DataSource = cheques;
                if (cheques.Count == 0)
                    CommonUtile.ShowBallon(ChequeNoTextBox, CommonBll.ErrSerialNotFound, ToolTipIcon.Error);
                else
                    ActiveControl = ChequeGridView;
            }
            catch (Exception)
            {
                CommonUtile.ShowBallon(SearchButton.PointToScreen(Point.Empty), CommonBll.ErrConnectDb, ToolTipIcon.Error);
            }
        }

        private void ChequeNoTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                SearchButton.PerformClick();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            if (ChequeGridView.Rows.Count <= 0 || !(ChequeGridView.CurrentRow is GridViewDataRowInfo))
            {
                CommonUtile.ShowBallon(OkButton.PointToScreen(Point.Empty), CommonBll.ErrNotSelectRow, ToolTipIcon.Error);
                return;
            }
            var row = ChequeGridView.CurrentRow;
            ReturnChequeIdValue = Convert.ToInt64(row.Cells["ChequeIdColumn"].Value);
            ReturnChequeAmount = CommonUtile.MyStrToDecimal(row.Cells["AmountColumn"].Value);
            ReturnChequeDescription = CommonUtile.GetValidStringValue(row.Cells["DescriptionColumn"].Value);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void ChequeGridView_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (e.Row is GridViewDataRowInfo)
                OkButton.PerformClick();
        }

        private void ChequeGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.Column.Name == "IssueDateColumn" && e.CellElement.Value is DateTime)
                e.CellElement.Text = ((DateTime)e.CellElement.Value).ToShortPersianDateString();
            if (e.Column.Name == "AmountColumn" && e.CellElement.Value != null)
                e.CellElement.Text = CommonUtile.AttachCamma(CommonUtile.MyStrToDecimal(e.CellElement.Value).ToString("G29"));
            CommonUtile.SetRowNumber(e);
        }
    }
}
