/*
 * Lists institutes (unions) in a grid and, depending on formType, either lets the user add, edit,
 * activate, deactivate and delete them, or lets the user pick one and move the application onto
 * its database. The constructor adjusts the visible controls for the mode, registers shortcuts,
 * creates the InstituteBll and fills the grid. Saving runs CheckValiity and then SaveData. For a
 * new record, CheckValiity fills maxCode, dataBaseName, dataBasePath and emptyBackupPath, and
 * SaveData reads them, so the two must run in that order. savedId is the shared switch between
 * inserting (zero) and editing the row loaded by a double-click (positive).
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace CalneRex.UI.Institute
{
    public partial class DefineNewInstituteForm : RadForm
    {
        /// <summary>
        /// Business object used for every grid load, save, activation and deletion in this form; it
        /// is created in the constructor before LoadData.
        /// </summary>
        InstituteBll bll;
        /// <summary>
        /// Name of the database to create for a new union; set by CheckValiity through CreateDbName
        /// and read by SaveData.
        /// </summary>
        string dataBaseName;
        /// <summary>
        /// Row number for a new union, taken from GetMaxCodeInInstitute during validation; it feeds
        /// both the database name and the saved row.
        /// </summary>
        int maxCode ;
        /// <summary>
        /// Folder holding the database files; set by CheckExistsNeededFile and passed to
        /// CreateNewDataBase.
        /// </summary>
        string dataBasePath ;
        /// <summary>
        /// Full path of the empty backup used as the template for a new database; set only when the
        /// folder exists.
        /// </summary>
        string emptyBackupPath;
        /// <summary>
        /// Mode chosen by the caller; compared with Constant.FormTypeAddIndex and
        /// Constant.FormTypeAppRunIndex throughout the form.
        /// </summary>
        int formType;
        /// <summary>
        /// Zero means the next save inserts; a positive id means the next save updates that
        /// institute.
        /// </summary>
        int savedId;
        private RadGroupBox HeaderGroupBox;
        private RadTextBox UnionNameTextBox;
        private RadLabel radLabel2;
        private RadButton SaveButton;
        private RadButton NewButton;
        private RadButton ExitButton;
        private RadPanel ButtonsPanel;
        private RadGridView InstituteGridView;
        private ImageList imageList1;
        private RadButton OkButton;
        private Telerik.WinControls.Themes.Office2010SilverTheme office2010SilverTheme1;
        private RadLabel radLabel3;
        private RadLabel radLabel1;
        private RadTextBox EnglishUnionNameTextBox;
        private RadProgressBar NewDbProgressBar;
        private RadButton HelpBtn;
        private RadLabel radLabel4;
        private Label label7;
        private Label label8;
        private TextBox Lockpart3TextBox;
        private TextBox Lockpart2TextBox;
        private TextBox Lockpart1TextBox;

        /// <summary>
        /// Set only in app-run mode by OkButton_Click to the code returned by
        /// ReturnSelectedInstitute, so the caller can read it after the dialog closes.
        /// </summary>
        public int ReturnDoneValue { get; set; }

        /// <summary>
        /// Database name returned to the caller in app-run mode, filled through the ref argument of
        /// ReturnSelectedInstitute.
        /// </summary>
        public string ReturnDbName { get; set; }

        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because SetVisible reads controls and grid columns.
        /// bll must exist before LoadData uses it.
        /// </summary>
        public DefineNewInstituteForm(int formType = 0)
        {
            InitializeComponent();
            this.formType = formType;
            SetVisible();
            SetKeyShortCuts();
            bll = new InstituteBll();
            LoadData();
        }

        private void SetVisible()
        {
            // The title, header box, OK button and three grid command columns all depend on one
            // test: add mode shows the editing parts and hides OK, and every other mode does the
            // reverse.
            Text = formType != Constant.FormTypeAddIndex ? "انتخاب اتحادیه" : "تعریف اتحادیه جدید";
            HeaderGroupBox.Visible = formType == Constant.FormTypeAddIndex;
            OkButton.Visible = formType != Constant.FormTypeAddIndex;
            // Columns are found by their Name string, so renaming them in the designer breaks this
            // lookup at run time.
            InstituteGridView.Columns["DeActiveColumn"].IsVisible = formType == Constant.FormTypeAddIndex;
            InstituteGridView.Columns["IsActiveImageColumn"].IsVisible = formType == Constant.FormTypeAddIndex;
            InstituteGridView.Columns["DeleteColumn"].IsVisible = formType == Constant.FormTypeAddIndex;
        }

        private void SetKeyShortCuts()
        {
            // The key combinations come from CommonBll, so every form that uses these constants
            // responds to the same keys.
            SaveButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            NewButton.ButtonElement.Shortcuts.Add(CommonBll.NewShortcut);
            HelpBtn.ButtonElement.Shortcuts.Add(CommonBll.HelpShortcut);
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            // In app-run mode no union has been chosen yet, so exiting ends the whole application;
            // in other modes only this form closes.
            if (formType == Constant.FormTypeAppRunIndex)
                CommonUtile.ForceCloseApplication();
            else
                Close();
        }

        private void NewButton_Click(object sender, EventArgs e)
        {
            // Clears the editor and resets savedId to zero so the next save inserts. SaveData also
            // calls this through PerformClick after a successful save.
            UnionNameTextBox.Clear();
            EnglishUnionNameTextBox.Clear();
            Lockpart1TextBox.Clear();
            Lockpart2TextBox.Clear();
            Lockpart3TextBox.Clear();
            savedId = 0;
        }

        private void LoadData()
        {
            // SetImageRows must follow the load, because it builds the status images from the
            // IsActive values that were just bound.
            bll.LoadInstitute(InstituteGridView, formType);
            SetImageRows();
        }

        /// <summary>
        /// The checks run in a fixed order and stop at the first failure: insert permission, union
        /// name, all three lock parts present, each part exactly four characters. Only new records
        /// (savedId zero) also check the lock's union limit, the needed files and the next row
        /// number. For example, with UnionCountInLock at 3 and three institutes already saved, a
        /// new union is refused. The English name is not checked here.
        /// </summary>
        private bool CheckValiity()
        {
            if (!CommonUtile.HavePermission(Name, Constant.InsertCode, SaveButton)) return false;

            if (string.IsNullOrWhiteSpace(UnionNameTextBox.Text))
            {
                CommonUtile.ShowBallon(SaveButton, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return false;
            }

            if (string.IsNullOrWhiteSpace(Lockpart1TextBox.Text) || string.IsNullOrWhiteSpace(Lockpart2TextBox.Text) ||
                string.IsNullOrWhiteSpace(Lockpart3TextBox.Text))
            {
                ActiveControl = Lockpart1TextBox;
                CommonUtile.ShowBallon(Lockpart1TextBox, "سریال قفل کامل وارد نشده است", ToolTipIcon.Error);
                return false;
            }

            // Each lock part must be exactly four characters; for example "12-ABCD-5678" fails on
            // the first part.
            if ((Lockpart1TextBox.TextLength!=4 || Lockpart2TextBox.TextLength!=4) || Lockpart3TextBox.TextLength!=4)
            {
                ActiveControl = Lockpart1TextBox;
                CommonUtile.ShowBallon(Lockpart1TextBox, "سریال قفل وارد شده صحیح نمی باشد", ToolTipIcon.Error);
                return false;
            }


            if (savedId == 0)
            {
                var countInstitute = bll.GetCountInstitute();
                if (countInstitute >= CommonBll.UnionCountInLock)
                {
                    // Because of operator precedence, the line break and the allowed count are
                    // appended only to the second message; a limit of zero gives the first message
                    // alone.
                    string message = CommonBll.UnionCountInLock == 0 ? "ویژگی چند اتحادیه ای بر روی قفل شما فعال نمی باشد." : "امکان ایجاد اتحادیه ی جدید نمی باشد." +
                        Environment.NewLine + "تعداد مجاز اتحادیه : " + CommonBll.UnionCountInLock + " عدد ";
                    CommonUtile.ShowMessageBox(MessageBoxStatusCodes.Warning, MessageBoxButtonCodes.OK, message, CommonBll.Error);
                    return false;
                }
                // This call also sets dataBasePath and emptyBackupPath, which SaveData needs
                // later.
                if (!CheckExistsNeededFile())
                {
                    CommonUtile.ShowMessageBox(MessageBoxStatusCodes.Warning, MessageBoxButtonCodes.OK, CommonBll.ErrNeedFile, CommonBll.Error);
                    return false;
                }
                // A result of zero or less is treated as a failure, so no database name is built
                // from it.
                maxCode = bll.GetMaxCodeInInstitute();
                if (maxCode <= 0)
                {
                    CommonUtile.ShowBallon(SaveButton, "در استخراج ردیف لازم برای اتحادیه ی جدید خطا رخ داده است", ToolTipIcon.Error);
                    return false;
                }
                else
                    dataBaseName = CreateDbName(maxCode);
            }
            return true;
        }

        private void SaveData()
        {
            // The dialog returns 2 for No, which cancels the save before anything is written.
            if (CommonUtile.ShowMessageBox(MessageBoxStatusCodes.Information, MessageBoxButtonCodes.YesNo, CommonBll.DoConfirmation, CommonBll.Warning) == 2) return;
            // Joins the three parts with dashes, e.g. "1234", "ABCD", "5678" give
            // "1234-ABCD-5678". The double-click handler splits this same format.
            string hardWare = Lockpart1TextBox.Text + "-" + Lockpart2TextBox.Text + "-" + Lockpart3TextBox.Text;
            if (savedId > 0)
            {
                // The update returns -1 on error, -2 for a repeated Persian name and -3 for a
                // repeated English name. Any other value counts as success, and then the editor is
                // cleared and the grid reloaded.
                var status = bll.UpdateInstitueBy(savedId, UnionNameTextBox.Text, EnglishUnionNameTextBox.Text, hardWare);
                switch (status)
                {
                    case -1:
                        CommonUtile.ShowBallon(SaveButton, "در عملیات به روز رسانی خطا رخ داده است", ToolTipIcon.Error);
                        break;
                    case -2:
                        CommonUtile.ShowBallon(UnionNameTextBox, CommonBll.ErrRepeatValue, ToolTipIcon.Error);
                        ActiveControl = UnionNameTextBox;
                        break;
                    case -3:
                        CommonUtile.ShowBallon(EnglishUnionNameTextBox, CommonBll.ErrRepeatValueEnglish, ToolTipIcon.Error);
                        ActiveControl = EnglishUnionNameTextBox;
                        break;
                    default:
                        CommonUtile.ShowBallon(SaveButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                        NewButton.PerformClick();
                        LoadData();
                        break;
                }
            }
            else
            {
                NewDbProgressBar.Visible = true;
                // The progress bar moves to 20, 40 and then 90 as the insert, the database
                // creation and the settings step finish.
                NewDbProgressBar.Value1 = 20;
                // The transaction on the shared context wraps the institute row, so the row can be
                // rolled back if either the insert or the database creation fails.
                DbContextTransaction dbTran = CommonDbUtilities.Db.Database.BeginTransaction();
                int isSavedInstitute = bll.SaveInstitute(UnionNameTextBox.Text.Trim(), EnglishUnionNameTextBox.Text.Trim(), dataBaseName, "0",
                    hardWare, maxCode, 0);
                if (isSavedInstitute <= 0)
                {
                    NewDbProgressBar.Visible = false;
                    dbTran.Rollback();
                    // Codes -6 and -7 are reported as a duplicate name and every other failure as
                    // unsuccessful. Focus goes to the Persian name for -6 and to the English name
                    // for any other code.
                    var errMessage = (isSavedInstitute != -6 && isSavedInstitute != -7) ? CommonBll.UnSuccessfulMessage : CommonBll.DuplicateUnionName;
                    CommonUtile.ShowBallon(SaveButton, errMessage, ToolTipIcon.Error);
                    ActiveControl = isSavedInstitute == -6 ? UnionNameTextBox : EnglishUnionNameTextBox;
                    return;
                }
                NewDbProgressBar.Value1 = 40;
                // Builds the new database from the empty backup found during validation. On
                // failure the row is rolled back and any partly created database with this name is
                // dropped.
                int dataBaseCreated = bll.CreateNewDataBase(dataBaseName, dataBasePath, emptyBackupPath);
                if (dataBaseCreated <= 0)
                {
                    dbTran.Rollback();
                    FinancialYearDal financialDal = new FinancialYearDal();
                    financialDal.DropDataBase(dataBaseName);
                    CommonUtile.ShowMessageBox(MessageBoxStatusCodes.Warning, MessageBoxButtonCodes.OK, CommonBll.UnSuccessfulMessage, CommonBll.Error);
                    return;
                }
                NewDbProgressBar.Value1 = 90;
                // User settings are defined and the editor cleared before the commit. The grid
                // reloads only after the commit, so it shows the new row.
                CommonUtile.DefineUserSettings();
                NewButton.PerformClick();
                NewDbProgressBar.Visible = false;
                dbTran.Commit();
                CommonUtile.ShowBallon(SaveButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                LoadData();
            }


        }

        /// <summary>
        /// ساخت نام دیتابیس
        /// </summary>
        /// <param name="id">شماره ردیف دیتابیس جدید</param>
        private string CreateDbName(int id)
        {
            // The name is "Union", then the id text passed through CommonUtile.AddZero with
            // Constant.DbStandardNameCount, then Constant.DbStandardNameExt.
            return @"Union" + CommonUtile.AddZero(Constant.DbStandardNameCount, id.ToString()) + Constant.DbStandardNameExt;
        }

        /// <summary>
        /// بررسی وجود بودن فایل هایی که برای تعریف دیتابیس نیاز می باشند
        /// </summary>
        private bool CheckExistsNeededFile()
        {
            // Returns false when the DataBase folder under CommonBll.WorkingPath or the empty
            // backup file inside it is missing. The paths are stored in fields even when the check
            // fails.
            dataBasePath = CommonBll.WorkingPath + @"\DataBase\";
            if (!Directory.Exists(dataBasePath)) return false;
            emptyBackupPath = dataBasePath + Constant.DbEmptyName;
            if (!File.Exists(emptyBackupPath)) return false;
            return true;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // SaveData depends on fields that validation fills, so it runs only after validation
            // passes.
            if (!CheckValiity()) return;
            SaveData();
        }

        private void InstituteGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // The lock column gets the number font. Other cells have the local font reset, because
            // the grid reuses cell elements and would otherwise carry that font into other
            // columns.
            if (e.Column.Name == "HardWareLockColumn")
            {
                e.CellElement.Font = Constant.NumberFontName;
            }
            else
                e.CellElement.ResetValue(LightVisualElement.FontProperty, Telerik.WinControls.ValueResetFlags.Local);
            // Runs for every formatted cell, whatever its column.
            CommonUtile.SetRowNumber(e);
        }

        private void SetImageRows()
        {
            // Does nothing when the grid has no bound data.
            if (InstituteGridView.DataSource == null) return;
            for (int row = 0; row < InstituteGridView.RowCount; row++)
            {
                // A value equal to Constant.StringOne gets image 0 and any other non-null value
                // gets image 1; rows with a null value keep their current cell content.
                if (InstituteGridView.Rows[row].Cells["IsActiveColumn"].Value != null)
                    InstituteGridView.Rows[row].Cells["IsActiveImageColumn"].Value = InstituteGridView.Rows[row].Cells["IsActiveColumn"].Value.ToString().Equals(Constant.StringOne) ?
                        imageList1.Images[0] : imageList1.Images[1];
            }
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // Checks the select permission before doing anything.
            if (!CommonUtile.HavePermission(Name, Constant.SelectCode, OkButton)) return;
            // This local hides the field of the same name; it receives the name from
            // ReturnSelectedInstitute and may later be replaced by the active year's database.
            string dataBaseName = "";
            string dbname = InstituteGridView.CurrentRow.Cells["DataBaseNameColumn"].Value.ToString();
            int isSelected = bll.ReturnSelectedInstitute(dbname, ref dataBaseName);
            // -3 stops selection in both modes. In app-run mode any other code, including -2, is
            // handed back to the caller unchanged.
            if (isSelected == -3)
            {
                CommonUtile.ShowMessageBox(MessageBoxStatusCodes.Warning, MessageBoxButtonCodes.OK, CommonBll.SelectedUniononsntExists, CommonBll.Error);
                return;
            }

            if (formType == Constant.FormTypeAppRunIndex)//load program
            {
                ReturnDoneValue = isSelected;
                ReturnDbName = dataBaseName;
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // Outside app-run mode, -2 stops the switch with the financial-year message.
                if (isSelected == -2)
                {
                    CommonUtile.ShowMessageBox(MessageBoxStatusCodes.Warning, MessageBoxButtonCodes.OK,
                        CommonBll.SelectedUnionFinancialYearNotExists, CommonBll.Error);
                    return;
                }
                int unionGuildId = new SystemSettingDal().GetUnionGuildIdBySystemSetting(dbname);
                // Rejects guild ids of zero or less unless the id equals
                // Constant.UnionSystemNumber.
                if (unionGuildId <= 0 && unionGuildId != Constant.UnionSystemNumber)
                {
                    CommonUtile.ShowMessageBox(MessageBoxStatusCodes.Warning, MessageBoxButtonCodes.OK,
                        CommonBll.SelectedUnionGuildIdNotExists, CommonBll.Error); return;
                }
                // When an active year exists, the global financial settings are copied from it and
                // the target database becomes the year's own DbName. Otherwise the name from
                // ReturnSelectedInstitute is kept.
                ActiveFinacialYear activeYear = new FinancialYearDal().GetActiveYearByExistsDb(dataBaseName).FirstOrDefault();
                if (activeYear != null)
                {
                    CommonBll.FinancialActiveId = activeYear.FinancialId;
                    CommonBll.FinancialIsClosed = activeYear.FinancialIsClosed;
                    CommonBll.FinancialFromDate = activeYear.FromDate;
                    CommonBll.FinancialToDate = activeYear.ToDate;
                    CommonBll.FinancialYearName = activeYear.FinancialName;
                    CommonBll.FinancialDbName = activeYear.DbName;
                    CommonBll.EnglishUnionDbName = new InstituteBll().GetEnglishNameForbackUp();
                    dataBaseName = activeYear.DbName;
                }
                // The cached account-heading tables are cleared so they are loaded again from the
                // new database.
                CommonBll.DtAccountHeaddingsMain = null;
                CommonBll.DtAccountHeaddingsCertain = null;
                CommonBll.DtAccountHeaddingsDetail = null;
                string dbPath = CommonBll.WorkingPath + @"\Dbname.txt";
                // The chosen database name is written to Dbname.txt, and the server name is read
                // from server.txt in the same working folder before the connection on the shared
                // context is changed.
                File.WriteAllText(dbPath, dataBaseName);
                string serverName = File.ReadAllText(CommonBll.WorkingPath + "\\server.txt");
                ConnectionTools.ChangeDatabase(CommonDbUtilities.Db, dataBaseName, serverName, Constant.DefaultDatabaseUserName, Constant.DefaultDatabasePassword, true, "DBAccountingEntities");
                // If the new connection fails, the application is closed.
                if (!ConnectToDbClass.ConnectoToDb())
                {
                    CommonUtile.ShowMessageBox(MessageBoxStatusCodes.Warning, MessageBoxButtonCodes.OK, CommonBll.ErrConnectDb, CommonBll.Attention);
                    CommonUtile.ForceCloseApplication();
                }
                // The active year id is read again, now through the new connection.
                CommonBll.FinancialActiveId = new FinancialYearDal().GetActiveYearIdByDbName();
                LoginForm frmLogin = new LoginForm();
                var frmMain = Application.OpenForms["MainForm"];
                if (frmMain != null)
                {
                    // Every open form named MainForm is hidden, and then this form, before the
                    // login dialog is shown modally.
                    for (int j = 0; j < Application.OpenForms.Count; j++)
                    {
                        if (Application.OpenForms[j].Name == "MainForm") Application.OpenForms[j].Hide();
                    }
                }
                Hide();
                ShowInTaskbar = false;
                frmLogin.ShowDialog();
            }
        }

        private void InstituteGridView_CommandCellClick(object sender, GridViewCellEventArgs e)
        {
            // Every command needs a positive institute id from the current row; otherwise the
            // click is ignored.
            int id = CommonUtile.MyStrToInt(InstituteGridView.CurrentRow.Cells["InstituteIdColumn"].Value);
            if (id <= 0) return;
            if (e.Column.Name == "DeActiveColumn")
            {
                // Toggling uses the select permission code and needs a Yes in the confirmation
                // dialog.
                if (!CommonUtile.HavePermission(Name, Constant.SelectCode, OkButton)) return;
                if (CommonUtile.ShowMessageBox(MessageBoxStatusCodes.Information, MessageBoxButtonCodes.YesNo, CommonBll.DoConfirmation, CommonBll.Warning) == 2) return;
                // An active row ("1") is deactivated only if CanDeActiveInstitute allows it, which
                // blocks the main union; an inactive row is activated without that check.
                if (InstituteGridView.CurrentRow.Cells["IsActiveColumn"].Value.ToString().Equals(Constant.StringOne))
                {
                    var result = bll.CanDeActiveInstitute(id);
                    if (!result)
                    {
                        CommonUtile.ShowBallon(InstituteGridView, "امکان غیر فعال کردن اتحادیه ی اصلی وجود ندارد", ToolTipIcon.Warning);
                        return;
                    }
                    bll.DeActiveInstitute(id);
                }
                else
                    bll.ActiveInstitute(id);
                LoadData();
                CommonUtile.ShowBallon(InstituteGridView, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
            }
            else if (e.Column.Name == "ClientColumn")
            {
                // Opens the client form for this institute with its id and name.
                DefineInstituteClientForm frm = new DefineInstituteClientForm(id, InstituteGridView.CurrentRow.Cells["UnionNameColumn"].Value.ToString());
                frm.ShowDialog();
            }
            else if (e.Column.Name == "DeleteColumn")
            {
                try
                {
                    // Deletion needs the delete permission and uses the same CanDeActiveInstitute
                    // check to protect the main union.
                    if (!CommonUtile.HavePermission(Name, Constant.DeleteCode, OkButton)) return;
                    var result = bll.CanDeActiveInstitute(id);
                    if (!result)
                    {
                        CommonUtile.ShowBallon(InstituteGridView, "امکان حذف اتحادیه ی اصلی وجود ندارد", ToolTipIcon.Error);
                        return;
                    }
                    string deletedDb = InstituteGridView.CurrentRow.Cells["DataBaseNameColumn"].Value.ToString();
                    // Refused when the current financial database is this row's database or one of
                    // its financial-year databases.
                    if (CommonBll.FinancialDbName.Equals(deletedDb) || bll.GetDatabAseFinancialYear(deletedDb).Contains(CommonBll.FinancialDbName))
                    {
                        string messaggNotDelete = "در حال حاضر شما به دیتابیس جاری متصل می باشید." + Environment.NewLine +
                          "امکن حذف دیتابیس « " + InstituteGridView.CurrentRow.Cells["UnionNameColumn"].Value.ToString() + " » وجود ندارد.";
                        CommonUtile.ShowMessageBox(MessageBoxStatusCodes.Information, MessageBoxButtonCodes.OK, messaggNotDelete, CommonBll.Warning);
                        return;
                    }
                    List<string> years = new List<string>();
                    // When the union has more than one financial-year database, the warning says
                    // all years will be removed and each listed database is dropped. Otherwise
                    // only the row's own database is dropped.
                    years = bll.GetDatabAseFinancialYear(deletedDb);
                    if (years.Count > 1)
                    {
                        var message1 = "با حذف این ردیف (اتحادیه) تمامی سال های مالی آن نیز حذف خواهد شد." + Environment.NewLine +
                        "این عملیات برگشت پذیر نمی باشد." + Environment.NewLine + CommonBll.Confirmation;
                        if (CommonUtile.ShowMessageBox(MessageBoxStatusCodes.Information, MessageBoxButtonCodes.YesNo, message1, CommonBll.Warning) == 2)
                            return;
                    }
                    else
                    {
                        var message2 = "این عملیات برگشت پذیر نمی باشد." + Environment.NewLine + CommonBll.Confirmation;
                        if (CommonUtile.ShowMessageBox(MessageBoxStatusCodes.Information, MessageBoxButtonCodes.YesNo, message2, CommonBll.Warning) == 2)
                            return;
                    }

                    // The institute row is deleted before its databases are dropped.
                    bll.DeleteInstitute(id);
                    if (years.Count > 1)
                    {
                        foreach (string item in years)
                        {
                            bll.DropDataBases(item);
                        }
                    }
                    else
                        bll.DropDataBases(deletedDb);
                    CommonUtile.ShowBallon(InstituteGridView, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                    LoadData();
                }
                catch (Exception ex)
                {
                    // Any exception in the delete path is caught and its message shown in a
                    // balloon.
                    CommonUtile.ShowBallon(InstituteGridView, CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message, ToolTipIcon.Error);
                }
            }

        }

        private void DefineNewInstituteForm_Load(object sender, EventArgs e)
        {
            // Uses the executable's own icon for the window.
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void UnionNameTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the Persian name moves focus on by sending a Tab key.
                SendKeys.Send("{Tab}");
            }
        }

        private void EnglishUnionNameTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the English name starts a save, with full validation.
                SaveButton.PerformClick();
            }
        }

        private void InstituteGridView_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // Loads the row into the editor and sets savedId, so the next save updates this row.
            savedId = CommonUtile.MyStrToInt(InstituteGridView.CurrentRow.Cells["InstituteIdColumn"].Value);
            if (savedId <= 0) return;
            UnionNameTextBox.Text = InstituteGridView.CurrentRow.Cells["UnionNameColumn"].Value.ToString();
            EnglishUnionNameTextBox.Text = InstituteGridView.CurrentRow.Cells["EnglishUnionNameColumn"].Value.ToString();
            string hardWare = InstituteGridView.CurrentRow.Cells["HardWareLockColumn"].Value.ToString();
            // The stored lock must have three dash-separated parts, matching the format built in
            // SaveData; for example, "1234-ABCD-5678" fills the three boxes in order.
            string[] splitLock= hardWare.Split(new[] {'-'});
            Lockpart1TextBox.Text=splitLock[0];
            Lockpart2TextBox.Text = splitLock[1];
            Lockpart3TextBox.Text = splitLock[2];
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            // Add mode opens one help topic and every other mode opens another.
            var helpId = formType != Constant.FormTypeAddIndex ? 1066 : 1065;
            CommonUtile.OpenHelpFile(HelpBtn, this, helpId);
        }

        private void Lockpart1TextBox_TextChanged(object sender, EventArgs e)
        {
            // When the fourth character is typed, focus moves on and the next box's text is
            // selected so typing replaces it.
            if (Lockpart1TextBox.TextLength == 4)
            {
                ActiveControl = Lockpart2TextBox;
                Lockpart2TextBox.SelectAll();
            }
        }

        private void Lockpart2TextBox_TextChanged(object sender, EventArgs e)
        {
            if (Lockpart2TextBox.TextLength == 4)
            {
                ActiveControl = Lockpart3TextBox;
                Lockpart3TextBox.SelectAll();
            }
        }

        private void Lockpart3TextBox_TextChanged(object sender, EventArgs e)
        {
            // After the last part, focus goes to the English name rather than the Persian name.
            if (Lockpart3TextBox.TextLength == 4)
            {
                ActiveControl = EnglishUnionNameTextBox;
                EnglishUnionNameTextBox.SelectAll();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer's component container along with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
