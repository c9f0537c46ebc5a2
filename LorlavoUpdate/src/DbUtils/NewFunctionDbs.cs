/*
 * Creates, restores and patches the application's SQL Server databases, and adds shared tables and
 * columns to CommonDBAccounting only when they are missing. Most methods build a SqlCommand on a
 * connection obtained from FunctionDb, open it, execute, close it, and on any exception close it
 * and report failure as a tuple code, false, 0 or nothing instead of throwing. The existence
 * checks in the table and column methods let them be run repeatedly without changing objects that
 * are already there. InsertRowInInstitutes writes to the Institutes table, so
 * CreateCommonInstitueTable has to succeed before it. HardwareLockSerials lists serials read
 * through TINYLib's Tiny object.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using TINYLib;

namespace LorlavoUpdate.DbUtils
{
    /// <summary>
    /// Its only state is functionDb. Each method can be called on its own, but call order matters
    /// where one method creates the table that another writes to.
    /// </summary>
    internal class NewFunctionDbs
    {
        /// <summary>
        /// Shared by CreateNewDbs, RestoreDataBases, UpdateFinnacialYear and UpdateSystemSetting.
        /// The table methods, InsertRowInInstitutes, GetCount, AddFieldToCommonDabTables and
        /// DeleteBeforGuilds each construct their own FunctionDb instead.
        /// </summary>
        readonly FunctionDb functionDb = new FunctionDb();

        /// <summary>
        /// Returns (1, "") on success and also when nothing needs creating. It returns (-26,
        /// message) when CreateDb fails and (-27, message) when AlterUpdateDb fails, and in both
        /// cases the message is the one FunctionDb returned.
        /// </summary>
        public Tuple<int, string> CreateNewDbs(string dbName)
        {
            // Only Item1 of this check is read and Item2 is discarded. Any nonzero Item1 skips
            // creation entirely and falls through to the success tuple.
            var result = functionDb.IfExistsUpdateDb(dbName);
            if (result.Item1 == 0)
            {
                // The script folder is the DataBase subfolder under Constants.ProgramPath. For a
                // ProgramPath of C:\App, the folder is C:\App\DataBase.
                var sqlScript =
                    functionDb.CreateDb(System.IO.Path.Combine(Constants.ProgramPath + @"\DataBase"), dbName);

                // Stopping on a negative Item1 keeps AlterUpdateDb from running after a failed
                // CreateDb.
                if (sqlScript.Item1 < 0)
                    return new Tuple<int, string>(-26, sqlScript.Item2);

                // Reached only when CreateDb returned an Item1 of zero or more.
                var resultUpdateDb = functionDb.AlterUpdateDb(dbName);

                if (resultUpdateDb.Item1 < 0)
                    return new Tuple<int, string>(-27, resultUpdateDb.Item2);
            }

            return new Tuple<int, string>(1, "");
        }

        /// <summary>
        /// Hands the restore to the stored procedure Master.dbo.SYS_Restore_DbAccounting. It
        /// returns (1, "") on success and (-28, exception message) on any failure, including
        /// connection errors and errors raised inside the procedure.
        /// </summary>
        public Tuple<int, string> RestoreDataBases(string dbName, string backUpPath)
        {
            SqlCommand cmd = null;
            try
            {

                // Qualifying the name with Master lets the call resolve whatever the connection's
                // default database is. StoredProcedure makes ADO.NET send a procedure call, with
                // the parameters bound by name.
                cmd = new SqlCommand("Master.dbo.SYS_Restore_DbAccounting  ",
                                    functionDb.NewAdoConnection())
                { CommandType = System.Data.CommandType.StoredProcedure };

                // @SYS_Name carries the backup file path and @DB_Name the target database. These
                // names must match the procedure's declared parameters, or the call fails and -28
                // is returned.
                cmd.Parameters.Add(new SqlParameter("@SYS_Name", backUpPath));
                cmd.Parameters.Add(new SqlParameter("@DB_Name", dbName));


                cmd.Connection.Open();
                // Runs under the default SqlCommand timeout of 30 seconds. A restore that takes
                // longer throws here and is reported as -28.
                cmd.ExecuteNonQuery();
                cmd?.Connection.Close();

                return new Tuple<int, string>(1, "");
            }
            catch (Exception exception)
            {
                // cmd is still null if NewAdoConnection or the SqlCommand constructor threw. The
                // null-conditional keeps the handler from raising a second exception, and the same
                // pattern appears in every catch below.
                cmd?.Connection.Close();
                return new Tuple<int, string>(-28, exception.Message);
            }
        }

        /// <summary>
        /// Writes the database's own name into DbName on every row of its FinancialYear table,
        /// because there is no WHERE clause. Failures are swallowed, and the method gives the
        /// caller no signal either way.
        /// </summary>
        public void UpdateFinnacialYear(string dbname)
        {
            SqlCommand cmd = null;
            try
            {
                // An object name cannot be passed as a parameter, so it is bracket-quoted with
                // each ] doubled. For example, dbname Acc]1 yields [Acc]]1].[dbo].[FinancialYear].
                // The value written still goes through @DbName.
                var txt = " update [" + dbname.Replace("]", "]]") + "].[dbo].[FinancialYear] set DbName = @DbName";

                cmd = new SqlCommand(txt, functionDb.NewAdoConnection());
                cmd.Parameters.AddWithValue("@DbName", dbname);

                cmd.Connection.Open();
                cmd.ExecuteNonQuery();
                cmd.Connection.Close();
            }
            catch (Exception)
            {
                // Any error ends here silently, including a missing database or FinancialYear
                // table. Callers cannot tell whether the update happened.
                cmd?.Connection.Close();
            }
        }

        /// <summary>
        /// Stores the value ConvertHardLockToMd5WithSalt returns for
        /// CommonVariable.HardWareLockSerial in the HardwareLock row of SystemSetting in dbname. It
        /// writes only while that row's value is NULL or 0, so a value already set is kept. Errors
        /// are swallowed as in UpdateFinnacialYear.
        /// </summary>
        public void UpdateSystemSetting(string dbname)
        {
            SqlCommand cmd = null;
            try
            {
                // dbname is inserted as written, with no brackets or escaping, so it must already
                // be a valid identifier such as DBAccounting. If no row has the title
                // HardwareLock, nothing is inserted and the batch does nothing.
                var txt = "if exists(select 1 from " + "  " + dbname + ".[dbo].[SystemSetting] where SystemSettingTitle = 'HardwareLock' and isnull(SystemSettingValue, 0) = 0)\r\n                                  begin \r\n                                     update " +

                "  " + dbname + ".[dbo].[SystemSetting] set SystemSettingValue = @HardwareLockValue where SystemSettingTitle = 'HardwareLock' \r\n                                   end";

                cmd = new SqlCommand(txt, functionDb.NewAdoConnection());
                // A null result is replaced by an empty string. ADO.NET treats a parameter whose
                // Value is null as not supplied, and the command would then fail.
                cmd.Parameters.AddWithValue("@HardwareLockValue",
                    (object)CommonUtils.ConvertHardLockToMd5WithSalt(CommonVariable.HardWareLockSerial) ?? string.Empty);

                cmd.Connection.Open();
                cmd.ExecuteNonQuery();
                cmd.Connection.Close();
            }
            catch (Exception)
            {
                cmd?.Connection.Close();
            }
        }

        /// <summary>
        /// Adds the default Institutes row for Union001_DBAccounting unless a row with that
        /// DataBaseName already exists, so repeated calls insert at most one such row. Returns true
        /// whenever the batch runs without error, whether or not a row was inserted. Returns false
        /// on any exception, such as a missing Institutes table.
        /// </summary>
        public bool InsertRowInInstitutes(string lSerial)
        {
            // UnionName comes from the first DBAccounting Guilds row with no ParentID and an
            // IsDeleted of null or 0. If there is no such row, the subquery yields NULL and the
            // row is still inserted with no name. UnionCode, IsDefault, IsActive and UserId are
            // fixed at 1.
            var sql = "if not exists (select 1 from [CommonDBAccounting].[dbo].[Institutes] where DataBaseName = 'Union001_DBAccounting')\r\n" +
                   "                   INSERT INTO [CommonDBAccounting].[dbo].[Institutes]  ([UnionCode],[UnionName],[DataBaseName],[IsDefault],[IsActive],[ModifiedDate],[UserId],[HardWareLock],[HardWareLockCode])\r\n" +
                       "                       VALUES (1,(select top 1 [name] from [DBAccounting].dbo.Guilds where ParentID is null and  isnull(IsDeleted,0) = 0),'Union001_DBAccounting',1,1,GETDATE(),1,@HardWareLock,@HardWareLockCode)";

            SqlCommand command = null;
            try
            {
                command = new SqlCommand(sql, new FunctionDb().NewAdoConnection());
                // lSerial is stored as given in HardWareLock, which is nvarchar(50) in the table
                // CreateCommonInstitueTable builds. A longer serial makes the insert fail, and the
                // method returns false.
                command.Parameters.AddWithValue("@HardWareLock", (object)lSerial ?? string.Empty);
                // Both parameters fall back to an empty string when null, so the batch always has
                // them supplied.
                command.Parameters.AddWithValue("@HardWareLockCode",
                    (object)CommonUtils.ConvertHardLockToMd5WithSalt(lSerial) ?? string.Empty);
                command.Connection.Open();
                command.ExecuteNonQuery();
                command.Connection.Close();
                return true;
            }
            catch (Exception) 
            {
                command?.Connection.Close();
                return false;
            }
        }

        /// <summary>
        /// Runs the caller's SQL text as given on the connection from NewConnectionMaster and
        /// returns the fntCount column of the last row read, so the query must name its result
        /// fntCount. Returns 0 when no rows come back and also on any error. Errors include a
        /// missing fntCount column and a NULL value, because Convert.ToInt32 throws for DBNull.
        /// </summary>
        public int GetCount(string sqltext)
        {
            int count = 0;
            SqlCommand command = null;
            try
            {
                command = new SqlCommand(sqltext, new FunctionDb().NewConnectionMaster());
                command.Connection.Open();

                using (var reader = command.ExecuteReader())
                {
                    // Each row overwrites count. A query returning 3, 5 and 7 in three rows
                    // therefore yields 7.
                    while (reader.Read())
                    {
                        count = Convert.ToInt32(reader["fntCount"]);
                    }
                }
                // The connection is closed only after the reader has been disposed, because an
                // open reader keeps the connection busy.
                command.Connection.Close();

                return count;
            }
            catch (Exception)
            {
                command?.Connection.Close();

                return 0;
            }
        }

        /// <summary>
        /// Creates CommonDBAccounting.dbo.Institutes with an identity InstituteId primary key only
        /// when it is absent. An existing table is left as it is even if its columns differ, and
        /// AddFieldToCommonDabTables can add a missing column afterwards.
        /// </summary>
        public bool CreateCommonInstitueTable()
        {
            // The check matches any object with this name in CommonDBAccounting.sys.objects, so a
            // view or other object called Institutes also prevents creation.
            var sql = "if not exists (SELECT 1 FROM [CommonDBAccounting].sys.objects WHERE [name] ='Institutes')\r\n" +
                            "begin\r\n" +
	                            "CREATE TABLE [CommonDBAccounting].[dbo].[Institutes](\r\n" +
		                        "[InstituteId] [int] IDENTITY(1,1) NOT NULL,\r\n" +
		                        "[UnionCode] [int] NULL,\r\n" +
		                        "[UnionName] [nvarchar](1000) NULL,\r\n" +
		                        "[EnglishUnionName] [nvarchar](1000) NULL,\r\n" +
		                        "[DataBaseName] [nvarchar](1000) NULL,\r\n" +
		                        "[IsDefault] [int] NULL,\r\n" +
		                        "[IsActive] [int] NULL,\r\n" +
		                        "[ModifiedDate] [datetime] NULL,\r\n" +
		                        "[UserId] [int] NULL,\r\n" +
		                        "[HardWareLock] [nvarchar](50) NULL,\r\n" +
		                        "[HardWareLockCode] [nvarchar](50) NULL,\r\n" +
		                        "[ParentID] [int] NULL,\r\n" +
		                        "[HardWareLockCilentCode] [nvarchar](50) NULL,\r\n" +
                                "[UnionGuildId] [int] NULL,\r\n" +
                         "CONSTRAINT [PK_Institutes] PRIMARY KEY CLUSTERED \r\n" +
                        "([InstituteId] ASC\r\n" +
                        ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n" +
                        ") ON [PRIMARY]                              \r\n" +
                        "  END ";
            SqlCommand command = null;

            try
            {
                command = new SqlCommand(sql, new FunctionDb().NewAdoConnection());
                command.Connection.Open();
                command.ExecuteNonQuery();
                command.Connection.Close();
                // True means the batch ran, whether the table was created now or already existed.
                // False means an exception, for instance because CommonDBAccounting does not
                // exist. The other Create methods return the same way.
                return true;
            }
            catch (Exception)
            {
                command?.Connection.Close();
                return false;
            }

        }

        /// <summary>
        /// The primary key is Serial itself, nvarchar(20), not the identity Id. Two rows with the
        /// same serial cannot coexist, and a serial longer than 20 characters cannot be stored.
        /// </summary>
        public bool CreateCommonHardWareLockTable()
        {
            var sql = "if not exists (SELECT 1 FROM [CommonDBAccounting].sys.objects WHERE [name] ='HardwareLock')\r\n" +
                      "begin\r\n" +
                      "CREATE TABLE CommonDBAccounting.[dbo].[HardwareLock](\r\n" +
                      "[Id] [bigint] IDENTITY(1,1) NOT NULL,\r\n" +
                      "[Serial] [nvarchar](20) NOT NULL,\r\n" +
                      "[Code] [nvarchar](10) NULL,\r\n" +
                      "[Activation] [datetime] NULL,\r\n" +
                      "[Expiration] [datetime] NULL,\r\n" +
                      "[PublicKey] [nvarchar](1000) NULL,\r\n" +
                      "[ProductInfo] [nvarchar](4000) NULL,\r\n" +
                      "[ProductId] [int] NULL,\r\n" +
                       "CONSTRAINT [PK_HardwareLock] PRIMARY KEY CLUSTERED \r\n" +
                       "(\r\n" +
                       "[Serial] ASC\r\n" +
                       ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n" +
                       ") ON [PRIMARY]                               \r\n" +
                       "      END ";

            SqlCommand command = null;

            try
            {
                command = new SqlCommand(sql, new FunctionDb().NewAdoConnection());
                command.Connection.Open();
                command.ExecuteNonQuery();
                command.Connection.Close();
                return true;
            }
            catch (Exception)
            {
                command?.Connection.Close();
                return false;
            }
        }

        /// <summary>
        /// TEXTIMAGE_ON is present because BackupListPath is nvarchar(max). The registration date
        /// and time are held in separate date and time(7) columns.
        /// </summary>
        public bool CreateCommonBackupListTable()
        {
            var sql = "if not exists (SELECT 1 FROM [CommonDBAccounting].sys.objects WHERE [name] ='BackupList')\r\n" +
                  "                  begin\r\n" +
                  "                    CREATE TABLE [CommonDBAccounting].[dbo].[BackupList](\r\n" +
                  "	                    [BackupListId] [int] IDENTITY(1,1) NOT NULL,\r\n" +
                  "	                    [BackupListRegDate] [date] NULL,\r\n" +
                  "	                    [BackupListRegTime] [time](7) NULL,\r\n" +
                  "	                    [BackupListPath] [nvarchar](max) NULL,\r\n" +
                  "	                    [BackupListIsDone] [int] NULL,\r\n" +
                  "	                    [BackupListDbName] [nvarchar](500) NULL,\r\n" +
                  "                     CONSTRAINT [PK_BackupList] PRIMARY KEY CLUSTERED \r\n" +
                  "                    ([BackupListId] ASC\r\n" +
                  "                    )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n" +
                  "                    ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]                          \r\n" +
                  "                  END ";
            SqlCommand command = null;

            try
            {
                command = new SqlCommand(sql, new FunctionDb().NewAdoConnection());
                command.Connection.Open();
                command.ExecuteNonQuery();
                command.Connection.Close();
                return true;
            }
            catch (Exception)
            {
                command?.Connection.Close();
                return false;
            }

        }

        /// <summary>
        /// LicenseDate is declared int, not a date type, so anything writing it must supply an
        /// integer. The primary key constraint is named PK_License.
        /// </summary>
        public bool CreateCommonGuildsLicenseTable()
        {
            var sql = "if not exists (SELECT 1 FROM [CommonDBAccounting].sys.objects WHERE [name] ='GuildsLicense')\r\n" +
                  "                  begin\r\n" +
                  "                    CREATE TABLE [CommonDBAccounting].[dbo].[GuildsLicense](\r\n" +
                  "	                    [GuildsLicenseId] [int] IDENTITY(1,1) NOT NULL,\r\n" +
                  "	                    [GuildId] [int] NULL,\r\n" +
                  "	                    [LicenseDate] [int] NULL,\r\n" +
                  "	                    [LicenseIsSend] [int] NULL,\r\n" +
                  "	                    [ModifyDate] [date] NULL,\r\n" +
                  "	                    [ModifyBy] [int] NULL,\r\n" +
                  "                     CONSTRAINT [PK_License] PRIMARY KEY CLUSTERED \r\n" +
                  "                    (\r\n" +
                  "	                    [GuildsLicenseId] ASC\r\n" +
                  "                    )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n" +
                  "                    ) ON [PRIMARY]                                            \r\n" +
                  "                  END ";
            SqlCommand command = null;
            try
            {
                command = new SqlCommand(sql, new FunctionDb().NewAdoConnection());
                command.Connection.Open();
                command.ExecuteNonQuery();
                command.Connection.Close();
                return true;
            }
            catch (Exception)
            {
                command?.Connection.Close();
                return false;
            }

        }

        /// <summary>
        /// Notes is the only table created in this class without a PRIMARY KEY constraint; NotesId
        /// is only an identity column. TEXTIMAGE_ON accompanies the nvarchar(max) NotesDesc.
        /// </summary>
        public bool CreateCommonNotesTable()
        {
            var sql = "if not exists (SELECT 1 FROM [CommonDBAccounting].sys.objects WHERE [name] ='Notes')\r\n" +
                  "                  begin\r\n" +
                  "                    CREATE TABLE [CommonDBAccounting].[dbo].[Notes](\r\n" +
                  "	                [NotesId] [int] IDENTITY(1,1) NOT NULL,\r\n" +
                  "	                [NotesDate] [date] NULL,\r\n" +
                  "	                [NotesTime] [time](7) NULL,\r\n" +
                  "	                [NotesDesc] [nvarchar](max) NULL,\r\n" +
                  "	                [ModifiedDate] [datetime] NULL,\r\n" +
                  "	                [ModifyBy] [int] NULL,\r\n" +
                  "	                [IsDeleted] [int] NULL\r\n" +
                  "                     ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]                                           \r\n" +
                  "                  END ";

            SqlCommand command = null;

            try
            {
                command = new SqlCommand(sql, new FunctionDb().NewAdoConnection());
                command.Connection.Open();
                command.ExecuteNonQuery();
                command.Connection.Close();
                return true;
            }
            catch (Exception)
            {
                command?.Connection.Close();
                return false;
            }
        }

        /// <summary>
        /// BudgetId and GuildId are plain int columns with no foreign keys, as in every table
        /// created here, so the schema does not tie them to Budget rows. Amount uses money, which
        /// keeps four decimal places.
        /// </summary>
        public bool CreateCommonBudgetMasterTable()
        {
            var sql = "if not exists (SELECT 1 FROM [CommonDBAccounting].sys.objects WHERE [name] ='BudgetMaster')\r\n" +
                  "                  begin\r\n" +
                  "CREATE TABLE [CommonDBAccounting].[dbo].[BudgetMaster](\r\n" +
                  "	[BudgetMasterId] [int] IDENTITY(1,1) NOT NULL,\r\n" +
                  "	[BudgetId] [int] NULL,\r\n" +
                  "	[GuildId] [int] NULL,\r\n" +
                  "	[AccountHeaddingsID] [int] NULL,\r\n" +
                  "	[count] [int] NULL,\r\n" +
                  "	[Amount] [money] NULL,\r\n" +
                  "	[BudgetType] [int] NULL,\r\n" +
                  "	[UnionRefId] [nvarchar](50) NULL,\r\n" +
                  " CONSTRAINT [PK_BudgetMaster] PRIMARY KEY CLUSTERED \r\n" +
                  "(\r\n" +
                  "	[BudgetMasterId] ASC\r\n" +
                  ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n" +
                  ") ON [PRIMARY]                                                           \r\n" +
                  "                  END ";


            SqlCommand command = null;

            try
            {
                command = new SqlCommand(sql, new FunctionDb().NewAdoConnection());
                command.Connection.Open();
                command.ExecuteNonQuery();
                command.Connection.Close();
                return true;
            }
            catch (Exception)
            {
                command?.Connection.Close();
                return false;
            }
        }

        /// <summary>
        /// Has the BudgetMaster columns plus its own identity ID, with BudgetMasterId as an
        /// ordinary nullable int and an extra AccountHeaddingsName nvarchar(500).
        /// </summary>
        public bool CreateCommonBudgetGuildsMasterTable()
        {
            var sql = "if not exists (SELECT 1 FROM [CommonDBAccounting].sys.objects WHERE [name] ='BudgetGuildsMaster')\r\n" +
                  "                  begin\r\n" +
                  "CREATE TABLE [CommonDBAccounting].[dbo].[BudgetGuildsMaster](\r\n" +
                  "	[ID] [int] IDENTITY(1,1) NOT NULL,\r\n" +
                  "	[BudgetMasterId] [int] NULL,\r\n" +
                  "	[BudgetId] [int] NULL,\r\n" +
                  "	[GuildId] [int] NULL,\r\n" +
                  "	[AccountHeaddingsID] [int] NULL,\r\n" +
                  "	[count] [int] NULL,\r\n" +
                  "	[Amount] [money] NULL,\r\n" +
                  "	[BudgetType] [int] NULL,\r\n" +
                  "	[UnionRefId] [nvarchar](50) NULL,\r\n" +
                  "	[AccountHeaddingsName] [nvarchar](500) NULL,\r\n" +
                  " CONSTRAINT [PK_BudgetGuildsMaster] PRIMARY KEY CLUSTERED \r\n" +
                  "(\r\n" +
                  "	[ID] ASC\r\n" +
                  ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n" +
                  ") ON [PRIMARY]                                                         \r\n" +
                  "                  END ";
            SqlCommand command = null;

            try
            {
                command = new SqlCommand(sql, new FunctionDb().NewAdoConnection());
                command.Connection.Open();
                command.ExecuteNonQuery();
                command.Connection.Close();
                return true;
            }
            catch (Exception)
            {
                command?.Connection.Close();
                return false;
            }
        }

        /// <summary>
        /// Mirrors BudgetDetail: it adds its own identity ID, keeps BudgetDetailId as an ordinary
        /// nullable int, and adds AccountHeaddingsName nvarchar(500).
        /// </summary>
        public bool CreateCommonBudgetGuildsDetailTable()
        {
            var sql = "if not exists (SELECT 1 FROM [CommonDBAccounting].sys.objects WHERE [name] ='BudgetGuildsDetail')\r\n" +
                  "                  begin\r\n" +
                  "CREATE TABLE [CommonDBAccounting].[dbo].[BudgetGuildsDetail](\r\n" +
                  "	[ID] [int] IDENTITY(1,1) NOT NULL,\r\n" +
                  "	[BudgetDetailId] [int] NULL,\r\n" +
                  "	[Masterid] [int] NULL,\r\n" +
                  "	[GuildId] [int] NULL,\r\n" +
                  "	[Count] [int] NULL,\r\n" +
                  "	[MonthlyAmount] [money] NULL,\r\n" +
                  "	[YearlyAmount] [money] NULL,\r\n" +
                  "	[AccountHeaddingsID] [int] NULL,\r\n" +
                  "	[UnionRefId] [nvarchar](50) NULL,\r\n" +
                  "	[AccountHeaddingsName] [nvarchar](500) NULL,\r\n" +
                  " CONSTRAINT [PK_BudgetGuildsDetail] PRIMARY KEY CLUSTERED \r\n" +
                  "(\r\n" +
                  "	[ID] ASC\r\n" +
                  ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n" +
                  ") ON [PRIMARY]                                                         \r\n" +
                  "                  END ";
            SqlCommand command = null;

            try
            {
                command = new SqlCommand(sql, new FunctionDb().NewAdoConnection());
                command.Connection.Open();
                command.ExecuteNonQuery();
                command.Connection.Close();
                return true;
            }
            catch (Exception)
            {
                command?.Connection.Close();
                return false;
            }
        }

        /// <summary>
        /// Holds a non-identity BudgetID next to its own identity ID. It also has FinalApproval,
        /// which Budget lacks, and no BudgetConfirmId, IsBudgetCopyOrMain, OrginalBudgetID or
        /// UnionGuildId.
        /// </summary>
        public bool CreateCommonBudgetGuildsTable()
        {
            var sql = "if not exists (SELECT 1 FROM [CommonDBAccounting].sys.objects WHERE [name] ='BudgetGuilds')\r\n" +
                  "                  begin\r\n" +
                  "CREATE TABLE [CommonDBAccounting].[dbo].[BudgetGuilds](\r\n" +
                  "	[ID] [int] IDENTITY(1,1) NOT NULL,\r\n" +
                  "	[BudgetID] [int] NULL,\r\n" +
                  "	[guildId] [int] NULL,\r\n" +
                  "	[ModifiedDate] [date] NULL,\r\n" +
                  "	[ModifiedBy] [int] NULL,\r\n" +
                  "	[IsDeleted] [bit] NULL,\r\n" +
                  "	[SumIncomeBudget] [money] NULL,\r\n" +
                  "	[SumCostBudget] [money] NULL,\r\n" +
                  "	[FinancialYearId] [int] NULL,\r\n" +
                  "	[FinalApproval] [int] NULL,\r\n" +
                  "	[UnionRefId] [nvarchar](50) NULL,\r\n" +
                  " CONSTRAINT [PK_BudgetGuilds] PRIMARY KEY CLUSTERED \r\n" +
                  "(\r\n" +
                  "	[ID] ASC\r\n" +
                  ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n" +
                  ") ON [PRIMARY]                                                         \r\n" +
                  "                  END ";

            SqlCommand command = null;

            try
            {
                command = new SqlCommand(sql, new FunctionDb().NewAdoConnection());
                command.Connection.Open();
                command.ExecuteNonQuery();
                command.Connection.Close();
                return true;
            }
            catch (Exception)
            {
                command?.Connection.Close();
                return false;
            }
        }

        /// <summary>
        /// Masterid and GuildId have no constraints. MonthlyAmount and YearlyAmount are independent
        /// money columns, so the schema does not derive one from the other.
        /// </summary>
        public bool CreateCommonBudgetDetailTable()
        {
            var sql = "if not exists (SELECT 1 FROM [CommonDBAccounting].sys.objects WHERE [name] ='BudgetDetail')\r\n" +
                  "                  begin\r\n" +
                  "CREATE TABLE [CommonDBAccounting].[dbo].[BudgetDetail](\r\n" +
                  "	[BudgetDetailId] [int] IDENTITY(1,1) NOT NULL,\r\n" +
                  "	[Masterid] [int] NULL,\r\n" +
                  "	[GuildId] [int] NULL,\r\n" +
                  "	[Count] [int] NULL,\r\n" +
                  "	[MonthlyAmount] [money] NULL,\r\n" +
                  "	[YearlyAmount] [money] NULL,\r\n" +
                  "	[AccountHeaddingsID] [int] NULL,\r\n" +
                  "	[UnionRefId] [nvarchar](50) NULL,\r\n" +
                  " CONSTRAINT [PK_BudgetDetail] PRIMARY KEY CLUSTERED \r\n" +
                  "(\r\n" +
                  "	[BudgetDetailId] ASC\r\n" +
                  ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n" +
                  ") ON [PRIMARY]                                                         \r\n" +
                  "                  END ";

            SqlCommand command = null;

            try
            {
                command = new SqlCommand(sql, new FunctionDb().NewAdoConnection());
                command.Connection.Open();
                command.ExecuteNonQuery();
                command.Connection.Close();
                return true;
            }
            catch (Exception)
            {
                command?.Connection.Close();
                return false;
            }
        }

        /// <summary>
        /// Room and union confirmations each get a date column and an nvarchar(50) number column.
        /// IsDeleted is int here, whereas Budget and BudgetGuilds use bit.
        /// </summary>
        public bool CreateCommonBudgetConfirmTable()
        {
            var sql = "if not exists (SELECT 1 FROM [CommonDBAccounting].sys.objects WHERE [name] ='BudgetConfirm')\r\n" +
                  "                  begin\r\n" +
                  "CREATE TABLE [CommonDBAccounting].[dbo].[BudgetConfirm](\r\n" +
                  "	[BudgetConfirmId] [int] IDENTITY(1,1) NOT NULL,\r\n" +
                  "	[GuildId] [int] NULL,\r\n" +
                  "	[BudgetID] [int] NULL,\r\n" +
                  "	[BudgetConfirmRoomDate] [date] NULL,\r\n" +
                  "	[BudgetConfirmRoomNumber] [nvarchar](50) NULL,\r\n" +
                  "	[BudgetConfirmUnionDate] [date] NULL,\r\n" +
                  "	[BudgetConfirmUnionNumber] [nvarchar](50) NULL,\r\n" +
                  "	[IsDeleted] [int] NULL,\r\n" +
                  "	[ModifiedBy] [int] NULL,\r\n" +
                  " CONSTRAINT [PK_BudgetConfirm] PRIMARY KEY CLUSTERED \r\n" +
                  "(\r\n" +
                  "	[BudgetConfirmId] ASC\r\n" +
                  ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n" +
                  ") ON [PRIMARY]                                                         \r\n" +
                  "                  END ";

            SqlCommand command = null;

            try
            {
                command = new SqlCommand(sql, new FunctionDb().NewAdoConnection());
                command.Connection.Open();
                command.ExecuteNonQuery();
                command.Connection.Close();
                return true;
            }
            catch (Exception)
            {
                command?.Connection.Close();
                return false;
            }
        }

        /// <summary>
        /// BudgetID is the identity key. OrginalBudgetID is a plain int with no constraint back to
        /// BudgetID, so any link between rows lives only in the data.
        /// </summary>
        public bool CreateCommonBudgetTable()
        {
            var sql = "if not exists (SELECT 1 FROM [CommonDBAccounting].sys.objects WHERE [name] ='Budget')\r\n" +
                  "                  begin\r\n" +
                  "CREATE TABLE [CommonDBAccounting].[dbo].[Budget](\r\n" +
                  "	[BudgetID] [int] IDENTITY(1,1) NOT NULL,\r\n" +
                  "	[guildId] [int] NULL,\r\n" +
                  "	[ModifiedDate] [date] NULL,\r\n" +
                  "	[ModifiedBy] [int] NULL,\r\n" +
                  "	[IsDeleted] [bit] NULL,\r\n" +
                  "	[SumIncomeBudget] [money] NULL,\r\n" +
                  "	[SumCostBudget] [money] NULL,\r\n" +
                  "	[FinancialYearId] [int] NULL,\r\n" +
                  "	[BudgetConfirmId] [int] NULL,\r\n" +
                  "	[UnionRefId] [nvarchar](50) NULL,\r\n" +
                  "	[IsBudgetCopyOrMain] [int] NULL,\r\n" +
                  "	[OrginalBudgetID] [int] NULL,\r\n" +
                  "	[UnionGuildId] [int] NULL,\r\n" +
                  " CONSTRAINT [PK_Budget] PRIMARY KEY CLUSTERED \r\n" +
                  "(\r\n" +
                  "	[BudgetID] ASC\r\n" +
                  ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n" +
                  ") ON [PRIMARY]                                                         \r\n" +
                  "                  END ";

            SqlCommand command = null;

            try
            {
                command = new SqlCommand(sql, new FunctionDb().NewAdoConnection());
                command.Connection.Open();
                command.ExecuteNonQuery();
                command.Connection.Close();
                return true;
            }
            catch (Exception)
            {
                command?.Connection.Close();
                return false;
            }
        }

        /// <summary>
        /// Pairs a bigint ChequeID with MembershipPaymentID, an IsDleeted bit and UnionGuildId.
        /// DataBaseName is nvarchar(50) here, narrower than the nvarchar(1000) used in Institutes.
        /// </summary>
        public bool CreateCommonChequeMiscellaneousParentTable()
        {
            var sql = "if not exists (SELECT 1 FROM [CommonDBAccounting].sys.objects WHERE [name] ='chequeMiscellaneousParent')\r\n" +
                  "                  begin\r\n" +
                  "                    CREATE TABLE [CommonDBAccounting].[dbo].[ChequeMiscellaneousParent](\r\n" +
                  "	                    [ChequeMiscellaneousParentID] [int] IDENTITY(1,1) NOT NULL,\r\n" +
                  "	                    [ChequeID] [bigint] NULL,\r\n" +
                  "	                    [MembershipPaymentID] [int] NULL,\r\n" +
                  "	                    [DataBaseName] [nvarchar](50) NULL,\r\n" +
                  "	                    [IsDleeted] [bit] NULL,\r\n" +
                  "                        [UnionGuildId] [int] NULL,\r\n" +
                  "                     CONSTRAINT [PK_MiscellaneousChequeParent] PRIMARY KEY CLUSTERED \r\n" +
                  "                    (\r\n" +
                  "	                    [ChequeMiscellaneousParentID] ASC\r\n" +
                  "                    )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n" +
                  "                    ) ON [PRIMARY]                                                        \r\n" +
                  "                  END ";

            SqlCommand command = null;

            try
            {
                command = new SqlCommand(sql, new FunctionDb().NewAdoConnection());
                command.Connection.Open();
                command.ExecuteNonQuery();
                command.Connection.Close();
                return true;
            }
            catch (Exception)
            {
                command?.Connection.Close();
                return false;
            }
        }

        /// <summary>
        /// Same layout as ChequeMiscellaneousParent, except a bigint NewChequeID column takes the
        /// place of the IsDleeted flag.
        /// </summary>
        public bool CreateCommonChequesParentTable()
        {
            var sql = "if not exists (SELECT 1 FROM [CommonDBAccounting].sys.objects WHERE [name] ='ChequesParent')\r\n" +
                  "                  begin\r\n" +
                  "                    CREATE TABLE [CommonDBAccounting].[dbo].[ChequesParent](\r\n" +
                  "	                    [ChequesParentID] [int] IDENTITY(1,1) NOT NULL,\r\n" +
                  "	                    [ChequeID] [bigint] NULL,\r\n" +
                  "	                    [MembershipPaymentID] [int] NULL,\r\n" +
                  "	                    [DataBaseName] [nvarchar](50) NULL,\r\n" +
                  "	                    [NewChequeID] [bigint] NULL,\r\n" +
                  "                        [UnionGuildId] [int] NULL,\r\n" +
                  "                     CONSTRAINT [PK_ChequesParent] PRIMARY KEY CLUSTERED \r\n" +
                  "                    (\r\n" +
                  "	                    [ChequesParentID] ASC\r\n" +
                  "                    )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n" +
                  "                    ) ON [PRIMARY]                                                        \r\n" +
                  "                  END ";

            SqlCommand command = null;

            try
            {
                command = new SqlCommand(sql, new FunctionDb().NewAdoConnection());
                command.Connection.Open();
                command.ExecuteNonQuery();
                command.Connection.Close();
                return true;
            }
            catch (Exception)
            {
                command?.Connection.Close();
                return false;
            }
        }

        /// <summary>
        /// Adds a nullable column to a CommonDBAccounting table only when COL_LENGTH reports it
        /// missing. For example, ("Institutes", "UnionGuildId", "[int]") runs ALTER TABLE
        /// [CommonDBAccounting].dbo.Institutes ADD UnionGuildId [int] NULL, and only does so if
        /// that column is absent.
        /// </summary>
        public bool AddFieldToCommonDabTables(string tableName ,string fieldName , string len)
        {
            // All three arguments are spliced into the text as written, so len must be a complete
            // type such as nvarchar(50). COL_LENGTH also returns NULL when the table itself is
            // absent; the ALTER then fails and false is returned. The added column is always
            // nullable, so tables that already hold rows accept it.
            var sql = "IF COL_LENGTH('[CommonDBAccounting].dbo." + tableName + "', '" + fieldName + "') IS  NULL\r\n" +
                                "ALTER TABLE [CommonDBAccounting].dbo." + tableName + " ADD	" + fieldName + " " + len + " NULL";

            SqlCommand command = null;

            try
            {
                command = new SqlCommand(sql, new FunctionDb().NewAdoConnection());
                command.Connection.Open();
                command.ExecuteNonQuery();
                command.Connection.Close();
                return true;
            }
            catch (Exception)
            {
                command?.Connection.Close();
                return false;
            }
        }

        /// <summary>
        /// Deletes every guilds row whose ParentID is null. The table name is unqualified, so it
        /// resolves in the connection's current database. Returns true even when no rows matched.
        /// </summary>
        public bool DeleteBeforGuilds()
        {
            var sql = "delete from guilds where ParentID is null";

            SqlCommand command = null;

            try
            {
                command = new SqlCommand(sql, new FunctionDb().NewAdoConnection());
                command.Connection.Open();
                command.ExecuteNonQuery();
                command.Connection.Close();
                return true;
            }
            catch (Exception)
            {
                command?.Connection.Close();
                return false;
            }
        }

        /// <summary>
        /// Collects one serial per step of the Tiny device walk. FirstTinyHID starts the walk and
        /// each NextTinyHID advances it, until TinyErrCode is no longer 0. If the first call
        /// already leaves a nonzero code, the list is empty.
        /// </summary>
        public List<String> HardwareLockSerials()
        {
            var result = new List<string>();

            var p = new Tiny();

            // The loop test depends on this call setting TinyErrCode before it is first read.
            p.FirstTinyHID("");

            while (p.TinyErrCode == 0)
            {
                result.Add(p.GetSerialNumberHID());
                p.NextTinyHID();
            }
            // Runs once the loop ends, whatever the number of serials found. An exception from any
            // Tiny call is not caught in this method, so it would leave before this line.
            p.DisconnectFromTinyHID();

            return result;
        }
    }
}
