/*
 * Lets an operator pick either a user group or a single user, load a grid of per-form action
 * checkboxes for that choice, and save the ticked actions through the business layer. The two
 * radio buttons decide which drop-down is enabled and which kind code is sent with the selected
 * id: 1 for a group, 2 for a user. This code goes to both the load and the save calls. Each row
 * also has hidden integer columns that hold what may be granted for each action. Cell formatting
 * and the select-all box read these columns, so they disable or tick only permitted checkboxes.
 * Saving obtains an access id, clears its old levels, then inserts one row per ticked action,
 * coded 1 to 8 by column position.
 */
using CalneRex.Bll;
using CalneRex.Common;
using Telerik.WinControls.UI;
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;

namespace CalneRex.UI
{
    public partial class UserAccessLevelForm : RadForm
    {
        public UserAccessLevelForm()
        {
            InitializeComponent();

            // guildId is read once here and later limits the user list loaded by FillPersonList.
            guildId = CommonBll.GuildId;
            // The group list is bound at startup because the group radio starts checked and the
            // person drop-down starts disabled.
            FillUserGroup();
            
            
            Initialize();
        }

        int guildId;
        /// <summary>
        /// Action codes saved per ticked checkbox, indexed by position in SaveButton_Click's
        /// actionType array: View gives 1, Insert 2, Edit 3, Delete 4, Action 5, Print 6, Excell 7,
        /// Sms 8.
        /// </summary>
        int[] actionlistValue = new int[] { 1, 2, 3, 4, 5, 6, 7, 8 };


        /// <summary>
        /// Gives items in the auto-complete suggestion popup the same B Yekan font that the
        /// drop-downs themselves use.
        /// </summary>
        void DropDownList_VisualListItemFormatting(object sender, VisualItemFormattingEventArgs args)
        {
            ((VisualElement)args.VisualItem).Font = new Font("B Yekan", 10F);
        }
        private void Initialize()
        {
            // The same handler serves the suggestion lists of both drop-downs.
            UserGroupDropDownList.DropDownListElement.AutoCompleteSuggest.DropDownList.VisualItemFormatting += new VisualListItemFormattingEventHandler(DropDownList_VisualListItemFormatting);
            PersonsDropDownList.DropDownListElement.AutoCompleteSuggest.DropDownList.VisualItemFormatting += new VisualListItemFormattingEventHandler(DropDownList_VisualListItemFormatting);
            SetKeyShortCuts();
        }


        private void SetKeyShortCuts()
        {
            SearchButton.ButtonElement.Shortcuts.Add(CommonBll.SearchShortcut);
            SaveButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            CancelButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
        }


        /// <summary>
        /// SelectedValue is later cast straight to int, so the UserGroupID values from
        /// GetActiveUserGroups must be ints.
        /// </summary>
        public void FillUserGroup()
        {
            UserGroupsBll ugbll = new UserGroupsBll();

            UserGroupDropDownList.DataSource = ugbll.GetActiveUserGroups();
            UserGroupDropDownList.DisplayMember = "Name";
            UserGroupDropDownList.ValueMember = "UserGroupID";
        }


        /// <summary>
        /// Users are scoped by guildId, and UserID must be an int for the casts in FillGrid and
        /// SaveButton_Click.
        /// </summary>
        public void FillPersonList()
        {
            UserBll ubll = new UserBll();
            PersonsDropDownList.DataSource = ubll.GetUsers(guildId);
            PersonsDropDownList.DisplayMember = "FullName";
            PersonsDropDownList.ValueMember = "UserID";
        }


        /// <summary>
        /// Runs on every click, so the group list is reloaded each time this option is chosen,
        /// while the person list stays bound but disabled.
        /// </summary>
        private void ChooseUserGroupRb_Click(object sender, EventArgs e)
        {
            if (ChooseUserGroupRb.Checked)
            {
                UserGroupDropDownList.Enabled = true;
                PersonsDropDownList.Enabled = false;

                FillUserGroup();
            }
        }

        /// <summary>
        /// The person list is first bound here, on the first click of the user option, not in the
        /// constructor.
        /// </summary>
        private void ChooseUserRb_Click(object sender, EventArgs e)
        {
            if (ChooseUserRb.Checked)
            {
                UserGroupDropDownList.Enabled = false;
                PersonsDropDownList.Enabled = true;

                FillPersonList();
            }
        }

        private void FillGrid()
        {
            // The same message and the same balloon anchor are used whichever option is active.
            if ((ChooseUserGroupRb.Checked && UserGroupDropDownList.SelectedIndex < 0) || (ChooseUserRb.Checked && PersonsDropDownList.SelectedIndex < 0))
            {
                CommonUtile.ShowBallon(ChooseUserGroupRb, CommonBll.ErrSelectUserGroup, ToolTipIcon.Error);
            }
            else
            {
                int id = 0;
                int rbval = 0;

                // rbval tells the business layer what kind of id it gets: 1 for a user group, 2
                // for a user. SaveButton_Click sends the same codes.
                if (ChooseUserGroupRb.Checked)
                {
                    rbval = 1;
                    if (UserGroupDropDownList.SelectedIndex >= 0)
                        id = (int)UserGroupDropDownList.SelectedValue;
                }
                if (ChooseUserRb.Checked)
                {
                    rbval = 2;
                    if (PersonsDropDownList.SelectedIndex >= 0)
                        id = (int)PersonsDropDownList.SelectedValue;
                }

                UserGroupFormBll bll = new UserGroupFormBll();
                // Rebinding replaces every row, so ticks that were not saved are lost on each
                // search.
                AccessUserGroupGridView.DataSource = bll.GetUserGroupAccessForm(id, rbval);
            }
        }


        /// <summary>
        /// Makes each checkbox cell read-only when its paired hidden permission column is null or
        /// false, checking one row at a time through GetColumnStatus.
        /// </summary>
        private void SetGridEnableCells()
        {
            for (int i = 0; i < AccessUserGroupGridView.RowCount; i++)
            {
                AccessUserGroupGridView.Rows[i].Cells["ViewColumn"].ReadOnly = GetColumnStatus(i, "vAccessColumn");
                AccessUserGroupGridView.Rows[i].Cells["Insertcolumn"].ReadOnly = GetColumnStatus(i, "IAccessColumn");
                AccessUserGroupGridView.Rows[i].Cells["EditColumn"].ReadOnly = GetColumnStatus(i, "eAccessColumn");
                AccessUserGroupGridView.Rows[i].Cells["DeleteColumn"].ReadOnly = GetColumnStatus(i, "dAccessColumn");
                AccessUserGroupGridView.Rows[i].Cells["ActionColumn"].ReadOnly = GetColumnStatus(i, "aAccessColumn");
                AccessUserGroupGridView.Rows[i].Cells["PrintColumn"].ReadOnly = GetColumnStatus(i, "pAccessColumn");
                AccessUserGroupGridView.Rows[i].Cells["ExcellColumn"].ReadOnly = GetColumnStatus(i, "PExcellColumn");
                AccessUserGroupGridView.Rows[i].Cells["SmsColumn"].ReadOnly = GetColumnStatus(i, "PSmsColumn");
            }
        }


        /// <summary>
        /// Reads the hidden cell as bool, treating null as false, and returns the inverse, so a
        /// missing or false permission gives true, meaning read-only.
        /// </summary>
        private bool GetColumnStatus(int i, string colName)
        {
            bool b;

            if (AccessUserGroupGridView.Rows[i].Cells[colName].Value == null)
                b = false;
            else
                b = (bool)AccessUserGroupGridView.Rows[i].Cells[colName].Value;

            return !b;
        }


        private void SearchButton_Click(object sender, EventArgs e)
        {
            FillGrid();
        }


        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Turns a ticked checkbox into its action code. Convert.ToBoolean maps null to false, so
        /// an unset cell gives 0. Example: a ticked PrintColumn at arraypos 5 returns
        /// actionlistValue[5], which is 6.
        /// </summary>
        private int GetIntValueFromSelectedCol(string colName, int rowNum, int arraypos)
        {
            return Convert.ToBoolean(AccessUserGroupGridView.Rows[rowNum].Cells[colName].Value) ? actionlistValue[arraypos] : 0;
        }

        /// <summary>
        /// Enables each visible checkbox cell only when its paired hidden access value is a
        /// positive int. When that value is null, the cell's Enabled state is left unchanged. The
        /// values are cast directly to int, so the data source must supply ints in those columns.
        /// </summary>
        private void MasterTemplate_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.Column.Name == "ViewColumn" && e.Row.Cells["vAccessColumn"].Value != null)
                e.CellElement.Enabled = (int)e.Row.Cells["vAccessColumn"].Value > 0;

            if (e.Column.Name == "Insertcolumn" && e.Row.Cells["IAccessColumn"].Value != null)
                e.CellElement.Enabled = (int)e.Row.Cells["IAccessColumn"].Value > 0;

            if (e.Column.Name == "EditColumn" && e.Row.Cells["eAccessColumn"].Value != null)
                e.CellElement.Enabled = (int)e.Row.Cells["eAccessColumn"].Value > 0;

            if (e.Column.Name == "DeleteColumn" && e.Row.Cells["dAccessColumn"].Value != null)
                e.CellElement.Enabled = (int)e.Row.Cells["dAccessColumn"].Value > 0;

            if (e.Column.Name == "ActionColumn" && e.Row.Cells["aAccessColumn"].Value != null)
                e.CellElement.Enabled = (int)e.Row.Cells["aAccessColumn"].Value > 0;

            if (e.Column.Name == "PrintColumn" && e.Row.Cells["pAccessColumn"].Value != null)
                e.CellElement.Enabled = (int)e.Row.Cells["pAccessColumn"].Value > 0;

            if (e.Column.Name == "ExcellColumn" && e.Row.Cells["PExcellColumn"].Value != null)
                e.CellElement.Enabled = (int)e.Row.Cells["PExcellColumn"].Value > 0;

            if (e.Column.Name == "SmsColumn" && e.Row.Cells["PSmsColumn"].Value != null)
                e.CellElement.Enabled = (int)e.Row.Cells["PSmsColumn"].Value > 0;
        }


        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Returns at once when CommonUtile.HavePermission refuses this form's Name with code
            // 5.
            if (!CommonUtile.HavePermission(Name, 5, SaveButton))
                return;

            // Screen position of the Save button, used to place every balloon this handler shows.
            Point p = SaveButton.PointToScreen(Point.Empty);

            UserGroupsBll ugbll = new UserGroupsBll();

            string[] actionType = { "ViewColumn", "Insertcolumn", "EditColumn", "DeleteColumn", "ActionColumn", "PrintColumn", "ExcellColumn", "SmsColumn" };

            int accessId;

            // !ChooseUserGroupRb.Checked stands for the user option, since the two radio buttons
            // share a container and so exclude each other.
            if ((ChooseUserGroupRb.Checked && UserGroupDropDownList.SelectedIndex < 0) || (!ChooseUserGroupRb.Checked && PersonsDropDownList.SelectedIndex < 0))
            {
                CommonUtile.ShowBallon(p, CommonBll.ErrSelectUserGroup, ToolTipIcon.Error);
                return;
            }

            // chk uses the same 1/2 codes as rbval in FillGrid.
            int chk = ChooseUserGroupRb.Checked ? 1 : 2;
            int id = ChooseUserGroupRb.Checked ? (int)UserGroupDropDownList.SelectedValue : (int)PersonsDropDownList.SelectedValue;

            // accessId keys every level saved below. Zero or negative is treated as failure, and
            // nothing is written.
            accessId = ugbll.InsertAccessType(id, chk);

            if (accessId <= 0)
            {
                CommonUtile.ShowBallon(p, CommonBll.UnSuccessfulMessage, ToolTipIcon.Error);
                return;
            }

            // Clearing the existing levels for accessId before the inserts makes the saved set
            // replace the earlier one instead of adding to it.
            ugbll.DeleteUserGroupAccessLevel(accessId);

            int formid;
            int column;
            int col;

            // Example: a row with formid 12 and only View and Print ticked inserts (accessId, 1,
            // 12) and (accessId, 6, 12). Each row's FormidColumn must hold an int for the cast.
            for (int i = 0; i < AccessUserGroupGridView.RowCount; i++)
            {
                formid = (int)AccessUserGroupGridView.Rows[i].Cells["FormidColumn"].Value;

                for (col = 0; col < actionType.Length; col++)
                {
                    column = GetIntValueFromSelectedCol(actionType[col], i, col);
                    if (column > 0) ugbll.InsertUserGroupAccessLevel(accessId, column, formid);
                }
            }

            // The audit entry is written only after all inserts have been issued.
            Audit.Log("تنظیمات","", 0, "تنظیم سطح دسترسی", DateTime.Now, nameof(UserAccessLevelForm));

            CommonUtile.ShowBallon(p, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
        }


        private void UserAccessLevelForm_Load(object sender, EventArgs e)
        {
            // The form takes the icon associated with the running executable.
            this.Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void AccessUserGroupGridView_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            // Cancelling the event suppresses the grid's context menu.
            e.Cancel = true;
        }

        /// <summary>
        /// Checking ticks, in every row, only the actions whose hidden access value is above zero
        /// after CommonUtile.MyStrToInt, so cells that formatting disables stay unticked.
        /// Unchecking clears all eight action cells, and the label swaps between the select-all and
        /// deselect-all texts. An empty grid leaves only the label change.
        /// </summary>
        private void AllCheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            if (AllCheckBox.Checked)
            {
                for (int i = 0; i < AccessUserGroupGridView.RowCount; i++)
                {
                    AccessUserGroupGridView.Rows[i].Cells["ViewColumn"].Value = CommonUtile.MyStrToInt(AccessUserGroupGridView.Rows[i].Cells["vAccessColumn"].Value) > 0;
                    AccessUserGroupGridView.Rows[i].Cells["Insertcolumn"].Value = CommonUtile.MyStrToInt(AccessUserGroupGridView.Rows[i].Cells["IAccessColumn"].Value) > 0;
                    AccessUserGroupGridView.Rows[i].Cells["EditColumn"].Value = CommonUtile.MyStrToInt(AccessUserGroupGridView.Rows[i].Cells["eAccessColumn"].Value) > 0;
                    AccessUserGroupGridView.Rows[i].Cells["DeleteColumn"].Value = CommonUtile.MyStrToInt(AccessUserGroupGridView.Rows[i].Cells["dAccessColumn"].Value) > 0;
                    AccessUserGroupGridView.Rows[i].Cells["ActionColumn"].Value = CommonUtile.MyStrToInt(AccessUserGroupGridView.Rows[i].Cells["aAccessColumn"].Value) > 0;
                    AccessUserGroupGridView.Rows[i].Cells["PrintColumn"].Value = CommonUtile.MyStrToInt(AccessUserGroupGridView.Rows[i].Cells["pAccessColumn"].Value) > 0;
                    AccessUserGroupGridView.Rows[i].Cells["ExcellColumn"].Value = CommonUtile.MyStrToInt(AccessUserGroupGridView.Rows[i].Cells["PExcellColumn"].Value) > 0;
                    AccessUserGroupGridView.Rows[i].Cells["SmsColumn"].Value = CommonUtile.MyStrToInt(AccessUserGroupGridView.Rows[i].Cells["PSmsColumn"].Value) > 0;
                }
                AllCheckBox.Text = "عدم انتخاب تمام موارد فوق";
            }
            else
            {
                for (int i = 0; i < AccessUserGroupGridView.RowCount; i++)
                {
                    AccessUserGroupGridView.Rows[i].Cells["ViewColumn"].Value = false;
                    AccessUserGroupGridView.Rows[i].Cells["Insertcolumn"].Value = false;
                    AccessUserGroupGridView.Rows[i].Cells["EditColumn"].Value = false;
                    AccessUserGroupGridView.Rows[i].Cells["DeleteColumn"].Value = false;
                    AccessUserGroupGridView.Rows[i].Cells["ActionColumn"].Value = false;
                    AccessUserGroupGridView.Rows[i].Cells["PrintColumn"].Value = false;
                    AccessUserGroupGridView.Rows[i].Cells["ExcellColumn"].Value = false;
                    AccessUserGroupGridView.Rows[i].Cells["SmsColumn"].Value = false;
                }
                AllCheckBox.Text = "انتخاب تمام موارد فوق";
            }
        }
    }
}
