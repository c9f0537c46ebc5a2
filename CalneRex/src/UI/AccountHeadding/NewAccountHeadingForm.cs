/*
 * Lets the user browse, search, add, edit and delete entries of a multi-level account heading
 * tree, print the tree and export the grid to Excel. Three radio buttons (kolRb, moeinRb,
 * tafziliRb) choose the level of a new account. Their handlers enable and fill the cascading
 * group, kol and moein drop-down lists from AccountHeaddingBll, and each list selection change
 * recomputes the next free code through GetCode. SubmitButton_Click calls SaveAccounts for a new
 * entry, or EditAccounts when saveIdLabel holds an id. Edit mode starts from the grid's command
 * column, which copies a row into the text boxes and into the labels saveIdLabel, fullCodelabel,
 * TypeLabel and ParentLabel. The same column also opens a child dialog or deletes the row, and
 * each successful write is logged through Audit.Log and followed by a grid reload through
 * SearchButton.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Dal;
using CalneRex.DataModel;
using CalneRex.Common;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Stimulsoft.Report;
using CalneRex.Excell;

namespace CalneRex.UI.AccountHeadding
{
    public partial class NewAccountHeadingForm : Telerik.WinControls.UI.RadForm
    {
        private System.Windows.Forms.Panel panel1;
        private RadRadioButton tafziliRb;
        private RadRadioButton moeinRb;
        private RadRadioButton kolRb;
        private RadDropDownList moeinAccountsDdl;
        private System.Windows.Forms.Label label4;
        private RadDropDownList kolAccountsDdl;
        private RadDropDownList groupAccountsDdl;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private RadTextBox AccountNameTextBox;
        private RadTextBox AccountCodeTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel3;
        private RadButton SubmitButton;
        private System.Windows.Forms.Panel panel5;
        private RadButton ImportButton;
        private RadButton ExportButton;
        private RadButton PrintButton;
        private RadButton CancelButton;
        private System.Windows.Forms.Panel panel6;
        private RadButton SearchButton;
        private RadTextBox accountSearchNameTxt;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Public so it can be handed to ExcellMethods.ExportGridToExcell together with the grid
        /// during an Excel export.
        /// </summary>
        public RadProgressBar ExcellprogressBar;
        private System.Windows.Forms.Panel panel7;
        private RadGridView AccountGridView;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private RadLabel AccountNatureLabel;
        private RadLabel AccountTypeLabel;
        /// <summary>
        /// Holds the database id of the row being edited, as text; SubmitButton_Click edits when it
        /// parses to a positive id and adds a new account otherwise, and ClearAllButton_Click
        /// empties it to leave edit mode.
        /// </summary>
        private System.Windows.Forms.Label saveIdLabel;
        public RadCheckBox CreditorAccountNatureCheckBox;
        public RadCheckBox DeptorAccountNatureCheckBox;
        public RadRadioButton TemporaryAccountTypeRadioButton;
        public RadRadioButton PermenentAccountTypeRadioButton;
        /// <summary>
        /// Holds the edited row's full code; EditAccounts keeps a prefix of it, whose length
        /// depends on TypeLabel, and appends the typed code.
        /// </summary>
        private System.Windows.Forms.Label fullCodelabel;
        private RadButton ClearAllButton;
        /// <summary>
        /// Holds the edited row's AccountTypeCol level; EditAccounts uses it both to cut the old
        /// full code and as the level it writes back.
        /// </summary>
        private System.Windows.Forms.Label TypeLabel;
        /// <summary>
        /// Holds the edited row's parent id, which EditAccounts passes unchanged to
        /// UpdateAccountHeadding, so an edit keeps the account under the same parent.
        /// </summary>
        private System.Windows.Forms.Label ParentLabel;
        private StiReport AccountingTreeStiReport;
        private RadButton ExcellExportButton;
        private RadButton HelpBtn;
        /// <summary>
        /// Container for designer-created components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public NewAccountHeadingForm()
        {
            // Initial reads the button fields, so it runs only after InitializeComponent.
            InitializeComponent();
            Initial();
        }

        private void Initial()
        {
            SetKeyShortCuts();
        }

        private void SetKeyShortCuts()
        {
            // Binds the shared CommonBll shortcuts to the search, cancel, help and print buttons,
            // so the key acts on the button's click action.
            SearchButton.ButtonElement.Shortcuts.Add(CommonBll.SearchShortcut);
            CancelButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            HelpBtn.ButtonElement.Shortcuts.Add(CommonBll.HelpShortcut);
            PrintButton.ButtonElement.Shortcuts.Add(CommonBll.PrintShortcut);
        }

        private void SetAccountsGroup()
        {
            // Groups the grid rows by Name1Col in ascending order, so rows with the same Name1Col
            // value appear under one group header.
            GroupDescriptor descriptor = new GroupDescriptor();
            descriptor.GroupNames.Add("Name1Col", ListSortDirection.Ascending);
            AccountGridView.GroupDescriptors.Add(descriptor);
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            // Null or empty search text is turned into an empty string before the load.
            var txt = !string.IsNullOrEmpty(accountSearchNameTxt.Text) ? accountSearchNameTxt.Text : "";
            var dt = new AccountHeaddingBll().LoadAllAccount(txt);
            // The grid is rebound only when the result's Code is positive; otherwise it keeps the
            // rows it already shows.
            if (dt.Code > 0)
            {
                AccountGridView.DataSource = dt.Dt;
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LoadGroupAccoounts()
        {
            // Requests the entries whose parent id is -1, which is the same value SaveAccounts
            // treats as no parent, and binds them to the group list.
            var list = new AccountHeaddingBll().GetAccountHeaddingsByParentId(-1);
            SetDropDownListValue(groupAccountsDdl, list);
        }

        private void LoadKolAccounts()
        {
            // Fills the kol list with the children of the selected group; when the group selection
            // does not parse to a positive id, the kol list is left as it was.
            if (CommonUtile.MyStrToInt(groupAccountsDdl.SelectedValue) > 0)
            {
                var parentId = CommonUtile.MyStrToInt(groupAccountsDdl.SelectedValue);
                var list = new AccountHeaddingBll().GetAccountHeaddingsByParentId(parentId);
                SetDropDownListValue(kolAccountsDdl, list);
            }
        }

        private void LoadMoeinAccounts()
        {
            // Same pattern one level down: the moein list is refilled from the kol selection only
            // when that selection is a positive id.
            if (CommonUtile.MyStrToInt(kolAccountsDdl.SelectedValue) > 0)
            {
                var parentId = CommonUtile.MyStrToInt(kolAccountsDdl.SelectedValue);
                var list = new AccountHeaddingBll().GetAccountHeaddingsByParentId(parentId);
                SetDropDownListValue(moeinAccountsDdl, list);
            }
        }

        private void SetDropDownListValue(RadDropDownList myDownList, List<AccountHeaddingsByParent> myList)
        {
            // DisplayMember and ValueMember are set before DataSource, so the list shows Name and
            // SelectedValue returns AccountHeaddingsID; BeginUpdate and EndUpdate make the list
            // refresh once for the whole change.
            myDownList.ListElement.BeginUpdate();
            myDownList.DisplayMember = "Name";
            myDownList.ValueMember = "AccountHeaddingsID";
            myDownList.DataSource = myList;
            myDownList.ListElement.EndUpdate();
        }

        /// <summary>
        /// Runs whenever kolRb turns on or off. The current selections are read before the lists
        /// are disabled and cleared, because clearing a DataSource drops the selection. If kolRb is
        /// now checked, only the group list is enabled again, refilled, and given its saved id
        /// back.
        /// </summary>
        private void kolRb_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            var groupSaveId = CommonUtile.MyStrToInt(groupAccountsDdl.SelectedValue);
            var kolSaveId = CommonUtile.MyStrToInt(kolAccountsDdl.SelectedValue);
            var moeinSaveId = CommonUtile.MyStrToInt(moeinAccountsDdl.SelectedValue);

            groupAccountsDdl.Enabled = false;
            kolAccountsDdl.Enabled = false;
            moeinAccountsDdl.Enabled = false;
            // Clearing the lower lists keeps stale kol or moein entries from staying visible after
            // the level changes.
            kolAccountsDdl.DataSource = null;
            moeinAccountsDdl.DataSource = null;

            if (kolRb.IsChecked)
            {
                groupAccountsDdl.Enabled = true;

                LoadGroupAccoounts();
                // Restoring the selection raises groupAccountsDdl_SelectedValueChanged, which
                // refreshes the code box for the new level.
                if (groupSaveId > 0)
                    groupAccountsDdl.SelectedValue = groupSaveId;
            }
        }

        /// <summary>
        /// Same flow as the kolRb handler for the moein level. The group and kol lists are enabled
        /// and refilled in that order, because LoadKolAccounts reads the group selection, and each
        /// saved id is restored right after its list is filled. The moein list is cleared and stays
        /// disabled, because a moein account's parent is a kol entry.
        /// </summary>
        private void moeinRb_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            Cursor = Cursors.WaitCursor;
            var groupSaveId = CommonUtile.MyStrToInt(groupAccountsDdl.SelectedValue);
            var kolSaveId = CommonUtile.MyStrToInt(kolAccountsDdl.SelectedValue);
            var moeinSaveId = CommonUtile.MyStrToInt(moeinAccountsDdl.SelectedValue);

            groupAccountsDdl.Enabled = false;
            kolAccountsDdl.Enabled = false;
            moeinAccountsDdl.Enabled = false;
            moeinAccountsDdl.DataSource = null;

            if (moeinRb.IsChecked)
            {
                groupAccountsDdl.Enabled = true;
                kolAccountsDdl.Enabled = true;
                LoadGroupAccoounts();
                if (groupSaveId > 0)
                    groupAccountsDdl.SelectedValue = groupSaveId;
                LoadKolAccounts();
                if (kolSaveId > 0)
                    kolAccountsDdl.SelectedValue = kolSaveId;
            }
            Cursor = Cursors.Default;
        }



        /// <summary>
        /// Same flow for the tafzili level, which needs all three lists. They are refilled from the
        /// top down, so each load sees the parent chosen one step earlier. The lists are not
        /// cleared first, because SetDropDownListValue replaces each DataSource anyway.
        /// </summary>
        private void tafziliRb_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            Cursor = Cursors.WaitCursor;
            var groupSaveId = CommonUtile.MyStrToInt(groupAccountsDdl.SelectedValue);
            var kolSaveId = CommonUtile.MyStrToInt(kolAccountsDdl.SelectedValue);
            var moeinSaveId = CommonUtile.MyStrToInt(moeinAccountsDdl.SelectedValue);

            groupAccountsDdl.Enabled = false;
            kolAccountsDdl.Enabled = false;
            moeinAccountsDdl.Enabled = false;

            if (tafziliRb.IsChecked)
            {
                groupAccountsDdl.Enabled = true;
                kolAccountsDdl.Enabled = true;
                moeinAccountsDdl.Enabled = true;

                LoadGroupAccoounts();
                if (groupSaveId > 0)
                    groupAccountsDdl.SelectedValue = groupSaveId;
                LoadKolAccounts();
                if (kolSaveId > 0)
                    kolAccountsDdl.SelectedValue = kolSaveId;
                LoadMoeinAccounts();
                if (moeinSaveId > 0)
                    moeinAccountsDdl.SelectedValue = moeinSaveId;
            }

            // Runs for both toggle directions; with tafziliRb off, SetAccountNatureAccountType
            // takes the parent from whichever other radio is checked.
            SetAccountNatureAccountType();

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Passes a group change down the cascade. At the moein or tafzili level the kol list is
        /// reloaded for the new group, and at tafzili the moein list is reloaded too; the code box
        /// is then recomputed for every level.
        /// </summary>
        private void groupAccountsDdl_SelectedValueChanged(object sender, EventArgs e)
        {
            if (moeinRb.IsChecked || tafziliRb.IsChecked)
            {
                LoadKolAccounts();
                if (tafziliRb.IsChecked)
                    LoadMoeinAccounts();
            }

            AccountCodeTextBox.Text = GetCode();
        }

        /// <summary>
        /// Reloads the moein list for the new kol entry only at the tafzili level, then recomputes
        /// the code.
        /// </summary>
        private void kolAccountsDdl_SelectedValueChanged(object sender, EventArgs e)
        {
            if (tafziliRb.IsChecked)
            {
                LoadMoeinAccounts();
            }

            AccountCodeTextBox.Text = GetCode();
        }

        /// <summary>
        /// At the tafzili level the chosen moein entry is the parent, so its nature and type are
        /// copied into the form and locked; the code is refreshed at any level.
        /// </summary>
        private void moeinAccountsDdl_SelectedValueChanged(object sender, EventArgs e)
        {
            if (tafziliRb.IsChecked)
                SetAccountNatureAccountType();

            AccountCodeTextBox.Text = GetCode();
        }

        /// <summary>
        /// Colors each grid row by its AccountTypeCol level: 1 black, 2 blue, 3 green and 4 brown,
        /// all with a solid gradient, and level 1 does not turn on DrawFill. The cell value is cast
        /// straight to int, so the column must hold boxed int values.
        /// </summary>
        private void AccountGridView_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            if ((int)e.RowElement.RowInfo.Cells["AccountTypeCol"].Value == 1)
            {
                e.RowElement.GradientStyle = GradientStyles.Solid;
                e.RowElement.ForeColor = Color.Black;
                return;
            }

            if ((int)e.RowElement.RowInfo.Cells["AccountTypeCol"].Value == 2)
            {
                e.RowElement.DrawFill = true;
                e.RowElement.GradientStyle = GradientStyles.Solid;
                e.RowElement.ForeColor = Color.Blue;
                return;
            }

            if ((int)e.RowElement.RowInfo.Cells["AccountTypeCol"].Value == 3)
            {
                e.RowElement.DrawFill = true;
                e.RowElement.GradientStyle = GradientStyles.Solid;
                e.RowElement.ForeColor = Color.Green;
                return;
            }

            if ((int)e.RowElement.RowInfo.Cells["AccountTypeCol"].Value == 4)
            {
                e.RowElement.DrawFill = true;
                e.RowElement.GradientStyle = GradientStyles.Solid;
                e.RowElement.ForeColor = Color.Brown;
                return;
            }

            // Any other level resets the local back color, gradient and fill; Telerik reuses row
            // elements while scrolling, so without this a style set for one row would show on
            // another.
            e.RowElement.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);
            e.RowElement.ResetValue(LightVisualElement.GradientStyleProperty, ValueResetFlags.Local);
            e.RowElement.ResetValue(LightVisualElement.DrawFillProperty, ValueResetFlags.Local);
        }

        private void SubmitButton_Click(object sender, EventArgs e)
        {
            // A saveIdLabel value that is not a positive id means a new account; otherwise the row
            // loaded by the grid's edit command is updated. Both methods return a negative value
            // for each error they detect themselves.
            int id = CommonUtile.MyStrToInt(saveIdLabel.Text) <= 0 ? SaveAccounts() : EditAccounts();
            if (id > 0)
            {
                // On success the grid is reloaded with the current search text, the form is
                // cleared back to new-entry mode and the level controls are enabled again.
                SearchButton.PerformClick();
                ClearAllButton.PerformClick();
                SetEnables(true);
            }
        }

        /// <summary>
        /// Checks the form, takes the parent from the list one level above the checked radio and
        /// builds the full code as the parent's FullCode followed by the typed code, then adds the
        /// account with AddTotalAccount. Returns -1 for a missing field or a duplicate, -2 when the
        /// parent cannot be found and -3 when no level is checked. Otherwise it shows success,
        /// writes an audit entry and returns the add result.
        /// </summary>
        private int SaveAccounts()
        {
            //کد حسابداری
            if (CommonUtile.MyStrToInt(AccountCodeTextBox.Text) <= 0)
            {
                CommonUtile.ShowBallon(AccountCodeTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl = AccountCodeTextBox;
                return -1;
            }
            //نام حسابداری
            if (string.IsNullOrEmpty(AccountNameTextBox.Text))
            {
                CommonUtile.ShowBallon(AccountNameTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl = AccountNameTextBox;
                return -1;
            }

            var accountHeaddingBll = new AccountHeaddingBll();

            //گروه پدر حسابداری
            var parentId = -1;
            // Later checks override earlier ones; with no radio checked, parentId stays -1.
            if (kolRb.IsChecked)
                parentId = CommonUtile.MyStrToInt(groupAccountsDdl.SelectedValue);

            if (moeinRb.IsChecked)
                parentId = CommonUtile.MyStrToInt(kolAccountsDdl.SelectedValue);

            if (tafziliRb.IsChecked)
                parentId = CommonUtile.MyStrToInt(moeinAccountsDdl.SelectedValue);

            if (parentId == -1)
            {
                CommonUtile.ShowBallon(AccountCodeTextBox, "گروه پدر حساب مشخص نشده است", ToolTipIcon.Error);
                return -2;
            }

            // A parent id that passes the -1 test but has no record is caught by the null check
            // below.
            var accountHeadingSomeInfo = accountHeaddingBll.GetAccountNatureById(parentId);
            if (accountHeadingSomeInfo == null)
            {
                CommonUtile.ShowBallon(AccountCodeTextBox, "گروه پدر حساب مشخص نشده است", ToolTipIcon.Error);
                return -2;
            }
            var parentFullCode = accountHeadingSomeInfo.FullCode;

            // Example: a parent FullCode of "1102" and a typed code of "005" give "1102005"; the
            // typed text is appended as it stands.
            var fullCode = string.Format("{0}{1}", parentFullCode, AccountCodeTextBox.Text);

            //تعبین نوع حساب (دائم یا موقت)
            var accountType = PermenentAccountTypeRadioButton.IsChecked ? 1 : 2;

            //تعیین ماهیت حساب (بدهکار یا بستانکار)
            var accountNature = 0;
            // Both boxes checked give 3, debtor only 1, creditor only 2 and neither 0; the account
            // type above is 1 for permanent and 2 in every other case, even with neither radio
            // checked.
            if ((DeptorAccountNatureCheckBox.Checked && CreditorAccountNatureCheckBox.Checked))
                accountNature = 3;
            else if (DeptorAccountNatureCheckBox.Checked)
                accountNature = 1;
            else if (CreditorAccountNatureCheckBox.Checked)
                accountNature = 2;

            //تعیین نوع حساب
            var typeNature = 0;
            // The stored level is one above the level of the list the parent came from: kol 2,
            // moein 3, tafzili 4.
            if (kolRb.IsChecked)
                typeNature = 2;
            if (moeinRb.IsChecked)
                typeNature = 3;
            if (tafziliRb.IsChecked)
                typeNature = 4;
            if (typeNature == 0)
            {
                CommonUtile.ShowBallon(AccountCodeTextBox, "سطح حساب مشخص نشده است", ToolTipIcon.Error);
                return -3;
            }

            // AddTotalAccount returns -3 for a duplicate code and -2 for a duplicate name; both
            // become -1 here, so SubmitButton_Click skips its refresh and the focus moves to the
            // field in question.
            var result = accountHeaddingBll.AddTotalAccount(AccountCodeTextBox.Text, fullCode, AccountNameTextBox.Text, typeNature, accountType, accountNature, parentId);

            if (result == -3)
            {
                ActiveControl = AccountCodeTextBox;
                CommonUtile.ShowBallon(AccountCodeTextBox, CommonBll.ErrRepeatValue, ToolTipIcon.Error);
                return -1;
            }

            if (result == -2)
            {
                ActiveControl = AccountNameTextBox;
                CommonUtile.ShowBallon(AccountNameTextBox, CommonBll.ErrRepeatValue, ToolTipIcon.Error);
                return -1;
            }

            // The audit text joins code, full code, name and parent id with '|', and the entry is
            // logged against the id the add returned.
            var changes = AccountCodeTextBox.Text + "|" + fullCode + "|" + AccountNameTextBox.Text + "|" + parentId;
            CommonUtile.ShowBallon(SubmitButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
            Audit.Log("ذخیره", nameof(AccountHeaddings), result, changes, DateTime.Now, "NewAccountHeaddingForm");

            return result;
        }

        /// <summary>
        /// Updates the row loaded by the grid's edit command. Unlike SaveAccounts, it takes the
        /// level, parent id and old full code from TypeLabel, ParentLabel and fullCodelabel, not
        /// from the lists, which SetEnables(false) has unbound. It calls
        /// AccountHeaddingDal.UpdateAccountHeadding directly, adding CommonBll.GuildId and two
        /// fixed flags.
        /// </summary>
        private int EditAccounts()
        {
            //کد حسابداری
            if (CommonUtile.MyStrToInt(AccountCodeTextBox.Text) <= 0)
            {
                CommonUtile.ShowBallon(AccountCodeTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl = AccountCodeTextBox;
                return -1;
            }
            //نام حسابداری
            if (string.IsNullOrEmpty(AccountNameTextBox.Text))
            {
                CommonUtile.ShowBallon(AccountNameTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl = AccountNameTextBox;
                return -1;
            }

            var accountHeaddingDal = new AccountHeaddingDal();

            //ای دی آن حسابداری
            var saveId = CommonUtile.MyStrToInt(saveIdLabel.Text);

            //کد کامل حسابداری
            var fullCode = "";
            var parenFullCode = fullCodelabel.Text;
            var parentString = "";
            // The new full code keeps the first 1, 3 or 6 characters of the old one for levels 2,
            // 3 and 4, then appends the typed code. Example: level 3, old code "1020005" and typed
            // "007" give "102" + "007" = "102007". String.Remove throws when the old code is
            // shorter than the kept length, and for any other level fullCode stays empty.
            if (CommonUtile.MyStrToInt(TypeLabel.Text) == 2) //کل حساب
            {
                parentString = parenFullCode.Remove(1);
                fullCode = string.Format("{0}{1}", parentString, AccountCodeTextBox.Text);
            }

            if (CommonUtile.MyStrToInt(TypeLabel.Text) == 3) //معین
            {
                parentString = parenFullCode.Remove(3);
                fullCode = string.Format("{0}{1}", parentString, AccountCodeTextBox.Text);
            }

            if (CommonUtile.MyStrToInt(TypeLabel.Text) == 4) //تفضیلی
            {
                parentString = parenFullCode.Remove(6);
                fullCode = string.Format("{0}{1}", parentString, AccountCodeTextBox.Text);
            }

            //ای دی پدر حساب
            var parentId = CommonUtile.MyStrToInt(ParentLabel.Text);

            //تعبین نوع حساب (دائم یا موقت)
            var accountType = PermenentAccountTypeRadioButton.IsChecked ? 1 : 2;

            //تعیین ماهیت حساب (بدهکار یا بستانکار)
            var accountNature = 0;
            if ((DeptorAccountNatureCheckBox.Checked && CreditorAccountNatureCheckBox.Checked))
                accountNature = 3;
            else if (DeptorAccountNatureCheckBox.Checked)
                accountNature = 1;
            else if (CreditorAccountNatureCheckBox.Checked)
                accountNature = 2;

            //تعیین نوع حساب
            var typeNature = CommonUtile.MyStrToInt(TypeLabel.Text);
            // A level of 0 read from TypeLabel stops the update with -3 before anything is
            // written.
            if (typeNature == 0)
            {
                CommonUtile.ShowBallon(AccountCodeTextBox, "سطح حساب مشخص نشده است", ToolTipIcon.Error);
                return -3;
            }

            // UpdateAccountHeadding returns -3 for a duplicate code and -2 for a duplicate name,
            // and they are handled as in SaveAccounts.
            var result = accountHeaddingDal.UpdateAccountHeadding(saveId, AccountCodeTextBox.Text, fullCode, AccountNameTextBox.Text, typeNature, accountType, accountNature, parentId, CommonBll.GuildId, true, false);

            if (result == -3)
            {
                ActiveControl = AccountCodeTextBox;
                CommonUtile.ShowBallon(AccountCodeTextBox, CommonBll.ErrRepeatValue, ToolTipIcon.Error);
                return -1;
            }

            if (result == -2)
            {
                ActiveControl = AccountNameTextBox;
                CommonUtile.ShowBallon(AccountNameTextBox, CommonBll.ErrRepeatValue, ToolTipIcon.Error);
                return -1;
            }

            // Unlike SaveAccounts, the audit text ends with the edited row's id, not the parent
            // id.
            var changes = AccountCodeTextBox.Text + "|" + fullCode + "|" + AccountNameTextBox.Text + "|" + saveId;
            CommonUtile.ShowBallon(SubmitButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
            Audit.Log("ویرایش", nameof(AccountHeaddings), result, changes, DateTime.Now, "NewAccountHeaddingForm");
            return result;
        }

        /// <summary>
        /// Proposes the next free code for the checked level: the largest code already used under
        /// the chosen parent, plus one, passed to CommonUtile.AddZero with width 2, 3 or 4 for kol,
        /// moein and tafzili. Returns "-1" when no level radio is checked and "-2" when the parent
        /// id stays -1, and the callers put these strings straight into AccountCodeTextBox.
        /// </summary>
        private string GetCode()
        {
            var accountHeaddingBll = new AccountHeaddingBll();
            var typeNature = -1;
            if (kolRb.IsChecked)
                typeNature = 2;
            if (moeinRb.IsChecked)
                typeNature = 3;
            if (tafziliRb.IsChecked)
                typeNature = 4;
            if (typeNature == -1)
                return "-1";


            var parentId = -1;
            if (kolRb.IsChecked)
                parentId = CommonUtile.MyStrToInt(groupAccountsDdl.SelectedValue);
            if (moeinRb.IsChecked)
                parentId = CommonUtile.MyStrToInt(kolAccountsDdl.SelectedValue);
            if (tafziliRb.IsChecked)
                parentId = CommonUtile.MyStrToInt(moeinAccountsDdl.SelectedValue);

            if (parentId == -1)
                return "-2";

            string codeString;
            int code;
            switch (typeNature)
            {
                case 2:
                    // Example: at the kol level, with group id 7 and a current maximum of 4 under
                    // it, code is 5, which goes to AddZero with width 2.
                    code = accountHeaddingBll.GetMaxOfTotalAccountType(parentId) + 1;
                    codeString = CommonUtile.AddZero(2, code.ToString());
                    break;
                case 3:
                    code = accountHeaddingBll.GetMaxOfCertainAccountType(parentId) + 1;
                    codeString = CommonUtile.AddZero(3, code.ToString());
                    break;
                case 4:
                    code = accountHeaddingBll.GetMaxOfDetails1AccountType(parentId) + 1;
                    codeString = CommonUtile.AddZero(4, code.ToString());
                    break;
                default:
                    codeString = "";
                    break;
            }

            return codeString;
        }

        /// <summary>
        /// Copies the parent's nature and type into the form and locks them, so a new child takes
        /// its parent's settings. Nature 1, 2 and 3 check debtor, creditor or both; any other value
        /// clears both boxes. When no parent record is found, nothing on the form changes,
        /// including which controls are enabled.
        /// </summary>
        private void SetAccountNatureAccountType()
        {
            var parentId = -1;
            if (kolRb.IsChecked)
                parentId = CommonUtile.MyStrToInt(groupAccountsDdl.SelectedValue);
            if (moeinRb.IsChecked)
                parentId = CommonUtile.MyStrToInt(kolAccountsDdl.SelectedValue);
            if (tafziliRb.IsChecked)
                parentId = CommonUtile.MyStrToInt(moeinAccountsDdl.SelectedValue);

            var parent = new AccountHeaddingBll().GetAccountNatureById(parentId);
            if (parent != null)
            {
                DeptorAccountNatureCheckBox.Enabled = false;
                CreditorAccountNatureCheckBox.Enabled = false;
                switch (parent.TotalAccountNature)
                {
                    case 1:
                        DeptorAccountNatureCheckBox.Checked = true;
                        CreditorAccountNatureCheckBox.Checked = false;
                        break;
                    case 2:
                        CreditorAccountNatureCheckBox.Checked = true;
                        DeptorAccountNatureCheckBox.Checked = false;
                        break;
                    case 3:
                        DeptorAccountNatureCheckBox.Checked = true;
                        CreditorAccountNatureCheckBox.Checked = true;

                        break;
                    default:
                        DeptorAccountNatureCheckBox.Checked = false;
                        CreditorAccountNatureCheckBox.Checked = false;
                        break;
                }

                PermenentAccountTypeRadioButton.Enabled = false;
                TemporaryAccountTypeRadioButton.Enabled = false;
                // Type 1 or 2 turns on permanent or temporary and leaves both locked; type 3
                // clears both and enables them again so the user chooses; other values clear both
                // and keep them locked.
                switch (parent.TotalAccountType)
                {
                    case 1:
                        PermenentAccountTypeRadioButton.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
                        break;
                    case 2:
                        TemporaryAccountTypeRadioButton.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
                        break;
                    case 3:
                        PermenentAccountTypeRadioButton.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off;
                        TemporaryAccountTypeRadioButton.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off;


                        PermenentAccountTypeRadioButton.Enabled = true;
                        TemporaryAccountTypeRadioButton.Enabled = true;
                        break;
                    default:
                        PermenentAccountTypeRadioButton.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off;
                        TemporaryAccountTypeRadioButton.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off;
                        break;
                }
            }
        }


        /// <summary>
        /// Enables or disables the level radios and the three lists together. Disabling also
        /// unchecks each radio and unbinds the lists, which is how edit mode hides the level
        /// choice; unchecking a radio that was on raises its ToggleStateChanged handler.
        /// </summary>
        private void SetEnables(bool vs)
        {
            groupAccountsDdl.Enabled = vs;
            kolAccountsDdl.Enabled = vs;
            moeinAccountsDdl.Enabled = vs;
            kolRb.Enabled = vs;
            moeinRb.Enabled = vs;
            tafziliRb.Enabled = vs;
            if (!vs)
            {
                kolRb.IsChecked = false;
                moeinRb.IsChecked = false;
                tafziliRb.IsChecked = false;
                groupAccountsDdl.DataSource = null;
                kolAccountsDdl.DataSource = null;
                moeinAccountsDdl.DataSource = null;
            }
        }

        /// <summary>
        /// Handles the grid's command buttons: edit loads the current row into the form, add opens
        /// a child dialog under it and delete removes it after confirmation. The current row index
        /// is saved first and selected again at the end, because add and delete reload the grid.
        /// </summary>
        private void MasterTemplate_CommandCellClick(object sender, GridViewCellEventArgs e)
        {
            var selectedIndex = AccountGridView.CurrentRow.Index;

            if (e.Column.Name == "EditRowColumn")
            {
                // Each action returns early, with no change, when its permission or active-year
                // check fails.
                if (!CommonUtile.HavePermission(Name, 3))
                    return;
                // Edit mode: the level controls are disabled and cleared, and the row's id, full
                // code, level and parent id go into the labels that EditAccounts reads.
                SetEnables(false);
                AccountCodeTextBox.Text = AccountGridView.CurrentRow.Cells["codeColumn"].Value.ToString();
                AccountNameTextBox.Text = AccountGridView.CurrentRow.Cells["NameColumn"].Value.ToString();
                saveIdLabel.Text = AccountGridView.CurrentRow.Cells["AccountHeaddingsIDColumn"].Value.ToString();
                fullCodelabel.Text = AccountGridView.CurrentRow.Cells["FullCodeCol"].Value.ToString();
                TypeLabel.Text = AccountGridView.CurrentRow.Cells["AccountTypeCol"].Value.ToString();
                ParentLabel.Text = AccountGridView.CurrentRow.Cells["ParentIDColumn"].Value.ToString();
                var totalAccountNature = CommonUtile.MyStrToInt(AccountGridView.CurrentRow.Cells["TotalAccountNatureColumn"].Value);
                var totalAccountType = CommonUtile.MyStrToInt(AccountGridView.CurrentRow.Cells["TotalAccountTypeColumn"].Value);
                // The row's stored nature and type are shown and then locked, so EditAccounts
                // writes them back unchanged.
                switch (totalAccountNature)
                {
                    case 1:
                        DeptorAccountNatureCheckBox.Checked = true;
                        CreditorAccountNatureCheckBox.Checked = false;
                        break;
                    case 2:
                        DeptorAccountNatureCheckBox.Checked = false;
                        CreditorAccountNatureCheckBox.Checked = true;
                        break;
                    case 3:
                        DeptorAccountNatureCheckBox.Checked = true;
                        CreditorAccountNatureCheckBox.Checked = true;
                        break;
                    default:
                        DeptorAccountNatureCheckBox.Checked = false;
                        CreditorAccountNatureCheckBox.Checked = false;
                        break;
                }

                PermenentAccountTypeRadioButton.IsChecked = totalAccountType == 1;
                TemporaryAccountTypeRadioButton.IsChecked = totalAccountType == 2;
                DeptorAccountNatureCheckBox.Enabled = false;
                CreditorAccountNatureCheckBox.Enabled = false;
                PermenentAccountTypeRadioButton.Enabled = false;
                TemporaryAccountTypeRadioButton.Enabled = false;
            }

            if (e.Column.Name == "AddRowColumn")
            {
                if (!CommonUtile.CanEditCozOfYearNotActive())
                    return;
                if (!CommonUtile.HavePermission(Name, 4))
                    return;
                AddNewAccount();
            }

            if (e.Column.Name == "DeleteRowColumn")
            {
                if (!CommonUtile.CanEditCozOfYearNotActive())
                    return;
                if (!CommonUtile.HavePermission(Name, 4))
                    return;
                // A confirmation result of 2 cancels the delete.
                if (CommonUtile.ShowMessageBox(4, 2, CommonBll.DeleteConfirmation, CommonBll.Warning, false) == 2)
                    return;
                DeleteAccount();
            }

            // If the reload leaves fewer rows than the saved index, the row lookup throws; the
            // exception is ignored and the grid keeps whichever row it selected.
            try
            {
                AccountGridView.CurrentRow = AccountGridView.Rows[selectedIndex];
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens AccountHeaddingDetailsForm to add a child under the current grid row, then reloads
        /// the grid after the dialog closes. The child code is the largest code under the row plus
        /// one, given to AddZero with width 2, 3 or 4 for parent levels 1, 2 and 3; level 4 rows
        /// get no child. Any exception inside, such as a null cell value, ends the method with no
        /// dialog or reload.
        /// </summary>
        private void AddNewAccount()
        {
            try
            {
                var accountType = CommonUtile.MyStrToInt(AccountGridView.CurrentRow.Cells["AccountTypeCol"].Value);
                var saveId = CommonUtile.MyStrToInt(AccountGridView.CurrentRow.Cells["AccountHeaddingsIDColumn"].Value);
                var parentId = CommonUtile.MyStrToInt(AccountGridView.CurrentRow.Cells["ParentIDColumn"].Value);
                var parenFullCode = AccountGridView.CurrentRow.Cells["FullCodeCol"].Value.ToString();
                if (accountType == 4)
                    return;
                var type = "";
                var newCodeString = "0";
                int newCode;
                var accountHeaddingBll = new AccountHeaddingBll();
                // A level outside 1 to 4 matches no case, which leaves the code "0" and an empty
                // type string.
                switch (accountType)
                {
                    case 1:
                        newCode = accountHeaddingBll.GetMaxOfTotalAccountType(saveId) + 1;
                        newCodeString = CommonUtile.AddZero(2, newCode.ToString());
                        type = "total";
                        break;
                    case 2:
                        newCode = accountHeaddingBll.GetMaxOfCertainAccountType(saveId) + 1;
                        newCodeString = CommonUtile.AddZero(3, newCode.ToString());
                        type = "certain";
                        break;
                    case 3:
                        newCode = accountHeaddingBll.GetMaxOfDetails1AccountType(saveId) + 1;
                        newCodeString = CommonUtile.AddZero(4, newCode.ToString());
                        type = "details1";
                        break;
                }
                // Example: parent full code "11" and child code "03" give "1103", which goes to
                // the dialog together with the parent path from GetParentNodes.
                var newFullCode = string.Format("{0}{1}", parenFullCode, newCodeString);
                new AccountHeaddingDetailsForm(newCodeString, newFullCode, parenFullCode, "", type, saveId, GetParentNodes()
                    , 2, 0)
                    .ShowDialog();

                SearchButton.PerformClick();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds a slash-separated name path for the current row. It relies on the grid listing
        /// ancestors directly above a row: for a level 2 row it takes Name1Col of the row above,
        /// for level 3 Name1Col two rows up and Name2Col one row up. Indexing above the first row
        /// throws.
        /// </summary>
        private string GetParentNodes()
        {
            var selectedIndex = AccountGridView.CurrentRow.Index;
            var accountType = CommonUtile.MyStrToInt(AccountGridView.CurrentRow.Cells["AccountTypeCol"].Value);
            var parent = "";
            switch (accountType)
            {
                case 2:
                    parent = AccountGridView.Rows[selectedIndex - 1].Cells["Name1Col"].Value.ToString();
                    break;
                case 3:
                    parent = AccountGridView.Rows[selectedIndex - 2].Cells["Name1Col"].Value.ToString() + "/" +
                             AccountGridView.Rows[selectedIndex - 1].Cells["Name2Col"].Value.ToString();
                    break;
            }

            var name1 = AccountGridView.CurrentRow.Cells["Name1Col"].Value.ToString();
            var name2 = AccountGridView.CurrentRow.Cells["Name2Col"].Value.ToString();
            var name3 = AccountGridView.CurrentRow.Cells["Name3Col"].Value.ToString();

            // The row's own names are joined as name3/name1/name2, with empty parts left out, and
            // the ancestor text goes in front. Example: ancestor "A", name1 "", name2 "x" and
            // name3 "" give "/x", then "A//x", which the Replace turns into "A/x".
            var finalstr = name1 + (!string.IsNullOrEmpty(name2) ? "/" + name2 : "");
            finalstr = !string.IsNullOrEmpty(name3) ? name3 + "/" + finalstr : finalstr;
            finalstr = !string.IsNullOrEmpty(parent) ? parent + "/" + finalstr : finalstr;
            finalstr = finalstr.Replace("//", "/");
            return finalstr;
        }

        /// <summary>
        /// Deletes the current grid row only when it has no children. Level 1 rows are never
        /// removed (result -3). At levels 2, 3 and 4 the children are counted first: a count of 0
        /// removes the row, -3 passes through and any other count becomes -1.
        /// </summary>
        private void DeleteAccount()
        {
            var accountType = CommonUtile.MyStrToInt(AccountGridView.CurrentRow.Cells["AccountTypeCol"].Value);
            var saveId = CommonUtile.MyStrToInt(AccountGridView.CurrentRow.Cells["AccountHeaddingsIDColumn"].Value);
            var parentId = CommonUtile.MyStrToInt(AccountGridView.CurrentRow.Cells["ParentIDColumn"].Value);
            var result = 1;
            var accountHeaddingBll = new AccountHeaddingBll();
            var changes = saveId + "|" + parentId;
            switch (accountType)
            {
                case 1:
                    result = -3;
                    break;
                case 2:
                    var countCertain = new AccountHeaddingBll().GetCertainAccounts(saveId);
                    if (countCertain == 0)
                    {
                        result = accountHeaddingBll.RemoveAccountById(saveId);
                    }
                    else
                    {
                        result = countCertain == -3 ? -3 : -1;
                    }
                    break;
                case 3:
                    var countDetails1 = new AccountHeaddingBll().GetDetails1Accounts(saveId);
                    if (countDetails1 == 0)
                    {
                        result = accountHeaddingBll.RemoveAccountById(saveId);
                    }
                    else
                    {
                        result = countDetails1 == -3 ? -3 : -1;
                    }
                    break;
                case 4:
                    var details2count = new AccountHeaddingBll().GetDetails1Accounts(saveId);
                    if (details2count == 0)
                    {
                        result = accountHeaddingBll.RemoveAccountById(saveId);
                    }
                    else
                    {
                        result = details2count == -3 ? -3 : -1;
                    }
                    break;
            }

            // Codes -10 to -22 each map to a CommonBll usage message, with -19 and -20 sharing
            // one, as do -2 and -5. Each value without a case of its own, including the initial 1
            // left for a level outside 1 to 4, is shown as success, logged and followed by a grid
            // reload.
            switch (result)
            {
                case -10:
                    CommonUtile.ShowBallon(AccountGridView, CommonBll.BankAccountUseError, ToolTipIcon.Error);
                    break;
                case -11:
                    CommonUtile.ShowBallon(AccountGridView, CommonBll.VoucherItemUseError, ToolTipIcon.Error);
                    break;
                case -12:
                    CommonUtile.ShowBallon(AccountGridView, CommonBll.BussinessVoucherUseError, ToolTipIcon.Error);
                    break;
                case -13:
                    CommonUtile.ShowBallon(AccountGridView, CommonBll.EnrollUseError, ToolTipIcon.Error);
                    break;
                case -14:
                    CommonUtile.ShowBallon(AccountGridView, CommonBll.EnrollItemUseError, ToolTipIcon.Error);
                    break;
                case -15:
                    CommonUtile.ShowBallon(AccountGridView, CommonBll.MiscellaneousUseError, ToolTipIcon.Error);
                    break;
                case -16:
                    CommonUtile.ShowBallon(AccountGridView, CommonBll.PayChequeUseError, ToolTipIcon.Error);
                    break;
                case -17:
                    CommonUtile.ShowBallon(AccountGridView, CommonBll.UserUseError, ToolTipIcon.Error);
                    break;
                case -18:
                    CommonUtile.ShowBallon(AccountGridView, CommonBll.SystemSettingUseError, ToolTipIcon.Error);
                    break;
                case -19:
                case -20:
                    CommonUtile.ShowBallon(AccountGridView, CommonBll.BudgetUseError, ToolTipIcon.Error);
                    break;
                case -21:
                    CommonUtile.ShowBallon(AccountGridView, CommonBll.DefaultAccUseError, ToolTipIcon.Error);
                    break;
                case -22:
                    CommonUtile.ShowBallon(AccountGridView, CommonBll.AgentAccUseError, ToolTipIcon.Error);
                    break;
                case -4:
                    CommonUtile.ShowBallon(AccountGridView, CommonBll.ErrEditDefaultAccounting, ToolTipIcon.Error);
                    break;
                case -3:
                    CommonUtile.ShowBallon(AccountGridView, CommonBll.ErrEditTotalAccounting, ToolTipIcon.Error);
                    break;
                case -2:
                case -5:
                    CommonUtile.ShowBallon(AccountGridView, CommonBll.ErrDeleteUseTotalAccounting, ToolTipIcon.Error);
                    break;
                case -1:
                    CommonUtile.ShowBallon(AccountGridView, CommonBll.ErrDeleteDefineAccounting, ToolTipIcon.Error);
                    break;
                default:
                    CommonUtile.ShowBallon(AccountGridView, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                    // The audit entry is logged against the deleted row's id, with its id and
                    // parent id as the change text.
                    Audit.Log("حذف", nameof(AccountHeaddings), saveId, changes, DateTime.Now, "NewAccountHeaddingForm");
                    SearchButton.PerformClick();
                    break;
            }
        }

        private void ClearAllButton_Click(object sender, EventArgs e)
        {
            // Returns the form to new-entry mode: the level controls are enabled again, and
            // emptying saveIdLabel sends the next submit to SaveAccounts, while the other labels
            // drop the previous edit target.
            SetEnables(true);
            AccountCodeTextBox.Clear();
            AccountNameTextBox.Clear();
            saveIdLabel.Text = "";
            fullCodelabel.Text = "";
            ParentLabel.Text = "";
            TypeLabel.Text = "";
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(Name, 6, PrintButton))
                return;
            // Loads the report template from Resources/Reports under the startup folder;
            // registering the data follows the load, and synchronizing follows the registration,
            // so the template's dictionary knows PropertyReport before the report is shown.
            AccountingTreeStiReport.Load(Application.StartupPath + "/Resources/Reports/AccountingTreeReport.mrt");

            var data = new AccountHeaddingBll().LoadAllAccountFroPrint();
            AccountingTreeStiReport.RegBusinessObject("PropertyReport", data);
            AccountingTreeStiReport.Dictionary.SynchronizeBusinessObjects();
            AccountingTreeStiReport.Dictionary.Synchronize();
            AccountingTreeStiReport.Show();
        }

        private void ExcellExportButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(Name, 7, ExcellExportButton))
                return;
            // The wait cursor stays on for the export of the grid, form name and title with the
            // progress bar.
            Cursor = Cursors.WaitCursor;

            ExcellMethods.ExportGridToExcell(AccountGridView, Name, Text, ExcellprogressBar, 1);
            Cursor = Cursors.Default;
        }

        private void NewAccountHeadingForm_Load(object sender, EventArgs e)
        {
            // Uses the executable's own icon as the form icon.
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            CommonUtile.OpenHelpFile(HelpBtn, this, 1096);
        }

        private void ExportButton_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer components when disposing is true, then lets RadForm release its
        /// own resources.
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
