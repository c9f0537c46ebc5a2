using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using LorlavoUpdate.DbUtils;
using Telerik.WinControls.UI;

namespace CalneRex.UI.UpdateTools
{
    /// <summary>
    /// The database update screen. Program opens it when the database is older than the program
    /// and when a forced update is pending. The start button runs the update steps of
    /// LorlavoUpdate in order (GetUpdateSteps); each step writes its progress to StatusLabel and
    /// moves the progress bar. The first failing step stops the run: its error stays in the label
    /// and, when the databases were backed up before it, they are restored from that backup. A
    /// full run closes the form with OK; after a failure the button closes it with Cancel.
    /// </summary>
    public partial class UpdateForm : RadForm
    {
        private const string SecretariatDbName = "UnionSecretariat_DBAccounting";

        /// <summary>The first institute's database, the one InsertRowInInstitutes lists.</summary>
        private const string FirstInstituteDbName = "Union001_DBAccounting";

        /// <summary>Program passes 1 (opened at start-up); the steps are the same for it.</summary>
        private readonly int formType;

        private readonly FunctionDb functionDb = new FunctionDb();
        private readonly NewFunctionDbs newFunctionDbs = new NewFunctionDbs();

        /// <summary>The year databases of every institute, read by the first step.</summary>
        private string[] dbList;

        /// <summary>DatabaseVersion setting before the update, passed to UPD_CorrectDb.</summary>
        private string dataBaseVersion = "";

        /// <summary>Set once every database is backed up; a later failure then rolls back.</summary>
        private bool hasBackup;

        /// <summary>
        /// The shared cheque tables did not exist before this update, so the data kept in each
        /// year's database is moved into them (the transfer steps run once, at this update).
        /// </summary>
        private bool chequeTablesAreNew;

        /// <summary>
        /// An install from before CommonDBAccounting.Institutes keeps its data in the one database
        /// DBAccounting (Constant.MaindbAccountingName). Before the year databases are read, this
        /// update copies it into a new Union001_DBAccounting and lists that as the first institute
        /// (the move steps run once, at this update).
        /// </summary>
        private bool institutesAreNew;

        private Tuple<int, string> result;

        public UpdateForm(int formType)
        {
            InitializeComponent();
            this.formType = formType;
            // The update reads server.txt and Dbname.txt, and writes its backups, under the
            // program's working path.
            if (!string.IsNullOrEmpty(CommonBll.WorkingPath))
                Constants.CurrentPath = Constants.ProgramPath = CommonBll.WorkingPath;
        }

        /// <summary>
        /// The update steps in the order they run.
        /// </summary>
        public List<UpdateStep> GetUpdateSteps()
        {
            return new List<UpdateStep>
            {
                new UpdateStep("CreateNewDbs", CreateNewDbs),
                new UpdateStep("RestoreDataBases", () => Move(RestoreDataBases)),
                new UpdateStep("UpdateFinnacialYear", () => Move(() => Run(() => newFunctionDbs.UpdateFinnacialYear(FirstInstituteDbName)))),
                new UpdateStep("InsertRowInInstitutes", () => Move(InsertRowInInstitutes)),
                new UpdateStep("GetAllDbs", GetAllDbs),
                new UpdateStep("CheckExistsAllDbs", () => functionDb.CheckExistsAllDbs(dbList)),
                new UpdateStep("GetInformationFromSystemSetting", GetInformationFromSystemSetting),
                new UpdateStep("RestoreUpdateDb", RestoreUpdateDb),
                new UpdateStep("GetAllDbBackup", GetAllDbBackup),
                new UpdateStep("DeleteTempTables", () => functionDb.DeleteTempTables(dbList, UpdateProgressBar)),
                new UpdateStep("DeleteTempTablesFromCommonDBAccounting", () => functionDb.DeleteTempTablesFromCommonDBAccounting(UpdateProgressBar)),
                new UpdateStep("SetSystemSettingCollation", () => functionDb.SetSystemSettingCollation(dbList)),
                new UpdateStep("DropAndCreateTable", () => functionDb.DropAndCreateTable(dbList, UpdateProgressBar)),
                new UpdateStep("RunSpCreateAndManageOthersSps", () => functionDb.RunSpCreateAndManageOthersSps(dbList, UpdateProgressBar, StatusLabel)),
                new UpdateStep("CorrectDbValues", () => functionDb.CorrectDbValues(dbList, dataBaseVersion, UpdateProgressBar, StatusLabel)),
                new UpdateStep("InsertDataFromUpdateToMainDb", () => functionDb.InsertDataFromUpdateToMainDb(dbList, UpdateProgressBar, StatusLabel)),
                new UpdateStep("CreateCommonTables", CreateCommonTables),
                new UpdateStep("SetCommonDbFields", functionDb.SetCommonDbFields),
                new UpdateStep("AddCommonDbFields", functionDb.AddCommonDbFields),
                new UpdateStep("AddFieldToCommonDabTables", AddFieldToCommonDabTables),
                new UpdateStep("CreateCommonDbTables", functionDb.CreateCommonDbTables),
                new UpdateStep("CreateCommonDbSps", functionDb.CreateCommonDbSps),
                new UpdateStep("CreateSecDb", CreateSecDb),
                new UpdateStep("AddSecretariatDbFields", functionDb.AddSecretariatDbFields),
                new UpdateStep("Create_UnionSecretariat_DBAccounting_spDeleteLetters", functionDb.Create_UnionSecretariat_DBAccounting_spDeleteLetters),
                new UpdateStep("TransferAccounting", () => Transfer(functionDb.TransferAccounting)),
                new UpdateStep("CorrectLookUpDatainCloseyear", () => Transfer(functionDb.CorrectLookUpDatainCloseyear)),
                new UpdateStep("TransferChequeMiscellaneousParent", () => Transfer(functionDb.TransferChequeMiscellaneousParent)),
                new UpdateStep("CorrectChequeParentUnionGuildId", () => Transfer(functionDb.CorrectChequeParentUnionGuildId)),
                new UpdateStep("ShrinkDbs", () => functionDb.ShrinkDbs(dbList)),
                new UpdateStep("UpdateForceUpdateStatus", () => Run(functionDb.UpdateForceUpdateStatus)),
                new UpdateStep("RunInstallerFont", () => Run(functionDb.RunInstallerFont))
            };
        }

        /// <summary>
        /// Runs the steps in order and stops at the first one returning a negative status, whose
        /// name and error it leaves in the label (after rolling the databases back when they were
        /// backed up). Returns that status, or 1 when every step succeeded.
        /// </summary>
        public Tuple<int, string> RunSteps(IList<UpdateStep> steps)
        {
            foreach (var step in steps)
            {
                StatusLabel.Text = step.Name;
                CommonUtils.ManageProgressBarNew(UpdateProgressBar);
                var stepResult = step.Run();
                if (stepResult.Item1 < 0)
                {
                    StatusLabel.Text = "خطا در بروزرسانی: " + step.Name + " (" + stepResult.Item1 + ")" +
                                       Environment.NewLine + stepResult.Item2;
                    if (hasBackup)
                    {
                        var rollBack = functionDb.RestoreDataBasesInRollBack();
                        StatusLabel.Text += Environment.NewLine + (rollBack.Item1 < 0
                            ? "بازگردانی نسخه پشتیبان پیش از بروزرسانی انجام نشد: " + rollBack.Item2
                            : "دیتابیس ها به نسخه پشتیبان پیش از بروزرسانی بازگردانده شدند.");
                    }
                    return stepResult;
                }
            }

            UpdateProgressBar.Value1 = 100;
            StatusLabel.Text = "بروزرسانی با موفقیت انجام شد.";
            return new Tuple<int, string>(1, "");
        }

        private void StartButton_Click(object sender, EventArgs e)
        {
            if (result != null)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }

            StartButton.Enabled = false;
            result = RunSteps(GetUpdateSteps());
            if (result.Item1 >= 0)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            StartButton.Text = "بستن";
            StartButton.Enabled = true;
        }

        /// <summary>
        /// Notes first whether CommonDBAccounting lacks the Institutes table (a failed check counts
        /// as not lacking it); if so, makes the first institute's database when it is missing.
        /// </summary>
        private Tuple<int, string> CreateNewDbs()
        {
            institutesAreNew = newFunctionDbs.GetCount(
                "select case when exists (select 1 from [CommonDBAccounting].sys.objects where [name] = 'Institutes') then 0 else 1 end as fntCount") == 1;
            return Move(() => newFunctionDbs.CreateNewDbs(FirstInstituteDbName));
        }

        /// <summary>
        /// Backs up DBAccounting (into BackupBeforUpdate) and restores that backup over the new
        /// first institute's database, after writing the restore procedure in master.
        /// </summary>
        private Tuple<int, string> RestoreDataBases()
        {
            var backup = functionDb.GetAllDbBackup(new[] { Constant.MaindbAccountingName }, UpdateProgressBar, StatusLabel);
            if (backup.Item1 < 0)
                return backup;
            functionDb.UpdateSysRestoreSp();
            return newFunctionDbs.RestoreDataBases(FirstInstituteDbName, Constants.BackupNames[0, 1]);
        }

        /// <summary>
        /// Creates the Institutes table and writes its first row, the first institute's database
        /// named after DBAccounting's union guild, with this session's hardware lock.
        /// </summary>
        private Tuple<int, string> InsertRowInInstitutes()
        {
            if (newFunctionDbs.CreateCommonInstitueTable() && newFunctionDbs.InsertRowInInstitutes(CommonBll.HardwareLockSerial))
                return new Tuple<int, string>(1, "");
            return new Tuple<int, string>((int)LorlavoUpdate.enums.RetrunStatus.CreateCommonDbTables,
                "CommonDBAccounting.dbo.Institutes");
        }

        /// <summary>
        /// Adds the HardwareLock column the program reads (UseExpireSoftware) that
        /// CreateCommonHardWareLockTable does not make.
        /// </summary>
        private Tuple<int, string> AddFieldToCommonDabTables()
        {
            if (newFunctionDbs.AddFieldToCommonDabTables("HardwareLock", "UseExpireSoftware", "[nvarchar](50)"))
                return new Tuple<int, string>(1, "");
            return new Tuple<int, string>((int)LorlavoUpdate.enums.RetrunStatus.RunSpsFromUpdateDb,
                "CommonDBAccounting.dbo.HardwareLock.UseExpireSoftware");
        }

        private Tuple<int, string> GetAllDbs()
        {
            var dbs = functionDb.GetAllDbs();
            dbList = dbs.Item2;
            return new Tuple<int, string>(dbs.Item1, dbs.Item3);
        }

        private Tuple<int, string> GetInformationFromSystemSetting()
        {
            var info = functionDb.GetInformationFromSystemSetting();
            // On failure the error text is in the path slot.
            if (info.Item1 < 0)
                return new Tuple<int, string>(info.Item1, info.Item2[0]);
            dataBaseVersion = info.Item2[1];
            return new Tuple<int, string>(1, "");
        }

        private Tuple<int, string> RestoreUpdateDb()
        {
            // The restore procedure in master is written first; the rollback uses it too.
            functionDb.UpdateSysRestoreSp();
            return functionDb.RestoreUpdateDb();
        }

        private Tuple<int, string> GetAllDbBackup()
        {
            var backup = functionDb.GetAllDbBackup(dbList, UpdateProgressBar, StatusLabel);
            hasBackup = backup.Item1 >= 0;
            return backup;
        }

        /// <summary>
        /// Creates the tables of CommonDBAccounting that an older version lacks (each only when
        /// missing), noting first whether the shared cheque tables are new.
        /// </summary>
        private Tuple<int, string> CreateCommonTables()
        {
            chequeTablesAreNew = newFunctionDbs.GetCount(
                "select count(1) as fntCount from [CommonDBAccounting].sys.objects where [name] = 'ChequesParent'") == 0;
            var tables = new List<Tuple<string, Func<bool>>>
            {
                Tuple.Create<string, Func<bool>>("Institutes", newFunctionDbs.CreateCommonInstitueTable),
                Tuple.Create<string, Func<bool>>("HardwareLock", newFunctionDbs.CreateCommonHardWareLockTable),
                Tuple.Create<string, Func<bool>>("BackupList", newFunctionDbs.CreateCommonBackupListTable),
                Tuple.Create<string, Func<bool>>("GuildsLicense", newFunctionDbs.CreateCommonGuildsLicenseTable),
                Tuple.Create<string, Func<bool>>("Notes", newFunctionDbs.CreateCommonNotesTable),
                Tuple.Create<string, Func<bool>>("BudgetMaster", newFunctionDbs.CreateCommonBudgetMasterTable),
                Tuple.Create<string, Func<bool>>("BudgetGuildsMaster", newFunctionDbs.CreateCommonBudgetGuildsMasterTable),
                Tuple.Create<string, Func<bool>>("BudgetGuildsDetail", newFunctionDbs.CreateCommonBudgetGuildsDetailTable),
                Tuple.Create<string, Func<bool>>("BudgetGuilds", newFunctionDbs.CreateCommonBudgetGuildsTable),
                Tuple.Create<string, Func<bool>>("BudgetDetail", newFunctionDbs.CreateCommonBudgetDetailTable),
                Tuple.Create<string, Func<bool>>("BudgetConfirm", newFunctionDbs.CreateCommonBudgetConfirmTable),
                Tuple.Create<string, Func<bool>>("Budget", newFunctionDbs.CreateCommonBudgetTable),
                Tuple.Create<string, Func<bool>>("ChequeMiscellaneousParent", newFunctionDbs.CreateCommonChequeMiscellaneousParentTable),
                Tuple.Create<string, Func<bool>>("ChequesParent", newFunctionDbs.CreateCommonChequesParentTable)
            };
            foreach (var table in tables)
            {
                StatusLabel.Text = "CommonDBAccounting ==> " + table.Item1;
                if (!table.Item2())
                    return new Tuple<int, string>((int)LorlavoUpdate.enums.RetrunStatus.CreateCommonDbTables,
                        "CommonDBAccounting.dbo." + table.Item1);
            }
            return new Tuple<int, string>(1, "");
        }

        /// <summary>
        /// Creates the secretariat database with its default lookup values when it does not exist.
        /// </summary>
        private Tuple<int, string> CreateSecDb()
        {
            var exists = functionDb.IfExistsUpdateDb(SecretariatDbName);
            if (exists.Item1 < 0)
                return exists;
            if (exists.Item1 > 0)
                return new Tuple<int, string>(1, "");
            var created = functionDb.CreateSecDb(System.IO.Path.Combine(Constants.ProgramPath + @"\DataBase"));
            if (created.Item1 < 0)
                return created;
            return functionDb.InsertDefualtLookUpValueSecDb();
        }

        /// <summary>
        /// A transfer step copies each year's rows into the shared tables, which it does not clear
        /// first; it runs only at the update that creates those tables.
        /// </summary>
        private Tuple<int, string> Transfer(Func<Tuple<int, string>> transfer)
        {
            return chequeTablesAreNew ? transfer() : new Tuple<int, string>(1, "");
        }

        /// <summary>
        /// A step that moves DBAccounting into the first institute's database runs only at the
        /// update that creates the Institutes table.
        /// </summary>
        private Tuple<int, string> Move(Func<Tuple<int, string>> move)
        {
            return institutesAreNew ? move() : new Tuple<int, string>(1, "");
        }

        /// <summary>
        /// A step without a status of its own: an exception it throws is its error.
        /// </summary>
        private static Tuple<int, string> Run(Action step)
        {
            try
            {
                step();
                return new Tuple<int, string>(1, "");
            }
            catch (Exception ex)
            {
                return new Tuple<int, string>(-1, ex.Message);
            }
        }
    }
}
