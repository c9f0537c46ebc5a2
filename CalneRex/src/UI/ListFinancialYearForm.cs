/*
 * Lists the financial years, lets the user switch the active year, and deletes the last year.
 * LoadFinancialYears binds the grid and SetImageRows marks the active row. OkButton_Click records
 * the chosen row in the database, in the shared CommonBll fields and in files under WorkingPath,
 * then reconnects. The delete path goes from MasterTemplate_CommandCellClick through
 * DeleteFinancialYear to GetBackUps. Each step reads the row's hidden bound columns by name.
 * CommonBll.CanDeleteFinancialYear, which is shared, controls whether the delete column starts
 * visible, and closing the form resets it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using DNTPersianUtils.Core;
using Telerik.WinControls.UI;

namespace CalneRex.UI
{
    public partial class ListFinancialYearForm : RadForm
    {
        /// <summary>
        /// Designer container that owns imageList1 and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Its only image, at index 0, is the marker that SetImageRows places on the active row.
        /// </summary>
        private ImageList imageList1;
        private RadGridView FinancialYearGridView;
        private Panel panel2;
        private RadButton OkButton;
        private RadButton CancelButton;
        private RadButton HelpBtn;

        /// <summary>
        /// InitializeComponent must run first, because Initialize reads the grid and buttons it
        /// creates.
        /// </summary>
        public ListFinancialYearForm()
        {
            InitializeComponent();
            Initialize();
        }
        /// <summary>
        /// The data load comes before the column visibility is set, but neither step depends on the
        /// other.
        /// </summary>
        private void Initialize()
        {
            LoadFinancialYears();
            SetKeyShortCuts();
            // The delete column is visible only when CanDeleteFinancialYear is 1. That flag is
            // reset to 0 when the form closes, and F8 can also reveal the column.
            FinancialYearGridView.Columns["DeleteColumn"].IsVisible = CommonBll.CanDeleteFinancialYear == 1;
        }
        /// <summary>
        /// The key combinations come from CommonBll and are registered on each button's element, so
        /// they fire that button's Click handler.
        /// </summary>
        private void SetKeyShortCuts()
        {
            OkButton.ButtonElement.Shortcuts.Add(CommonBll.OkShortcut);
            CancelButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            HelpBtn.ButtonElement.Shortcuts.Add(CommonBll.HelpShortcut);
        }
        /// <summary>
        /// A fresh FinancialYearDal is created on each call, and the image marker is placed again
        /// after every rebind, because rebinding clears the unbound image cells.
        /// </summary>
        public void LoadFinancialYears()
        {
            FinancialYearGridView.DataSource = new FinancialYearDal().GetFinancialYearList();
            SetImageRows();

        }


        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A null date value becomes DateTime.MinValue through Convert.ToDateTime rather than
        /// throwing.
        /// </summary>
        private void FinancialYearGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.Column.Name == "FromDateColumn" || e.Column.Name == "ToDateColumn")
            {
                // The bound value is a DateTime; only the displayed text becomes a short Persian
                // date. The cell value itself is unchanged, and OkButton_Click parses it back with
                // Convert.ToDateTime.
                e.CellElement.Text = PersianDateTimeUtils.ToShortPersianDateString(Convert.ToDateTime(e.CellElement.Value));
            }

            // This runs for every formatted cell, not only the date columns.
            CommonUtile.SetRowNumber(e);
        }
        /// <summary>
        /// Sorting is handled by the shared CommonUtile helper, which receives the grid and the
        /// change arguments.
        /// </summary>
        private void FinancialYearGridView_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            CommonUtile.GridViewSortChanged(FinancialYearGridView, e);

        }

        /// <summary>
        /// Shows the image only on the first row whose hidden IsActive value is true. It returns
        /// after that row, so at most one row gets the image.
        /// </summary>
        private void SetImageRows()
        {
            // RowCount is zero when the list is empty, so no image is set.
            for (int i = 0; i < FinancialYearGridView.RowCount; i++)
            {
                // Convert.ToBoolean turns a null value into false, so a row without an IsActive
                // value is treated as inactive.
                bool isActive = Convert.ToBoolean(FinancialYearGridView.Rows[i].Cells["IsActiveColumn1"].Value);

                if (isActive)
                {
                    FinancialYearGridView.Rows[i].Cells["IsActiveColumn"].Value = imageList1.Images[0];
                    return;
                }
            }

        }
        /// <summary>
        /// Switches the active year: marks only the chosen row active in FinancialYear, writes its
        /// database name to Dbname.txt, then reconnects to that database. If the reconnect fails
        /// the application is force-closed, because the cached year fields set just before already
        /// point at the new year.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            // When CommonUtile.HavePermission returns false for this form's name, code 5 and
            // OkButton, nothing is changed.
            if (!CommonUtile.HavePermission(Name, 5, OkButton))
                return;
            if (FinancialYearGridView.Rows.Count > 0 && FinancialYearGridView.CurrentRow != null)
            {
                // Both a current row and a selected state are required, so a focused but
                // unselected row does nothing.
                if (FinancialYearGridView.CurrentRow.IsSelected)
                {
                    if (FinancialYearGridView.CurrentRow != null)
                    {
                        // These CommonBll fields are set before any database work, so later code
                        // in this handler and elsewhere sees the new year even if a later step
                        // throws.
                        CommonBll.FinancialActiveId = Convert.ToInt32(FinancialYearGridView.CurrentRow.Cells["FinancialIDColumn"].Value);
                        CommonBll.FinancialIsClosed = Convert.ToBoolean(FinancialYearGridView.CurrentRow.Cells["FinancialIsClosedColumn1"].Value);
                        // The value passes through its string form, so the parse uses the current
                        // culture.
                        CommonBll.FinancialFromDate = Convert.ToDateTime(FinancialYearGridView.CurrentRow.Cells["FromDateColumn"].Value.ToString());
                        CommonBll.FinancialToDate = Convert.ToDateTime(FinancialYearGridView.CurrentRow.Cells["ToDateColumn"].Value.ToString());
                        CommonBll.FinancialYearName = FinancialYearGridView.CurrentRow.Cells["NameColumn"].Value.ToString();
                        // Clearing every IsActive flag before setting the chosen one keeps exactly
                        // one active row, even if several were active before.
                        CommonUtile.RunQuery("update [dbo].[FinancialYear] set [IsActive] = 0 ");
                        CommonUtile.RunQuery("update [dbo].[FinancialYear] set [IsActive] = 1  where  [FinancialID] =  " + CommonBll.FinancialActiveId);
                        var newDbName = FinancialYearGridView.CurrentRow.Cells["DbNameColumn"].Value.ToString();
                        // Dbname.txt is overwritten with the chosen database name, and the
                        // reconnect below reads server.txt from the same WorkingPath folder.
                        var path = CommonBll.WorkingPath + "\\Dbname.txt";
                        File.WriteAllText(path, newDbName);
                        // This runs before ChangeDatabase, so Connection.Database is still the old
                        // database name here.
                        new FinancialYearDal().UpdateFinancialYearActiveYear(CommonDbUtilities.Db.Database.Connection.Database);
                        // A missing server.txt makes ReadAllText throw. No handler here catches
                        // it, and by then the IsActive updates and Dbname.txt have already been
                        // written.
                        var serverName = File.ReadAllText(CommonBll.WorkingPath + "\\server.txt");
                        // The shared CommonDbUtilities.Db is handed to
                        // ConnectionTools.ChangeDatabase with the new database name and the server
                        // name read above. ConnectToDbClass.ConnectoToDb then decides success, and
                        // a false result counts as failure.
                        ConnectionTools.ChangeDatabase(CommonDbUtilities.Db, newDbName, serverName, "dbaccounting", "<db-password>", true, "DBAccountingEntities");
                        if (!ConnectToDbClass.ConnectoToDb())
                        {
                            CommonUtile.ShowMessageBox((int)MessageType.Critical, (int)MesageBoxButton2.Ok, CommonBll.ErrConnectDb, CommonBll.Attention, false);
                            CommonUtile.ForceCloseApplication();
                        }

                        // The id is read again after reconnecting, since the value taken from the
                        // grid row came from the previously connected database.
                        CommonBll.FinancialActiveId = new FinancialYearDal().GetActiveYearIdByDbName();
                        // The cached account heading tables belong to the old year's database;
                        // setting them to null makes later screens reload them from the new one.
                        CommonBll.DtAccountHeaddingsMain = null;
                        CommonBll.DtAccountHeaddingsCertain = null;
                        CommonBll.DtAccountHeaddingsDetail = null;
                        Audit.Log("سال مالی", "", 0L, "تغییر سال مالی", DateTime.Now, "ListFinancialYearForm");
                        // When CloseFinancialYearWithOutVoucher is set, the form stays open and
                        // the message asks the user to restart the application instead of closing
                        // this form.
                        if (CommonBll.CloseFinancialYearWithOutVoucher)
                        {
                            CommonUtile.ShowMessageBox((int)MessageType.Information, (int)MesageBoxButton2.Ok, CommonBll.SuccessfulMessage + Environment.NewLine + CommonBll.RunAppAgain, CommonBll.Attention, false);
                        }
                        else
                        {
                            CommonUtile.ShowMessageBox((int)MessageType.Information, (int)MesageBoxButton2.Ok, CommonBll.SuccessfulMessage, CommonBll.Attention, false);
                            Close();
                        }


                    }
                }
            }

        }
        /// <summary>
        /// The form takes its window icon from the running executable's associated icon.
        /// </summary>
        private void ListFinancialYearForm_Load(object sender, EventArgs e)
        {
            Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        /// <summary>
        /// Opens help topic 1009, passing the button and this form to CommonUtile.OpenHelpFile.
        /// </summary>
        private void HelpBtn_Click(object sender, EventArgs e)
        {
            CommonUtile.OpenHelpFile(HelpBtn, this, 1009);
        }

        /// <summary>
        /// The whole delete flow runs inside one try. Any exception from the checks, the backup or
        /// the delete ends up in the message box below and leaves the application running.
        /// </summary>
        private void MasterTemplate_CommandCellClick(object sender, GridViewCellEventArgs e)
        {
            try
            {
                // A negative index is not a data row, so clicks there are ignored.
                if (e.RowIndex < 0) return;

                // Every check below reads CurrentRow, but the actual delete uses e.RowIndex.
                if (FinancialYearGridView.Rows.Count > 0 && FinancialYearGridView.CurrentRow != null)
                {
                    if (e.Column.Name == "DeleteColumn")
                    {
                        // Deleting uses permission code 4 and passes CancelButton to the check,
                        // unlike the code 5 and OkButton used for switching years.
                        if (!CommonUtile.HavePermission(Name, 4, CancelButton))
                            return;



                        // IsActiveColumn1 is the hidden bound IsActive value; IsActiveColumn only
                        // shows the image. The active year can never be deleted.
                        if (Convert.ToInt32(FinancialYearGridView.CurrentRow.Cells["IsActiveColumn1"].Value) == 1)
                        {
                            CommonUtile.ShowBallon(FinancialYearGridView, "شما مجاز به حذف سال مالی فعال نمی باشید", ToolTipIcon.Error);
                            return;
                        }
                        // A new FinancialYearDal is created here even though its variable name
                        // refers to vouchers.
                        var financialId = Convert.ToInt32(FinancialYearGridView.CurrentRow.Cells["FinancialIDColumn"].Value);
                        var accountingVoucherHeadDal = new FinancialYearDal();

                        // Only the year with the highest FinancialID may be deleted, so years are
                        // always removed from the end.
                        var result = accountingVoucherHeadDal.IsIdMaxFinacialId(financialId);
                        if (!result)
                        {
                            CommonUtile.ShowBallon(FinancialYearGridView, "مجاز به حذف سال مالی آخر می باشید", ToolTipIcon.Error);
                            return;
                        }

                        int rowIndex = e.RowIndex;

                        // DeleteFinancialYear handles its own confirmation, backup and error
                        // display. It only returns true when the database delete reports OK.
                        var deleteResult = DeleteFinancialYear(rowIndex);
                        if (deleteResult)
                        {
                            CommonUtile.ShowMessageBox((int)MessageType.Information, (int)MesageBoxButton2.Ok, CommonBll.SuccessfulMessage + Environment.NewLine + CommonBll.RunAppAgain, CommonBll.Attention, false);

                            // After a delete the grid and the cached year state no longer match
                            // the databases, so the application is force-closed.
                            CommonUtile.ForceCloseApplication();
                        }


                    }

                }
            }
            catch (Exception ex)
            {
                // The null-conditional operator gives null when there is no inner exception, and
                // string concatenation treats that null as empty.
                CommonUtile.ShowMessageBox((int)MessageType.Critical, (int)MesageBoxButton2.Ok, ex.Message + Environment.NewLine + ex.InnerException?.Message, CommonBll.Error, false);

            }

        }

        /// <summary>
        /// Deletes the year shown at rowIndex after confirmation and a backup. It relies on row
        /// rowIndex - 1 being the previous year, so the grid order must match year order. Row 0 is
        /// rejected because it has no previous row. For example, rowIndex 3 backs up the databases
        /// of rows 3 and 2 and passes both names to DeleteFinancialYearDataBase.
        /// </summary>
        private bool DeleteFinancialYear(int rowIndex)
        {


            // A return value of 2 is treated as the No answer, which cancels with nothing changed.
            if (CommonUtile.ShowMessageBox((int)MessageType.Warning, (int)MesageBoxButton2.YesNo, "این عملیات برگشت پذیر نمی باشد،" + Environment.NewLine + CommonBll.DoConfirmation, CommonBll.Warning, false) == 2)
                return false;
            // This check runs only after the user has confirmed, so the confirmation dialog also
            // appears for row 0.
            if (rowIndex <= 0)
            {
                CommonUtile.ShowBallon(FinancialYearGridView, "ردیفی انتخاب نشده است", ToolTipIcon.Error);
                return false;
            }

            // The backup must succeed before anything is deleted. A failed backup stops the
            // operation.
            var backUpResult = GetBackUps(rowIndex);
            if (!backUpResult)
            {
                CommonUtile.ShowBallon(FinancialYearGridView, "عملیات تهیه پشتیبان با شکست مواجه شد", ToolTipIcon.Error);
                return false;
            }
            try
            {
                // Both names come from the grid as it is displayed now, so they are only right if
                // no sort has changed the row order.
                string currentDbName = FinancialYearGridView.Rows[rowIndex].Cells["DbNameColumn"].Value.ToString();
                string previousDbName = FinancialYearGridView.Rows[rowIndex - 1].Cells["DbNameColumn"].Value.ToString();
                // The previous year's name is passed first and the deleted year's name second.
                var financialYearDal = new FinancialYearDal().DeleteFinancialYearDataBase(previousDbName, currentDbName);
                // Any code other than CheckResultCode.OK counts as failure, and the Message from
                // the result is added to the balloon text.
                if (financialYearDal.Code != (int)CheckResultCode.OK)
                {
                    CommonUtile.ShowBallon(FinancialYearGridView, "عملیات حذف دیتابیس با شکست مواجه شد" + Environment.NewLine + financialYearDal.Message, ToolTipIcon.Error);

                    return false;
                }
                return true;

            }
            catch (Exception ex)
            {
                CommonUtile.ShowMessageBox((int)MessageType.Critical, (int)MesageBoxButton2.Ok, ex.Message + Environment.NewLine + ex.InnerException?.Message, CommonBll.Error, false);
                return false;
            }

        }
        /// <summary>
        /// Backs up the databases of row rowIdx and row rowIdx - 1, so rowIdx must be at least 1.
        /// Any exception is shown to the user and reported as false, so the caller never deletes
        /// after a partial backup.
        /// </summary>
        private bool GetBackUps(int rowIdx)
        {
            try
            {
                // A null BackUpPath makes Trim throw. The catch below shows that as a warning and
                // returns false.
                if (string.IsNullOrEmpty(CommonBll.BackUpPath.Trim()))
                {
                    CommonUtile.ShowBallon(FinancialYearGridView, "مسیر تهیه ی پشتیبان مشخص نشده است", ToolTipIcon.Error);
                    return false;
                }

                // The backup folder is created on demand; only an empty or blank path counts as
                // unset.
                if (!Directory.Exists(CommonBll.BackUpPath))
                    Directory.CreateDirectory(CommonBll.BackUpPath);
                // The year being deleted is backed up first, then the previous year. If the second
                // backup throws, the first file stays on disk and the method returns false.
                string[] databaseNames = { FinancialYearGridView.Rows[rowIdx].Cells["DbNameColumn"].Value.ToString(), FinancialYearGridView.Rows[rowIdx - 1].Cells["DbNameColumn"].Value.ToString() };
                foreach (var s in databaseNames)
                {
                    // The file name is appended straight to BackUpPath with no separator added
                    // here. It uses the tag BeforDeleteYear.
                    string outPutFile = CommonBll.BackUpPath + BackUpUltilities.ReturnBackupFileNameByDbName(s, "", "BeforDeleteYear");
                    BackUpUltilities.GetBackup(outPutFile, s);
                }

            }
            catch (Exception ex)
            {
                CommonUtile.ShowMessageBox((int)MessageType.Warning, (int)MesageBoxButton2.Ok, ex.Message + Environment.NewLine + ex.InnerException?.Message, CommonBll.Warning, false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Resetting the shared flag means the next ListFinancialYearForm starts with the delete
        /// column hidden unless other code sets the flag again.
        /// </summary>
        private void ListFinancialYearForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            CommonBll.CanDeleteFinancialYear = 0;
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees F8 even while the grid has
        /// focus. F8 only shows the column; it never hides it again.
        /// </summary>
        private void ListFinancialYearForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
                FinancialYearGridView.Columns["DeleteColumn"].IsVisible = true;
        }

        

        /// <summary>
        /// Disposing components also releases imageList1, which was created inside that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The column Name values set here are the string keys the code uses to look up cells.
        /// FinancialIsClosedColumn1, IsActiveColumn1, FinancialIDColumn and DbNameColumn are hidden
        /// but bound through FieldName, so renaming either the names or the field names breaks
        /// those lookups.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListFinancialYearForm));
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn1 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn2 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.FinancialYearGridView = new Telerik.WinControls.UI.RadGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.OkButton = new Telerik.WinControls.UI.RadButton();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.FinancialYearGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinancialYearGridView.MasterTemplate)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "cm.png");
            // 
            // FinancialYearGridView
            // 
            this.FinancialYearGridView.BackColor = System.Drawing.SystemColors.Control;
            this.FinancialYearGridView.Cursor = System.Windows.Forms.Cursors.Default;
            this.FinancialYearGridView.Dock = System.Windows.Forms.DockStyle.Top;
            this.FinancialYearGridView.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.FinancialYearGridView.ForeColor = System.Drawing.Color.Black;
            this.FinancialYearGridView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.FinancialYearGridView.Location = new System.Drawing.Point(0, 0);
            // 
            // FinancialYearGridView
            // 
            this.FinancialYearGridView.MasterTemplate.AllowAddNewRow = false;
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Line";
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 17;
            gridViewTextBoxColumn2.AllowSort = false;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "FinancialName";
            gridViewTextBoxColumn2.HeaderText = "نام سال مالی";
            gridViewTextBoxColumn2.Name = "NameColumn";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 164;
            gridViewTextBoxColumn3.AllowSort = false;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "FromDate";
            gridViewTextBoxColumn3.HeaderText = "از تاریخ";
            gridViewTextBoxColumn3.Name = "FromDateColumn";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 107;
            gridViewTextBoxColumn4.AllowSort = false;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "ToDate";
            gridViewTextBoxColumn4.HeaderText = "تا تاریخ";
            gridViewTextBoxColumn4.Name = "ToDateColumn";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 105;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "FinancialIsClosed";
            gridViewTextBoxColumn5.HeaderText = "وضعیت";
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "FinancialIsClosedColumn1";
            gridViewTextBoxColumn5.Width = 90;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "IsActive";
            gridViewTextBoxColumn6.HeaderText = "سال مالی فعال";
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "IsActiveColumn1";
            gridViewTextBoxColumn6.Width = 93;
            gridViewImageColumn1.AllowSort = false;
            gridViewImageColumn1.EnableExpressionEditor = false;
            gridViewImageColumn1.HeaderText = "سال مالی فعال";
            gridViewImageColumn1.Name = "IsActiveColumn";
            gridViewImageColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewImageColumn1.Width = 80;
            gridViewImageColumn2.EnableExpressionEditor = false;
            gridViewImageColumn2.HeaderText = "وضعیت سال مالی";
            gridViewImageColumn2.IsVisible = false;
            gridViewImageColumn2.Name = "FinancialIsClosedColumn";
            gridViewImageColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewImageColumn2.Width = 95;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "FinancialID";
            gridViewTextBoxColumn7.HeaderText = "column1";
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "FinancialIDColumn";
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "DbName";
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "DbNameColumn";
            gridViewCommandColumn1.AllowSort = false;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "حذف ";
            gridViewCommandColumn1.Name = "DeleteColumn";
            gridViewCommandColumn1.Width = 58;
            this.FinancialYearGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewImageColumn1,
            gridViewImageColumn2,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewCommandColumn1});
            this.FinancialYearGridView.MasterTemplate.EnableGrouping = false;
            this.FinancialYearGridView.MasterTemplate.ShowFilteringRow = false;
            this.FinancialYearGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.FinancialYearGridView.Name = "FinancialYearGridView";
            this.FinancialYearGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FinancialYearGridView.Size = new System.Drawing.Size(551, 221);
            this.FinancialYearGridView.TabIndex = 62;
            this.FinancialYearGridView.Text = "radGridView1";
            this.FinancialYearGridView.ThemeName = "Office2010Silver";
            this.FinancialYearGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.FinancialYearGridView_CellFormatting);
            this.FinancialYearGridView.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.MasterTemplate_CommandCellClick);
            this.FinancialYearGridView.SortChanged += new Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.FinancialYearGridView_SortChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.HelpBtn);
            this.panel2.Controls.Add(this.OkButton);
            this.panel2.Controls.Add(this.CancelButton);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 224);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3);
            this.panel2.Size = new System.Drawing.Size(551, 48);
            this.panel2.TabIndex = 63;
            // 
            // HelpBtn
            // 
            this.HelpBtn.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.HelpBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.HelpBtn.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.HelpBtn.Image = global::CalneRex.Properties.Resources.help;
            this.HelpBtn.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.HelpBtn.Location = new System.Drawing.Point(403, 3);
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(40, 42);
            this.HelpBtn.TabIndex = 65;
            this.HelpBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.HelpBtn.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.help;
            ((Telerik.WinControls.UI.RadButtonElement)(this.HelpBtn.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.HelpBtn.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.HelpBtn.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.HelpBtn.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            this.HelpBtn.GetChildAt(0).GetChildAt(1).GetChildAt(0).MaxSize = new System.Drawing.Size(32, 32);
            this.HelpBtn.GetChildAt(0).GetChildAt(1).GetChildAt(0).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.HelpBtn.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // OkButton
            // 
            this.OkButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.OkButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.OkButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.OkButton.Image = global::CalneRex.Properties.Resources.Confirmation;
            this.OkButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.OkButton.Location = new System.Drawing.Point(443, 3);
            this.OkButton.Name = "OkButton";
            this.OkButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.OkButton.Size = new System.Drawing.Size(105, 42);
            this.OkButton.TabIndex = 64;
            this.OkButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.OkButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.Confirmation;
            ((Telerik.WinControls.UI.RadButtonElement)(this.OkButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.OkButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.OkButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.OkButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            this.OkButton.GetChildAt(0).GetChildAt(1).GetChildAt(0).MaxSize = new System.Drawing.Size(32, 32);
            this.OkButton.GetChildAt(0).GetChildAt(1).GetChildAt(0).MinSize = new System.Drawing.Size(32, 32);
            // 
            // CancelButton
            // 
            this.CancelButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.CancelButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CancelButton.Image = global::CalneRex.Properties.Resources.Enseraf;
            this.CancelButton.Location = new System.Drawing.Point(3, 3);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CancelButton.Size = new System.Drawing.Size(94, 42);
            this.CancelButton.TabIndex = 63;
            this.CancelButton.TabStop = false;
            this.CancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.Enseraf;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0).MaxSize = new System.Drawing.Size(32, 32);
            this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0).MinSize = new System.Drawing.Size(32, 32);
            // 
            // ListFinancialYearForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 272);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.FinancialYearGridView);
            this.Font = new System.Drawing.Font("Vazir FD", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(559, 310);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(559, 310);
            this.Name = "ListFinancialYearForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.MaxSize = new System.Drawing.Size(559, 310);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "انتخاب سال مالی";
            this.ThemeName = "Office2010Silver";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ListFinancialYearForm_FormClosed);
            this.Load += new System.EventHandler(this.ListFinancialYearForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ListFinancialYearForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.FinancialYearGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinancialYearGridView)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
