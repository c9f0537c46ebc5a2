/*
 * Shows audit log entries for the current guild, filtered by operation, date range and form, in a
 * grid. The guild id is read once in the constructor. Load fills the operation list, with a fixed
 * first item ahead of the operations from AuditLogBll, binds the form list, and sets the dates to
 * the last month. Search queries AuditLogBll with the operation and dates, then narrows the rows
 * by form name in memory before binding them to the grid. Key handlers move focus with simulated
 * keystrokes, and two counters track Enter presses in the date pickers.
 */
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using DNTPersianUtils.Core;
using Telerik.WinControls.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace CalneRex.UI
{
    public partial class AuditLogForm : RadForm
    {
        /// <summary>
        /// Enter presses in each date picker; a counter goes back to zero once its third press
        /// sends Tab.
        /// </summary>
        private int countEnterOnFromDate = 0;
        private int countEnterOnToDate = 0;

        /// <summary>
        /// Copied from CommonBll.GuildId in the constructor, so every search in this form uses the
        /// guild that was current when the form was created.
        /// </summary>
        private int guildID;
        private int userID;
        private RadLabel lblTillDate;
        private RadLabel lblFromDate;
        private RadButton SearchButton;
        private RadPanel AuditLogButtonsPanel;
        private RadButton ExitButton;
        private RadGridView AuditLogGridView;
        private RadLabel lblOperation;
        private RadDropDownList cmbOperation;
        private RadDateTimePicker dtpFromDate;
        private RadDateTimePicker dtpToDate;
        private RadPanel FilterPanel;
        private RadLabel radLabel1;
        private RadDropDownList formsOperation;
        private System.ComponentModel.IContainer components = null;

        public AuditLogForm()
        {
            guildID = CommonBll.GuildId;
            userID = CommonBll.CurrentUserId;
            InitializeComponent();
            // Runs after InitializeComponent because it uses the designer-created buttons, combo
            // and pickers, which are null before that call.
            Initialize();
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            string operation = cmbOperation.Text;
            // An empty text and the fixed first item added in Load both mean no chosen operation,
            // so the operation goes to GetAuditLogList as null instead of as text.
            if (operation.Equals("") || operation.Equals("تمامی عملیات"))
                operation = null;
            // NullableValue gives null for a picker without a value, so either date bound may
            // reach the query as null.
            var auditLogList = new AuditLogBll().GetAuditLogList(guildID, operation, dtpFromDate.NullableValue, dtpToDate.NullableValue);
            // The form filter is applied after the query. SelectedValue is the bound id, because
            // ValueMember is "id", and a value above zero means a real form is chosen. Rows are
            // then matched on the item's display text, so choosing id 3 with Description "X" keeps
            // only rows whose FormName equals "X".
            if (CommonUtile.MyStrToInt(formsOperation.SelectedValue) > 0)
            {
                auditLogList = auditLogList.Where(o => o.FormName.Equals(formsOperation.SelectedItem.Text)).ToList();
            }
            AuditLogGridView.DataSource = auditLogList;

        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void AuditLogForm_Load(object sender, EventArgs e)
        {
            Icon = System.Drawing.Icon.ExtractAssociatedIcon(System.Windows.Forms.Application.ExecutablePath);
            // Default range is one month back from now up to now.
            dtpFromDate.Value = DateTime.Now.AddMonths(-1);
            dtpToDate.Value = DateTime.Now;
            AuditLogBll auditLogBll = new AuditLogBll();
            // Added before the loaded operations so it sits first; SearchButton_Click treats this
            // exact text as no filter.
            cmbOperation.Items.Add("تمامی عملیات");
            cmbOperation.Items.AddRange(auditLogBll.GetAuditLogOperations(guildID));
            var listOfForms = auditLogBll.GetAuditLogForms();
            formsOperation.DataSource = listOfForms;
            // Description is shown and id is the value, which SearchButton_Click reads as an
            // integer.
            formsOperation.DisplayMember = "Description";
            formsOperation.ValueMember = "id";
            TelerikDateTimePickerCustomization ob = new TelerikDateTimePickerCustomization();
            ob.CustomizeTelerikDatePicker(dtpFromDate);
            ob.CustomizeTelerikDatePicker(dtpToDate);
        }

        /// <summary>
        /// Changes the font of DropDownList items
        /// </summary>
        private void DropDownList_VisualItemFormatting(object sender, VisualItemFormattingEventArgs args)
        {
            // Creates a new Font on every formatting call, so each suggestion item gets the same
            // fixed face and size.
            args.VisualItem.Font = new System.Drawing.Font("B Yekan", 9.75F);
        }

        private void Initialize()
        {
            SearchButton.ButtonElement.Shortcuts.Add(CommonBll.SearchShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);

            // Only the auto-complete suggestion list of cmbOperation is hooked, not its main
            // drop-down.
            cmbOperation.DropDownListElement.AutoCompleteSuggest.DropDownList
                .VisualItemFormatting += DropDownList_VisualItemFormatting;
            cmbOperation.DropDownListElement.EditableElement.TextBox.UseGenericBorderPaint = true;

            SetDateFormat();
        }

        /// <summary>
        /// Adjusts the date format of input controls
        /// </summary>
        private void SetDateFormat()
        {
            RadDateTimePicker[] controlList = new RadDateTimePicker[] { dtpFromDate, dtpToDate };
            CommonUtile.SetDateTimePickerFormat(controlList);
        }

        private void cmbOperation_Enter(object sender, EventArgs e)
        {
            CommonUtile.SetPersianLanguage();
        }

        private void AuditLogGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Numbers rows for every cell before the column check, so every column is affected.
            CommonUtile.SetRowNumber(e);

            if (e.Column.Name == "WhenColumn")
            {
                // Requires the WhenColumn value to be a DateTime; only the displayed text changes,
                // and the underlying value stays as is.
                e.CellElement.Text = ((DateTime)e.CellElement.Value).ToShortPersianDateTimeString();
            }
        }

        private void MasterTemplate_SortChanged(object sender, Telerik.WinControls.UI.GridViewCollectionChangedEventArgs e)
        {
            CommonUtile.GridViewSortChanged(AuditLogGridView, e);
        }

        private void cmbOperation_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control by sending Tab.
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{Tab}");
        }

        private void dtpFromDate_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter presses 1 and 2 send Left only. Press 3 raises the counter to 3, sends Left
            // and then Tab, and resets the counter. Other keys never change the counter, so the
            // check after the branch fires only on the third Enter.
            if (e.KeyCode == Keys.Return)
            {
                countEnterOnFromDate++;
                SendKeys.Send("{Left}");
            }
            if (countEnterOnFromDate > 2)
            {
                SendKeys.Send("{Tab}");
                countEnterOnFromDate = 0;
            }
        }

        private void dtpToDate_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                countEnterOnToDate++;
                SendKeys.Send("{Left}");
            }
            if (countEnterOnToDate > 2)
            {
                SendKeys.Send("{Tab}");
                countEnterOnToDate = 0;
            }
        }

        private void FilterPanel_Paint(object sender, PaintEventArgs e)
        {

        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
