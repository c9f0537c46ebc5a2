/*
 * Lists the secretariat's letters in one grid and the operations of the selected letter in a
 * second grid, filtered by operation type and a date range. Loading the form reads the print
 * settings and the letter numbers, then runs a search. Each successful search rebinds the letter
 * grid and then reloads the operations of whatever row is now current, so the two grids stay
 * paired. Letter and operation buttons check for a row and a permission, then open a details
 * dialog, and they refresh the matching grid only when the dialog returns OK. Command cells on a
 * letter row open its history, print it, or merge newly chosen files into its stored scanned
 * pages.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal.SecretariatDal;
using CalneRex.UI.Scanner;
using CalneRex.UI.Secretariat.LicenseSpireClass;
using DNTPersianUtils.Core;
using Telerik.WinControls.UI;

namespace CalneRex.UI.Secretariat.Operation
{
    /// <summary>
    /// The secretariat's letters (SeRegisterLetterInfoDal.LoadLettersList) and the operations of the
    /// letter clicked (LetterOperationDal.LoadLetterOperationsList: referral, initialling, status
    /// change). Letters and operations are added, changed and deleted here through their details
    /// dialogs; a letter's row opens its history, prints it as a Word file and takes scanned pages.
    /// </summary>
    public partial class OperationLetterListForm : RadForm
    {
        public OperationLetterListForm()
        {
            InitializeComponent();
            SetShortkeys();
            CommonUtile.MakeTelerikFormsRightToLeftText(this);
        }

        /// <summary>
        /// Binds the insert, edit, delete and cancel shortcuts to the letter buttons and the exit
        /// button only. The operation buttons get none, so the delete shortcut always acts on the
        /// letter grid.
        /// </summary>
        private void SetShortkeys()
        {
            NewLetterButton.ButtonElement.Shortcuts.Add(CommonBll.InsertShortcut);
            EditLetterButton.ButtonElement.Shortcuts.Add(CommonBll.EditShortcut);
            DeleteLetterButton.ButtonElement.Shortcuts.Add(CommonBll.DelShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
        }

        private void OperationLetterListForm_Load(object sender, EventArgs e)
        {
            // The form icon is taken from the running executable.
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            // Item 0 is sent by LoadOperations as OperationType 0.
            OperationTypeDropDownList.SelectedIndex = 0;
            ToDateTimePicker.Value = DateTime.Now;
            // A null lower bound is passed to the operation search as a null DateFrom.
            FromDateTimePicker.SetToNullValue();
            try
            {
                // The print settings of the secretariat (header, footer, signature) for PrintLetterClass.
                SeCommonUtile.GetSystemSettingValues();
                var letterNumbers = new SeRegisterLetterInfoDal().LoadLetterNumbers();
                // The placeholder with id 0 goes at index 0, so both the default selection and
                // ClearAllButton's SelectedIndex = 0 pick it, and SearchButton then sends
                // search.id = 0.
                letterNumbers.Insert(0, new LettersNumber { id = 0, LetterNumber = "همه" });
                LetterNumberDropDownList.DataSource = letterNumbers;
                // A balloon appears only when the count of unseen electronic letters is positive.
                int unseen = new ElectronicalUtils().CheckifLetterRecieved();
                if (unseen > 0)
                    CommonUtile.ShowBallon(LetterListGridView, unseen + " نامه الکترونیکی دریافت شده، مشاهده نشده است", ToolTipIcon.Info);
            }
            catch (Exception ex)
            {
                CommonUtile.ShowBallon(LetterListGridView, CommonBll.ErrLoadData + Environment.NewLine + ex.Message, ToolTipIcon.Error);
                // After a load failure the initial search is skipped, and the grids stay empty
                // until Search is clicked.
                return;
            }
            // PerformClick runs the same handler as a user click, so the first load takes the
            // normal search path.
            SearchButton.PerformClick();
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            var dal = new SeRegisterLetterInfoDal();
            // SetValues supplies the default search. Only id and IsOwnGuildId are overwritten from
            // the form, so the date pickers and the operation type do not filter letters.
            LetterSearch search = dal.SetValues();
            search.id = CommonUtile.MyStrToInt(LetterNumberDropDownList.SelectedValue);
            search.IsOwnGuildId = CommonBll.GuildIdInUnion;
            SeReturnValue res = dal.LoadLettersList(search);
            // On a non-positive code the letter grid keeps its previous data and the operations
            // are not reloaded.
            if (res.Code > 0)
            {
                LetterListGridView.DataSource = res.Dt;
                // Runs after the rebinding, so the operations follow the row the grid makes
                // current for the new data.
                LoadOperations();
            }
            else
                CommonUtile.ShowBallon(LetterListGridView, CommonBll.ErrConnectDb + Environment.NewLine + res.Message, ToolTipIcon.Error);
        }

        /// <summary>
        /// Resets the filters but does not search, so the grids keep showing the old results until
        /// Search is clicked.
        /// </summary>
        private void ClearAllButton_Click(object sender, EventArgs e)
        {
            // The list has no DataSource if the form load failed before binding it.
            if (LetterNumberDropDownList.DataSource != null)
                LetterNumberDropDownList.SelectedIndex = 0;
            OperationTypeDropDownList.SelectedIndex = 0;
            FromDateTimePicker.SetToNullValue();
            ToDateTimePicker.Value = DateTime.Now;
        }

        /// <summary>Id of the letter of the current row, 0 when there is none.</summary>
        private int CurrentLetterId()
        {
            // Only data rows count. Group, header and new rows, or no current row at all, give 0.
            return LetterListGridView.CurrentRow is GridViewDataRowInfo ? CommonUtile.MyStrToInt(LetterListGridView.CurrentRow.Cells["IdColumn"].Value) : 0;
        }

        /// <summary>
        /// The operations of the current letter, of the chosen type (the first item: every type)
        /// and between the two dates.
        /// </summary>
        private void LoadOperations()
        {
            int letterId = CurrentLetterId();
            // With no letter selected, the operation grid is cleared so it never shows another
            // letter's operations.
            if (letterId == 0)
            {
                OperationGridView.DataSource = null;
                return;
            }
            var dal = new LetterOperationDal();
            LetterOperationsSearch search = dal.SetValuesOpSearch();
            search.LetterId = letterId;
            // The dropdown index is sent as the type code, so the item order must match the codes.
            // For example, the third item sends 2.
            search.OperationType = OperationTypeDropDownList.SelectedIndex;
            search.DateFrom = FromDateTimePicker.NullableValue;
            search.DateTo = ToDateTimePicker.NullableValue;
            SeReturnValue res = dal.LoadLetterOperationsList(search);
            if (res.Code > 0)
                OperationGridView.DataSource = res.Dt;
            else
                CommonUtile.ShowBallon(OperationGridView, CommonBll.ErrConnectDb + Environment.NewLine + res.Message, ToolTipIcon.Error);
        }

        private void LetterListGridView_CellClick(object sender, GridViewCellEventArgs e)
        {
            // Command cells are left to LetterListGridView_CommandCellClick, which sets the
            // current row itself.
            if (e.Row is GridViewDataRowInfo && !(e.Column is GridViewCommandColumn))
                LoadOperations();
        }

        private void LetterListGridView_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (e.Row is GridViewDataRowInfo)
                CommonBll.GridDoDoubleClick(LetterListGridView, EditLetterButton, e);
        }

        #region Letters

        private void NewLetterButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(Name, (int)CommonBll.Actions.AcInsert, NewLetterButton)) return;
            // The dialog gets id 0 here, while editing passes the current letter's id. The list is
            // searched again only on OK.
            using (var details = new LetterDetailsForm(0))
            {
                if (details.ShowDialog() == DialogResult.OK)
                    SearchButton.PerformClick();
            }
        }

        private void EditLetterButton_Click(object sender, EventArgs e)
        {
            // CanDeleteRowFromGrid also serves as the row-selected check before an edit.
            if (!CommonUtile.CanDeleteRowFromGrid(LetterListGridView)) return;
            if (!CommonUtile.HavePermission(Name, (int)CommonBll.Actions.AcEdit, EditLetterButton)) return;
            using (var details = new LetterDetailsForm(CurrentLetterId()))
            {
                if (details.ShowDialog() == DialogResult.OK)
                    SearchButton.PerformClick();
            }
        }

        private void DeleteLetterButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.CanDeleteRowFromGrid(LetterListGridView)) return;
            if (!CommonUtile.HavePermission(Name, (int)CommonBll.Actions.AcDelete, DeleteLetterButton)) return;
            if (CommonUtile.ShowMessageBox(System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, CommonBll.DeleteConfirmation, CommonBll.Warning) == DialogResult.No) return;
            SeReturnValue res = new SeRegisterLetterInfoDal().DeleteLetters(CurrentLetterId());
            // spDeleteLetters answers -2 for a letter with operations, -3 received, -4 sent.
            CommonUtile.ShowBallon(DeleteLetterButton, res.Message, res.Code < 0 ? ToolTipIcon.Error : ToolTipIcon.Info);
            // Zero counts as success here, whereas DeleteOperationButton_Click needs a positive
            // code.
            if (res.Code >= 0)
                SearchButton.PerformClick();
        }

        private void LetterListGridView_CommandCellClick(object sender, GridViewCellEventArgs e)
        {
            if (!(e.Row is GridViewDataRowInfo)) return;
            // The clicked row is made current first so that CurrentLetterId reads this row and not
            // the previously selected one.
            LetterListGridView.CurrentRow = e.Row;
            int letterId = CurrentLetterId();
            // Non-positive ids end the handler without opening anything.
            if (letterId <= 0) return;
            try
            {
                switch (e.Column.Name)
                {
                    case "HistoryColumn":
                        using (var history = new LetterHistoryForm(letterId))
                            history.ShowDialog();
                        break;
                    case "PrintColumn":
                        // This return leaves the handler from inside the try block; any refusal
                        // message comes from HavePermission.
                        if (!CommonUtile.HavePermission(Name, (int)CommonBll.Actions.AcPrint, LetterListGridView)) return;
                        // The printed fields come from the grid cells, not from a fresh database
                        // read, so the print matches what the last search returned.
                        PrintLetterClass.PrintLetter(LetterToPrint(e.Row));
                        break;
                    case "ScanColumn":
                        if (!CommonUtile.HavePermission(Name, (int)CommonBll.Actions.AcEdit, LetterListGridView)) return;
                        AttachScans(letterId);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Failures from the dialogs, printing, file reading or saving all end here, and no
                // refresh follows.
                CommonUtile.ShowBallon(LetterListGridView, CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message, ToolTipIcon.Error);
            }
        }

        /// <summary>The fields of the letter of a row, as the letter template prints them.</summary>
        private static PrintLetter LetterToPrint(GridViewRowInfo row)
        {
            // Each field is turned into a string and trimmed.
            Func<string, string> text = column => CommonUtile.GetValidStringValue(row.Cells[column].Value).Trim();
            object letterDate = row.Cells["LetterDateColumn"].Value;
            // A count of 0, or a value that converts to 0, prints the placeholder text instead of
            // a number.
            int attachments = CommonUtile.MyStrToInt(row.Cells["AttachmentCountColumn"].Value);
            // The foreign receiver name is used when it is non-empty after trimming. Otherwise the
            // internal receiver is used; for example, "  " trims to "" and falls back to
            // RecieverNameColumn.
            string to = text("ForeignRecieverNameColumn");
            return new PrintLetter
            {
                LetterNumber = text("LetterNumberColumn"),
                LetterDate = letterDate is DateTime ? ((DateTime)letterDate).ToShortPersianDateString() : "",
                Attach = attachments > 0 ? attachments.ToString() : "ندارد",
                Priority = text("LetterPriorityNameColumn"),
                From = text("SenderColumn"),
                To = to != "" ? to : text("RecieverNameColumn"),
                Subject = text("LetterSubjectColumn"),
                Maintext = text("MainTextColumn"),
                Copytext = text("LetterCopyColumn")
            };
        }

        /// <summary>
        /// The chosen files are added as the letter's own scanned pages (at most fifteen): the
        /// procedure keeps one row of pages a letter, so the row is written again with its pages.
        /// </summary>
        private void AttachScans(int letterId)
        {
            // Cancelling the file dialog leaves the stored pages unchanged.
            if (AttachFileDialog.ShowDialog() != DialogResult.OK) return;
            var dal = new SeRegisterLetterInfoDal();
            var pages = new List<byte[]>();
            // Only the letter's own attachment rows are read, so scans stored under other OpTypes
            // are untouched. Null slots are skipped, which closes gaps: pages stored in Image1 and
            // Image3 become the first two pages.
            foreach (LettersImages row in dal.GetLetterScans(letterId.ToString()).Where(s => s.OpTypes == Constant.LetterOwnAttachment))
                pages.AddRange(new[] { row.Image1, row.Image2, row.Image3, row.Image4, row.Image5, row.Image6, row.Image7, row.Image8,
                                       row.Image9, row.Image10, row.Image11, row.Image12, row.Image13, row.Image14, row.Image15 }.Where(p => p != null));
            // New files are appended after the existing pages in the dialog's order, each read
            // fully into memory. A read error throws to the catch in
            // LetterListGridView_CommandCellClick.
            pages.AddRange(AttachFileDialog.FileNames.Select(File.ReadAllBytes));
            // The limit counts stored pages plus new files. For example, 12 stored plus 4 chosen
            // gives 16, and nothing is saved.
            if (pages.Count > 15)
            {
                CommonUtile.ShowBallon(LetterListGridView, "حداکثر ۱۵ صفحه قابل پیوست است", ToolTipIcon.Warning);
                return;
            }
            // Slots past the page count get null; with 5 pages, Image6 to Image15 are null.
            Func<int, byte[]> page = i => i < pages.Count ? pages[i] : null;
            var scans = new LettersImages
            {
                objectID = letterId,
                OpTypes = Constant.LetterOwnAttachment,
                Image1 = page(0), Image2 = page(1), Image3 = page(2), Image4 = page(3), Image5 = page(4), Image6 = page(5), Image7 = page(6), Image8 = page(7),
                Image9 = page(8), Image10 = page(9), Image11 = page(10), Image12 = page(11), Image13 = page(12), Image14 = page(13), Image15 = page(14)
            };
            // The guild id is the static value held on LetterDetailsForm.
            bool saved = dal.SaveImages(letterId, scans, LetterDetailsForm.OwnGuildId);
            CommonUtile.ShowBallon(LetterListGridView, saved ? CommonBll.SuccessfulMessage : CommonBll.UnSuccessfulMessage, saved ? ToolTipIcon.Info : ToolTipIcon.Error);
            // Re-running the search rebinds the letter grid and then its operations.
            if (saved) SearchButton.PerformClick();
        }

        #endregion

        #region Operations

        private void NewOperationButton_Click(object sender, EventArgs e)
        {
            // The letter grid is checked because the new operation belongs to the current letter.
            if (!CommonUtile.CanDeleteRowFromGrid(LetterListGridView)) return;
            if (!CommonUtile.HavePermission(Name, (int)CommonBll.Actions.AcInsert, NewOperationButton)) return;
            string letterNumber = CommonUtile.GetValidStringValue(LetterListGridView.CurrentRow.Cells["LetterNumberColumn"].Value);
            // SetValuesOp supplies the defaults for a new operation.
            using (var details = new LetterOperationDetailsForm(CurrentLetterId(), letterNumber, new LetterOperationDal().SetValuesOp()))
            {
                if (details.ShowDialog() == DialogResult.OK)
                    LoadOperations();
            }
        }

        private void EditOperationButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.CanDeleteRowFromGrid(OperationGridView)) return;
            if (!CommonUtile.HavePermission(Name, (int)CommonBll.Actions.AcEdit, EditOperationButton)) return;
            GridViewRowInfo row = OperationGridView.CurrentRow;
            // The operation is rebuilt from the grid cells, so every column named here must be
            // present in the operation grid's data.
            var operation = new LetterOperations
            {
                id = CommonUtile.MyStrToInt(row.Cells["OpIdColumn"].Value),
                OperationType = CommonUtile.MyStrToInt(row.Cells["OperationTypeColumn"].Value),
                OperationDate = row.Cells["OperationDateColumn"].Value as DateTime?,
                LetterStatus = CommonUtile.MyStrToInt(row.Cells["LetterStatusColumn"].Value),
                SectionLkpId = CommonUtile.MyStrToInt(row.Cells["SectionLkpIdColumn"].Value),
                OrdrPersonName = CommonUtile.GetValidStringValue(row.Cells["OrdrPersonNameColumn"].Value),
                OperationDescription = CommonUtile.GetValidStringValue(row.Cells["OperationDescriptionColumn"].Value)
            };
            string letterNumber = CommonUtile.GetValidStringValue(row.Cells["LettersIdNumberColumn"].Value);
            // The letter id comes from the operation row itself, so the dialog targets that
            // operation's letter even if the letter grid's current row has changed.
            using (var details = new LetterOperationDetailsForm(CommonUtile.MyStrToInt(row.Cells["LettersIdColumn"].Value), letterNumber, operation))
            {
                if (details.ShowDialog() == DialogResult.OK)
                    LoadOperations();
            }
        }

        private void DeleteOperationButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.CanDeleteRowFromGrid(OperationGridView)) return;
            if (!CommonUtile.HavePermission(Name, (int)CommonBll.Actions.AcDelete, DeleteOperationButton)) return;
            if (CommonUtile.ShowMessageBox(System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, CommonBll.DeleteConfirmation, CommonBll.Warning) == DialogResult.No) return;
            SeReturnValue res = new LetterOperationDal().DeletetLetters(CommonUtile.MyStrToInt(OperationGridView.CurrentRow.Cells["OpIdColumn"].Value));
            // Only a positive code counts as success and reloads the operations.
            CommonUtile.ShowBallon(DeleteOperationButton, res.Message, res.Code > 0 ? ToolTipIcon.Info : ToolTipIcon.Error);
            if (res.Code > 0)
                LoadOperations();
        }

        #endregion

        /// <summary>
        /// Shared by both grids. It shows only DateTime values in the two date columns as short
        /// Persian dates, and it sets the row number for every cell.
        /// </summary>
        private void Grid_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.Column.Name == "LetterDateColumn" || e.Column.Name == "OperationDateColumn")
            {
                if (e.CellElement.Value is DateTime)
                    e.CellElement.Text = ((DateTime)e.CellElement.Value).ToShortPersianDateString();
            }
            CommonUtile.SetRowNumber(e);
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
