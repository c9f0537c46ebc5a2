/*
 * Shows the account book of one enrollment entry picked from a drop-down, from a start date
 * onward, and lets the user print it as a Stimulsoft report or export it to Excel. The constructor
 * sets the date format, fills the drop-down from EnrollDal and adds keyboard shortcuts, and the
 * Load handler then sets the start date to CommonBll.FinancialFromDate. A search binds the list
 * returned by EnrollDal.GetEnrollWithRemain to the grid, and CellFormatting changes only the
 * displayed text of its cells. Print and export act on whatever the last search bound, and each is
 * gated by a permission check.
 */
using CalneRex.Common;
using CalneRex.Dal;
using DNTPersianUtils.Core;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using CalneRex.Excell;
using CalneRex.Bll;

namespace CalneRex.UI.Enroll
{
    public partial class EnrollAccountingBook : RadForm
    {
        private System.Windows.Forms.Panel SearchPanel;
        private RadLabel radLabel3;
        private RadDropDownList EnrollListDropDownList;
        private RadDateTimePicker FromDateTimePicker;
        private RadLabel radLabel1;
        private RadButton SearchButton;
        private RadPanel ButtonsPanel;
        private RadButton PrintButton;
        private RadButton ExitButton;
        private RadGridView EnrollListGridView;
        private StiReport EnrollStiReport;
        private RadLabel radLabel2;
        private RadButton ExcellExportButton;
        private RadLabel radLabel4;
        private RadRadioButton rbDefaultSort;
        private RadRadioButton rbEnrollNumberSort;
        private RadRadioButton rbDateSort;
        private System.Windows.Forms.Panel panel1;
        private RadProgressBar ExcellprogressBar;
        private RadButton HelpBtn;
        /// <summary>
        /// Counts Enter presses in the date picker; FromDateTimePicker_KeyUp moves focus on at the
        /// third press and resets it to 0.
        /// </summary>
        private int countEnterOnFromDate = 0;
        private System.ComponentModel.IContainer components = null;

        public EnrollAccountingBook()
        {
            InitializeComponent();
            SetDateFormat();
            LoadPersonEnrollList();
            SetKeyShortCuts();
        }

        void SetKeyShortCuts()
        {
            SearchButton.ButtonElement.Shortcuts.Add(CommonBll.SearchShortcut);
            PrintButton.ButtonElement.Shortcuts.Add(CommonBll.PrintShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            HelpBtn.ButtonElement.Shortcuts.Add(CommonBll.HelpShortcut);
        }

        void SetDateFormat()
        {
            var myDates = new[] { FromDateTimePicker };
            CommonUtile.SetDateTimePickerFormat(myDates);
        }

        /// <summary>
        /// The drop-down's value is the AccountHeaddingsID of each entry, which SearchButton_Click
        /// converts to int for the query; BeginUpdate and EndUpdate wrap the binding so the list is
        /// refreshed once.
        /// </summary>
        void LoadPersonEnrollList()
        {
            List<EnrolPersonList> myModel = new EnrollDal().GetEnrollPersonLists();
            EnrollListDropDownList.ListElement.BeginUpdate();
            EnrollListDropDownList.DisplayMember = "Name";
            EnrollListDropDownList.ValueMember = "AccountHeaddingsID";
            EnrollListDropDownList.DataSource = myModel;
            EnrollListDropDownList.ListElement.EndUpdate();
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when nothing is selected, for example when the loaded list is
            // empty, so the query is never run without an id.
            if (EnrollListDropDownList.SelectedValue == null)
            {
                CommonUtile.ShowBallon(EnrollListDropDownList, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                ActiveControl = EnrollListDropDownList;
                return;
            }
            // Picks the sort code from the radio buttons: date gives 1, enrollment number gives 2,
            // and anything else, including the default option, gives 3.
            int sortType = rbDateSort.IsChecked ? 1 : rbEnrollNumberSort.IsChecked ? 2 : 3;
            // NullableValue passes null rather than a date when the picker has been cleared.
            var myValue = new EnrollDal().GetEnrollWithRemain(EnrollListDropDownList.SelectedValue.MyStrToInt(), FromDateTimePicker.NullableValue, sortType);
            EnrollListGridView.DataSource = myValue;
        }

        /// <summary>
        /// Runs for each cell being drawn and sets only its Text, so the bound values stay
        /// unchanged.
        /// </summary>
        private void EnrollListGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.Column.Name == "EnrolDateColumn")
            {
                if (e.CellElement.Value != null)
                    e.CellElement.Text = ((System.DateTime)e.CellElement.Value).ToShortPersianDateString();
            }
            // G29 drops trailing zeros of the decimal, so 1500.00 becomes "1500" before
            // AttachCamma adds the separators.
            if (e.Column.Name == "RemainColumn" || e.Column.Name == "debtColumn" || e.Column.Name == "creditColumn")
            {
                if (e.CellElement.Value != null)
                    e.CellElement.Text = CommonUtile.AttachCamma(Convert.ToDecimal(e.CellElement.Value).ToString("G29"));
            }

            // A value that converts to 0 is shown as blank instead of "0".
            if (e.Column.Name == "EnrollNumberColumn")
            {
                if (e.CellElement.Value != null && e.CellElement.Value.MyStrToInt() == 0)
                    e.CellElement.Text = "";
            }
            CommonUtile.SetRowNumber(e);
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(this.Name, (int)FrmPriorityAccess.ActionType.Chop, PrintButton)) return;
            Print();

        }

        void Print()
        {
            // Does nothing on an empty grid, so a report is never shown without rows.
            if (EnrollListGridView.RowCount > 0)
            {
                EnrollStiReport.Load(Application.StartupPath + "/Resources/Reports/EnrollAccountingBookReport.mrt");
                // The as cast yields null if the grid's data source is not a
                // List<GetEnrollAccountingBook>.
                var myValue = EnrollListGridView.DataSource as List<GetEnrollAccountingBook>;

                EnrollStiReport.RegBusinessObject("EnrollReport", myValue);

                EnrollStiReport.Dictionary.Variables["EnrollName"].ValueObject = EnrollListDropDownList.Text;
                // Uses Value rather than NullableValue, so the printed date is the picker's
                // current value even if the search ran without one.
                EnrollStiReport.Dictionary.Variables["EnrollDate"].ValueObject = FromDateTimePicker.Value.ToShortPersianDateString();
                EnrollStiReport.Dictionary.Variables["DateNotInPrint"].ValueObject = CommonBll.DateNotInPrint;
                CommonUtile.SetprintA4Margins(EnrollStiReport);
                // Synchronizing after RegBusinessObject and the variable assignments makes the
                // loaded report dictionary pick up the registered list.
                EnrollStiReport.Dictionary.SynchronizeBusinessObjects();
                EnrollStiReport.Dictionary.Synchronize();
                EnrollStiReport.Show();

            }
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each Enter sends a Left key inside the picker; the third Enter also sends Tab. Example:
        /// two presses leave the count at 2, the third raises it to 3, so Tab is sent and the count
        /// returns to 0.
        /// </summary>
        private void FromDateTimePicker_KeyUp(object sender, KeyEventArgs e)
        {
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

        private void EnrollListDropDownList_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{Tab}");
        }

        private void EnrollAccountingBook_Load(object sender, EventArgs e)
        {
            // Runs after the constructor, so the start date set here is the one used by the first
            // search.
            this.Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            var myDateTime = new TelerikDateTimePickerCustomization();
            myDateTime.CustomizeTelerikDatePicker(FromDateTimePicker);
            FromDateTimePicker.Value = CommonBll.FinancialFromDate;
        }

        private void ExcellExportButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(this.Name, (int)FrmPriorityAccess.ActionType.Excell, ExcellExportButton)) return;
            ExcellMethods.ExportGridToExcell(EnrollListGridView, this.Name, this.Text, ExcellprogressBar, 1);
        }


        private void MasterTemplate_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            CommonUtile.GridViewSortChanged(EnrollListGridView, e);
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            CommonUtile.OpenHelpFile(HelpBtn, this, 1054);
        }

        /// <summary>
        /// Releases the designer's component container, which holds only components registered with
        /// it, then the base form.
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
