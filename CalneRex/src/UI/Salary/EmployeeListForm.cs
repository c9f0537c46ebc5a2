using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using Telerik.WinControls.UI;

namespace CalneRex.UI.Salary
{
    /// <summary>
    /// Picks a person marked as employee for the salary calculation. On OK, PersonID, Firstname
    /// and Lastname hold the chosen employee.
    /// </summary>
    public partial class EmployeeListForm : RadForm
    {
        public string PersonID { get; private set; }
        public string Firstname { get; private set; }
        public string Lastname { get; private set; }

        public EmployeeListForm()
        {
            InitializeComponent();
            Initialize();
            LoadEmployees();
        }

        private void Initialize()
        {
            CommonUtile.MakeTelerikFormsRightToLeftText(this);
            SearchButton.ButtonElement.Shortcuts.Add(CommonBll.SearchShortcut);
            OkButton.ButtonElement.Shortcuts.Add(CommonBll.OkShortcut);
            CancelButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            ActiveControl = SearchByNameTextBox;
        }

        /// <summary>Persons flagged IsEmployee, narrowed by the name typed (all when empty).</summary>
        private void LoadEmployees()
        {
            var searchByName = string.IsNullOrWhiteSpace(SearchByNameTextBox.Text) ? null : StringHelper.PersianNormalize(SearchByNameTextBox.Text.Trim());
            EmployeeGridView.TableElement.BeginUpdate();
            EmployeeGridView.DataSource = new PersonBll().GetPersons(searchByName, null, null)
                .Where(p => p.IsEmployee == 1)
                .Select(p => new EmployeeInfo { personId = p.PersonID, firstName = p.Firstname, lastName = p.Lastname })
                .ToList();
            EmployeeGridView.TableElement.EndUpdate();
        }

        private void EmployeeListForm_Load(object sender, EventArgs e)
        {
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            LoadEmployees();
        }

        private void SearchByNameTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                LoadEmployees();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            if (EmployeeGridView.Rows.Count <= 0 || !(EmployeeGridView.CurrentRow is GridViewDataRowInfo))
            {
                CommonUtile.ShowBallon(OkButton.PointToScreen(Point.Empty), CommonBll.ErrNotSelectRow, ToolTipIcon.Error);
                return;
            }
            var row = EmployeeGridView.CurrentRow;
            PersonID = CommonUtile.GetValidStringValue(row.Cells["PersonIdColumn"].Value);
            Firstname = CommonUtile.GetValidStringValue(row.Cells["FirstNameColumn"].Value);
            Lastname = CommonUtile.GetValidStringValue(row.Cells["LastNameColumn"].Value);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void EmployeeGridView_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (e.Row is GridViewDataRowInfo)
                OkButton.PerformClick();
        }

        private void EmployeeGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            CommonUtile.SetRowNumber(e);
        }

        private void PersianTextBox_Enter(object sender, EventArgs e)
        {
            CommonUtile.SetPersianLanguage();
        }
    }
}
