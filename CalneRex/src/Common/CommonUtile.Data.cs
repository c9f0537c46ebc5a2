using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Dal;
using CalneRex.Dal.SecretariatDal;
using CalneRex.UI;
using Telerik.WinControls.UI;

namespace CalneRex.Common
{
    /// <summary>
    /// Database work: running the statements the forms build, the financial years, the settings
    /// cached in CommonBll and the logs.
    /// </summary>
    public static partial class CommonUtile
    {
        #region Running statements

        /// <summary>
        /// Runs a statement on the connection of the shared context (the database
        /// ConnectToDbClass selected). Errors are thrown to the caller; Code holds the number of
        /// rows the statement changed.
        /// </summary>
        public static ReturnValue RunQuery(string query)
        {
            int rows = CommonDbUtilities.Db.Database.ExecuteSqlCommand(System.Data.Entity.TransactionalBehavior.DoNotEnsureTransaction, query);
            return new ReturnValue { Code = rows, Message = CommonBll.SuccessfulMessage };
        }

        /// <summary>
        /// Runs a statement through ADO.NET on the financial database's connection string
        /// (Global.ConnectionStringForADOdotNet). Errors are thrown to the caller.
        /// </summary>
        public static bool RunQueryByAdo(string query)
        {
            return Execute(Global.ConnectionStringForADOdotNet, query, null);
        }

        /// <summary>
        /// RunQueryByAdo for the letter status statements, with their values as the parameters
        /// @MyDate, @UnionUniqueCode and @PrimaryId.
        /// </summary>
        public static bool RunQueryByAdo(string query, DateTime? myDate, string unionUniqueCode, Guid primaryId)
        {
            return Execute(Global.ConnectionStringForADOdotNet, query, new[]
            {
                new SqlParameter("@MyDate", (object)myDate ?? DBNull.Value),
                new SqlParameter("@UnionUniqueCode", (object)unionUniqueCode ?? DBNull.Value),
                new SqlParameter("@PrimaryId", primaryId)
            });
        }

        /// <summary>Runs a statement on the common database (CommonDBAccounting).</summary>
        public static bool RunQueryByCommonDb(string query)
        {
            return Execute(Global.ConnectionStringForAdOdotNetToCommonDb, query, null);
        }

        private static bool Execute(string connectionString, string query, SqlParameter[] parameters)
        {
            using (var connection = new SqlConnection(connectionString))
            using (var command = new SqlCommand(query, connection))
            {
                if (parameters != null) command.Parameters.AddRange(parameters);
                connection.Open();
                command.ExecuteNonQuery();
                return true;
            }
        }

        #endregion

        #region Financial years

        private class FinancialYearState
        {
            public int FinancialID { get; set; }
            public string DbName { get; set; }
            public bool FinancialIsClosed { get; set; }
        }

        private class YearItem
        {
            public int LookupID { get; set; }
            public string LookupValue { get; set; }
        }

        /// <summary>
        /// Whether base information must be written to two databases: SaveInTwoDb is 1 while the
        /// year before the newest is still open, TargetDataBase is then the other open year's
        /// database, and InLastYear is 1 when the current database is the newest year's.
        /// </summary>
        public static TwoDataBaseExists CheckExistsOpenFinancialYear()
        {
            var result = new TwoDataBaseExists { SaveInTwoDb = 0, TargetDataBase = "", InLastYear = 1 };
            List<FinancialYearState> years = CommonDbUtilities.Db.Database.SqlQuery<FinancialYearState>(
                "select FinancialID, DbName, cast(isnull(FinancialIsClosed, 0) as bit) as FinancialIsClosed from FinancialYear order by FinancialID").ToList();
            if (years.Count == 0) return result;

            FinancialYearState newest = years[years.Count - 1];
            FinancialYearState current = years.FirstOrDefault(y => string.Equals(y.DbName, CommonBll.FinancialDbName, StringComparison.OrdinalIgnoreCase));
            result.InLastYear = current == null || current.FinancialID == newest.FinancialID ? 1 : 0;

            if (years.Count > 1 && !years[years.Count - 2].FinancialIsClosed)
            {
                result.SaveInTwoDb = 1;
                result.TargetDataBase = result.InLastYear == 1 ? years[years.Count - 2].DbName : newest.DbName;
            }
            return result;
        }

        /// <summary>Database name of a financial year; "" when there is no such year.</summary>
        public static string GetFinancialYearName(int financialId)
        {
            return CommonDbUtilities.Db.Database.SqlQuery<string>(
                "select DbName from FinancialYear where FinancialID = @FinancialID",
                new SqlParameter("@FinancialID", financialId)).FirstOrDefault() ?? "";
        }

        /// <summary>
        /// The newest financial year's database as a name prefix ("[Union001_DBAccounting]."),
        /// or "" (the current database) when no year exists.
        /// </summary>
        public static string GetLastDbName()
        {
            string dbName = CommonDbUtilities.Db.Database.SqlQuery<string>(
                "select top 1 DbName from FinancialYear order by FinancialID desc").FirstOrDefault();
            return string.IsNullOrWhiteSpace(dbName) ? "" : "[" + dbName.Trim().Replace("]", "]]") + "].";
        }

        /// <summary>The financial years, newest first, with the active year selected.</summary>
        public static void FillCmbFinancialYearInTaraz(RadDropDownList dropDownList)
        {
            if (dropDownList == null) return;
            dropDownList.DataSource = new VoucherDal().LoadFinancialYearList(" order by FinancialID desc");
            dropDownList.DisplayMember = "FinancialName";
            dropDownList.ValueMember = "FinancialID";
            dropDownList.SelectedValue = CommonBll.FinancialActiveId;
        }

        /// <summary>FinancialID of the chosen year; 0 when none is chosen.</summary>
        public static int GetFinancialIdInTaraz(RadDropDownList dropDownList)
        {
            return dropDownList == null ? 0 : MyStrToInt(dropDownList.SelectedValue);
        }

        /// <summary>
        /// The budget years (lookups of type CommonBll.LookUpTypeFinancialYear) as
        /// [LookupID, year] pairs, newest first. No ValueMember is set, so SelectedValue is the
        /// pair itself.
        /// </summary>
        public static void FillFinancialYearInBudget(ComboBox comboBox)
        {
            if (comboBox == null) return;
            List<KeyValuePair<int, string>> years = CommonDbUtilities.Db.Database.SqlQuery<YearItem>(
                    "select LookupID, LookupValue from [Lookup] where LookupType = @LookupType and isnull(IsDeleted, 0) = 0 order by LookupID desc",
                    new SqlParameter("@LookupType", CommonBll.LookUpTypeFinancialYear))
                .Select(y => new KeyValuePair<int, string>(y.LookupID, y.LookupValue))
                .ToList();
            comboBox.DataSource = years;
            comboBox.DisplayMember = "Value";
        }

        /// <summary>Budget year id of the chosen item (its value, or the key of a pair); 0 when none.</summary>
        public static int GetFinancialIdInBudget(ComboBox comboBox)
        {
            if (comboBox == null || comboBox.SelectedItem == null) return 0;
            object value = comboBox.SelectedValue;
            if (value is KeyValuePair<int, string>) return ((KeyValuePair<int, string>)value).Key;
            return MyStrToInt(value);
        }

        /// <summary>
        /// Compares the DatabaseVersion setting with the program's version
        /// (Constant.SoftwareVersion): 2 when the database is older and must be updated, -1 (after
        /// telling the user) when the program is older than the database, 1 otherwise.
        /// </summary>
        public static int CheckDataBaseVersion()
        {
            string dbVersionText = new SystemSettingDal().GetSystemSettingByTitle("DatabaseVersion");
            decimal dbVersion, programVersion;
            if (!decimal.TryParse(NormalizeNumberText(dbVersionText), NumberStyles.Number, CultureInfo.InvariantCulture, out dbVersion) ||
                !decimal.TryParse(Constant.SoftwareVersion, NumberStyles.Number, CultureInfo.InvariantCulture, out programVersion))
                return 1;
            if (dbVersion < programVersion) return 2;
            if (dbVersion > programVersion)
            {
                ShowMessageBox((int)CommonBll.MsgType.MtError, (int)CommonBll.MsgBtnType.MbtOk,
                    "نسخه ی پایگاه داده (" + dbVersionText + ") از نسخه ی نرم افزار (" + Constant.SoftwareVersion + ") جدیدتر است،" +
                    Environment.NewLine + "لطفا نسخه ی جدید نرم افزار را نصب نمایید.", CommonBll.Error);
                return -1;
            }
            return 1;
        }

        #endregion

        #region Settings cached in CommonBll

        /// <summary>
        /// Reads the default accounts (DefaultAccounttings, types Constant.*AccountIdType) into
        /// the CommonBll account ids; a type with no account reads "0".
        /// </summary>
        public static void GetSystemSettingAccountId()
        {
            var bll = new AccountHeaddingBll();
            CommonBll.RecieveAccountHeadingId = bll.GetDefaultAccountCodesByType(Constant.RecievedAccountIdType);
            CommonBll.PayAccountHeadingId = bll.GetDefaultAccountCodesByType(Constant.PayAccountIdType);
            CommonBll.OpenAcount = bll.GetDefaultAccountCodesByType(Constant.OpenningAcountAccountIdType);
            CommonBll.ClosingAcount = bll.GetDefaultAccountCodesByType(Constant.ClosingAcountAccountIdType);
            CommonBll.TankhahAccountHeadingId = bll.GetDefaultAccountCodesByType(Constant.TankhahAccountIdType);
            CommonBll.GuildCurrentAccountHeadingId = bll.GetDefaultAccountCodesByType(Constant.GuildCurrentAccountIdType);
            CommonBll.GuildDebtAccountHeadingId = bll.GetDefaultAccountCodesByType(Constant.GuildDebtAccountIdType);
            CommonBll.GuildCreditAccountHeadingId = bll.GetDefaultAccountCodesByType(Constant.GuildCreditAccountIdType);
            CommonBll.UnionPercentAccountHeadingId = bll.GetDefaultAccountCodesByType(Constant.UnionPercentAccountIdType);
            CommonBll.UnionTwentyPercentAccountHeadingId = bll.GetDefaultAccountCodesByType(Constant.UnionTwentyPercentAccountIdType);
            CommonBll.LearnAccountHeadingId = bll.GetDefaultAccountCodesByType(Constant.LearnAccountIdType);
            CommonBll.SaleAccountHeadingId = bll.GetDefaultAccountCodesByType(Constant.SaleAccountIdType);
            CommonBll.IranUnionPercentAccountHeadingId = bll.GetDefaultAccountCodesByType(Constant.IranUnionPercentAccountIdType);
        }

        /// <summary>True when the union percent default account is set.</summary>
        public static bool CheckUnionPercentAccountId()
        {
            return MyStrToInt(CommonBll.UnionPercentAccountHeadingId) > 0;
        }

        /// <summary>True when the union twenty percent default account is set.</summary>
        public static bool CheckUnionTwentPercentAccountId()
        {
            return MyStrToInt(CommonBll.UnionTwentyPercentAccountHeadingId) > 0;
        }

        /// <summary>
        /// Reloads the column headings of a free payment source from the settings into CommonBll;
        /// Enums.FreePaymentType.FromExcell is the Excel file.
        /// </summary>
        public static void LoadExcellFileVariables(int freePaymentType)
        {
            if (freePaymentType != Enums.FreePaymentType.FromExcell) return;
            List<DataModel.spSystemSettingLoad_Result> settings = new SystemSettingDal().ReturnSystemSettingData();
            Func<string, string> read = title =>
            {
                var setting = settings.FirstOrDefault(s => s.SystemSettingTitle == title);
                return setting == null ? "" : setting.SystemSettingValue ?? "";
            };
            CommonBll.NovinPaymentNumberExcellFile = read("NovinPaymentNumberExcellFile");
            CommonBll.PaymentNumberExcellFile = read("PaymentNumberExcellFile");
            CommonBll.IdentifierExcellFile = read("IdentifierExcellFile");
            CommonBll.NationalCodeExcellFile = read("NationalCodeExcellFile");
            CommonBll.NameExcellFile = read("NameExcellFile");
            CommonBll.LastNameExcellFile = read("LastNameExcellFile");
            CommonBll.PayReasonExcellFile = read("PayReasonExcellFile");
            CommonBll.DateExcellFile = read("DateExcellFile");
            CommonBll.BedehiDateExcellFile = read("BedehiDateExcellFile");
            CommonBll.AmountExcellFile = read("AmountExcellFile");
        }

        /// <summary>
        /// Records the union's guild id on the common database's institute row of this lock
        /// (Institutes.UnionGuildId).
        /// </summary>
        public static void SaveUnionGuildId(int unionGuildId, string hardwareLockSerial)
        {
            string serial = (hardwareLockSerial ?? "").Trim();
            Execute(Global.ConnectionStringForAdOdotNetToCommonDb,
                "update [CommonDBAccounting].[dbo].[Institutes] set UnionGuildId = @UnionGuildId where HardWareLock = @HardWareLock and HardWareLockCode = @HardWareLockCode",
                new[]
                {
                    new SqlParameter("@UnionGuildId", unionGuildId),
                    new SqlParameter("@HardWareLock", serial),
                    new SqlParameter("@HardWareLockCode", ConvertHardLockToMd5WithSalt(serial))
                });
        }

        #endregion

        #region Lists

        /// <summary>The guild's active branches (value GuildID, text Name).</summary>
        public static void PopulateBranchGuildDropDown(RadDropDownList dropDownList)
        {
            if (dropDownList == null) return;
            dropDownList.BeginUpdate();
            dropDownList.DataSource = new GuildBll().GetActiveBranchGuilds(CommonBll.GuildId, null);
            dropDownList.DisplayMember = "Name";
            dropDownList.ValueMember = "GuildID";
            dropDownList.EndUpdate();
        }

        /// <summary>The degrees assigned to the guild (value BusinessDegreeID, text DegreeTitle).</summary>
        public static void AssignedDegrees(RadDropDownList dropDownList)
        {
            if (dropDownList == null) return;
            dropDownList.BeginUpdate();
            dropDownList.DataSource = new DegreeBll().GetAssignedDegrees(CommonBll.GuildId, null);
            dropDownList.DisplayMember = "DegreeTitle";
            dropDownList.ValueMember = "BusinessDegreeID";
            dropDownList.EndUpdate();
        }

        /// <summary>
        /// The "define branch" button next to a branch list: with the calling form's insert
        /// right, opens BranchGuildForm and then reloads the list, keeping its selection.
        /// </summary>
        public static void OpenBranchGuildForm(RadDropDownList dropDownList, string formName, RadButton button)
        {
            if (!HavePermission(formName, (int)CommonBll.Actions.AcInsert, button)) return;
            object selected = dropDownList == null ? null : dropDownList.SelectedValue;
            new BranchGuildForm().ShowDialog();
            PopulateBranchGuildDropDown(dropDownList);
            if (dropDownList != null) dropDownList.SelectedValue = selected;
        }

        #endregion

        #region Records and logs

        /// <summary>
        /// Stores a PC-POS transaction (SpInsertTransactionPocPc) and returns its new id, or -1
        /// when it could not be stored.
        /// </summary>
        public static int SaveTransactionResult(TransactionPosPc transaction)
        {
            if (transaction == null) return -1;
            try
            {
                var id = new ObjectParameter("TransactionPocPcID", typeof(int));
                CommonDbUtilities.Db.SpInsertTransactionPocPc(transaction.PosPcType, transaction.Amount, transaction.ResponseCode,
                    transaction.Message, transaction.CardNumber, transaction.TerminalId, transaction.TraceNumber,
                    transaction.TransactionDate, transaction.BusinessLicenseID, transaction.IsSuccessful, id);
                return id.Value == null || id.Value is DBNull ? -1 : Convert.ToInt32(id.Value);
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Writes the secretariat log of a method to DebugFolder when debugging is on (the file
        /// debug.de beside the program), like the other debug logs.
        /// </summary>
        public static void SaveLetterLog(string logs, string methodName)
        {
            if (!File.Exists(Path.Combine(CommonBll.WorkingPath ?? "", "debug.de"))) return;
            WriteLog(methodName + "_" + GetFileNameByTime() + ".txt", logs, false);
        }

        /// <summary>Appends an SMS error, with its time, to DebugFolder/SmsErrorLog.txt.</summary>
        public static void SaveSmsErrorLog(string error)
        {
            WriteLog("SmsErrorLog.txt", "«" + DateTime.Now + "» " + error + Environment.NewLine, true);
        }

        private static void WriteLog(string fileName, string text, bool append)
        {
            try
            {
                string folder = Path.Combine(CommonBll.WorkingPath ?? "", "DebugFolder");
                Directory.CreateDirectory(folder);
                string path = Path.Combine(folder, fileName);
                if (append) File.AppendAllText(path, text ?? "");
                else File.WriteAllText(path, text ?? "");
            }
            catch (IOException)
            {
                // A log that cannot be written does not stop the work it records.
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        #endregion
    }
}
