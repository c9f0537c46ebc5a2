/*
 * Shows one accounting voucher for creating, copying or editing: a header with number, date and
 * description above a Telerik grid of debit and credit rows, each tied to an account heading, an
 * optional cost center and an optional cheque. The constructor binds the lookup columns and opens
 * a blank row through Initialize, and the Load handler then calls LoadData, which loads the
 * voucher by number, turns it into a copy, or proposes the next free number. Grid event handlers
 * keep a row's debit and credit exclusive, keep the code and name combos in step, open cheque
 * dialogs on receive or pay accounts, and recompute the balance. The visibility of
 * ChangesPictureBox is the shared unsaved-changes flag, and rowDeletedIds and rowDeletedChequeIds
 * collect deleted rows until the next save. SaveVoucher runs Checkvalidity and the cheque check,
 * sends all rows to VoucherBll, and then deletes the collected items; printing, navigating and
 * closing all offer to save first when the flag is set.
 */
#region using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using CalneRex.UI.Cheque;
using CalneRex.Calculator;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Localization;
using CalneRex.UI.Secretariat.LicenseSpireClass;
using CalneRex.Model;
using DNTPersianUtils.Core;

#endregion using directives

namespace CalneRex.UI.Vouchers
{
    public partial class VoucherDetailsForm : RadForm
    {
        #region Private_Fields
        /// <summary>
        /// Database id of the voucher on screen. Zero means the voucher has not been stored yet,
        /// either because it is new or because it is a copy. Permission checks, deletion handling
        /// and printing all branch on this value, and SaveVoucher replaces it with the id that the
        /// store returns.
        /// </summary>
        int voucherId;
        /// <summary>
        /// Voucher number the form was opened with. LoadData turns it into voucherId through
        /// VoucherBll, and ClearForm overwrites it before reloading.
        /// </summary>
        int voucherNo;
        /// <summary>
        /// Set to true only after the first successful save of a new voucher.
        /// </summary>
        bool accountingFormatted;
        string voucherDescription;
        /// <summary>
        /// Stays 0 until the form's KeyDown handler receives its first key that no other branch
        /// handles. That key is swallowed, countEnterOnFromDate is reset and this field becomes 1.
        /// The constructor and ClearForm set it back to 0.
        /// </summary>
        int enterFormFirstTime;
        /// <summary>
        /// When true, LoadData loads the source voucher and then SetVariablesInCopyVoucher strips
        /// its ids, so saving inserts a new voucher instead of editing the source.
        /// </summary>
        bool isVoucherCopy;
        string privouseName;
        string privouseId;
        string privouseCode;
        #endregion Private_Fields

        #region Controls
        private Telerik.WinControls.UI.RadPanel TopDataPanel;
        private Telerik.WinControls.UI.RadLabel VoucherDateLabel;
        private Telerik.WinControls.UI.RadTextBox VoucherNumberTextBox;
        private Telerik.WinControls.UI.RadLabel VoucherNumberLabel;
        private Telerik.WinControls.UI.RadGridView VoucherGridView;
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.UI.RadTextBox VoucherDescriptionTextBox;
        private Telerik.WinControls.UI.RadLabel VoucherDescriptionLabel;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        /// <summary>
        /// The visibility of this picture box is the form's dirty flag. SaveVoucher,
        /// PrintButton_Click, navigation, FormClosing and RetailVoucherButton_Click all read it,
        /// and edits, key presses and description changes set it.
        /// </summary>
        private System.Windows.Forms.PictureBox ChangesPictureBox;
        /// <summary>
        /// SetImageRows shows image 0 on automatically generated rows and image 1 on all other
        /// rows.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private Telerik.WinControls.UI.RadLabel WarningLabel;
        /// <summary>
        /// Each tick swaps WarningLabel between dark red and black, which makes the label blink.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Report object handed to VoucherUilities.PrintVoucher for normal and aggregated printing.
        /// </summary>
        private Stimulsoft.Report.StiReport VoucherStiReport;
        /// <summary>
        /// Shows the text built by CalculateSunbtarct: a dash when debits equal credits, otherwise
        /// the difference.
        /// </summary>
        private System.Windows.Forms.Label SubtarctLabel;
        private Telerik.WinControls.UI.RadDateTimePicker VoucherDateTimePicker;
        private System.Windows.Forms.PictureBox pictureBox2;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private Telerik.WinControls.UI.RadButton FirstVoucherBtn;
        private Telerik.WinControls.UI.RadButton PreviouseVoucherBtn;
        private Telerik.WinControls.UI.RadButton NextVoucherBtn;
        private Telerik.WinControls.UI.RadButton LastVoucherBtn;
        private Telerik.WinControls.UI.RadButton SaveAndPrintButton;
        private Telerik.WinControls.UI.RadButton SubmitButton;
        private Telerik.WinControls.UI.RadButton PrintButton;
        private Telerik.WinControls.UI.RadButton RetailVoucherButton;
        /// <summary>
        /// Visible when the loaded header has UltimateVoucher equal to 1. While it is shown,
        /// SaveVoucher and row deletion are refused.
        /// </summary>
        private System.Windows.Forms.PictureBox UltimateVoucherImage;
        private Telerik.WinControls.UI.RadButton AggregationPrintButton;
        private Telerik.WinControls.UI.RadButton AccountHeadingButton;
        private System.Windows.Forms.PictureBox pictureBox4;
        private Telerik.WinControls.UI.RadLabel helpLabel;
        private System.Windows.Forms.PictureBox helpPictureBox;
        /// <summary>
        /// Container for designer components; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion Controls

        #region Methods
        /// <summary>
        /// vNo is the voucher number to open, and isCopy asks for a copy of that voucher.
        /// InitializeComponent must run first because every later step uses the designer controls.
        /// Initialize binds the combo columns before any data arrives. The voucher itself is loaded
        /// later, when the Load event calls LoadData.
        /// </summary>
        public VoucherDetailsForm(int vNo, bool isCopy = false)
        {
            InitializeComponent();
            voucherNo = vNo;
            isVoucherCopy = isCopy;
            // Hidden until LoadVoucherById finds a finalised header, so a new voucher never starts
            // in the blocked state.
            UltimateVoucherImage.Visible = false;
            SetDateFormat();
            // Lets the first otherwise-unhandled key in VoucherDetailsForm_KeyDown reset the date
            // Enter counter.
            enterFormFirstTime = 0;
            Initialize();
            VoucherGridView.TableElement.RowHeight = 30;
            this.ActiveControl = VoucherNumberTextBox;
        }

        /// <summary>
        /// Wraps the single date picker in an array because the CommonUtile helper takes a list of
        /// pickers. ClearForm calls it again when the form is reused.
        /// </summary>
        private void SetDateFormat()
        {
            var Pickers = new RadDateTimePicker[] { VoucherDateTimePicker };
            CommonUtile.SetDateTimePickerFormat(Pickers);
        }

        /// <summary>
        /// Resolves voucherNo to an id and fills the form. For example, number 57 stored with id
        /// 120 loads voucher 120. If that number is opened as a copy, voucherId drops back to 0 and
        /// the number field shows the largest stored number plus one. A number that is not found
        /// (id 0) leaves an empty form for a new voucher.
        /// </summary>
        private void LoadData()
        {
            voucherId = new VoucherBll().GetVoucherIdByVoucherNo(voucherNo);
            // Only positive ids are loaded; a result of 0 or less is treated as "not found".
            if (voucherId > 0)
            {
                LoadVoucherById(voucherId);
                if (isVoucherCopy)
                {
                    // Must run after LoadVoucherById, because that call fills the grid and hides
                    // the dirty flag. The copy step clears the ids of the loaded rows and sets
                    // voucherId to 0.
                    SetVariablesInCopyVoucher();
                    // The copy counts as a change from the start, so SaveVoucher does not refuse
                    // it as unchanged. Hiding the finalised marker lets a copy of a finalised
                    // voucher be saved.
                    ChangesPictureBox.Visible = true;
                    UltimateVoucherImage.Visible = false;
                }
            }

            if (voucherId == 0 || isVoucherCopy)
            {
                // New vouchers and copies get the next number: if the largest stored number is
                // 240, the field shows 241. The retail button stays off because no stored id
                // exists yet.
                VoucherNumberTextBox.Text = (new VoucherBll().GetMaxVoucherNumber() + 1).ToString();
                RetailVoucherButton.Enabled = false;
            }
            // Picks the window title from voucherId; a copy has voucherId 0 at this point and so
            // gets the new-voucher title.
            this.Text = voucherId == 0 ? "سند جدید" : "ویرایش جدید";
            if (voucherId == 0)
                VoucherDateTimePicker.Value = DateTime.Now;
            this.ActiveControl = VoucherNumberTextBox;
        }

        /// <summary>
        /// Turns the loaded rows into unsaved rows. Each row's item id, header id, cheque links,
        /// operation type, part amount and mirror amounts are set to "0", and IsEditColumn is set
        /// to "1". The account, cost center, description and the visible debit and credit amounts
        /// are left as they are, so the copy keeps its lines but does not point at the source's
        /// items or cheques.
        /// </summary>
        private void SetVariablesInCopyVoucher()
        {
            voucherId = 0;
            for (int i = 0; i < VoucherGridView.RowCount; i++)
            {
                VoucherGridView.Rows[i].Cells["ImageColumn"].Value = "0";
                VoucherGridView.Rows[i].Cells["VoucherOperationTypeColumn"].Value = "0";
                VoucherGridView.Rows[i].Cells["TBL_IDColumn"].Value = "0";
                VoucherGridView.Rows[i].Cells["DetailIdColumn"].Value = "0";
                VoucherGridView.Rows[i].Cells["HeaderIdColumn"].Value = "0";
                VoucherGridView.Rows[i].Cells["ChequeStatusLIDColumn"].Value = "0";
                VoucherGridView.Rows[i].Cells["ChequeidColumn"].Value = "0";
                VoucherGridView.Rows[i].Cells["ChequeTypeOperationColumn"].Value = "0";
                VoucherGridView.Rows[i].Cells["CreditAmount2Column"].Value = "0";
                VoucherGridView.Rows[i].Cells["DebitAmount2Column"].Value = "0";
                VoucherGridView.Rows[i].Cells["OrdersColumn"].Value = "0";
                VoucherGridView.Rows[i].Cells["TotalIdColumn"].Value = "0";
                VoucherGridView.Rows[i].Cells["PartAmountColumn"].Value = "0";
                VoucherGridView.Rows[i].Cells["ParentIdColumn"].Value = "0";
                VoucherGridView.Rows[i].Cells["AccountHeaddingTypeIdColumn"].Value = "0";
                VoucherGridView.Rows[i].Cells["TotalNameColumn"].Value = "0";
                VoucherGridView.Rows[i].Cells["VoucherItemIDColumn"].Value = "0";
                VoucherGridView.Rows[i].Cells["IsEditColumn"].Value = "1";
            }
        }

        /// <summary>
        /// Runs each time the grid opens an editor and sets that editor up by column. Editor
        /// objects can be reused, so each handler is removed before it is added again; this keeps
        /// one subscription per editor no matter how often a cell is edited.
        /// </summary>
        private void VoucherGridView_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            if (e.Column.Name == "FullCodeColumn" || e.Column.Name == "NameColumn")
            {
                var editor = e.ActiveEditor as RadDropDownListEditor;
                if ((editor != null))
                {
                    if (e.Column.Name == "FullCodeColumn")
                    {
                        // The code combo gets the item font, the digit-only key filter and
                        // substring suggestions, so typing "101" offers every code that contains
                        // 101.
                        var lookupEditor = editor.EditorElement as RadDropDownListEditorElement;
                        lookupEditor.VisualItemFormatting -= El_VisualItemFormatting;
                        lookupEditor.VisualItemFormatting += El_VisualItemFormatting;
                        lookupEditor.KeyPress -= El_KeyPress;
                        lookupEditor.KeyPress += El_KeyPress;
                        lookupEditor.Name = "FullCodeDropDownList";
                        lookupEditor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
                        lookupEditor.AutoCompleteSuggest.SuggestMode = SuggestMode.Contains;
                        var val1 = VoucherGridView.CurrentRow.Cells["AccountHeaddingsIdColumn"].Value;
                        // If the row has no account id yet, the first list item is selected and
                        // its id is copied into the hidden AccountHeaddingsIdColumn, so a new row
                        // always carries an account.
                        if (val1 == null)
                        {
                            lookupEditor.SelectedIndex = 0;
                            VoucherGridView.CurrentRow.Cells["AccountHeaddingsIdColumn"].Value = lookupEditor.SelectedValue;
                        }

                        if (lookupEditor != null && lookupEditor.SelectedItem != null)
                        {
                            // The code and name columns both store AccountHeaddingsID as their
                            // value. Writing the selected id into NameColumn therefore makes that
                            // column show the matching name.
                            e.Row.Cells["NameColumn"].Value = (lookupEditor.SelectedItem.DataBoundItem as AccountingDetail).AccountHeaddingsID;
                        }
                    }
                    else if (e.Column.Name == "NameColumn")
                    {
                        var lookupEditor = editor.EditorElement as RadDropDownListEditorElement;
                        lookupEditor.Name = "AccountHeadingNameDropDownList";
                        lookupEditor.VisualItemFormatting -= El_VisualItemFormatting;
                        lookupEditor.VisualItemFormatting += El_VisualItemFormatting;
                        lookupEditor.KeyPress -= El_KeyPress;
                        // The digit filter is only removed here and not added back, so account
                        // names can be typed as free text.
                        lookupEditor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
                        lookupEditor.AutoCompleteSuggest.SuggestMode = SuggestMode.Contains;
                        // The language is switched before suggestions run, so that Persian text
                        // can be typed into the name combo.
                        CommonUtile.SetPersianLanguage();
                        var val1 = VoucherGridView.CurrentRow.Cells["FullCodeColumn"].Value;
                        // This branch tests whether the code cell is empty; if so, it selects the
                        // first item and stores its id as the row's account.
                        if (val1 == null)
                        {
                            lookupEditor.SelectedIndex = 0;
                            VoucherGridView.CurrentRow.Cells["AccountHeaddingsIdColumn"].Value = lookupEditor.SelectedValue;
                        }

                        var lookupEditor2 = editor.EditorElement as RadDropDownListEditorElement;
                        if (lookupEditor2 != null && lookupEditor2.SelectedItem != null)
                        {
                            // Mirrors the code-column branch: the selected heading id is copied
                            // into FullCodeColumn so the code matches the chosen name.
                            e.Row.Cells["FullCodeColumn"].Value = (lookupEditor2.SelectedItem.DataBoundItem as AccountingDetail).AccountHeaddingsID;
                        }
                    }
                }
                IsDialogVisited = false;
            }
            else if (e.Column.Name == "CostCenterNameColumn")
            {
                // The cost-center editor is only set up when the cost-center feature is on; its
                // ids go into CostCenterIdColumn.
                if (CommonBll.HasCostCenter)
                {
                    var editor = e.ActiveEditor as RadDropDownListEditor;
                    if ((editor != null))
                    {
                        if (e.Column.Name == "CostCenterNameColumn")
                        {
                            var lookupEditor = editor.EditorElement as RadDropDownListEditorElement;
                            lookupEditor.VisualItemFormatting -= El_VisualItemFormatting;
                            lookupEditor.VisualItemFormatting += El_VisualItemFormatting;
                            lookupEditor.KeyPress -= El_KeyPress;
                            lookupEditor.KeyPress += El_KeyPress;
                            lookupEditor.Name = "CostCenterDropDownList";
                            lookupEditor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
                            lookupEditor.AutoCompleteSuggest.SuggestMode = SuggestMode.Contains;
                            var val1 = VoucherGridView.CurrentRow.Cells["CostCenterIdColumn"].Value;
                            // An empty row gets the first cost center, so the check in
                            // Checkvalidity that requires an id of at least 1 is met by default.
                            if (val1 == null)
                            {
                                lookupEditor.SelectedIndex = 0;
                                VoucherGridView.CurrentRow.Cells["CostCenterIdColumn"].Value = lookupEditor.SelectedValue;
                            }

                            if (lookupEditor != null && lookupEditor.SelectedItem != null)
                            {
                                e.Row.Cells["CostCenterNameColumn"].Value = (lookupEditor.SelectedItem.DataBoundItem as global::CalneRex.Dal.CostCenter).CostCenterId;
                            }
                        }
                    }
                }
            }
            else if (e.Column.Name == "DebitAmountColumn" || e.Column.Name == "CreditAmountColumn")
            {
                // The debit and credit text editors get the digit filter. A double-click on them
                // opens the cheque dialogs through Editor_DoubleClick.
                var editor = e.ActiveEditor as RadTextBoxEditor;
                if ((editor != null))
                {
                    if (e.Column.Name == "DebitAmountColumn")
                    {
                        var lookupEditor = editor.EditorElement as RadTextBoxEditorElement;
                        if (lookupEditor != null)
                        {
                            lookupEditor.KeyPress -= El_KeyPress;
                            lookupEditor.KeyPress += El_KeyPress;
                            lookupEditor.TextBoxItem.HostedControl.DoubleClick -= new EventHandler(Editor_DoubleClick);
                            lookupEditor.TextBoxItem.HostedControl.DoubleClick += new EventHandler(Editor_DoubleClick);
                        }

                    }
                    else if (e.Column.Name == "CreditAmountColumn")
                    {
                        var lookupEditor = editor.EditorElement as RadTextBoxEditorElement;
                        if (lookupEditor != null)
                        {
                            lookupEditor.KeyPress -= El_KeyPress;
                            lookupEditor.KeyPress += El_KeyPress;
                            lookupEditor.TextBoxItem.HostedControl.DoubleClick -= new EventHandler(Editor_DoubleClick);
                            lookupEditor.TextBoxItem.HostedControl.DoubleClick += new EventHandler(Editor_DoubleClick);
                        }
                    }
                }
            }
            else if (e.Column.Name == "DescriptionColumn")
            {
                // The description editor loses the digit filter so that any text can be typed. A
                // double-click on it opens the description lookup.
                var editor = e.ActiveEditor as RadTextBoxEditor;
                if (editor != null)
                {
                    var lookupEditor = editor.EditorElement as RadTextBoxEditorElement;
                    lookupEditor.KeyPress -= El_KeyPress;
                    lookupEditor.TextBoxItem.HostedControl.DoubleClick -= new EventHandler(Editor_DoubleClick);
                    lookupEditor.TextBoxItem.HostedControl.DoubleClick += new EventHandler(Editor_DoubleClick);
                }
            }
        }
        
        /// <summary>
        /// Runs after a cell passes validation. A non-zero debit forces the credit cell to "0" and
        /// the reverse; a zero or empty value blanks the edited cell. For example, typing 5000 as
        /// the debit on a row whose credit is 3000 sets the credit to "0". The column comes from
        /// the grid's CurrentColumn and not from the event args. Any exception, such as text that
        /// Convert.ToDecimal cannot parse, is swallowed.
        /// </summary>
        private void VoucherGridView_CellValidated(object sender, CellValidatedEventArgs e)
        {
            try
            {
                if ((VoucherGridView.CurrentColumn as GridViewDataColumn).Name == "DebitAmountColumn")
                {
                    // Null and empty values count as "0", so Convert.ToDecimal only sees real
                    // text.
                    var val = e.Value == null || e.Value.ToString() == string.Empty ? "0" : e.Value.ToString();
                    if (Convert.ToDecimal(val) != 0)
                    {
                        e.Row.Cells["CreditAmountColumn"].Value = "0";
                    }
                    else
                    {
                        e.Row.Cells["DebitAmountColumn"].Value = "";
                    }
                }
                else if ((VoucherGridView.CurrentColumn as GridViewDataColumn).Name == "CreditAmountColumn")
                {
                    var val = e.Value == null || e.Value.ToString() == string.Empty ? "0" : e.Value.ToString();
                    if (Convert.ToDecimal(val) != 0)
                    {
                        e.Row.Cells["DebitAmountColumn"].Value = "0";
                    }
                    else
                    {
                        e.Row.Cells["CreditAmountColumn"].Value = "";
                    }
                    if ((e.Value == "0" && e.Row.Cells["DebitAmountColumn"].Value != "0")
                        || (e.Value != "0" && e.Row.Cells["DebitAmountColumn"].Value == "0"))
                    {
                        // Copies the visible amounts into the DebitAmount2 and CreditAmount2
                        // mirror columns, which are kept next to the displayed ones.
                        e.Row.Cells["DebitAmount2Column"].Value = e.Row.Cells["DebitAmountColumn"].Value;
                        e.Row.Cells["CreditAmount2Column"].Value = e.Row.Cells["CreditAmountColumn"].Value;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// For the combo columns, the typed text is passed through StringHelper.PersianNormalize,
        /// and the first list item found for it by FindString is selected, so typed text is matched
        /// to a list entry before the edit is committed. Any edit there also marks the form dirty.
        /// A debit edit stores both amounts, parsed as decimals, in the mirror columns. Exceptions
        /// are swallowed. SaveVoucher detaches this handler while it saves.
        /// </summary>
        private void VoucherGridView_CellValidating(object sender, CellValidatingEventArgs e)
        {
            try
            {
                // Leaves when the event has no column, for example for events raised outside a
                // data column.
                if ((e.Column as GridViewColumn) == null) return;
                
                if (e.Column.Name == "FullCodeColumn" || e.Column.Name == "NameColumn")
                {
                    var editor = VoucherGridView.ActiveEditor as RadDropDownListEditor;
                    if (editor != null)
                    {
                        var lookupEditor = editor.EditorElement as RadDropDownListEditorElement;
                        lookupEditor.SelectedIndex = lookupEditor.FindString(StringHelper.PersianNormalize(lookupEditor.Text));
                        ChangesPictureBox.Visible = true;
                    }
                }
                else if (e.Column.Name == "CostCenterNameColumn")
                {
                    if (CommonBll.HasCostCenter)
                    {
                        var editor = VoucherGridView.ActiveEditor as RadDropDownListEditor;
                        if (editor != null)
                        {
                            var lookupEditor = editor.EditorElement as RadDropDownListEditorElement;
                            lookupEditor.SelectedIndex = lookupEditor.FindString(StringHelper.PersianNormalize(lookupEditor.Text));
                            ChangesPictureBox.Visible = true;
                        }
                    }
                }
                else if (e.Column.Name == "DebitAmountColumn")
                {
                    e.Row.Cells["DebitAmount2Column"].Value = CommonUtile.MyStrToDecimal(e.Row.Cells["DebitAmountColumn"].Value);
                    e.Row.Cells["CreditAmount2Column"].Value = CommonUtile.MyStrToDecimal(e.Row.Cells["CreditAmountColumn"].Value);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens a dialog based on the current column and the row's account id. Description opens
        /// the text lookup. On a pay account, debit picks an existing cheque serial (operation code
        /// 4) and credit opens ChequeForm (code 3). On a receive account, debit opens ChequeForm
        /// (code 1) and credit picks a serial (code 2). Editor_KeyDown also calls this method on
        /// Enter, passing null event args.
        /// </summary>
        private void Editor_DoubleClick(object sender, EventArgs e)
        {
            // The row's current cheque id is read before any dialog opens, and is passed to
            // ChequeForm.
            int returnedNumber = CommonUtile.MyStrToInt(VoucherGridView.CurrentRow.Cells["ChequeidColumn"].Value);
            if (VoucherGridView.CurrentColumn.Name == "DescriptionColumn")
            {
                LookUpForm frm = new LookUpForm(CommonBll.LKP_DocumentDescription, "توضیح سند حسابداری", 2);
                frm.ShowDialog();

                Telerik.WinControls.UI.RadTextBoxEditor editor = VoucherGridView.ActiveEditor as Telerik.WinControls.UI.RadTextBoxEditor;
                RadTextBoxEditorElement textBox1 = editor?.EditorElement as RadTextBoxEditorElement;
                // A blank lookup result, for example after the dialog is cancelled, leaves the
                // editor text unchanged.
                if (!string.IsNullOrWhiteSpace(frm.Description))
                {
                    if (textBox1 != null) textBox1.Text = frm.Description;
                }
            }
            else if (VoucherGridView.CurrentColumn.Name == "DebitAmountColumn")
            {
                // FullCodeColumn holds the heading id and not the displayed code, so it is
                // compared with the configured pay and receive heading ids.
                if (VoucherGridView.CurrentRow.Cells["FullCodeColumn"].Value != null &&
                    (VoucherGridView.CurrentRow.Cells["FullCodeColumn"].Value.ToString() == CommonBll.PayAccountHeadingId))
                {
                    GetChequeSerialForm frm = new GetChequeSerialForm(2);
                    var result = frm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        // The cheque chosen in the serial dialog supplies the amount, cheque id
                        // and description. The operation code records which dialog path filled the
                        // row.
                        VoucherGridView.CurrentRow.Cells["DebitAmountColumn"].Value = frm.ReturnChequeAmount.ToString();
                        VoucherGridView.CurrentRow.Cells["ChequeidColumn"].Value = frm.ReturnChequeIdValue;
                        VoucherGridView.CurrentRow.Cells["DescriptionColumn"].Value = frm.ReturnChequeDescription;
                        VoucherGridView.CurrentRow.Cells["ChequeTypeOperationColumn"].Value = 4;
                    }
                }
                else if (VoucherGridView.CurrentRow.Cells["FullCodeColumn"].Value != null && (VoucherGridView.CurrentRow.Cells["FullCodeColumn"].Value.ToString() == CommonBll.RecieveAccountHeadingId))
                {
                    // The amount already in the cell is handed to ChequeForm as its starting
                    // amount.
                    decimal chequeAmaount = CommonUtile.MyStrToDecimal(VoucherGridView.CurrentRow.Cells["DebitAmountColumn"].Value);

                    // Ending and restarting the edit commits what the editor holds into the cell
                    // before the cell is checked again.
                    VoucherGridView.EndEdit();
                    VoucherGridView.BeginEdit();

                    // If the row has no code after the commit, the last grid row is made current
                    // before the dialog writes into the current row.
                    if (VoucherGridView.CurrentRow.Cells["FullCodeColumn"].Value == null)
                    {
                        int RowsIndex = VoucherGridView.RowCount - 1;
                        VoucherGridView.CurrentRow = VoucherGridView.Rows[RowsIndex];
                    }
                    VoucherGridView.EndEdit();
                    VoucherGridView.BeginEdit();

                    // The penultimate argument, 1 here and 2 in the credit branch, matches the
                    // values that CellDoubleClick passes for receive and pay rows.
                    ChequeForm frm = new ChequeForm(2, 0, "", chequeAmaount.ToString(), returnedNumber, "", 1, true);
                    DialogResult result = frm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        VoucherGridView.CurrentRow.Cells["DebitAmountColumn"].Value = frm.ReturnChequeAmount.ToString();
                        VoucherGridView.CurrentRow.Cells["ChequeidColumn"].Value = frm.ReturnChequeIdValue;
                        VoucherGridView.CurrentRow.Cells["ChequeTypeOperationColumn"].Value = 1;
                        VoucherGridView.CurrentRow.Cells["DescriptionColumn"].Value = frm.ReturnChequeDescription;
                        // The edit is closed and reopened again, so the cell values written by the
                        // dialog reach the grid before typing continues.
                        VoucherGridView.EndEdit();
                        VoucherGridView.BeginEdit();
                    }
                }
            }
            else if (VoucherGridView.CurrentColumn.Name == "CreditAmountColumn" && (VoucherGridView.CurrentRow is GridViewDataRowInfo || VoucherGridView.CurrentRow is GridViewNewRowInfo))
            {
                if (VoucherGridView.CurrentRow.Cells["FullCodeColumn"].Value != null && (VoucherGridView.CurrentRow.Cells["FullCodeColumn"].Value.ToString() == CommonBll.PayAccountHeadingId))
                {
                    decimal chequeAmaount = CommonUtile.MyStrToDecimal(VoucherGridView.CurrentRow.Cells["CreditAmountColumn"].Value);

                    VoucherGridView.EndEdit();
                    VoucherGridView.BeginEdit();

                    if (VoucherGridView.CurrentRow.Cells["FullCodeColumn"].Value == null)
                    {
                        int RowsIndex = VoucherGridView.RowCount - 1;
                        VoucherGridView.CurrentRow = VoucherGridView.Rows[RowsIndex];
                    }
                    VoucherGridView.EndEdit();
                    VoucherGridView.BeginEdit();

                    ChequeForm frm = new ChequeForm(2, 0, "", chequeAmaount.ToString(), returnedNumber, "", 2, true);
                    DialogResult result = frm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        VoucherGridView.CurrentRow.Cells["CreditAmountColumn"].Value = frm.ReturnChequeAmount.ToString();
                        VoucherGridView.CurrentRow.Cells["ChequeidColumn"].Value = frm.ReturnChequeIdValue;
                        VoucherGridView.CurrentRow.Cells["ChequeTypeOperationColumn"].Value = 3;
                        VoucherGridView.CurrentRow.Cells["DescriptionColumn"].Value = frm.ReturnChequeDescription;
                        VoucherGridView.EndEdit();
                        VoucherGridView.BeginEdit();
                    }
                }
                else if (VoucherGridView.CurrentRow.Cells["FullCodeColumn"].Value != null && (VoucherGridView.CurrentRow.Cells["FullCodeColumn"].Value.ToString() == CommonBll.RecieveAccountHeadingId))
                {
                    GetChequeSerialForm frm = new GetChequeSerialForm(1);
                    var result = frm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        VoucherGridView.CurrentRow.Cells["CreditAmountColumn"].Value = frm.ReturnChequeAmount.ToString();
                        VoucherGridView.CurrentRow.Cells["ChequeidColumn"].Value = frm.ReturnChequeIdValue;
                        VoucherGridView.CurrentRow.Cells["DescriptionColumn"].Value = frm.ReturnChequeDescription;
                        VoucherGridView.CurrentRow.Cells["ChequeTypeOperationColumn"].Value = 2;
                    }
                }

            }
        }

        /// <summary>
        /// Lets through only characters for which Char.IsNumber is true (which includes Persian and
        /// Arabic-Indic digits) and backspace (code 8); every other key is marked handled and
        /// dropped.
        /// </summary>
        private void El_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Decides whether a cell of the code, name, description, debit or credit column is
        /// enabled. A row with a positive cheque status stays enabled only when that status equals
        /// the pay or received status lookup value. A row with any other positive status is
        /// disabled. Rows with no status and all other columns stay enabled.
        /// </summary>
        private bool CheckChequeStatus(CellFormattingEventArgs e)
        {
            if (e.Column.Name == "NameColumn" ||
               e.Column.Name == "FullCodeColumn" ||
                e.Column.Name == "DescriptionColumn" ||
                e.Column.Name == "DebitAmountColumn" ||
                e.Column.Name == "CreditAmountColumn")
            {
                if (CommonUtile.MyStrToInt(e.Row.Cells["ChequeStatusLIDColumn"].Value) > 0)
                {
                    if (CommonUtile.MyStrToInt(e.Row.Cells["ChequeStatusLIDColumn"].Value) == CommonBll.LookUpPayStatusInt
                        || CommonUtile.MyStrToInt(e.Row.Cells["ChequeStatusLIDColumn"].Value) == CommonBll.LookUpRecievedStatusInt
                        )
                        return true;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Runs whenever a cell is painted. It applies the cheque-status rule and makes amounts,
        /// accounts and the cost center read-only on rows with a positive operation type. An amount
        /// cell is disabled when the opposite amount and a cheque are both present. Amounts are
        /// shown with thousand separators, and zero is shown as blank. Exceptions are swallowed.
        /// </summary>
        private void MasterTemplate_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            try
            {
                e.CellElement.Enabled = CheckChequeStatus(e);
                if (e.Column.Name == "DebitAmountColumn" ||
                    e.Column.Name == "CreditAmountColumn" ||
                e.Column.Name == "FullCodeColumn" ||
                e.Column.Name == "NameColumn" ||
                    (CommonBll.HasCostCenter && e.Column.Name == "CostCenterNameColumn"))
                {
                    // A positive VoucherOperationType marks a generated row; its account and
                    // amount cells cannot be typed into.
                    e.Row.Cells[e.Column.Name].ReadOnly = CommonUtile.MyStrToDecimal(e.Row.Cells["VoucherOperationTypeColumn"].Value) > 0;
                }

                if (e.Column.Name == "DebitAmountColumn" || e.Column.Name == "CreditAmountColumn")
                {
                    if (e.Column.Name == "DebitAmountColumn")
                    {
                        // For example, a credit of 2,000,000 on a row with cheque id 15 disables
                        // the debit cell, so that cheque row cannot also carry a debit.
                        if (CommonUtile.MyStrToDecimal(e.Row.Cells["CreditAmountColumn"].Value) > 0 && CommonUtile.MyStrToDecimal(e.Row.Cells["ChequeidColumn"].Value) > 0)
                            e.CellElement.Enabled = false;
                        else
                            e.CellElement.Enabled = true;
                    }
                    else
                    {
                        if (CommonUtile.MyStrToDecimal(e.Row.Cells["DebitAmountColumn"].Value) > 0 && CommonUtile.MyStrToDecimal(e.Row.Cells["ChequeidColumn"].Value) > 0)
                            e.CellElement.Enabled = false;
                        else
                            e.CellElement.Enabled = true;
                    }
                }
                if (e.Column.Name == "DebitAmountColumn" || e.Column.Name == "CreditAmountColumn")
                {
                    if (e.CellElement.Value != null && !(string.IsNullOrWhiteSpace(e.CellElement.Value.ToString())))
                    {
                        double config = 0;
                        if (double.TryParse(e.CellElement.Value.ToString(), out config))
                        {
                            // Formats with the column's FormatString first; the debit and credit
                            // branches below then set the text again with the "{0:n0}" pattern.
                            e.CellElement.Text = string.Format(e.CellElement.FormatString, config);
                        }

                        decimal temp;
                        if (e.Column.Name == "DebitAmountColumn")
                        {
                            temp = CommonUtile.MyStrToDecimal(e.Row.Cells["DebitAmountColumn"].Value);
                            // With "{0:n0}", 1500000 is shown as 1,500,000 with the culture's
                            // group separator, and a parsed zero is shown as an empty cell.
                            e.CellElement.Text = temp.ToString() == "0" ? "" : string.Format("{0:n0}", temp);
                        }
                        if (e.Column.Name == "CreditAmountColumn")
                        {
                            temp = CommonUtile.MyStrToDecimal(e.Row.Cells["CreditAmountColumn"].Value);
                            e.CellElement.Text = temp.ToString() == "0" ? "" : string.Format("{0:n0}", temp);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Binds one heading list to both combo columns, showing the code in one and the name in
        /// the other, with AccountHeaddingsID as the value of both. Because they share value and
        /// list, storing an id in either cell shows the matching text in the other. Initialize
        /// calls it, and so does the new-heading button.
        /// </summary>
        private void FillAccountFullCodeCombo()
        {
            List<AccountingDetail> acc = new AccountHeaddingBll().GetAccountingDetails();
            var lookupColumn = VoucherGridView.Columns["FullCodeColumn"] as GridViewComboBoxColumn;
            lookupColumn.DisplayMember = "FullCode";
            lookupColumn.ValueMember = "AccountHeaddingsID";
            lookupColumn.DataSource = acc;
            var lookupColumn2 = VoucherGridView.Columns["NameColumn"] as GridViewComboBoxColumn;
            lookupColumn2.DisplayMember = "Name";
            lookupColumn2.ValueMember = "AccountHeaddingsID";
            lookupColumn2.DataSource = acc;
        }

        /// <summary>
        /// Does nothing when cost centers are off. Otherwise it binds the cost-center list to its
        /// combo column, with CostCenterId as the value.
        /// </summary>
        private void FillCostCenterId()
        {
            if (!CommonBll.HasCostCenter) return;
            var costCenterList = new CostCenterDal().LoadCostCenter(0);
            var lookupColumn = VoucherGridView.Columns["CostCenterNameColumn"] as GridViewComboBoxColumn;
            lookupColumn.DisplayMember = "CostCenterName";
            lookupColumn.ValueMember = "CostCenterId";
            lookupColumn.DataSource = costCenterList;
        }

        private void SubmitButton_Click(object sender, EventArgs e)
        {
            // The form closes only after a successful save, which has already cleared the dirty
            // flag, so FormClosing does not ask again.
            if (SaveVoucher()) this.Close();
        }

        /// <summary>
        /// Every row on the receive or pay account must carry a cheque id. The first row that does
        /// not stops the save with an error naming it by a 1-based number: grid index 2 is reported
        /// as row 3.
        /// </summary>
        private bool CheckAccountHeadingIdReceivePayAccount()
        {
            for (int i = 0; i < VoucherGridView.RowCount; i++)
            {
                if ((VoucherGridView.Rows[i].Cells["FullCodeColumn"].Value != null && VoucherGridView.Rows[i].Cells["FullCodeColumn"].Value.ToString() == CommonBll.RecieveAccountHeadingId &&
                                       CommonUtile.CheckNullValue(VoucherGridView.Rows[i].Cells["ChequeidColumn"].Value)
                   || (VoucherGridView.Rows[i].Cells["FullCodeColumn"].Value != null && VoucherGridView.Rows[i].Cells["FullCodeColumn"].Value.ToString() == CommonBll.PayAccountHeadingId
                      && CommonUtile.CheckNullValue(VoucherGridView.Rows[i].Cells["ChequeidColumn"].Value))))
                {
                    string message = "در ردیف « " + (i + 1).ToString() + " » ، با توجه به انتخاب اسناد دریافتی/پرداختی، مشخصات چک یافت نشد";
                    CommonUtile.ShowMessageBox((int)MessageButtons.OK, (int)MessageIcon.Error, message, CommonBll.Error);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Walks from the last row back to the first, so removing a row does not shift rows that
        /// are still to be visited. It removes the new-row placeholder and every row whose debit,
        /// credit and part amount are all empty. Checkvalidity calls it before its row checks, so
        /// the grid is trimmed even when a later check fails.
        /// </summary>
        private void DeleteEmptyRows()
        {
            for (int i = VoucherGridView.Rows.Count - 1; i >= 0; i--)
            {
                if ((VoucherGridView.Rows[i] as GridViewNewRowInfo) != null)
                    VoucherGridView.Rows.Remove(VoucherGridView.Rows[i]);
                else if (CommonUtile.CheckNullValue(VoucherGridView.Rows[i].Cells["DebitAmountColumn"].Value) && (CommonUtile.CheckNullValue(VoucherGridView.Rows[i].Cells["CreditAmountColumn"].Value) && CommonUtile.CheckNullValue(VoucherGridView.Rows[i].Cells["PartAmountColumn"].Value)))
                    VoucherGridView.Rows.Remove(VoucherGridView.Rows[i]);
            }
        }

        /// <summary>
        /// Runs the save checks in order: active fiscal year, date inside the financial period,
        /// permission on "VoucherForm", the opening and closing voucher guard for stored vouchers,
        /// empty-row removal, row checks, the heading-level check, and a non-empty grid. The first
        /// failure shows its message and returns false.
        /// </summary>
        private bool Checkvalidity()
        {
            if (!CommonUtile.CanEditCozOfYearNotActive()) return false;

            if (!CommonUtile.IsDateInFinancialDate(VoucherDateTimePicker.Value)) return false;


            // The permission code is 2 when voucherId is 0 and 3 otherwise, and the balloon is
            // anchored to the submit button.
            if (!CommonUtile.HavePermission("VoucherForm", (voucherId == 0 ? 2 : 3), SubmitButton)) return false;

            if (voucherId > 0)
            {
                // OpenningNumbers and ClosingNumbers are comma-separated lists, for example "12,40"
                // blocks voucher 12 and voucher 40. These checks run only for existing vouchers.
                if (CommonBll.OpenningNumbers != null)
                {
                    if (CommonBll.OpenningNumbers.Split(',').Any(n => voucherId == CommonUtile.MyStrToInt(n)))
                    {
                        CommonUtile.ShowBallon(SubmitButton, CommonBll.ErrEditOpenningVoucher, ToolTipIcon.Error);
                        return false;
                    }
                }

                if (CommonBll.ClosingNumbers != null)
                {
                    string[] strClosingVoucherIds = CommonBll.ClosingNumbers.Split(',');
                    for (int i = 0; i < strClosingVoucherIds.Length; i++)
                    {
                        if (voucherId == CommonUtile.MyStrToInt(strClosingVoucherIds[i]))
                        {
                            CommonUtile.ShowBallon(SubmitButton, CommonBll.ErrEditClosingVoucher, ToolTipIcon.Error);
                            return false;
                        }
                    }
                }
            }


            DeleteEmptyRows();

            GridViewComboBoxColumn lookupColumn = VoucherGridView.Columns["FullCodeColumn"] as GridViewComboBoxColumn;
            GridViewComboBoxColumn lookupColumn2 = VoucherGridView.Columns["NameColumn"] as GridViewComboBoxColumn;
            for (int i = 0; i < VoucherGridView.Rows.Count; i++)
            {
                // A row is refused when its code is empty while its debit and credit cells both
                // hold values.
                if (CommonUtile.CheckNullValue(VoucherGridView.Rows[i].Cells["FullCodeColumn"].Value) && !CommonUtile.CheckNullValue(VoucherGridView.Rows[i].Cells["DebitAmountColumn"].Value) && !CommonUtile.CheckNullValue(VoucherGridView.Rows[i].Cells["CreditAmountColumn"].Value))
                {
                    string message = ". کد حساب نمی تواند خالی باشد";
                    CommonUtile.ShowMessageBox((int)MessageButtons.OK, (int)MessageIcon.Error, message, CommonBll.Error);
                    return false;
                }
                if (CommonBll.HasCostCenter)
                {
                    // With cost centers on, a row whose cost-center id parses below 1 stops the
                    // save.
                    if (CommonUtile.MyStrToInt(VoucherGridView.Rows[i].Cells["CostCenterIdColumn"].Value) < 1)
                    {
                        string message = CommonBll.CostCenterTitle.Replace(":", "") + "در ردیف " + i.ToString() + " انتخاب نشده است.";
                        CommonUtile.ShowMessageBox((int)MessageButtons.OK, (int)MessageIcon.Error, message, CommonBll.Error);
                        return false;
                    }
                }
                if (CommonUtile.CheckNullValue(VoucherGridView.Rows[i].Cells["DebitAmountColumn"].Value) && CommonUtile.CheckNullValue(VoucherGridView.Rows[i].Cells["CreditAmountColumn"].Value) && CommonUtile.CheckNullValue(VoucherGridView.Rows[i].Cells["PartAmountColumn"].Value))
                {
                    var val1 = VoucherGridView.Rows[i].Cells["FullCodeColumn"].Value;
                    // GetLookupValue turns the stored heading id back into the displayed code and
                    // name, for use in the message.
                    string val2 = (string)lookupColumn.GetLookupValue(val1);

                    var val3 = VoucherGridView.Rows[i].Cells["NameColumn"].Value;
                    var val4 = (string)lookupColumn2.GetLookupValue(val3);

                    string message = string.Format("مبلغ بدهکار یا بستانکار برای کد حساب «« {0}  - {1}  »» نمی تواند صفر باشد .", val2, val4);
                    CommonUtile.ShowMessageBox((int)MessageButtons.OK, (int)MessageIcon.Error, message, CommonBll.Error);
                    return false;
                }
            }

            for (int i = 0; i < VoucherGridView.Rows.Count; i++)
            {
                var val1 = VoucherGridView.Rows[i].Cells["FullCodeColumn"].Value;
                string val2 = (string)lookupColumn.GetLookupValue(val1);
                // A displayed code shorter than 3 characters counts as a top-level heading and is
                // refused; "11" fails while "1101" passes. When no code is found, val2 is null, so
                // the lifted comparison is false and the row passes.
                if ((VoucherGridView.Rows[i] as GridViewDataRowInfo != null) && !CommonUtile.CheckNullValue(val1) && val2?.Length < 3)
                {
                    string message = "شما مجاز به ثبت سند برای سطح کل، در ردیف " + (i + 1).ToString() + " نمی باشید ";
                    CommonUtile.ShowMessageBox((int)MessageButtons.OK, (int)MessageIcon.Error, message, CommonBll.Error);
                    return false;
                }
            }
            // Runs after DeleteEmptyRows, so a grid that held only empty rows ends up here and is
            // refused.
            if (VoucherGridView.Rows.Count == 0)
            {
                CommonUtile.ShowBallon(SubmitButton, "ردیفی جهت ذخیره وجود ندارد", ToolTipIcon.Error);
                return false;
            }
            return true;

        }


        /// <summary>
        /// Returns the balance difference and shows it in SubtarctLabel. First it marks row rowIdx
        /// as edited, and the default of 0 marks the first row. The totals come from the first item
        /// of the first bottom summary row in each amount column. For example, a debit total of
        /// 1,000,000 and a credit total of 1,250,000 give -250,000; the credit-larger suffix is
        /// chosen, and 250,000 is shown with separators. A balanced voucher, or any exception,
        /// returns an empty string.
        /// </summary>
        string CalculateSunbtarct(int rowIdx = 0)
        {
            try
            {
                if (rowIdx >= 0)
                    VoucherGridView.Rows[rowIdx].Cells["IsEditColumn"].Value = "1";

                GridViewSummaryRowItem summaryRowItem = this.VoucherGridView.SummaryRowsBottom[0];
                var summaryItem1 = summaryRowItem["DebitAmountColumn"][0];
                decimal debitTotalAmount = CommonUtile.MyStrToDecimal(summaryItem1.Evaluate(this.VoucherGridView.MasterTemplate).ToString());

                summaryItem1 = summaryRowItem["CreditAmountColumn"][0];
                decimal creditTotalAmount = CommonUtile.MyStrToDecimal(summaryItem1.Evaluate(this.VoucherGridView.MasterTemplate).ToString());

                decimal substractVal = debitTotalAmount - creditTotalAmount;
                // When totals are equal, the label shows a dash and callers get an empty string to
                // append.
                if (substractVal == 0)
                {
                    SubtarctLabel.Text = "-";
                    return "";
                }
                else
                {
                    // A negative difference (credit total larger) and a positive one get different
                    // suffixes; the amount is then made positive for display.
                    string bedBestankar = (substractVal < 0 ? " ریال  بدهکار " : " ریال بستانکار");
                    substractVal = substractVal < 0 ? substractVal * -1 : substractVal;

                    var temp = " اختلاف تراز: " + (substractVal < 0 ? CommonUtile.AttachCamma(substractVal.ToString()) : CommonUtile.AttachCamma(substractVal.ToString())) + bedBestankar;
                    SubtarctLabel.Text = temp;
                    return temp;
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Saves the voucher and returns true on success. The flow is: dirty check, finalised
        /// check, validity and cheque checks, then totals, an optional prompt about imbalance, the
        /// store call, deletion of removed items, and finally mapping of the result code. After a
        /// successful save the grid is reloaded from the store, and voucherId takes the returned id
        /// so that later saves edit that record.
        /// </summary>
        private bool SaveVoucher()
        {
            // Moving focus to the buttons and then to the description box takes focus off the
            // grid, so a pending cell edit ends before the checks read cell values.
            this.ActiveControl = SubmitButton;
            this.ActiveControl = VoucherDescriptionTextBox;

            // Without a change there is nothing to store, so the submit button shows a balloon and
            // the save stops.
            if (!this.ChangesPictureBox.Visible)
            {
                CommonUtile.ShowBallon(SubmitButton, "تغییری برای ذخیره یافت نشد", ToolTipIcon.Error);
                return false;
            }
            if (UltimateVoucherImage.Visible)
            {
                CommonUtile.ShowMessageBox((int)MessageButtons.OK, (int)MessageIcon.Error, CommonBll.UltimateVoucher,
                                          CommonBll.Attention);
                return false;
            }
            if (!Checkvalidity()) return false;
            if (!CheckAccountHeadingIdReceivePayAccount()) return false;

            if (VoucherGridView.Rows.Any())
            {
                // Validation is detached while the pending new row is cancelled and the grid is
                // read. This stops the handler from rewriting amount cells during the save. It is
                // attached again when the save ends, whatever the outcome.
                VoucherGridView.CellValidating -= VoucherGridView_CellValidating;
                try
                {
                    // Cancelling and ending the add-new row drops the blank placeholder, so it is
                    // not among the rows sent to the store.
                    VoucherGridView.MasterView.TableAddNewRow.CancelAddNewRow();
                    VoucherGridView.MasterView.TableAddNewRow.EndAddNewRow();
                    bool isInBalance = false;
                    GridViewSummaryRowItem summaryRowItem = this.VoucherGridView.SummaryRowsBottom[0];
                    var summaryItem1 = summaryRowItem["DebitAmountColumn"][0];
                    decimal debitTotalAmount = CommonUtile.MyStrToDecimal(summaryItem1.Evaluate(this.VoucherGridView.MasterTemplate).ToString());

                    summaryItem1 = summaryRowItem["CreditAmountColumn"][0];
                    decimal creditTotalAmount = CommonUtile.MyStrToDecimal(summaryItem1.Evaluate(this.VoucherGridView.MasterTemplate).ToString());
                    string descriptionVoucher = VoucherDescriptionTextBox.Text;
                    // Exact decimal equality: totals of 500 and 500 count as balanced. Unbalanced
                    // vouchers can still be saved, with isInBalance false.
                    if (debitTotalAmount == creditTotalAmount)
                        isInBalance = true;

                    List<GridViewRowInfo> R1;
                    // Both branches send every grid row. Only a new voucher is also refused when
                    // the list is empty.
                    if (voucherId == 0)
                    {
                        R1 = VoucherGridView.Rows.ToList();
                        if (R1.Count == 0)
                        {
                            CommonUtile.ShowBallon(SubmitButton, "ردیفی برای ذخیره وجود ندارد", ToolTipIcon.Error);
                            return false;
                        }
                    }
                    else
                        R1 = VoucherGridView.Rows.ToList();

                    // Called without an index, so it also marks the first row as edited; its text
                    // is added to the imbalance prompt.
                    var substaractString = CalculateSunbtarct();
                    if (!isInBalance)
                    {
                        // An answer value of 2 to the yes/no prompt cancels the save of an
                        // unbalanced voucher.
                        if (CommonUtile.ShowMessageBox((int)MessageButtons.YesNo, (int)MessageIcon.Question,
                                                "سند تراز نیست. آیا ادامه می دهید؟" + Environment.NewLine + substaractString
                                                , CommonBll.Warning) == 2)
                            return false;
                    }
                    DateTime? temp = VoucherDateTimePicker.Value;
                    // A positive result is the stored voucher id. The negative codes -1, -2, -10
                    // and -15 map to the errors handled in the switch below.
                    var result = new VoucherBll().SaveOrEditVoucherAndItems(voucherId, temp.Value, isInBalance, descriptionVoucher, R1);
                    // Items removed from a stored voucher are deleted only after the main save
                    // succeeded, using the comma-separated item and cheque id lists.
                    if (voucherId > 0 && result > 0)
                    {
                        if (!string.IsNullOrEmpty(rowDeletedIds))
                        {
                            new VoucherItemDal().DeleteVocuerItemByIds(rowDeletedIds, rowDeletedChequeIds);
                        }                        
                    }
                    switch (result)
                    {
                        case -1:
                            CommonUtile.ShowBallon(SubmitButton, CommonBll.UnSuccessfulMessage, ToolTipIcon.Error);
                            return false;
                        case -2:
                            this.ActiveControl = VoucherDateTimePicker;
                            CommonUtile.ShowBallon(VoucherDateTimePicker, CommonBll.ErrVoucherDate, ToolTipIcon.Error);
                            return false;
                        case -10:
                            CommonUtile.ShowBallon(SubmitButton, CommonBll.ErrVoucherEditUltimate, ToolTipIcon.Error);
                            return false;
                        case -15:
                            CommonUtile.ShowBallon(SubmitButton, CommonBll.ErrVoucherUltimate, ToolTipIcon.Error);
                            return false;
                        default:
                            CommonUtile.ShowBallon(SubmitButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                            // Reloads the rows from the store by the returned id, so rows get
                            // their stored ids and images.
                            FillVoucherGrid(result);
                            if (voucherId == 0)
                            {
                                this.VoucherGridView.Columns["PartAmountColumn"].IsVisible = isInBalance;
                            }
                            if (voucherId == 0)
                            {
                                // After its first save, a new voucher becomes read-only with the
                                // submit button off. LoadVoucherById and ClearForm turn editing
                                // back on.
                                VoucherGridView.ReadOnly = true;
                                SubmitButton.Enabled = false;
                                RetailVoucherButton.Enabled = true;
                                accountingFormatted = true;
                            }
                            ChangesPictureBox.Visible = false;
                            // Clearing both lists stops the same items from being deleted again on
                            // the next save.
                            rowDeletedIds = "";
                            rowDeletedChequeIds = "";
                            voucherId = result;
                            return true;
                    }
                }
                catch (Exception exp)
                {
                    // Any exception from the steps above is shown as a balloon on the submit
                    // button, and the save counts as failed.
                    CommonUtile.ShowBallon(SubmitButton, exp.Message, ToolTipIcon.Error);
                    return false;
                }
                finally
                {
                    // Removing and then adding leaves exactly one subscription, whether or not the
                    // handler was attached when this block ran.
                    VoucherGridView.CellValidating -= VoucherGridView_CellValidating;
                    VoucherGridView.CellValidating += VoucherGridView_CellValidating;
                }
            }
            else
            {
                // An empty grid is refused with an invalid-data balloon.
                CommonUtile.ShowBallon(SubmitButton, "اطلاعات سند معتبر نمی باشد", ToolTipIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// A voucher that has never been stored (id 0) is not printed. Unsaved changes are saved
        /// first, and printing stops if that save fails.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            if (voucherId <= 0)
                return;
            if (ChangesPictureBox.Visible)
            {
                if (!SaveVoucher()) return;
            }
            PrintVoucher();
        }

        /// <summary>
        /// Form-level keys. Down is ignored in the description column. Escape closes the form. F3
        /// opens the voucher description lookup. F2, or Enter while firstEnter is false, in the
        /// name column opens the row description lookup. F12 opens the calculator on an amount.
        /// Numpad plus or minus commits the amount and applies GetValuebyAddSubKeys. The first key
        /// that matches no branch resets the date Enter counter and is swallowed.
        /// </summary>
        private void VoucherDetailsForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down && VoucherGridView.CurrentColumn.Name == "DescriptionColumn")
            {
                return;
            }
            if (e.KeyCode == Keys.Escape)
                this.Close();
            else if (e.KeyCode == Keys.F3)
            {
                this.ActiveControl = VoucherDescriptionTextBox;
                OpenLookUpByType(CommonBll.LKP_VoucherDesc, "شرح سند");
            }
            else if (e.KeyCode == Keys.F2 || (e.KeyCode == Keys.Return && !firstEnter))
            {
                if (VoucherGridView.CurrentColumn.Name == "NameColumn")
                {
                    // Setting firstEnter makes the next Enter only clear the flag, so the Enter
                    // that closes the lookup does not reopen it.
                    this.firstEnter = true;
                    OpenLookpUpForDescription();
                    // With the grid's Enter handling off, that Enter does not also move to another
                    // cell.
                    VoucherGridView.EnterKeyMode = RadGridViewEnterKeyMode.None;
                }
            }
            else if (e.KeyCode == Keys.Return && firstEnter)
            {
                firstEnter = false;
            }
            else if (e.KeyCode == Keys.F12)
            {
                if (VoucherGridView.CurrentColumn.Name == "DebitAmountColumn" || VoucherGridView.CurrentColumn.Name == "CreditAmountColumn")
                {
                    OpenCalculator();
                }
            }
            else if (e.KeyCode == Keys.Add || e.KeyCode == Keys.Subtract)
            {
                if (VoucherGridView.CurrentColumn.Name == "DebitAmountColumn" || VoucherGridView.CurrentColumn.Name == "CreditAmountColumn")
                {
                    // Ending and reopening the edit puts the typed amount into the cell before the
                    // add/subtract helper reads it.
                    VoucherGridView.EndEdit();
                    VoucherGridView.BeginEdit();
                    CommonUtile.GetValuebyAddSubKeys(e, VoucherGridView.CurrentColumn.Name, VoucherGridView);
                }
            }

            else
            {
                if (enterFormFirstTime == 0)
                {
                    // Only the very first unhandled key after opening does this, because
                    // enterFormFirstTime becomes 1 here.
                    countEnterOnFromDate = 0;
                    enterFormFirstTime = 1;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Works only while a text editor is open in the grid. On OK the calculator result replaces
        /// the editor text. The form is marked dirty whether or not OK was pressed.
        /// </summary>
        private void OpenCalculator()
        {
            var textBox1 = VoucherGridView.ActiveEditor as Telerik.WinControls.UI.RadTextBoxEditor;
            if (textBox1 != null)
            {
                CalculatorForm calc = new CalculatorForm();
                DialogResult result = calc.ShowDialog();
                if (result == DialogResult.OK)
                {
                    RadTextBoxEditorElement textBox = textBox1?.EditorElement as RadTextBoxEditorElement;
                    textBox.Text = calc.finalResult;
                }
                ChangesPictureBox.Visible = true;
            }

        }

        /// <summary>
        /// Moves the current cell to the description column and, if an editor opens there, shows
        /// the accounting description lookup. On OK a non-blank description is written with two
        /// trailing spaces, the digit filter is removed, the form is marked dirty, and End is sent
        /// so the caret sits after the inserted text.
        /// </summary>
        private void OpenLookpUpForDescription()
        {
            VoucherGridView.CurrentColumn = (GridViewDataColumn)VoucherGridView.Columns["DescriptionColumn"];

            BaseGridEditor gride = VoucherGridView.ActiveEditor as BaseGridEditor;
            if (gride != null)
            {
                LookUpForm frm = new LookUpForm(CommonBll.LKP_DocumentDescription, "توضیح سند حسابداری", 2);
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    RadTextBoxEditorElement textBox = gride.EditorElement as RadTextBoxEditorElement;
                    if (textBox != null)
                    {
                        textBox.KeyPress -= El_KeyPress;
                        if (!string.IsNullOrWhiteSpace(frm.Description))
                            textBox.Text = frm.Description + "  ";
                    }
                    ChangesPictureBox.Visible = true;
                    SendKeys.Send("{END}");
                }
            }
        }
        /// <summary>
        /// Returns true when the current row's code cell has a value, and false when it is empty.
        /// </summary>
        private bool CheckFullCodeColumnIsNUll()
        {
            return !CommonUtile.CheckNullValue(VoucherGridView.CurrentRow.Cells["FullCodeColumn"].Value);
        }
        /// <summary>
        /// On amount columns, Enter handling is switched off so that Editor_KeyDown decides what
        /// Enter does. Other columns get Enter-moves-to-next-cell unless firstEnter is set, and in
        /// that case the method stops here. An empty description on a receive or pay row sends
        /// editing straight to the debit cell, so cheque entry follows the account choice.
        /// </summary>
        private void VoucherGridView_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            if (e.Column.Name == "DebitAmountColumn" || e.Column.Name == "CreditAmountColumn")
                VoucherGridView.EnterKeyMode = RadGridViewEnterKeyMode.None;
            else if (!firstEnter)
                VoucherGridView.EnterKeyMode = RadGridViewEnterKeyMode.EnterMovesToNextCell;
            else if (firstEnter) return;


            if (e.Column.Name == "DescriptionColumn")
            {
                if (CommonUtile.CheckNullStringValue(VoucherGridView.CurrentRow.Cells["DescriptionColumn"].Value))
                {
                    // A row without a code has no receive or pay account to test, so nothing more
                    // happens.
                    if (!CheckFullCodeColumnIsNUll()) return;
                    if (VoucherGridView.CurrentRow.Cells["FullCodeColumn"].Value.ToString() == CommonBll.RecieveAccountHeadingId || VoucherGridView.CurrentRow.Cells["FullCodeColumn"].Value.ToString() == CommonBll.PayAccountHeadingId)
                    {
                        VoucherGridView.CurrentColumn = (GridViewDataColumn)VoucherGridView.Columns["DebitAmountColumn"];
                        VoucherGridView.BeginEdit();
                        VoucherGridView.BeginEditMode = RadGridViewBeginEditMode.BeginEditProgrammatic;
                    }
                }
            }
            if (e.Column.Name == "DebitAmountColumn")
            {
                BaseGridEditor gride = e.ActiveEditor as BaseGridEditor;
                RadTextBoxEditorElement textBox = gride?.EditorElement as RadTextBoxEditorElement;
                if (textBox != null)
                {
                    // Removing the handler before adding it keeps one Enter handler per reused
                    // amount editor.
                    textBox.KeyDown -= new KeyEventHandler(Editor_KeyDown);
                    textBox.KeyDown += new KeyEventHandler(Editor_KeyDown);
                }
            }

            if (e.Column.Name == "CreditAmountColumn")
            {
                BaseGridEditor gride = e.ActiveEditor as BaseGridEditor;
                RadTextBoxEditorElement textBox = gride?.EditorElement as RadTextBoxEditorElement;
                if (textBox != null)
                {
                    textBox.KeyDown -= new KeyEventHandler(Editor_KeyDown);
                    textBox.KeyDown += new KeyEventHandler(Editor_KeyDown);
                }
            }

        }
        /// <summary>
        /// After the heading dialog closes, both combo columns are bound again so a heading added
        /// there can be picked.
        /// </summary>
        private void AccountHeadingButton_Click(object sender, EventArgs e)
        {
            NewAccountHeaddingForm frm = new NewAccountHeaddingForm();
            frm.ShowDialog();
            FillAccountFullCodeCombo();
        }

        /// <summary>
        /// Sets the window icon from the executable and customizes the date picker. The dirty flag
        /// is cleared before LoadData, which may set it again for a copy.
        /// </summary>
        private void VoucherDetailsForm_Load(object sender, EventArgs e)
        {
            this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            TelerikDateTimePickerCustomization dateTimePickerCustomization = new TelerikDateTimePickerCustomization();
            dateTimePickerCustomization.CustomizeTelerikDatePicker(VoucherDateTimePicker);

            ChangesPictureBox.Visible = false;
            LoadData();
        }

        /// <summary>
        /// Cancels deletion of the only row, of any row of a finalised voucher, and of generated
        /// rows. For a saved row with a cheque, the cheque must not have changed status in another
        /// voucher. Receive and pay rows need confirmation. The accepted item id is added to
        /// rowDeletedIds, for example "55" becomes "55,71", and is deleted at the next save.
        /// </summary>
        private void VoucherGridView_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            if (e.Rows.Any())
            {
                // A grid with one row or fewer keeps it, so a voucher cannot be emptied row by
                // row.
                if (VoucherGridView.Rows.Count <= 1)
                {
                    e.Cancel = true;
                    return;
                }


                if (UltimateVoucherImage.Visible)
                {
                    CommonUtile.ShowMessageBox((int)MessageButtons.OK, (int)MessageIcon.Error, CommonBll.UltimateVoucher,
                                              CommonBll.Attention);
                    e.Cancel = true;
                    return;
                }

                // Any non-zero operation type marks the row as generated, and the deletion is
                // refused with a warning.
                bool isAutoOperatedVoucher = CommonUtile.MyStrToInt(VoucherGridView.CurrentRow.Cells["VoucherOperationTypeColumn"].Value) != 0;

                if (isAutoOperatedVoucher)
                {
                    string message = "ردیف سند اتوماتیک صادر شده است " + Environment.NewLine + "شما مجاز به حذف ردیف نمی باشید.";
                    CommonUtile.ShowMessageBox(1, 1, message, CommonBll.Warning);
                    e.Cancel = true;
                    return;
                }

                var voucherItemId = CommonUtile.MyStrToInt(VoucherGridView.CurrentRow.Cells["VoucherItemIDColumn"].Value);

                if (Convert.ToString(VoucherGridView.CurrentRow.Cells["FullCodeColumn"].Value) == CommonBll.PayAccountHeadingId || Convert.ToString(VoucherGridView.CurrentRow.Cells["FullCodeColumn"].Value) == CommonBll.RecieveAccountHeadingId)
                {
                    int chequeId = CommonUtile.MyStrToInt(VoucherGridView.CurrentRow.Cells["ChequeidColumn"].Value);
                    // The cheque history check needs both a cheque id and a stored item id, so
                    // rows added since the last save skip it.
                    if (chequeId > 0 && voucherItemId > 0)
                    {
                        int chequeStatusLId = new ChequeBll().CheckVoucherOfCheques(chequeId, voucherItemId);

                        if (chequeStatusLId > 0)
                        {
                            string message = "امکان حذف این ردیف وجود ندارد." + Environment.NewLine + "چک ثبت شده در این ردیف در سندی دیگری، تغییر وضعیت داده است.";
                            CommonUtile.ShowMessageBox((int)MessageButtons.OK, (int)MessageIcon.Error, message, CommonBll.Error);
                            e.Cancel = true;
                            return;
                        }
                    }

                    if (CommonUtile.ShowMessageBox((int)MessageButtons.YesNo, (int)MessageIcon.Question, DeleteMessageInrow(), CommonBll.Warning) == 2)
                    {
                        e.Cancel = true;
                        return;
                    }

                    // The row's cheque id is added to the comma list that VoucherItemDal receives
                    // together with the item ids.
                    rowDeletedChequeIds = string.IsNullOrEmpty(rowDeletedChequeIds) ? chequeId.ToString() : rowDeletedChequeIds + "," + chequeId;                    
                }

                if (voucherItemId > 0)
                    rowDeletedIds = string.IsNullOrEmpty(rowDeletedIds) ? voucherItemId.ToString() : rowDeletedIds + "," + voucherItemId;
                ChangesPictureBox.Visible = true;
            }
        }

        /// <summary>
        /// Builds the confirmation text for deleting a cheque row. For a pay account the extra line
        /// depends on whether the debit is positive; for a receive account it depends on whether
        /// the credit is positive. Each case chooses between two fixed messages.
        /// </summary>
        private string DeleteMessageInrow()
        {
            string message = "در این ردیف اطلاعات چک درج شده است، با انجام این عملیات،";
            string subMessage = "";


            if (VoucherGridView.CurrentRow.Cells["FullCodeColumn"].Value.ToString() == CommonBll.PayAccountHeadingId)
            {
                subMessage = CommonUtile.MyStrToDecimal(VoucherGridView.CurrentRow.Cells["DebitAmountColumn"].Value) > 0
                        ? "چک به وضعیت صادر شده/دریافت شده تغییر وضعیت می دهد."
                        : "اطلاعات چک نیز حذف خواهد شد.";
            }
            if (VoucherGridView.CurrentRow.Cells["FullCodeColumn"].Value.ToString() == CommonBll.RecieveAccountHeadingId)
            {
                subMessage = CommonUtile.MyStrToDecimal(VoucherGridView.CurrentRow.Cells["CreditAmountColumn"].Value) > 0
                  ? "چک به وضعیت صادر شده/دریافت شده تغییر وضعیت می دهد."
                  : "اطلاعات چک نیز حذف خواهد شد.";
            }
            return message + Environment.NewLine + subMessage + Environment.NewLine + "آیا از انجام این عملیات اطمینان دارید؟";
        }

        /// <summary>
        /// Enter handling inside amount editors. Editor_DoubleClick runs first, so Enter on a
        /// receive or pay row opens the cheque dialog. From the debit cell, an empty debit moves to
        /// credit, while a filled debit appends a row and moves to its first column. From the
        /// credit cell, the last row appends a new row and any other row moves down. Enter in the
        /// description column jumps to the debit cell.
        /// </summary>
        private void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (VoucherGridView.CurrentColumn.Name == "DebitAmountColumn" || VoucherGridView.CurrentColumn.Name == "CreditAmountColumn")
                {
                    Editor_DoubleClick(sender, null);
                    // A credit cell with both amounts empty keeps focus, so a row is not left
                    // without an amount.
                    if (VoucherGridView.CurrentColumn.Name == "CreditAmountColumn" && CommonUtile.CheckNullValue(VoucherGridView.CurrentRow.Cells["DebitAmountColumn"].Value) && CommonUtile.CheckNullValue(VoucherGridView.CurrentRow.Cells["CreditAmountColumn"].Value))
                        return;

                    VoucherGridView.EndEdit();
                    if (VoucherGridView.CurrentColumn.Name == "DebitAmountColumn")
                    {
                        if (CommonUtile.CheckNullValue(VoucherGridView.CurrentRow.Cells["DebitAmountColumn"].Value))
                        {
                            VoucherGridView.GridNavigator.SelectNextColumn();
                            VoucherGridView.CurrentRow.Cells["CreditAmountColumn"].IsSelected = true;
                        }
                        else
                        {
                            VoucherGridView.Rows.AddNew();
                            VoucherGridView.GridNavigator.SelectLastRow();
                            VoucherGridView.GridNavigator.SelectFirstColumn();
                        }

                        VoucherGridView.CurrentCell.Focus();
                        VoucherGridView.BeginEdit();
                    }
                    else if (VoucherGridView.CurrentColumn.Name == "CreditAmountColumn")
                    {
                        if (VoucherGridView.CurrentRow.Index == VoucherGridView.RowCount - 1)
                        {
                            VoucherGridView.Rows.AddNew();
                            VoucherGridView.GridNavigator.SelectLastRow();
                        }
                        else
                        {
                            VoucherGridView.GridNavigator.SelectNextRow(1);
                        }
                        VoucherGridView.GridNavigator.SelectFirstColumn();
                        VoucherGridView.CurrentCell.Focus();
                        VoucherGridView.BeginEdit();
                    }
                }
                if (VoucherGridView.CurrentColumn.Name == "DescriptionColumn")
                {
                    VoucherGridView.CurrentColumn = (GridViewDataColumn)VoucherGridView.Columns["DebitAmountColumn"];
                    VoucherGridView.BeginEdit();
                    VoucherGridView.BeginEditMode = RadGridViewBeginEditMode.BeginEditProgrammatic;
                }
            }
        }

        /// <summary>
        /// Detaches the key and double-click handlers from the editor that is closing. When Enter
        /// handling is off, a finished description edit is reopened on the same cell with
        /// begin-on-enter switched on briefly. Amount edits go through Cell_DebtCredit_checked.
        /// Every end of edit recalculates the balance and marks this row as edited.
        /// </summary>
        private void VoucherGridView_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            if (e.Column.Name == "DescriptionColumn")
            {
                var editor = e.ActiveEditor as BaseGridEditor;
                RadItem textBox = editor?.EditorElement as RadItem;
                if (textBox != null)
                {
                    textBox.KeyDown -= new KeyEventHandler(Editor_KeyDown);
                    textBox.DoubleClick -= new EventHandler(Editor_DoubleClick);
                }
                if (VoucherGridView.EnterKeyMode == RadGridViewEnterKeyMode.None || VoucherGridView.NewRowEnterKeyMode == RadGridViewNewRowEnterKeyMode.None)
                {
                    VoucherGridView.GridNavigator.Select(VoucherGridView.CurrentRow, VoucherGridView.CurrentRow.Cells["DescriptionColumn"].ColumnInfo);
                    VoucherGridView.BeginEditMode = RadGridViewBeginEditMode.BeginEditOnEnter;
                    GridViewCellInfo cellToActivate = VoucherGridView.CurrentRow.Cells["DescriptionColumn"];
                    cellToActivate.IsSelected = true;
                    // The layout is refreshed so the selected description cell exists on screen
                    // before BeginEdit opens an editor on it.
                    VoucherGridView.PerformLayout();
                    cellToActivate.BeginEdit();
                    VoucherGridView.BeginEditMode = RadGridViewBeginEditMode.BeginEditProgrammatic;
                }
            }
            else if (e.Column.Name == "DebitAmountColumn" || e.Column.Name == "CreditAmountColumn")
            {
                var editor = e.ActiveEditor as BaseGridEditor;
                RadItem textBox = editor?.EditorElement as RadItem;
                if (textBox != null)
                {
                    textBox.KeyDown -= new KeyEventHandler(Editor_KeyDown);
                    textBox.DoubleClick -= new EventHandler(Editor_DoubleClick);
                }
                Cell_DebtCredit_checked(e);
            }
            CalculateSunbtarct(e.RowIndex);
        }
        /// <summary>
        /// Applies the debit/credit exclusion after an edit, using the edited column from the
        /// event: a non-zero debit of 700 sets the credit to "0", and a zero debit blanks the debit
        /// cell itself. Convert.ToDecimal throws on text it cannot parse.
        /// </summary>
        private void Cell_DebtCredit_checked(GridViewCellEventArgs e)
        {
            if (e.Column.Name == "DebitAmountColumn")
            {
                var val = e.Value == null || e.Value.ToString() == string.Empty ? "0" : e.Value.ToString();
                if (Convert.ToDecimal(val) != 0)
                {
                    e.Row.Cells["CreditAmountColumn"].Value = "0";
                }
                else
                {
                    e.Row.Cells["DebitAmountColumn"].Value = "";
                }
            }
            else if (e.Column.Name == "CreditAmountColumn")
            {
                var val = e.Value == null || e.Value.ToString() == string.Empty ? "0" : e.Value.ToString();
                if (Convert.ToDecimal(val) != 0)
                {
                    e.Row.Cells["DebitAmountColumn"].Value = "0";
                }
                else
                {
                    e.Row.Cells["CreditAmountColumn"].Value = "";
                }
            }
        }


        /// <summary>
        /// Draws each drop-down item in the B Yekan font at 9.75 points, creating a new Font object
        /// on every call.
        /// </summary>
        void El_VisualItemFormatting(object sender, VisualItemFormattingEventArgs args)
        {
            args.VisualItem.Font = new Font("B Yekan", 9.75f);
        }

        /// <summary>
        /// Runs while a combo editor's value changes; sender is that editor. Choosing a code copies
        /// its heading id into the name column and the hidden id column, and choosing a name copies
        /// it into the code column and the id column. Choosing a cost center stores its id in the
        /// name and id columns. InvalidateRow repaints the row so the linked cells show the new
        /// text at once.
        /// </summary>
        private void VoucherGridView_ValueChanged(object sender, EventArgs e)
        {
            var SelectedColumn = (VoucherGridView.CurrentColumn as GridViewDataColumn);

            if (SelectedColumn.Name == "FullCodeColumn" || SelectedColumn.Name == "NameColumn")
            {
                var editor = sender as RadDropDownListEditor;
                if (editor != null)
                {
                    var lookupEditor = editor.EditorElement as RadDropDownListEditorElement;
                    if (SelectedColumn.Name == "FullCodeColumn")
                    {
                        if (lookupEditor?.SelectedItem != null)
                        {
                            var accountheadingId = (lookupEditor.SelectedItem.DataBoundItem as AccountingDetail).AccountHeaddingsID;
                            VoucherGridView.CurrentRow.Cells["NameColumn"].Value = accountheadingId;
                            VoucherGridView.CurrentRow.InvalidateRow();
                            VoucherGridView.CurrentRow.Cells["AccountHeaddingsIdColumn"].Value = accountheadingId;
                            VoucherGridView.CurrentRow.InvalidateRow();
                        }
                    }
                    else if (SelectedColumn.Name == "NameColumn")
                    {
                        if (lookupEditor?.SelectedItem != null)
                        {
                            var accountheadingId = (lookupEditor.SelectedItem.DataBoundItem as AccountingDetail).AccountHeaddingsID;
                            VoucherGridView.CurrentRow.Cells["FullCodeColumn"].Value = accountheadingId;
                            VoucherGridView.CurrentRow.InvalidateRow();
                            VoucherGridView.CurrentRow.Cells["AccountHeaddingsIdColumn"].Value = accountheadingId;
                        }
                    }
                }
            }
            if (SelectedColumn.Name == "CostCenterNameColumn")
            {
                var editor = sender as RadDropDownListEditor;
                if (editor != null)
                {
                    var lookupEditor = editor.EditorElement as RadDropDownListEditorElement;
                    if (SelectedColumn.Name == "CostCenterNameColumn")
                    {
                        if (lookupEditor?.SelectedItem != null)
                        {
                            var costCenterId = (lookupEditor.SelectedItem.DataBoundItem as global::CalneRex.Dal.CostCenter).CostCenterId;
                            VoucherGridView.CurrentRow.Cells["CostCenterNameColumn"].Value = costCenterId;
                            VoucherGridView.CurrentRow.InvalidateRow();
                            VoucherGridView.CurrentRow.Cells["CostCenterIdColumn"].Value = costCenterId;
                            VoucherGridView.CurrentRow.InvalidateRow();
                        }
                    }
                    else if (SelectedColumn.Name == "CostCenterNameColumn")
                    {
                        if (lookupEditor?.SelectedItem != null)
                        {
                            var costCenterId = (lookupEditor.SelectedItem.DataBoundItem as global::CalneRex.Dal.CostCenter).CostCenterId;
                            VoucherGridView.CurrentRow.Cells["CostCenterNameColumn"].Value = costCenterId;
                            VoucherGridView.CurrentRow.InvalidateRow();
                            VoucherGridView.CurrentRow.Cells["CostCenterIdColumn"].Value = costCenterId;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When changes are pending, the user is asked whether to save; a yes answer (1) followed
        /// by a failed save cancels the close. Still inside that branch, rows holding a cheque id
        /// but a VoucherItemIdColumn of 0 have their cheque removed through
        /// DeleteChequeInUnsavedVoucher, so cheques created by the dialogs for rows that were never
        /// stored are deleted. After a successful save the grid has been reloaded with stored item
        /// ids.
        /// </summary>
        private void VoucherDetailsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ChangesPictureBox.Visible)
            {
                if (CommonUtile.ShowMessageBox((int)MessageButtons.YesNo, (int)MessageIcon.Question,
                                           CommonBll.ErrSaveChanges, CommonBll.Warning) == 1)
                    if (!SaveVoucher())
                    {
                        e.Cancel = true;
                        return;
                    }
                if (VoucherGridView.Rows.Any())
                {
                    for (int i = 0; i < VoucherGridView.RowCount; i++)
                    {
                        if (!CommonUtile.CheckNullValue(VoucherGridView.Rows[i].Cells["ChequeidColumn"].Value)
                            && CommonUtile.MyStrToDecimal(VoucherGridView.Rows[i].Cells["VoucherItemIdColumn"].Value) == 0)
                        {
                            long chequeId = Convert.ToInt32(VoucherGridView.Rows[i].Cells["ChequeidColumn"].Value);
                            new ChequeDal().DeleteChequeInUnsavedVoucher(chequeId);
                        }
                    }
                }
            }
            // Every other path lets the form close.
            e.Cancel = false;
        }

        /// <summary>
        /// Applies right-to-left layout, shows the cost-center column and takes its header text
        /// (without colons) only when the feature is on, binds both lookups, registers shortcuts
        /// and subscribes the editor-setup handler. It then appends a row, making it current if the
        /// grid was empty, and opens editing in the code column.
        /// </summary>
        private void Initialize()
        {
            CommonUtile.MakeTelerikFormsRightToLeftText(this);
            VoucherGridView.Columns["CostCenterNameColumn"].IsVisible = CommonBll.HasCostCenter;
            VoucherGridView.Columns["CostCenterNameColumn"].HeaderText = CommonBll.CostCenterTitle.Replace(":", "");
            FillAccountFullCodeCombo();
            FillCostCenterId();
            SetKeyShortCuts();
            VoucherGridView.CellEditorInitialized += VoucherGridView_CellEditorInitialized;
            if (VoucherGridView.RowCount > 0)
            {
                VoucherGridView.GridNavigator.SelectLastRow();
                VoucherGridView.Rows.AddNew();
            }
            else
            {
                VoucherGridView.Rows.AddNew();
                VoucherGridView.Rows[0].IsCurrent = true;
            }
            VoucherGridView.Columns["FullCodeColumn"].IsCurrent = true;
            VoucherGridView.PerformLayout();
            VoucherGridView.BeginEdit();
        }

        private void VoucherNumberTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the number field moves focus to the date picker.
            if (e.KeyCode == Keys.Return)
            {
                this.ActiveControl = VoucherDateTimePicker;
            }
        }

        /// <summary>
        /// Runs the base handling first, then treats any letter or digit typed into the form as a
        /// change.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (Char.IsLetter(e.KeyChar) || Char.IsDigit(e.KeyChar))
            {
                ChangesPictureBox.Visible = true;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            WarningLabel.ForeColor = WarningLabel.ForeColor == Color.DarkRed ? Color.Black : Color.DarkRed;
        }

        /// <summary>
        /// Attaches the configured keyboard shortcuts to the save, retail, exit, print and four
        /// navigation buttons.
        /// </summary>
        private void SetKeyShortCuts()
        {
            SubmitButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            RetailVoucherButton.ButtonElement.Shortcuts.Add(CommonBll.RetailVoucherShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            PrintButton.ButtonElement.Shortcuts.Add(CommonBll.PrintShortcut);
            PreviouseVoucherBtn.ButtonElement.Shortcuts.Add(CommonBll.PreviouseShortcut);
            NextVoucherBtn.ButtonElement.Shortcuts.Add(CommonBll.NextShortcut);
            FirstVoucherBtn.ButtonElement.Shortcuts.Add(CommonBll.FirstShortcut);
            LastVoucherBtn.ButtonElement.Shortcuts.Add(CommonBll.LastShortcut);
        }

        /// <summary>
        /// Sets each row's image from its operation type, the generated-row image or the manual-row
        /// image, and runs after every grid reload.
        /// </summary>
        private void SetImageRows()
        {
            for (int i = 0; i < VoucherGridView.RowCount; i++)
            {
                VoucherGridView.Rows[i].Cells["ImageColumn"].Value = CommonUtile.MyStrToInt(VoucherGridView.Rows[i].Cells["VoucherOperationTypeColumn"].Value) != 0 ? imageList1.Images[0] : imageList1.Images[1];
            }
        }

        /// <summary>
        /// Each Enter in the date picker raises the counter and sends Left to step to the previous
        /// date part. When the counter passes 2 (on the third Enter: 1, 2, 3), Tab leaves the
        /// picker, the grid's current column becomes the code column, and the counter resets.
        /// </summary>
        private void VoucherDateTimePicker_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                countEnterOnFromDate++;
                SendKeys.Send("{Left}");
            }
            if (countEnterOnFromDate > 2)
            {
                SendKeys.Send("{TAB}");
                VoucherGridView.CurrentColumn = (GridViewDataColumn)VoucherGridView.Columns["FullCodeColumn"];
                countEnterOnFromDate = 0;
            }
        }

        /// <summary>
        /// A double-click on a cell that cannot be edited, such as a disabled cheque row, opens the
        /// row's cheque in ChequeForm with its last argument false. The receive account passes 1
        /// and the pay account passes 2, as the editing paths do.
        /// </summary>
        private void VoucherGridView_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (!VoucherGridView.CurrentCell.IsEditable)
            {
                if (VoucherGridView.CurrentRow.Cells["ChequeidColumn"].Value != null)
                {
                    int intChequeId = CommonUtile.MyStrToInt(VoucherGridView.CurrentRow.Cells["ChequeidColumn"].Value);
                    if (intChequeId > 0)
                    {
                        if (VoucherGridView.CurrentRow.Cells["FullCodeColumn"].Value != null && (VoucherGridView.CurrentRow.Cells["FullCodeColumn"].Value.ToString() == CommonBll.RecieveAccountHeadingId))
                            new ChequeForm(2, 0, "", "0", intChequeId, "", 1, false).ShowDialog();
                        else if (VoucherGridView.CurrentRow.Cells["FullCodeColumn"].Value != null && (VoucherGridView.CurrentRow.Cells["FullCodeColumn"].Value.ToString() == CommonBll.PayAccountHeadingId))
                            new ChequeForm(2, 0, "", "0", intChequeId, "", 2, false).ShowDialog();
                    }
                }
            }
        }
        private void SaveAndPrintButton_Click(object sender, EventArgs e)
        {
            // Printing only follows a successful save.
            if (SaveVoucher())
            {
                PrintVoucher();
            }
        }

        /// <summary>
        /// Binds the grid to the stored items of voucher id for the current guild, then refreshes
        /// the row images.
        /// </summary>
        private void FillVoucherGrid(int id)
        {
            VoucherItemBll bll = new VoucherItemBll();
            VoucherGridView.DataSource = bll.GetVoucherItems(id, CommonBll.GuildId);
            SetImageRows();
        }

        /// <summary>
        /// Prints the stored voucher by id; agrregation is 0 for the normal print and 1 from the
        /// aggregation button, while the other two arguments stay 2 and 1.
        /// </summary>
        private void PrintVoucher(int agrregation = 0)
        {
            new VoucherUilities().PrintVoucher(VoucherStiReport, voucherId.ToString(), agrregation, 2, 1);
        }

        private void FirstVoucherBtn_Click(object sender, EventArgs e)
        {
            // Returns early while the button is disabled, as LoadDataByNavigationBtns leaves it
            // during a lookup.
            if (!FirstVoucherBtn.Enabled)
                return;
            LoadDataByNavigationBtns((int)DbOperations.First, "");
        }

        private void LastVoucherBtn_Click(object sender, EventArgs e)
        {
            if (!LastVoucherBtn.Enabled)
                return;
            LoadDataByNavigationBtns((int)DbOperations.Last, "");
        }

        private void PreviouseVoucherBtn_Click(object sender, EventArgs e)
        {
            if (!PreviouseVoucherBtn.Enabled)
                return;
            LoadDataByNavigationBtns((int)DbOperations.Previouse, VoucherNumberTextBox.Text);
        }

        private void NextVoucherBtn_Click(object sender, EventArgs e)
        {
            if (!NextVoucherBtn.Enabled)
                return;
            LoadDataByNavigationBtns((int)DbOperations.Next, VoucherNumberTextBox.Text);
        }

        /// <summary>
        /// Offers to save pending changes; a yes answer followed by a failed save stays on the
        /// current voucher. First and Last pick the lowest or highest VoucherID among vouchers not
        /// deleted. Previous and Next pick the nearest VoucherNo below or above the number in the
        /// field: with 41 shown, Next loads the smallest number above 41. A result of 0, when no
        /// voucher matches, keeps the current one.
        /// </summary>
        private void LoadDataByNavigationBtns(int btnStatus, string vNo)
        {
            if (ChangesPictureBox.Visible)
            {
                if (CommonUtile.ShowMessageBox((int)MessageButtons.YesNo, (int)MessageIcon.Question,
                                          CommonBll.ErrSaveChanges, CommonBll.Warning) == 1)
                    if (!SaveVoucher())
                    {
                        return;
                    }
            }

            // Navigation buttons stay off until the query and load finish, and their click
            // handlers check this.
            SetNavigationEnable(false);

            String strSQL = "";
            switch (btnStatus)
            {
                case (int)DbOperations.First:
                    strSQL = "select isnull(VoucherID,0) from voucher where  isnull(isDeleted,0)=0 and  VoucherID = (select min(VoucherID) from voucher where isnull(isDeleted,0)=0)";
                    break;
                case (int)DbOperations.Previouse:
                    strSQL = "select  top 1 isnull((VoucherID),0)  from voucher where  isnull(isDeleted,0)=0 and  VoucherNo  < @vNo   order by VoucherNo  desc";
                    break;
                case (int)DbOperations.Last:
                    strSQL = "select isnull(VoucherID,0) from voucher where  isnull(isDeleted,0)=0 and  VoucherID = (select max(VoucherID)  from voucher where isnull(isDeleted,0)=0)";
                    break;
                case (int)DbOperations.Next:
                    strSQL = "select  top 1 isnull((VoucherID),0)  from voucher where  isnull(isDeleted,0)=0 and VoucherNo > @vNo   order by VoucherNo ";
                    break;
            }

            // The number text is bound as the @vNo parameter; First and Last pass an empty string
            // that their queries do not use. FirstOrDefault yields 0 when no row comes back.
            var dsResult = CommonDbUtilities.Db.Database.SqlQuery<Int32>(strSQL, new SqlParameter("@vNo", vNo ?? string.Empty)).FirstOrDefault();


            if (dsResult > 0)
                LoadVoucherById(dsResult);
            // The flag and deletion lists are cleared even when no voucher was found, so declined
            // edits and pending deletions are dropped.
            ChangesPictureBox.Visible = false;
            rowDeletedIds = "";
            rowDeletedChequeIds = "";
            SetNavigationEnable(true);
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void VoucherDetailsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
        private void SaveNewButton_Click(object sender, EventArgs e)
        {
            // After a successful save, the grid is emptied and the form is reset for a new voucher
            // with number 0.
            if (SaveVoucher())
            {
                VoucherGridView.DataSource = null;
                ClearForm(0, false);
                countEnterOnFromDate = 0;
            }
        }

        /// <summary>
        /// Repeats the constructor's setup and re-enables the grid and submit button before
        /// reloading. vno is the number passed to LoadData, and copy sets isVoucherCopy.
        /// </summary>
        private void ClearForm(int vno, bool copy)
        {
            voucherNo = vno;
            isVoucherCopy = copy;
            UltimateVoucherImage.Visible = false;
            VoucherGridView.ReadOnly = false;
            SubmitButton.Enabled = true;
            SetDateFormat();
            enterFormFirstTime = 0;
            Initialize();
            ChangesPictureBox.Visible = false;
            LoadData();
            VoucherGridView.TableElement.RowHeight = 30;
            this.ActiveControl = VoucherNumberTextBox;
        }

        private void VoucherDescriptionTextBox_DoubleClick(object sender, EventArgs e)
        {
            OpenLookUpByType(CommonBll.LKP_VoucherDesc, "شرح سند");
        }

        /// <summary>
        /// Opens the lookup of type lkpType with title desc, and writes a non-blank choice into the
        /// voucher description; this change marks the form dirty.
        /// </summary>
        private void OpenLookUpByType(int lkpType, string desc)
        {
            var frm = new LookUpForm(lkpType, desc, 2);
            DialogResult result = frm.ShowDialog();
            if (result == DialogResult.OK)
            {
                if (!string.IsNullOrWhiteSpace(frm.Description))
                {
                    VoucherDescriptionTextBox.Text = frm.Description;
                }
            }
        }

        private void AggregationPrintButton_Click(object sender, EventArgs e)
        {
            // Prints the aggregated layout straight away, with no save first and no check of
            // voucherId.
            PrintVoucher(1);
        }

        private void helpLabel_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure while opening the help document is shown as a balloon on the print
                // button.
                PrintLetterClass.PrintHelpDoc(CommonBll.title, CommonBll.maintext, CommonBll.maintext2, CommonBll.companyTitle, helpPictureBox.Image);
            }
            catch (Exception ex)
            {
                CommonUtile.ShowBallon(PrintButton, "خطایی در نمایش فایل راهنما رخ داده است" + Environment.NewLine + ex.Message, ToolTipIcon.Error);
            }
        }

        private void RetailVoucherButton_Click(object sender, EventArgs e)
        {
            // The retail form opens only for a stored voucher with no unsaved changes, and
            // receives the date as a short Persian date string.
            if (voucherId > 0 && !ChangesPictureBox.Visible)
                new VoucherRetailForm(voucherId, VoucherNumberTextBox.Text, VoucherDateTimePicker.Value.ToShortPersianDateString(), voucherDescription).ShowDialog();
            else
                CommonUtile.ShowBallon(SubmitButton, "اطلاعات ذخیره نشده است", ToolTipIcon.Info);
        }

        private void VoucherDescriptionTextBox_TextChanged(object sender, EventArgs e)
        {
            // Any description change marks the form dirty, including the text set by
            // LoadVoucherById, which is why that method hides the flag at its end.
            ChangesPictureBox.Visible = true;
        }

        /// <summary>
        /// Switches all four navigation buttons on or off together.
        /// </summary>
        private void SetNavigationEnable(bool vs)
        {
            FirstVoucherBtn.Enabled = vs;
            PreviouseVoucherBtn.Enabled = vs;
            LastVoucherBtn.Enabled = vs;
            NextVoucherBtn.Enabled = vs;
        }

        /// <summary>
        /// Fills the header from the stored record: id, description (blank when empty), date,
        /// number and the finalised flag. It re-enables editing and loads the rows. The dirty flag
        /// is hidden last, because setting the description text has just shown it; when no header
        /// is found, only the finalised marker is cleared.
        /// </summary>
        private void LoadVoucherById(int myId)
        {
            var vHeaderInfo = new VoucherBll().GetVoucherHeaderInfoById(myId);
            if (vHeaderInfo != null)
            {
                DateTime dDate;
                voucherId = vHeaderInfo.VoucherID;
                VoucherDescriptionTextBox.Text = string.IsNullOrWhiteSpace(vHeaderInfo.Description) ? string.Empty : vHeaderInfo.Description;
                dDate = vHeaderInfo.VoucherDate;
                VoucherDateTimePicker.Value = dDate;
                VoucherNumberTextBox.Text = vHeaderInfo.VoucherNo.ToString();
                UltimateVoucherImage.Visible = vHeaderInfo.UltimateVoucher == 1;
                VoucherGridView.ReadOnly = false;
                SubmitButton.Enabled = true;
                FillVoucherGrid(myId);
            }
            else
                UltimateVoucherImage.Visible = false;
            ChangesPictureBox.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here, and then the base form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Methods

        #region Properties
        private bool IsDialogVisited = false;
        private long returnedchequeid = 0;
        #endregion Properties

        /// <summary>
        /// True between the Enter that opened the description lookup from the name column and the
        /// next Enter. While it is set, CellBeginEdit stops before changing the Enter mode.
        /// </summary>
        private bool firstEnter = false;
        /// <summary>
        /// Comma-separated ids of stored voucher items deleted from the grid since the last save or
        /// navigation; SaveVoucher deletes them after a successful edit.
        /// </summary>
        private string rowDeletedIds = "";
        /// <summary>
        /// Comma-separated cheque ids of the deleted receive or pay rows, sent with rowDeletedIds.
        /// </summary>
        private string rowDeletedChequeIds = "";
        /// <summary>
        /// Counts Enter presses in the date picker; the third moves on to the grid.
        /// </summary>
        private int countEnterOnFromDate=0;
    }
}
