/*
 * Shows the lookup entries of one lookup type in a list and lets the user add, edit or delete
 * them, or pick one when the form is opened as a picker. The constructor records the guild, type
 * and mode. Initialize then sets the title, binds the list through FillLookUpListView and attaches
 * the button shortcuts. Add, edit and delete each check a permission first, then open
 * LookupDetailsForm or call LookUpBll, and then refill the list from the database. When
 * openfrommain is not 1, OK, Enter or a double-click copies the selected item's text into
 * Description and closes the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using Telerik.WinControls.UI;

namespace CalneRex.UI
{
    public partial class LookUpForm : RadForm
    {
        /// <summary>
        /// Holds the text picked in picker mode; it stays empty when the form is closed by Exit or
        /// Escape, or with nothing selected.
        /// </summary>
        public string Description { get; set; } = "";
        private int guildId;
        private int lookupType;
        /// <summary>
        /// A value of 1, the default, means the list is only managed: OK is hidden, and Enter or OK
        /// picks nothing. Any other value makes the form a picker.
        /// </summary>
        private int openfrommain;
        private string lookupValue;
        private RadPanel ButtonsPanel;
        private RadButton ExitButton;
        private RadButton DeleteVoucherDescriptionButton;
        private RadButton AddVoucherDescriptionButton;
        private RadButton EditVoucherDescriptionButton;
        private RadListView LookupListView;
        private RadButton OkButton;
        private System.ComponentModel.IContainer components = null;

        public LookUpForm(int lookupType, string lookupValue, int openfrommain = 1)
        {
            InitializeComponent();
            guildId = CommonBll.GuildId;
            this.openfrommain = openfrommain;
            OkButton.Visible = (openfrommain != 1);
            this.lookupType = lookupType;
            this.lookupValue = lookupValue;
            Initialize();
        }

        /// <summary>
        /// A double-click goes through the OK button's click, so a mouse pick follows the same mode
        /// check and sets the same DialogResult as OK.
        /// </summary>
        private void VoucherItemDescriptionListView_ItemMouseDoubleClick(object sender, ListViewItemEventArgs e)
        {
            OkButton.PerformClick();
        }

        private void VoucherDescriptionForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();

        }

        /// <summary>
        /// Enter returns the selection only in picker mode, and unlike OK it closes without setting
        /// DialogResult.
        /// </summary>
        private void VoucherItemDescriptionListView_KeyDown(object sender, KeyEventArgs e)
        {
            if (LookupListView.Items.Any() && LookupListView.SelectedItem != null)
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (openfrommain != 1)
                    {
                        Description = LookupListView.SelectedItem.Text;
                        Close();
                    }
                }
            }
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void Initialize()
        {
            CommonUtile.MakeTelerikFormsRightToLeftText(this);
            // Both branches bind the same list and differ only in the title: a fixed one for
            // document descriptions, and the passed lookupValue for any other type.
            if (lookupType == CommonBll.LKP_DocumentDescription)
            {
                Text = "شرح سند حسابداری";
                FillLookUpListView(lookupType);
            }
            else
            {
                Text = lookupValue;
                FillLookUpListView(lookupType);
            }
            ActiveControl = LookupListView;
            SetKeyShortCuts();
        }

        private void SetKeyShortCuts()
        {
            AddVoucherDescriptionButton.ButtonElement.Shortcuts.Add(CommonBll.InsertShortcut);
            DeleteVoucherDescriptionButton.ButtonElement.Shortcuts.Add(CommonBll.DelShortcut);
            EditVoucherDescriptionButton.ButtonElement.Shortcuts.Add(CommonBll.EditShortcut);
            OkButton.ButtonElement.Shortcuts.Add(CommonBll.OkShortcut);
        }

        /// <summary>
        /// Each call rebinds the whole list from the database, showing LookupValue and keeping
        /// LookupID as each item's Value, which the edit and delete handlers cast to int.
        /// </summary>
        private void FillLookUpListView(int lookuptype)
        {
            var getActionList = new LookUpBll().GetLookUpByType(lookuptype);
            LookupListView.DataSource = getActionList;
            LookupListView.DisplayMember = "LookupValue";
            LookupListView.ValueMember = "LookupID";
        }

        private void EditVoucherDescriptionButton_Click(object sender, EventArgs e)
        {
            if(!CommonUtile.HavePermission(Name, 3, EditVoucherDescriptionButton)) return;
            if (LookupListView.SelectedItem == null) return;
            // The index is saved because the refill rebinds the list and drops the selection;
            // editing the fourth item (index 3) leaves index 3 selected again afterwards.
            var store = LookupListView.SelectedIndex;
            // The third argument is the selected LookupID here, while the add handler passes 0 in
            // the same place.
            var details = new LookupDetailsForm(guildId, lookupType, (int)LookupListView.SelectedItem.Value, lookupValue, LookupListView.SelectedItem.Text, "", 1);
            details.ShowDialog();
            FillLookUpListView(lookupType);
            LookupListView.SelectedIndex = store;
        }


        private void DeleteVoucherDescriptionButton_Click(object sender, EventArgs e)
        {
            if(!CommonUtile.HavePermission(Name, 4, DeleteVoucherDescriptionButton)) return;
            // A return of 2 from the confirmation box stops the handler before anything is
            // removed.
            if (CommonUtile.ShowMessageBox(4, 2, CommonBll.DeleteConfirmation, CommonBll.Warning, false) == 2) return;

            if (LookupListView.Items.Any() && LookupListView.SelectedItem != null)
            {
                var getActionList = new LookUpBll();
                var errCode = getActionList.RemoveLookup((int)LookupListView.SelectedItem.Value);
                // A positive result counts as removed; any other result is reported as the entry
                // still being in use.
                if (errCode > 0)
                {
                    // The id is read before the refill, because the refill rebinds the list and
                    // replaces the selected item.
                    int lookupId = (int)LookupListView.SelectedItem.Value;
                    string oldValue = LookupListView.SelectedItem.Value.ToString();
                    FillLookUpListView(lookupType);
                    CalneRex.Common.Audit.Log("حذف", "lookup", lookupId, oldValue, DateTime.Now, "LookupForm");
                    CommonUtile.ShowBallon(DeleteVoucherDescriptionButton, "عملیات با موفقیت انجام شد", ToolTipIcon.Info);
                }
                else
                {
                    CommonUtile.ShowBallon(DeleteVoucherDescriptionButton, "به دلیل استفاده از این مورد، امکان حذف وجود ندارد", ToolTipIcon.Error);
                }
            }
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // In management mode OK does nothing, so neither Description nor DialogResult is set.
            if (openfrommain != 1)
            {
                if (LookupListView.SelectedItem == null) return;
                Description = LookupListView.SelectedItem.Text;
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void LookUpForm_Load(object sender, EventArgs e)
        {
            Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void AddVoucherDescriptionButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(Name, 2, AddVoucherDescriptionButton)) return;

            var details = new LookupDetailsForm(guildId, lookupType, 0, lookupValue, "", "", 1);
            details.ShowDialog();
            // The list is refilled after the dialog closes whatever it returned, so a newly added
            // entry shows at once.
            FillLookUpListView(lookupType);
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
