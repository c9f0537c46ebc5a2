/*
 * Lists people in a Telerik grid and lets the user search, add, edit and delete them, with the
 * data work done by PersonBll and the editing done in a modal PersonDetailsForm. The constructor's
 * openFormType picks the mode: 0 gives the full form, and 1 gives a phone list that is grouped by
 * CharPersonColumn, loads at once and hides the edit buttons. formName carries the mode into each
 * permission check, because it differs between the two modes. Adding or editing ends by calling
 * PopulatePersons, as does a successful delete; it rereads the filter boxes and rebinds the grid.
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using System;
using System.Linq;
using System.Windows.Forms;

namespace CalneRex.UI
{
    public class PersonInfo
    {
        public long personId { get; set; }
        public string nationalCode { get; set; }
        public string gender { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string mobilePhoneNumber { get; set; }
        public string description { get; set; }
        public Int32 IsKeeper { get; set; }
        public Int32 IsEmployee { get; set; }
        public Int32 AccountHeaddingsID { get; set; }
        public string PersonBankAccount { get; set; }
    }
    /// <summary>
    /// Reduced person record that carries only the id and the name parts.
    /// </summary>
    public class EmployeeInfo
    {
        public long personId { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
    }
    public partial class PersonForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Permission key passed to HavePermission; in phone mode it is switched to
        /// PersonPhoneForm, so rights are checked under that name instead.
        /// </summary>
        private string formName;
        /// <summary>
        /// Kept after construction so that HelpBtn_Click can choose the help topic for the current
        /// mode.
        /// </summary>
        private int openFormType;
        private Telerik.WinControls.UI.RadPanel DegreeButtonsPanel;
        private Telerik.WinControls.UI.RadButton AddPersonButton;
        private Telerik.WinControls.UI.RadGridView PersonGridView;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private Telerik.WinControls.UI.RadPanel FilterPanel;
        private Telerik.WinControls.UI.RadButton SearchButton;
        private Telerik.WinControls.UI.RadTextBox SearchByNameTextBox;
        private Telerik.WinControls.UI.RadLabel SearchByNameLabel;
        private Telerik.WinControls.UI.RadTextBox SearchByNationalCodeTextBox;
        private Telerik.WinControls.UI.RadLabel SearchByNationalCodeLabel;
        private Telerik.WinControls.UI.CollapsiblePanelControlsContainer ControlsContainer;
        private Telerik.WinControls.UI.RadButton DeletePersonButton;
        private Telerik.WinControls.UI.RadButton EditPersonButton;
        private Telerik.WinControls.UI.RadButton HelpBtn;
        private Telerik.WinControls.UI.RadCheckBox IsEmployeeCheckBox;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shortcuts are registered before the mode switch, so phone mode still binds the insert,
        /// edit and delete keys to buttons it then hides; the Visible checks at the top of each
        /// click handler make those keys do nothing.
        /// </summary>
        public PersonForm(int openFormType = 0)
        {
            InitializeComponent();
            Initialize();
            formName = "PersonForm";
            this.openFormType = openFormType;
            if (openFormType == 1)
            {
                SetPhonesGroup();
                // PerformClick runs SearchButton_Click, so phone mode fills the grid and writes a
                // view audit entry during construction, without any user input.
                SearchButton.PerformClick();
                AddPersonButton.Visible = false;
                EditPersonButton.Visible = false;
                DeletePersonButton.Visible = false;
                Text = "دفترچه تلفن";
                formName = "PersonPhoneForm";
            }
        }
        private void Initialize()
        {
            SetKeyShortCuts();
        }
        private void SetKeyShortCuts()
        {
            SearchButton.ButtonElement.Shortcuts.Add(CommonBll.SearchShortcut);
            AddPersonButton.ButtonElement.Shortcuts.Add(CommonBll.InsertShortcut);
            EditPersonButton.ButtonElement.Shortcuts.Add(CommonBll.EditShortcut);
            DeletePersonButton.ButtonElement.Shortcuts.Add(CommonBll.DelShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            HelpBtn.ButtonElement.Shortcuts.Add(CommonBll.HelpShortcut);
        }
        private void SetPhonesGroup()
        {
            // Grouping on CharPersonColumn in ascending order splits the list into sections;
            // MasterTemplate_GroupSummaryEvaluate sets each section's header text.
            var group = new Telerik.WinControls.Data.GroupDescriptor();
            group.GroupNames.Add("CharPersonColumn", System.ComponentModel.ListSortDirection.Ascending);
            PersonGridView.GroupDescriptors.Add(group);
        }
        private void PopulatePersons()
        {
            // A blank or whitespace-only box becomes null, so GetPersons receives null rather than
            // a string of spaces.
            var searchByName = String.IsNullOrWhiteSpace(SearchByNameTextBox.Text) ? null : SearchByNameTextBox.Text;
            var searchByNationalCode = String.IsNullOrWhiteSpace(SearchByNationalCodeTextBox.Text) ? null : SearchByNationalCodeTextBox.Text;

            // BeginUpdate and EndUpdate suspend grid redraw while the data source is replaced.
            PersonGridView.TableElement.BeginUpdate();
            var persons = new PersonBll().GetPersons(searchByName, searchByNationalCode, null);
            // The employee filter runs in memory after the query and keeps only rows whose
            // IsEmployee equals 1; any other value is dropped.
            if (IsEmployeeCheckBox.IsChecked)
                persons = persons.Where(mb => mb.IsEmployee == 1).ToList();
            PersonGridView.DataSource = persons;
            PersonGridView.TableElement.EndUpdate();
        }
        private void AddPersonButton_Click(object sender, EventArgs e)
        {
            // Needed because the Insert shortcut can still fire while the button is hidden in
            // phone mode.
            if (!AddPersonButton.Visible)
                return;
            if (!CommonUtile.HavePermission(formName, (int)CommonUtile.PermissionTypes.Insert,
                    AddPersonButton))
                return;

            // Id 0 opens an empty details form, and the grid is reloaded after the dialog closes
            // whether or not anything was saved.
            var personDetailsForm = new PersonDetailsForm((int)CommonUtile.Mode.Add, 0);
            personDetailsForm.ShowDialog();
            PopulatePersons();
        }

        private void EditPersonButton_Click(object sender, EventArgs e)
        {
            if (!EditPersonButton.Visible)
                return;
            if (!CommonUtile.HavePermission(formName, (int)CommonUtile.PermissionTypes.Edit,
                    EditPersonButton))
                return;
            // The click does nothing unless the grid has rows and a current row that is also
            // selected.
            if (PersonGridView.Rows.Count > 0 && PersonGridView.CurrentRow != null && PersonGridView.CurrentRow.IsSelected && PersonGridView.CurrentRow != null)
            {
                // The row position is captured before the reload so that the same position can be
                // selected again afterwards.
                var index = PersonGridView.CurrentRow.Index;
                // The value in PersonIdColumn must be a boxed long for this cast to succeed.
                var personDetailsForm = new PersonDetailsForm((int)CommonUtile.Mode.Add, (long)PersonGridView.CurrentRow.Cells["PersonIdColumn"].Value);
                personDetailsForm.ShowDialog();
                PopulatePersons();
                // If the reloaded grid is shorter, the index can fall out of range (5 rows before
                // and 3 after leaves index 4 invalid); the exception is swallowed and the
                // selection is not restored.
                try
                {
                    PersonGridView.Rows[index].IsCurrent = true;
                    PersonGridView.Rows[index].IsSelected = true;
                }
                catch (Exception) { }
            }

        }

        private void DeletePersonButton_Click(object sender, EventArgs e)
        {
            if (!DeletePersonButton.Visible)
                return;
            if (!CommonUtile.CanDeleteRowFromGrid(PersonGridView))
                return;
            if (!CommonUtile.HavePermission(formName, (int)CommonUtile.PermissionTypes.Delete,
                    DeletePersonButton))
                return;
            // Deletion goes ahead unless the confirmation dialog returns No.
            if (CommonUtile.ShowMessageBox((int)CommonUtile.Buttons.YesNo,
                    (int)CommonUtile.MessageIcon.Question, CommonBll.DeleteConfirmation, CommonBll.Warning, false) ==
                (int)CommonUtile.MessageresultIcon.No)
                return;
            // CanDeleteRowFromGrid was checked earlier, so a current row is expected at this
            // point.
            var id = (long)PersonGridView.CurrentRow.Cells["PersonIdColumn"].Value;
            // A negative result is shown as the person being in use; zero or above counts as
            // success, which writes an audit entry keyed by the id and reloads the grid.
            var deleted = new PersonBll().RemovePerson(id);
            // The top-left corner of the delete button, in screen coordinates, anchors the balloon
            // message.
            var location = DeletePersonButton.PointToScreen(System.Drawing.Point.Empty);
            if (deleted < 0)
            {
                CommonUtile.ShowBallon(location, CommonBll.CantDeleteInUse, ToolTipIcon.Error);
            }
            else
            {
                CommonUtile.ShowBallon(location, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                CalneRex.Common.Audit.Log("حذف", "Person", id, id.ToString(), DateTime.Now, "PersonForm");
                PopulatePersons();
            }
        }

        void PersonForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
                Close();
        }
        private void PersonForm_Load(object sender, EventArgs e)
        {
            // Gives the window the icon embedded in the running executable.
            this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }
        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void MasterTemplate_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            // Runs for each formatted cell so that the shared helper can write row numbers.
            CommonUtile.SetRowNumber(e);
        }

        private void MasterTemplate_SortChanged(object sender, Telerik.WinControls.UI.GridViewCollectionChangedEventArgs e)
        {
            CommonUtile.GridViewSortChanged(PersonGridView, e);
        }
        private void PersonGridView_ContextMenuOpening(object sender, Telerik.WinControls.UI.ContextMenuOpeningEventArgs e)
        {
            CommonUtile.CustomizeGridContextMenu(e);
        }

        private void PersonGridView_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            CommonBll.GridDoDoubleClick(PersonGridView, EditPersonButton, e);
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            PopulatePersons();
            // An audit entry with entity id 0 is written on every search, including the automatic
            // one in phone mode.
            CalneRex.Common.Audit.Log("مشاهده", "", 0, "مشاهده ی گزارش", DateTime.Now, "PersonForm");
        }

        private void MasterTemplate_GroupSummaryEvaluate(object sender, Telerik.WinControls.UI.GroupSummaryEvaluationEventArgs e)
        {
            if (e.SummaryItem.Name == "CharPersonColumn")
            {
                // The header text comes from the first row of the group; every row in a group
                // shares the grouping key, so a group keyed X shows "  X", indented by two spaces.
                string name = e.Group.GetItems().ToList()[0].Cells["CharPersonColumn"].Value.ToString();
                e.FormatString = "  " + name;
            }
        }

        private void SearchByNameTextBox_Enter(object sender, EventArgs e)
        {
            // Switches the input language to Persian each time the name box receives focus.
            CommonUtile.SetPersianLanguage();
        }

        private void SearchByNationalCodeTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only digits and backspace (char 8) and swallows every other key;
            // Char.IsNumber also accepts Unicode digits outside ASCII.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            // The help topic depends on the mode: 1013 for the full form and 1014 for phone mode.
            CommonUtile.OpenHelpFile(HelpBtn, this, this.openFormType == 0 ? 1013 : 1014);
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true; the base form then
            // disposes its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
