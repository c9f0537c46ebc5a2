/*
 * Lets the user pick accounts of one level from a grid and hands the choice back through idS,
 * nameS and fullCode. The grid's table is cached per level in static CommonBll tables. On Load the
 * cached table is shown, and each search fetches rows from AccountHeaddingBll and writes them back
 * into that cache. A single pick is made by Enter, Escape, double-click or the Done button. When
 * the SelectedColumn checkboxes are shown, Done instead joins every checked row into
 * comma-separated strings.
 */
using CalneRex.Bll;
using CalneRex.Common;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace CalneRex.UI
{
    public partial class SelectAccountForBooksForm : Telerik.WinControls.UI.RadForm
    {

        /// <summary>
        /// Account level the form works on; 2, 3 and 4 choose the cached table, and 2 and 3 choose
        /// the title.
        /// </summary>
        int type;
        /// <summary>
        /// When true, Done collects all checked rows instead of only the current row.
        /// </summary>
        private bool showSelectdColumn;
        private Telerik.WinControls.UI.RadPanel FilterPanel;
        private Telerik.WinControls.UI.RadLabel SearchByAccountingNameLabel;
        private Telerik.WinControls.UI.RadLabel SearchByFullCodeLabel;
        private Telerik.WinControls.UI.RadTextBox SearchByAccountingNameTextBox;
        private Telerik.WinControls.UI.RadTextBox SearchByFullCodeTextBox;
        private Telerik.WinControls.UI.RadButton SearchButton;
        private System.Windows.Forms.Panel panel2;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private Telerik.WinControls.UI.RadGridView AccountGridView;
        private Telerik.WinControls.UI.RadButton DoneButton;
        private Telerik.WinControls.UI.RadButton DefAccBtn;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Result values read by the caller after the form closes; for multi-selection each holds
        /// comma-joined values in grid order.
        /// </summary>
        public String idS { get; set; }
        public String nameS { get; set; }
        public String fullCode { get; set; }
        public SelectAccountForBooksForm(int type, bool showSelectdColumn = false)
        {
            InitializeComponent();
            this.type = type;
            this.showSelectdColumn = showSelectdColumn;
            // Runs after InitializeComponent because the grid column exists only once the designer
            // code has built it.
            this.AccountGridView.Columns["SelectedColumn"].IsVisible = showSelectdColumn;
            Initialize();
        }
        private void Initialize()
        {
            CommonUtile.MakeTelerikFormsRightToLeftText(this);
            this.SearchButton.ButtonElement.Shortcuts.Add(CommonBll.SearchShortcut);
            // Type 2 and 3 get their own titles; any other value, including 4, gets the third
            // title.
            if (type == 2)
            {
                this.Text = ("انتخاب حساب کل");
            }
            else if (type == 3)
            {
                this.Text = ("انتخاب حساب معین");
            }
            else 
            {
                this.Text = ("انتخاب حساب تفصیلی");
            }
        }
        private void FillTotalAccountingGrid()
        {
            // Blank or whitespace-only input such as "  " becomes null, so that filter is passed
            // to GetAccountsByType as null rather than as text.
            string fullCode = string.IsNullOrWhiteSpace(this.SearchByFullCodeTextBox.Text) ? null : this.SearchByFullCodeTextBox.Text;
            string accName = string.IsNullOrWhiteSpace(this.SearchByAccountingNameTextBox.Text) ? null : this.SearchByAccountingNameTextBox.Text;
            DataTable dt = new AccountHeaddingBll().GetAccountsByType(type, fullCode, accName);
            SetGridDataSource(dt);
        }
        private void SetGridView()
        {
            DataTable dt = null;
            // Any type other than 2, 3 or 4 leaves dt null, so the grid is bound to nothing.
            if (type == 2)
            {
                dt = CommonBll.DtAccountHeaddingsMain;
            }
            else if (type == 3)
            {
                dt = CommonBll.DtAccountHeaddingsCertain;
            }
            else if (type == 4)
            {
                dt = CommonBll.DtAccountHeaddingsDetail;
            }
            this.AccountGridView.DataSource = dt;
        } 
        /// <summary>
        /// Handles Enter and Escape before the focused control sees them, and returns true so the
        /// key goes no further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                if (this.ActiveControl == AccountGridView)
                {
                    // If the grid has rows but no current row, the first row is made current so a
                    // value can be read.
                    if (AccountGridView.Rows.Any() && AccountGridView.CurrentRow == null)
                    {
                        AccountGridView.GridNavigator.SelectFirstRow();
                    }
                    if (AccountGridView.SelectedRows.Count > 0)
                    {
                        this.fullCode = AccountGridView.CurrentRow.Cells["FullCodeColumn"].Value.ToString();
                        this.nameS = AccountGridView.CurrentRow.Cells["AccountNameColumn"].Value.ToString();
                        this.idS = AccountGridView.CurrentRow.Cells["AccountHeaddingsIdColumn"].Value.ToString();
                    }
                    // The form closes on Enter in the grid even when no row was selected, leaving
                    // the result properties as they were.
                    this.Close();
                }
                else
                {
                    // Outside the grid, Enter moves focus to the next control like Tab.
                    SendKeys.Send("{TAB}");
                }
                return true;
            } 
            else if (keyData == Keys.Escape)
            {
                if (AccountGridView.Rows.Any() && AccountGridView.CurrentRow == null)
                {
                    AccountGridView.GridNavigator.SelectFirstRow();
                }
                if (AccountGridView.SelectedRows.Count > 0)
                {
                    this.fullCode = AccountGridView.CurrentRow.Cells["FullCodeColumn"].Value.ToString();
                    this.nameS = AccountGridView.CurrentRow.Cells["AccountNameColumn"].Value.ToString();
                    this.idS = AccountGridView.CurrentRow.Cells["AccountHeaddingsIdColumn"].Value.ToString();
                }
                this.Close();
                return true;
            }
           return base.ProcessCmdKey(ref msg, keyData);
        }
        private void SearchByfullCodeTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets only characters that char.IsNumber accepts, plus Backspace, into the code
            // search box; this also covers non-ASCII digits.
            if (!char.IsNumber(e.KeyChar) && !(e.KeyChar == (char)Keys.Back))
            {
                e.Handled = true;
            }
        }
        private void SearchByAccountingNameTextBox_Enter(object sender, EventArgs e)
        {
            // Switches the input language through CommonUtile each time the name box gets focus.
            CommonUtile.SetPersianLanguage();
        }
        private void SearchByTextBox_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Stores the new table in the shared cache for its level as well as binding it, so the
        /// next form of the same type opens showing this result.
        /// </summary>
        private void SetGridDataSource(DataTable myDt)
        {
            if (type == 2)
            {
                CommonBll.DtAccountHeaddingsMain = myDt;

            }
            else if (type == 3)
            {
                CommonBll.DtAccountHeaddingsCertain = myDt;
            }
            else if (type == 4)
            {
                CommonBll.DtAccountHeaddingsDetail = myDt;
            }
            this.AccountGridView.DataSource = myDt;
        }
        private void DetailsAccountGridView_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            // Acts only when the grid has focus, and copies the current row and closes with no
            // DialogResult set.
            if (this.ActiveControl == AccountGridView)
            {
                if (AccountGridView.Rows.Any() && AccountGridView.CurrentRow == null)
                {
                    AccountGridView.GridNavigator.SelectFirstRow();
                }
                this.fullCode = AccountGridView.CurrentRow.Cells["FullCodeColumn"].Value.ToString();
                this.nameS = AccountGridView.CurrentRow.Cells["AccountNameColumn"].Value.ToString();
                this.idS = AccountGridView.CurrentRow.Cells["AccountHeaddingsIdColumn"].Value.ToString();
                this.Close();
            }

        }
        /// <summary>
        /// A fallback on close: it fills the results only when the grid has focus and has rows but
        /// no current row, in which case the first row is picked.
        /// </summary>
        private void DetailsAccountSelectionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.ActiveControl == AccountGridView)
            {
                if (AccountGridView.Rows.Any() && AccountGridView.CurrentRow == null)
                {
                    AccountGridView.GridNavigator.SelectFirstRow();
                    this.fullCode = AccountGridView.CurrentRow.Cells["FullCodeColumn"].Value.ToString();
                    this.nameS = AccountGridView.CurrentRow.Cells["AccountNameColumn"].Value.ToString();
                    this.idS = AccountGridView.CurrentRow.Cells["AccountHeaddingsIdColumn"].Value.ToString();
                }
            }
        }
        private void SearchButton_Click(object sender, EventArgs e)
        {
            FillTotalAccountingGrid();
        }
        /// <summary>
        /// The form icon is taken from the running executable, and the grid starts from the cached
        /// table, not a fresh query.
        /// </summary>
        private void SelectAccountForBooksForm_Load(object sender, EventArgs e)
        {
            this.Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            SetGridView();
        }

        /// <summary>
        /// Gives the code column the number font. Every other cell has its local font reset because
        /// cell elements are reused across columns while scrolling, and without the reset the
        /// number font would carry over.
        /// </summary>
        private void MasterTemplate_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            if (e.Column.Name == "FullCodeColumn")
            {
                e.CellElement.Font = Constant.NumberFontName;
            }
            else
            {
                e.CellElement.ResetValue(Telerik.WinControls.VisualElement.FontProperty, Telerik.WinControls.ValueResetFlags.Local);
            }
        }
        private void DoneButton_Click(object sender, EventArgs e)
        {
            // Single mode: needs a current row, otherwise a balloon appears on the search button
            // and the form stays open.
            if (!showSelectdColumn)
            {
                if (AccountGridView.CurrentRow == null)
                {
                    CommonUtile.ShowBallon(SearchButton, ("هیچ ردیفی انتخاب نشده است"), ToolTipIcon.Error);
                    return;
                }
                idS = AccountGridView.CurrentRow.Cells["AccountHeaddingsIdColumn"].Value.ToString();
                nameS = AccountGridView.CurrentRow.Cells["AccountNameColumn"].Value.ToString();
                fullCode = AccountGridView.CurrentRow.Cells["FullCodeColumn"].Value.ToString();
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // Multi mode starts from empty strings so the first checked value is written
                // without a leading comma.
                idS = "";
                nameS = "";
                fullCode = "";
                for (int i = 0; i < AccountGridView.RowCount; i++)
                {
                    // Example: if rows 0 and 2 are checked with ids 5 and 9, idS becomes "5,9",
                    // and nameS and fullCode follow the same order.
                    if (Convert.ToBoolean(AccountGridView.Rows[i].Cells["SelectedColumn"].Value))
                    {
                        idS = string.IsNullOrEmpty(idS) ? AccountGridView.Rows[i].Cells["AccountHeaddingsIdColumn"].Value.ToString() : idS + "," + AccountGridView.Rows[i].Cells["AccountHeaddingsIdColumn"].Value;
                        nameS = string.IsNullOrEmpty(nameS) ? AccountGridView.Rows[i].Cells["AccountNameColumn"].Value.ToString() : nameS + "," + AccountGridView.Rows[i].Cells["AccountNameColumn"].Value;
                        fullCode = string.IsNullOrEmpty(fullCode) ? AccountGridView.Rows[i].Cells["FullCodeColumn"].Value.ToString() : fullCode + "," + AccountGridView.Rows[i].Cells["FullCodeColumn"].Value;
                    }
                }
                // No checked row leaves idS empty, so a balloon appears and the form stays open.
                if (string.IsNullOrEmpty(idS))
                {
                    CommonUtile.ShowBallon(SearchButton, ("هیچ ردیفی انتخاب نشده است"), ToolTipIcon.Error);
                }
                else
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }
        private void ExitButton_Click(object sender, EventArgs e)
        {
            // Cancel clears all three results so the caller sees empty strings.
            idS = "";
            nameS = "";
            fullCode = "";
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void DefAccBtn_Click(object sender, EventArgs e)
        {
            // Opens the new-account form modally, then repeats the search with the current filters
            // so the grid and the cache reflect any added account.
            new NewAccountHeaddingForm().ShowDialog();
            this.SearchButton.PerformClick();
        }
        protected override void Dispose(bool disposing)
        {
            // Disposes designer-created components only on an explicit dispose, then lets the base
            // form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
