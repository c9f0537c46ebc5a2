/*
 * Lets a user register client lock serials under one parent id and switch each lock between active
 * and inactive. The constructor stores parentId and fills the grid through InstituteBll, and
 * SetImageRows then turns each row's hidden IsActive value into a status image. Saving joins the
 * three four-character parts with dashes, passes the serial to SaveInstituteClient and, on a
 * positive result, clears the inputs and reloads. The command column flips the current row's state
 * after a permission check and a confirmation, then reloads. parentId is set once and scopes every
 * load and save.
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace CalneRex.UI.Institute
{
    public partial class DefineInstituteClientForm : RadForm
    {
        private int parentId;

        /// <summary>
        /// The grid is loaded here, before the form is shown; the Load handler only sets the icon.
        /// </summary>
        public DefineInstituteClientForm(int parentId, string unionName)
        {
            InitializeComponent();
            this.parentId = parentId;
            UnionNameLabel.Text = "معرفی قفل های کلاینت :  "+ unionName;
            SetKeyShortCuts();
            LoadLocks();
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SetKeyShortCuts()
        {
            SaveButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            NewButton.ButtonElement.Shortcuts.Add(CommonBll.NewShortcut);
        }

        private void DefineInstituteClientForm_Load(object sender, EventArgs e)
        {
            this.Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void NewButton_Click(object sender, EventArgs e)
        {
            Lockpart1TextBox.Clear();
            Lockpart2TextBox.Clear();
            Lockpart3TextBox.Clear();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Permission is checked before any validation, so a refused user sees no input errors.
            if (!CommonUtile.HavePermission("DefineInstituteClientForm", 2, SaveButton)) return;

            if (string.IsNullOrWhiteSpace(Lockpart1TextBox.Text) || string.IsNullOrWhiteSpace(Lockpart2TextBox.Text) || string.IsNullOrWhiteSpace(Lockpart3TextBox.Text))
            {
                ActiveControl = Lockpart1TextBox;
                CommonUtile.ShowBallon(Lockpart1TextBox, "سریال قفل کامل وارد نشده است", ToolTipIcon.Error);
            }
            else if (!(Lockpart1TextBox.TextLength == 4 && Lockpart2TextBox.TextLength == 4) || !(Lockpart3TextBox.TextLength == 4))
            {
                ActiveControl = Lockpart1TextBox;
                CommonUtile.ShowBallon(Lockpart1TextBox, "سریال قفل وارد شده صحیح نمی باشد", ToolTipIcon.Error);
            }
            else if (SaveClientLock())
            {
                // PerformClick reuses NewButton_Click to empty all three boxes, and LoadLocks then
                // shows the new serial in the grid.
                NewButton.PerformClick();
                LoadLocks();
            }

        }

        private bool SaveClientLock()
        {
            // Parts "1234", "5678" and "9012" become "1234-5678-9012".
            var lockseries = Lockpart1TextBox.Text + "-" + Lockpart2TextBox.Text + "-" + Lockpart3TextBox.Text;
            var result = new InstituteBll().SaveInstituteClient(lockseries, parentId);
            // Zero or a negative result means failure; -6 and -7 each get their own message, and
            // any other value gets the generic failure text.
            if (result <= 0)
            {
                CommonUtile.ShowBallon(SaveButton, result == -6 ? "این سریال قبلا ثبت شده است" : result == -7 ? "در شناسایی قفل اتحاده خطا رخ داده است" : CommonBll.UnSuccessfulMessage, ToolTipIcon.Error);
                return false;
            }

            CommonUtile.ShowBallon(SaveButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
            return true;
        }

        private void LoadLocks()
        {
            new InstituteBll().LoadInstituteClients(InstituteGridView, parentId);
            SetImageRows();
        }

        /// <summary>
        /// The image column has no FieldName and is not bound, so this must run after every load or
        /// the status images stay empty.
        /// </summary>
        private void SetImageRows()
        {
            if (InstituteGridView.DataSource == null) return;
            for (var i = 0; i < InstituteGridView.RowCount; i++)
            {
                // A value of "1" gets the first image (the Checked resource) and any other
                // non-null value gets the second; a null value leaves the cell empty.
                if (InstituteGridView.Rows[i].Cells["IsActiveColumn"].Value != null)
                    InstituteGridView.Rows[i].Cells["IsActiveImageColumn"].Value = InstituteGridView.Rows[i].Cells["IsActiveColumn"].Value.ToString().Equals("1") ? imageList1.Images[0] : imageList1.Images[1];
            }
        }

        private void InstituteGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            CommonUtile.SetRowNumber(e);
        }

        private void InstituteGridView_CommandCellClick(object sender, GridViewCellEventArgs e)
        {
            // The id comes from the current row, and an id of zero or less ends the handler.
            var instituteId = CommonUtile.MyStrToInt(InstituteGridView.CurrentRow.Cells["InstituteIdColumn"].Value);
            if (instituteId <= 0) return;

            if (e.Column.Name == "DeActiveColumn")   //غیرفعال کردن قفل
            {
                if (!CommonUtile.HavePermission(Name, 4)) return;
                if (CommonUtile.ShowMessageBox(4, 2, CommonBll.DoConfirmation, CommonBll.Warning, false) == 2) return;
                // A stored "1" counts as active and is deactivated; any other value is activated.
                if (InstituteGridView.CurrentRow.Cells["IsActiveColumn"].Value.ToString().Equals("1"))
                    new InstituteBll().DeActiveInstitute(instituteId);
                else
                    new InstituteBll().ActiveInstitute(instituteId);

                // The reload runs SetImageRows again, so the status image shows the new state.
                LoadLocks();
                CommonUtile.ShowBallon(InstituteGridView, CommonBll.SuccessfulMessage, ToolTipIcon.Info);

            }
        }

        /// <summary>
        /// Focus moves on as soon as four characters are typed. The second box does the same, and
        /// the third box has no such step.
        /// </summary>
        private void Lockpart1TextBox_TextChanged(object sender, EventArgs e)
        {
            if (Lockpart1TextBox.TextLength == 4)
                this.ActiveControl = Lockpart2TextBox;
        }

        private void Lockpart2TextBox_TextChanged(object sender, EventArgs e)
        {
            if (Lockpart2TextBox.TextLength == 4)
                this.ActiveControl = Lockpart3TextBox;
        }

        private void Lockpart1TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only char.IsNumber characters and Backspace get through. char.IsNumber also accepts
            // non-ASCII numerals such as Persian digits.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }

        }
    }
}
