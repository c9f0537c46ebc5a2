/*
 * Lets the user pick a base-data category, pick a specific account from that category's lookup
 * values, load the matching account-heading rows into a grid, filter the grid from three text
 * boxes and open a change dialog from a grid command cell. Choosing a category fills the account
 * list through LookUpBll. The load button checks both selections and sends the chosen account's
 * text to AccountHeaddingBll. A command cell reads values from the grid's current row and passes
 * them to ListHesabForChangeForm, so it depends on a load having filled the grid first.
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;

namespace CalneRex.UI
{
    public partial class AccountHeaddingsToBusinessLicenseForm : System.Windows.Forms.Form
    {
        #region Fields
        /// <summary>
        /// Designer-created controls; only components is disposed explicitly in Dispose.
        /// </summary>
        private RadGroupBox radGroupBox1;
        private RadDropDownList CertainAccountDropDownList;
        private RadLabel radLabel1;
        private RadDropDownList BaseDataDropDownList;
        private RadLabel DegreesLabel;
        private RadGridView PersonBusinessLicenseGridView;
        private RadTextBox SearchByLicenseIdentifierTextBox;
        private RadTextBox CodeHesabSearchTextBox;
        private RadTextBox HesabTextBox;
        private RadLabel radLabel2;
        private RadLabel radLabel3;
        private RadLabel radLabel4;
        private RadLabel radLabel5;
        private RadButton ExitButton;
        private RadButton Btn_LoadButton;
        private IContainer components = null;
        #endregion

        #region Constructor
        public AccountHeaddingsToBusinessLicenseForm()
        {
            // Must run before Initial, which reaches into Btn_LoadButton and would find it null
            // otherwise.
            InitializeComponent();

            Initial();
        }
        #endregion

        #region Method
        private void Initial()
        {
            FillDropDownListBaseData();


           // Adds the shared search shortcut to the load button's element.
           Btn_LoadButton.ButtonElement.Shortcuts.Add(CommonBll.SearchShortcut);
        }

        private void FillDropDownListBaseData()
        {
        }

        #endregion

        #region General Event Source

        private void BaseDataDropDownList_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            // Cleared first, so the account list never keeps entries from the previous category,
            // even when the new choice is index 0 or the lookup returns null.
            CertainAccountDropDownList.DataSource = null;

            // Index 0 counts as no category; otherwise the selected value is cast to int and used
            // as the lookup type.
            if (BaseDataDropDownList.SelectedIndex > 0)
            {
                List<spLookupLoadByType_Result> alook = new LookUpBll().GetLookUpByType((int)BaseDataDropDownList.SelectedValue);
                // A null result leaves the account list empty.
                if (alook == null)
                    return;

                CertainAccountDropDownList.DataSource = alook;
                CertainAccountDropDownList.ValueMember = "LookupID";
                CertainAccountDropDownList.DisplayMember = "LookupValue";
            }
        }

        private void MasterTemplate_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            CommonUtile.GridViewSortChanged(PersonBusinessLicenseGridView, e);
        }

        private void MasterTemplate_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Row numbers are applied as each cell is formatted, so they follow the current sort
            // and filter.
            CommonUtile.SetRowNumber(e);
        }

        private void MasterTemplate_CellClick(object sender, GridViewCellEventArgs e)
        {
        }
        #endregion

        #region Search TextBox

        private void SearchByLicenseIdentifierTextBox_TextChanged(object sender, EventArgs e)
        {
            // Filters FirstnameColumn with Contains, and each search box targets a single column;
            // the and-operator is passed with a single condition.
            CommonUtile.SearchGridFromTextBox(PersonBusinessLicenseGridView, "FirstnameColumn",
                new[] { FilterOperator.Contains }, new object[] { SearchByLicenseIdentifierTextBox.Text }, FilterLogicalOperator.And);
        }

        private void CodeHesabSearchTextBox_TextChanged(object sender, EventArgs e)
        {
            CommonUtile.SearchGridFromTextBox(PersonBusinessLicenseGridView, "FullCodeColumn",
                new[] { FilterOperator.Contains }, new object[] { CodeHesabSearchTextBox.Text }, FilterLogicalOperator.And);
        }

        private void HesabTextBox_TextChanged(object sender, EventArgs e)
        {
            CommonUtile.SearchGridFromTextBox(PersonBusinessLicenseGridView, "NameColumn",
                new[] { FilterOperator.Contains }, new object[] { HesabTextBox.Text }, FilterLogicalOperator.And);
        }

        #endregion

        #region Exit,Load

        private void ExitButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Btn_LoadButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Both checks must pass before any data call. The category needs index 1 or
                // higher, while any account index from 0 up is accepted, so index 0 is a real
                // account.
                if (BaseDataDropDownList.SelectedIndex <= 0)
                {
                    // The error balloon is placed at the control's top-left corner in screen
                    // coordinates.
                    var point = BaseDataDropDownList.PointToScreen(Point.Empty);
                    CommonUtile.ShowBallon(point, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                    return;
                }

                if (CertainAccountDropDownList.SelectedIndex < 0)
                {
                    var point = CertainAccountDropDownList.PointToScreen(Point.Empty);
                    CommonUtile.ShowBallon(point, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                    return;
                }

                if (CertainAccountDropDownList.SelectedIndex >= 0)
                {
                    // The account's display text, not its LookupID, is what is sent to
                    // GetAccountingsDetailed, with 1 as the second argument.
                    string selectedBaseInformation = CertainAccountDropDownList.SelectedItem.Text;

                    List<spGetAccountHeaddingsDetailed_Result> alist = new AccountHeaddingBll().GetAccountingsDetailed(selectedBaseInformation, 1);

                    // Only null is reported as a connection error. An empty list is still bound
                    // and simply clears the grid.
                    if (alist != null)
                    {
                        PersonBusinessLicenseGridView.DataSource = alist;
                    }
                    else
                    {
                        var point = Btn_LoadButton.PointToScreen(Point.Empty);
                        CommonUtile.ShowBallon(point, CommonBll.ErrConnectDb, ToolTipIcon.Error);
                    }
                }

            }
            catch (Exception)
            {
                //ignored
            }
        }

        private void MasterTemplate_CommandCellClick(object sender, GridViewCellEventArgs e)
        {
            // The permission check comes before any row handling, using the form's Name, code 5
            // and the load button.
            if (!CommonUtile.HavePermission(Name, 5, Btn_LoadButton))
                return;

            // A negative row index means a header or other non-data row, so it is ignored.
            if (e.RowIndex < 0)
                return;


            if (PersonBusinessLicenseGridView.Rows.Count <= 0 || PersonBusinessLicenseGridView.CurrentRow == null)
                return;


            if (e.Column.Name == "ChangeHesabColumn")
            {
                // Builds a "category/account" label; for example, category "Bank" and account
                // "Main" give "Bank/Main".
                string selectedBaseInformation = BaseDataDropDownList.SelectedItem.Text + "/" +
                                                 CertainAccountDropDownList.SelectedItem.Text;

                string certainAccount = CertainAccountDropDownList.SelectedItem.Text;
                string firstName = PersonBusinessLicenseGridView.CurrentRow.Cells["FirstnameColumn"].Value.ToString();
                // These direct casts expect the cells to hold boxed int values. Any other type
                // throws InvalidCastException, and nothing in this handler catches it.
                int accountHeaddingId = (int)PersonBusinessLicenseGridView.CurrentRow.Cells["AccountHeaddingsIDColumn"].Value;

                var linkBusinessToAccountId = (int)PersonBusinessLicenseGridView.CurrentRow.Cells["LinkBusinessToAccountIDColumn"].Value;

                ListHesabForChangeForm updateBusinessLicense = new ListHesabForChangeForm(selectedBaseInformation,
                     certainAccount, firstName, linkBusinessToAccountId, accountHeaddingId);

                // Modal, so this form waits until the dialog closes; the grid is not reloaded
                // afterwards.
                updateBusinessLicense.ShowDialog();
            }
        }

        #endregion

        private void AccountHeaddingsToBusinessLicenseForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form the same way the exit button does.
            if (e.KeyData == Keys.Escape)
                this.Close();
        }

        private void AccountHeaddingsToBusinessLicenseForm_Load(object sender, EventArgs e)
        {
            // Takes the form icon from the running executable's associated icon.
            this.Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        /// <summary>
        /// Standard dispose pattern: the components container is released only on explicit
        /// disposal, then the base form cleans up.
        /// </summary>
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
