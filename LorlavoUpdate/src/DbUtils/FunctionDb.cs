/*
 * Runs the SQL Server side of an update tool. It checks for, creates and restores the update
 * template database, runs that database's stored procedures against each accounting database in a
 * list, creates shared tables and procedures in the common database, copies cheque data between
 * year databases, changes columns and collations, and backs up, restores and shrinks databases.
 * Nearly every public method returns a Tuple whose first item is 1 on success or a status from
 * RetrunStatus (or a literal), with the error text in the second item; callers inside this class
 * treat values below zero as failure and stop there. Backup methods fill Constants.BackupNames and
 * the rollback restore reads it, so backups must run before any rollback.
 */
using LorlavoUpdate.enums;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace LorlavoUpdate.DbUtils
{
    /// <summary>
    /// The class declares no fields, so instances carry no state. Everything shared between calls
    /// is read from Constants and ConnectionDb, and each method builds its own connections and
    /// commands.
    /// </summary>
    internal class FunctionDb
    {
        //********************** Sql ***********************************
        //********************** Sql ***********************************

        public SqlConnection NewConnectionMaster() => new SqlConnection(ConnectionDb.ConnectionStringForAdOdotNetMaster);
        /// <summary>
        /// Each call returns a new, unopened connection, and the caller opens and closes it. Most
        /// procedure calls and cross-database scripts use this connection, which is why their
        /// object names are written with the database part, for example Constants.Updatedb +
        /// ".SPECIAL.UPD_CorrectDb".
        /// </summary>
        public SqlConnection NewAdoConnection() => new SqlConnection(ConnectionDb.NewConnectionStringForAdOdotNet);
        /// <summary>
        /// Used only where a CREATE PROCEDURE must land in the secretariat database. CREATE
        /// PROCEDURE always creates in the connection's current database, and a USE cannot share
        /// its batch, so the connection string chooses that database.
        /// </summary>
        public SqlConnection NewSecretariatConnection() => new SqlConnection(ConnectionDb.NewConnectionStringForAdOdotNetSecretariatDb);
        /// <summary>
        /// RunQueryByAdoCommonDb is its only caller here. Scripts sent through it that name objects
        /// without a database part, such as ALTER PROCEDURE [dbo].[BudgetDeviationReport], act on
        /// whichever database this connection string opens.
        /// </summary>
        public SqlConnection NewAdoCommonConnection() => new SqlConnection(ConnectionDb.NewConnectionStringForAdOdotNetCommobDb);
        //********************** Sp ***********************************
        //********************** Sp ***********************************

        public Tuple<int, string> RunSpsFromUpdateDb(string spName, Label myLbl)
        {
            // The command is declared outside the try so the catch can close its connection. It
            // stays null when building the command throws, which is why the catch uses the
            // null-conditional call.
            SqlCommand sqlCommand = null;
            try
            {
                // The procedure's full name is appended to the label, so the label keeps a running
                // log across repeated calls.
                myLbl.Text = myLbl.Text + Environment.NewLine + Constants.Updatedb + ".run." + spName;
                // The name has three parts: database Constants.Updatedb, schema run and procedure
                // spName. The call therefore reaches the update database whatever database the
                // connection opens by default.
                sqlCommand = new SqlCommand(Constants.Updatedb + ".run." + spName, NewAdoConnection())
                {
                    CommandType = CommandType.StoredProcedure
                };
                // A timeout of zero lets the update procedure run with no time limit.
                sqlCommand.CommandTimeout = 0;
                // If ExecuteNonQuery throws, the Close on the following line is skipped, and the
                // catch closes the connection instead.
                sqlCommand.Connection.Open();
                sqlCommand.ExecuteNonQuery();
                sqlCommand.Connection.Close();
                // Item1 of 1 marks success and the empty string means no message.
                // RunSpCreateAndManageOthersSps checks only whether Item1 is below zero.
                return new Tuple<int, string>(1, "");
            }
            catch (Exception ex)
            {
                sqlCommand?.Connection.Close();
                // The message starts with the procedure name and then the server error on a new
                // line, so a caller that shows it can tell which of several procedures failed.
                return new Tuple<int, string>((int)RetrunStatus.RunSps, spName + Environment.NewLine + ex.Message);
            }
        }

        //********************** IfExistsUpdateDb -5 ***********************************
        //********************** IfExistsUpdateDb -5 ***********************************

        public Tuple<int, string> IfExistsUpdateDb(string db = "")
        {
            // A call with no argument, null or "" checks the update template database itself, so
            // IfExistsUpdateDb() answers whether that template is present.
            if (string.IsNullOrEmpty(db))
                db = Constants.Updatedb;
            SqlCommand sqlCommand = null;
            int cnt = 0;
            try
            {
                // Names are matched either plain or wrapped in square brackets, with spaces
                // trimmed. The result is the number of matching rows, so 0 means the database does
                // not exist. Errors come back as the negative IfExists status rather than as a
                // count.
                string query = "SELECT LTRIM(RTRIM([Name])) AS Name FROM MASTER.dbo.sysdatabases\r\n                      where LTRIM(RTRIM([Name])) = @DbName or LTRIM(RTRIM([Name])) = '[' + @DbName + ']'";
                // The master connection is used because sysdatabases is read through MASTER.dbo,
                // and the check must work even when the database being looked for does not exist.
                sqlCommand = new SqlCommand(query, NewConnectionMaster());
                // The name is passed as a parameter, so quotes or brackets in it are compared as
                // text and are not run as SQL.
                sqlCommand.Parameters.Add(new SqlParameter("@DbName", db));
                sqlCommand.Connection.Open();
                using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                {
                    // Every row is counted, so the caller sees how many databases matched, not
                    // only whether one did.
                    while (sqlDataReader.Read())
                        cnt++;
                }

                sqlCommand.Connection.Close();
                // On success Item1 is the row count, for example 1 when the database exists and 0
                // when it does not, and Item2 is empty. Callers use this count in place of the
                // usual 1-for-success value.
                return new Tuple<int, string>(cnt, "");
            }
            catch (Exception ex)
            {
                sqlCommand?.Connection.Close();
                return new Tuple<int, string>((int)RetrunStatus.IfExists, ex.Message);
            }
        }

        //********************** 2 CreateDb -3 ***********************************
        //********************** 3 AlterUpdateDb -4 ***********************************
        //********************** 2 CreateDb -3 ***********************************
        //********************** 3 AlterUpdateDb -4 ***********************************

        public Tuple<int, string> CreateDb(string dbPath, string createdDbName = "")
        {
            // str is the name of the database to create. It defaults to the update template name,
            // so CreateDb(path) recreates the template under its usual name.
            string str = string.IsNullOrEmpty(createdDbName) ? Constants.Updatedb : createdDbName;
            SqlCommand sqlCommand = null;
            try
            {
                // dbPath is a server-side folder: SQL Server, not this program, creates the .mdf
                // and .ldf files there, so the folder must exist on the server machine and be
                // writable by the SQL Server service.
                string str1 = dbPath;
                // The database name and path are joined straight into the statement. A name
                // containing spaces or quote characters breaks the statement. The data and log
                // files are created as <path>\<name>.mdf and <path>\<name>_log.ldf.
                string query0 = " use [master]\r\n              CREATE DATABASE " + str + " CONTAINMENT = NONE    ON  PRIMARY\r\n              (NAME = N'" + str + "', FILENAME = N'" + str1 + "\\" + str + ".mdf' , SIZE = 8192KB , FILEGROWTH = 65536KB )  LOG ON\r\n              (NAME = N'" + str + "_log', FILENAME = N'" + str1 + "\\" + str + "_log.ldf' , SIZE = 8192KB , FILEGROWTH = 65536KB )";
                // The second part of the template script is sent in the same batch as CREATE
                // DATABASE, with its database name replaced by the target name.
                string query1 = query0 + GetStringDataBasePart(Constants.CreateUpdateDataBasePart2, str);
                // Everything runs as one batch on the master connection. If CREATE DATABASE fails,
                // for example because the name already exists, the template part is not applied
                // and the catch returns CreateUpdateDb.
                sqlCommand = new SqlCommand(query1, NewConnectionMaster());
                sqlCommand.Connection.Open();
                sqlCommand.ExecuteNonQuery();
                sqlCommand.Connection.Close();
                // Success here means only that the batch ran. The second half of the template,
                // CreateUpdateDataBasePart3, is still missing until AlterUpdateDb runs.
                return new Tuple<int, string>(1, "");
            }
            catch (Exception ex)
            {
                sqlCommand?.Connection.Close();
                return new Tuple<int, string>((int)RetrunStatus.CreateUpdateDb, ex.Message);
            }
        }


        public Tuple<int, string> AlterUpdateDb(string createdDbName = "")
        {
            // The name must match the one given to CreateDb, because GetStringDataBasePart places
            // it into the template wherever the template names the update database.
            string str = string.IsNullOrEmpty(createdDbName) ? Constants.Updatedb : createdDbName;
            SqlCommand sqlCommand = null;
            try
            {
                // The third part of the template is run separately, on the master connection,
                // after CreateDb has succeeded.
                string query = GetStringDataBasePart(Constants.CreateUpdateDataBasePart3, str);
                // This is a separate batch from CreateDb, so statements that must start their own
                // batch can sit in CreateUpdateDataBasePart3.
                sqlCommand = new SqlCommand(query, NewConnectionMaster());
                sqlCommand.Connection.Open();
                sqlCommand.ExecuteNonQuery();
                sqlCommand.Connection.Close();
                return new Tuple<int, string>(1, "");
            }
            catch (Exception ex)
            {
                sqlCommand?.Connection.Close();
                return new Tuple<int, string>((int)RetrunStatus.AlterUpdateDb, ex.Message);
            }
        }

        /// <summary>
        /// For each database in dbList in order, calls SPECIAL.UPD_CorrectDb in the update database
        /// with the version string and that database's name. The first exception ends the loop, so
        /// databases before the failing one are already corrected and those after it are not
        /// touched. An empty list returns 1 without contacting the server.
        /// </summary>
        public Tuple<int, string> CorrectDbValues(string[] dbList, string version, RadProgressBar myBar, Label myLbl)
        {
            var currentDataBaseName = "";
            SqlCommand sqlCommand = null;
            try
            {
                // Each pass gets a new command and a new connection. The connection is opened and
                // closed within the pass, so no connection stays open between databases.
                for (int i = 0; i < dbList.Length; i++)
                {
                    // The label is overwritten, not appended, so it always shows only the database
                    // currently being corrected.
                    myLbl.Text = Constants.Updatedb + ".SPECIAL.UPD_CorrectDb" + " ==> " + dbList[i];
                    // The progress bar moves forward before the procedure runs, so a failure
                    // leaves it one step past the last database that finished.
                    CommonUtils.ManageProgressBarNew(myBar);
                    sqlCommand = new SqlCommand(Constants.Updatedb + ".SPECIAL.UPD_CorrectDb ", NewAdoConnection())
                    {
                        CommandType = CommandType.StoredProcedure
                    };
                    // The current name is recorded before execution so that an error message names
                    // the database that failed.
                    currentDataBaseName = dbList[i];
                    // UPD_CorrectDb receives the target database only as @DbName, so that
                    // procedure itself must address its objects through that name.
                    sqlCommand.Parameters.Add(new SqlParameter("@Version", version));
                    sqlCommand.Parameters.Add(new SqlParameter("@DbName", dbList[i]));
                    sqlCommand.Connection.Open();
                    sqlCommand.ExecuteNonQuery();
                    sqlCommand.Connection.Close();
                }

                // The loop has to complete for every name in dbList to reach this success value.
                return new Tuple<int, string>(1, "");
            }
            catch (Exception ex)
            {
                sqlCommand?.Connection.Close();
                return new Tuple<int, string>((int)RetrunStatus.CorrectDb,
                    currentDataBaseName + Environment.NewLine + ex.Message);
            }
        }


        
        /// <summary>
        /// For each database in dbList, copies the MiladiToShamsiMapDate table from the update
        /// database with SELECT INTO. SELECT INTO builds the new table from the source's columns,
        /// so the copy matches the template table at the moment of the copy.
        /// </summary>
        public Tuple<int, string> InsertDataFromUpdateToMainDb(string[] dbList, RadProgressBar myBar, Label myLbl)
        {
            SqlCommand sqlCommand = null;
            try
            {
                // Names are joined into the script inside square brackets. An empty array skips
                // the loop and returns success.
                foreach (string t in dbList)
                {
                    myLbl.Text = Constants.Updatedb + ".InsertDataFromUpdateToMainDb" + " ==> " + t;
                    CommonUtils.ManageProgressBarNew(myBar);
                    // The mapping table is copied from the update database only when the target
                    // database does not have it yet, so running this again never duplicates rows.
                    string query = "USE [" + t + "]\r\n                                   IF  NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[MiladiToShamsiMapDate]') AND type in (N'U'))\r\n                                    SELECT * INTO [" + t + "].[dbo].[MiladiToShamsiMapDate] FROM [" + Constants.Updatedb + "].[dbo].[MiladiToShamsiMapDate] ";
                    // The master connection is enough because the script's first statement
                    // switches to the target database with USE, and the source table is named with
                    // its full three-part name.
                    sqlCommand = new SqlCommand(query, NewConnectionMaster());
                    sqlCommand.Connection.Open();
                    sqlCommand.ExecuteNonQuery();
                    sqlCommand.Connection.Close();
                }

                return new Tuple<int, string>(1, "");
            }
            catch (Exception ex)
            {
                sqlCommand?.Connection.Close();
                // Unlike CorrectDbValues, the message carries only the server error and not the
                // name of the database that failed.
                return new Tuple<int, string>((int)RetrunStatus.InsertDataFromUpdateToMainDb, ex.Message);
            }
        }

        /// <summary>
        /// For each database in dbList, calls SPECIAL.UPD_DropAndCreateTable with both the update
        /// database name and the target name. The procedure decides which tables to rebuild. The
        /// first failure stops the loop and is reported with the database name.
        /// </summary>
        public Tuple<int, string> DropAndCreateTable(string[] dbList, RadProgressBar myBar)
        {
            var currentDataBaseName = "";
            SqlCommand sqlCommand = null;
            try
            {
                // Unlike the other list methods, this one takes no label, so only the progress bar
                // shows how far it has got.
                for (int i = 0; i < dbList.Length; i++)
                {
                    CommonUtils.ManageProgressBarNew(myBar);
                    sqlCommand = new SqlCommand(Constants.Updatedb + ".SPECIAL.UPD_DropAndCreateTable ", NewAdoConnection())
                    {
                        CommandType = CommandType.StoredProcedure
                    };
                    // The name is stored before the call, so the catch can name the database whose
                    // procedure threw.
                    currentDataBaseName = dbList[i];
                    sqlCommand.Parameters.Add(new SqlParameter("@UpdateDbName", Constants.Updatedb));
                    sqlCommand.Parameters.Add(new SqlParameter("@NewDbName", dbList[i]));
                    sqlCommand.Connection.Open();
                    sqlCommand.ExecuteNonQuery();
                    sqlCommand.Connection.Close();
                }
                return new Tuple<int, string>(1, "");
            }
            catch (Exception ex)
            {
                sqlCommand?.Connection.Close();
                return new Tuple<int, string>((int)RetrunStatus.DropAndCreate,
                    currentDataBaseName + Environment.NewLine + ex.Message);
            }
        }

        //********************** Tables for CommonDbAccounting ***********************************
        //********************** Tables for CommonDbAccounting ***********************************

        public Tuple<int, string> CreateCommonDbTables()
        {
            // The tables are created in order, and the first negative status is returned and stops
            // the rest.
            var resScanImages = CreateCommonDb_ScanImagesAttatches();
            // Each helper catches its own exceptions, so this method never throws; it only checks
            // the returned status.
            if (resScanImages.Item1 < 0)
                return new Tuple<int, string>(resScanImages.Item1 , resScanImages.Item2);
             
            // SmsMessageList is created only after ScanImagesAttatches succeeded. A failure on the
            // first table leaves the second one not attempted.
            var resSmsMessageList = CreateCommonDb_SmsMessageList();
            if (resSmsMessageList.Item1 < 0)
                return new Tuple<int, string>(resSmsMessageList.Item1, resSmsMessageList.Item2);

            // Both tables now exist, either created by this run or already present before it.
            return new Tuple<int, string>(1, "");
        }
        /// <summary>
        /// Creates the ScanImagesAttatches table, whose columns are an id, an object ID, an
        /// operation type, fifteen varbinary(max) image slots, a database name and a guild ID. The
        /// spInsertScanImagesAttatches procedure built in CreateCommonDbSps writes to this table.
        /// </summary>
        public Tuple<int, string> CreateCommonDb_ScanImagesAttatches()
        {           
            try
            {
                // The table is created only if it is missing, so this step can be repeated without
                // harm.
                string query = @"		
        IF(not EXISTS(SELECT 1  FROM CommonDBAccounting.INFORMATION_SCHEMA.TABLES   WHERE  TABLE_NAME = 'ScanImagesAttatches'))
        BEGIN
            CREATE TABLE CommonDBAccounting.[dbo].[ScanImagesAttatches](
                [id] [int] IDENTITY(1,1) NOT NULL,	            
	            [objectID] [int] NULL,
	            [OpTypes] [int] NULL,
	            [Image1] [varbinary](max) NULL,
	            [Image2] [varbinary](max) NULL,
	            [Image3] [varbinary](max) NULL,
	            [Image4] [varbinary](max) NULL,
	            [Image5] [varbinary](max) NULL,
	            [Image6] [varbinary](max) NULL,
	            [Image7] [varbinary](max) NULL,
	            [Image8] [varbinary](max) NULL,
	            [Image9] [varbinary](max) NULL,
	            [Image10] [varbinary](max) NULL,
	            [Image11] [varbinary](max) NULL,
	            [Image12] [varbinary](max) NULL,
	            [Image13] [varbinary](max) NULL,
	            [Image14] [varbinary](max) NULL,
	            [Image15] [varbinary](max) NULL,
	            [DataBaseName] [nvarchar](100) NULL,
	            [GuildId] [int] NULL,
             CONSTRAINT [PK_VocuherAttatches] PRIMARY KEY CLUSTERED 
            (
	            [id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]           
        END ";
                // Exceptions from RunQueryByAdoCommonDb reach the catch below. Because that
                // helper's using block disposes the connection, nothing is left open here.
                RunQueryByAdoCommonDb(query);

                return new Tuple<int, string>(1, "");
            }
            catch (Exception ex)
            {
                // Errors come back as the CreateCommonDbTables status, with a message prefix that
                // names both the step and the table.
                return new Tuple<int, string>((int)RetrunStatus.CreateCommonDbTables, "CreateCommonDbTables-ScanImagesAttatches" + Environment.NewLine + ex.Message);
            }
        }

        //********************** UnionSecretariat_DBAccounting  ***********************************
        //********************** UnionSecretariat_DBAccounting  ***********************************
        public Tuple<int, string> Create_UnionSecretariat_DBAccounting_spDeleteLetters()
        {
            //*******************************************************************
            try
            {
                // The old procedure is dropped on the master connection, using USE to switch
                // databases. CREATE PROCEDURE must be the first statement in its batch, so the new
                // body is sent separately.
                string query = @" use [UnionSecretariat_DBAccounting]
                              IF  OBJECT_ID('spDeleteLetters', 'P') IS not NULL  
                             DROP PROC  dbo.spDeleteLetters";

                // This command and the one below each get their own connection; neither is shared,
                // and both are opened and closed in turn.
                SqlCommand sqlCommand =
                  new SqlCommand(query, NewConnectionMaster());

                // If the drop throws, the create below is never sent, and the old procedure, if
                // any, stays in place.
                sqlCommand.Connection.Open();
                sqlCommand.ExecuteNonQuery();
                sqlCommand.Connection.Close();

                //******************************************************************  
                string query2 = @"  
                create PROCEDURE [dbo].[spDeleteLetters]                      
						   @id int 
				AS
				BEGIN    
					 if exists (select 1 from [UnionSecretariat_DBAccounting].[dbo].[LetterOperations] where [LetterId] = @id and isnull(IsDeleted,0)=0 )
					 begin
						set @id = -2		
					 end 
					 else
					 if exists (select 1 from [UnionSecretariat_DBAccounting].[dbo].[LettersList] where id = @id  and isnull([isRecieve],0)=1)
					 begin
						set @id = -3		
					 end 
					 else
					 if exists (select 1 from [UnionSecretariat_DBAccounting].[dbo].[LettersList] where id = @id  and isnull([isSend],0)=1)
					 begin
						set @id = -4		
					 end 
					 else
					 begin 
						update   [UnionSecretariat_DBAccounting].[dbo].[LettersList]  SET  IsDeleted = 1	where id = @id  
						update   [UnionSecretariat_DBAccounting].[dbo].[SendingQueue] SET  [IsSend] = 5     where   [TableName] = N'[dbo].[LettersList]' and [ObjectId] = @id  
					 end
				select @id as id		  
				END  ";

                // This runs on the secretariat connection so that the procedure is created in that
                // database.
                SqlCommand sqlCommand2 =
                   new SqlCommand(query2, NewSecretariatConnection());

                // The new procedure returns a single column, id: the letter's own id when it was
                // marked deleted, or -2, -3 or -4 when an undeleted operation row or a receive or
                // send flag stopped the deletion.
                sqlCommand2.Connection.Open();
                sqlCommand2.ExecuteNonQuery();
                sqlCommand2.Connection.Close();
                // Success means both the drop and the create ran. A failure in the create leaves
                // the database with no spDeleteLetters at all, because the drop already ran.
                return new Tuple<int, string>(1, "");
            }
            catch (Exception ex)
            {
                // The message prefix repeats the method name, so the caller can tell this step
                // from the common-database steps.
                return new Tuple<int, string>((int)RetrunStatus.Create_UnionSecretariat_DBAccounting_spDeleteLetters, "Create_UnionSecretariat_DBAccounting_spDeleteLetters" + Environment.NewLine + ex.Message);
            }
        }

        public Tuple<int, string> CreateCommonDb_SmsMessageList()
        {
            //*******************************************************************
            try
            {
                // Creates SmsMessageList, an identity key plus a subject of up to 2000 characters
                // and a message text of any length, but only when the table is missing.
                string query = @"		
                    IF(not EXISTS(SELECT 1  FROM CommonDBAccounting.INFORMATION_SCHEMA.TABLES   WHERE  TABLE_NAME = 'SmsMessageList'))
                    BEGIN
                        CREATE TABLE [CommonDBAccounting].[dbo].[SmsMessageList](
	                                    [SmsMessageListId] [int] IDENTITY(1,1) NOT NULL,
	                                    [SmsSubject] [nvarchar](2000) NULL,
	                                    [MessageText] [nvarchar](max) NULL,
                                     CONSTRAINT [PK_SmsMessageList] PRIMARY KEY CLUSTERED 
                                    (
	                                    [SmsMessageListId] ASC
                                    )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                    ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]          
                    END ";
                // This runs as its own batch on the common connection, separate from the
                // ScanImagesAttatches script.
                RunQueryByAdoCommonDb(query);

                return new Tuple<int, string>(1, "");
            }
            catch (Exception ex)
            {
                // This reuses the status code of the secretariat procedure step. Only the message
                // text shows that the SmsMessageList table was the one that failed.
                return new Tuple<int, string>((int)RetrunStatus.Create_UnionSecretariat_DBAccounting_spDeleteLetters, "CreateCommonDbTables-SmsMessageList" + Environment.NewLine + ex.Message);
            }
        }

        //*********************** OthersDb Sp ***********************************
        //*********************** OthersDb Sp ***********************************

        public bool RunOtherDbAccounting(string spName, string dbName)
        {
            // Unlike the other steps, this returns only true or false, so the caller gets no error
            // text and no status code.
            SqlCommand sqlCommand = null;
            try
            {
                // The procedure name is fixed. The spName argument is passed to
                // UPD_CommonDbAccountingObjectsTransfer as the name of the object to transfer, not
                // run as a procedure itself.
                sqlCommand = new SqlCommand(Constants.Updatedb + ".dbo.UPD_CommonDbAccountingObjectsTransfer  ", NewAdoConnection())
                {
                    CommandType = CommandType.StoredProcedure
                };
                // Both values go in as parameters, so the transfer procedure decides what to do
                // with the object in the given database.
                sqlCommand.Parameters.Add(new SqlParameter("@CurrentObjectName", spName));
                sqlCommand.Parameters.Add(new SqlParameter("@CurrentDbName", dbName));
                sqlCommand.Connection.Open();
                sqlCommand.ExecuteNonQuery();
                sqlCommand?.Connection.Close();
                // The connection is closed before returning, because this path never reaches the
                // catch.
                return true;
            }
            catch (Exception)
            {
                sqlCommand?.Connection.Close();
                // Any exception, including a failed open, maps to false, and its message is
                // dropped.
                return false;
            }
        }

        /// <summary>
        /// Installs six steps against the common connection in order: a stub for
        /// spInsertScanImagesAttatches, then its real body, then new bodies for
        /// BudgetDeviationReport and BudgetDeviationIncomeReport, a stub for
        /// spLoadIncomeInBudgetOtagh, and finally its body. ALTER PROCEDURE needs an existing
        /// procedure, so the two report procedures, which get no stub here, must already exist in
        /// that database. The first failure stops the sequence.
        /// </summary>
        public Tuple<int, string> CreateCommonDbSps()
        {
            //*******************************************************************
            try
            {
                // A stub is created only when the procedure is missing, so the ALTER that follows
                // always has something to change. The same pattern is used for
                // spLoadIncomeInBudgetOtagh.
                string query = @"IF NOT EXISTS (SELECT 1 FROM [CommonDBAccounting].sys.objects WHERE type = 'P' AND [name] =N'spInsertScanImagesAttatches')
			exec('CREATE PROCEDURE  [dbo].[spInsertScanImagesAttatches] AS BEGIN SET NOCOUNT ON; END')";
                // The stub's CREATE goes through exec() because CREATE PROCEDURE must be alone in
                // its batch, while the IF test shares the batch with it.
                RunQueryByAdoCommonDb(query);
            }
            catch (Exception ex)
            {
                // The stub step returns CreateCommonDbSps. Failures from the ALTER steps below go
                // to the later catch and its own value.
                return new Tuple<int, string>((int)RetrunStatus.CreateCommonDbSps, "CreateCommonDbSps-spInsertScanImagesAttatches" + Environment.NewLine + ex.Message);
            }
            //*******************************************************************
            try
            {

                // The procedure deletes the existing row for the same object, operation type and
                // guild before inserting, so each triple keeps at most one row of images.
                string query = @"alter PROCEDURE [dbo].[spInsertScanImagesAttatches]
(
           @objectID  int,
           @OpTypes  int,
           @Image1  varbinary(max),
           @Image2  varbinary(max),
           @Image3  varbinary(max),
           @Image4  varbinary(max),
           @Image5  varbinary(max),
           @Image6  varbinary(max),
           @Image7  varbinary(max),
           @Image8  varbinary(max),
           @Image9  varbinary(max),
           @Image10  varbinary(max),
           @Image11  varbinary(max),
           @Image12  varbinary(max),
           @Image13  varbinary(max),
		   @Image14  varbinary(max),
		   @Image15  varbinary(max),
           @DataBaseName  nvarchar(100),
		   @GuildId int,
		   @id int out
)
as 
begin
DELETE FROM [dbo].[ScanImagesAttatches]  WHERE  [objectID] = @objectID and [OpTypes] =  @OpTypes and guildid = @GuildId
INSERT INTO [dbo].[ScanImagesAttatches]
           ([objectID]
           ,[OpTypes]
           ,[Image1]
           ,[Image2]
           ,[Image3]
           ,[Image4]
           ,[Image5]
           ,[Image6]
           ,[Image7]
           ,[Image8]
           ,[Image9]
           ,[Image10]
           ,[Image11]
           ,[Image12]
           ,[Image13]
		   ,[Image14]
		   ,[Image15]
           ,[DataBaseName]
		   ,[GuildId])
     VALUES
          (@objectID,
           @OpTypes ,
           @Image1  ,
           @Image2  ,
           @Image3  ,
           @Image4  ,
           @Image5  ,
           @Image6  ,
           @Image7  ,
           @Image8  ,
           @Image9  ,
           @Image10 ,
           @Image11 ,
           @Image12 ,
           @Image13 ,
		   @Image14 ,
		   @Image15 ,
           @DataBaseName,
		   @GuildId )
    set @id = SCOPE_IDENTITY()
End
";
                // The body ends with SET @id = SCOPE_IDENTITY(), so a caller gets the id of the
                // row this call inserted, not one inserted by a trigger or by another session.
                RunQueryByAdoCommonDb(query);

                //****************************************************************begin
                query = @"ALTER PROCEDURE [dbo].[BudgetDeviationReport]

       @financialId int ,
	   @curr_DbName nvarchar(50)
   
As
Begin
 declare @t1 table (AccountHeaddingsID int,FullCode nvarchar(500),[Name] nvarchar(500),currentAmount money,budgetAmount money,Deviation money) 
--***************************************************************************************************
DECLARE 
		   @Query5        nvarchar(max),
		   @Param         nvarchar(500),
           @LookupName    int	    		   	
	 SET @Param  = N'@POUT int OUTPUT'
	 SET @Query5 ='select  @POUT = LookupValue from   ['+@curr_DbName+'].[dbo].[Lookup] where LookupID = '+str(@financialId)
	 EXECUTE sp_executesql @Query5 ,@Param, @LookupName OUTPUT  	 	  
--***************************************************************************************************
	declare 
	        @Param_Db nvarchar(200),	      
	        @R_Db Nvarchar(50),
	        @R_FDate date	
	 SET @Param_Db  = N'@DbName Nvarchar(50) OUTPUT,@FromDate date OUTPUT'
	 SET @Query5 =
	 'select @DbName = DbName,@FromDate = FromDate from   ['+@curr_DbName+'].[dbo].FinancialYear where FinancialName =  '+str(@LookupName)	 
	 EXECUTE sp_executesql @Query5 ,@Param_Db, @R_Db OUTPUT    , @R_FDate OUTPUT 

	 declare @DbName nvarchar(200) = @R_Db,
             @FromDate date = @R_FDate	         
--***************************************************************************************************
DECLARE @Query NVARCHAR(max)= N'
	Declare @AccountCodeId int,
			@ParentAccountCodeId int	
         declare @Columns nvarchar(1000)
         select @Columns = SystemSettingValue from '+@DbName+'.dbo.SystemSetting where SystemSettingTitle = ''ClosingNumbers''
         select  @AccountCodeId = [AccountHeaddingsID] from '+@DbName+'.[dbo].[DefaultAccounttings] where [DefaultAccountType] = 103		
		 ;WITH CTE 
				AS
				(
				  SELECT  [FullCode],[Name]  ,[parentID],[AccountHeaddingsID] FROM  '+@DbName+'.[dbo].[AccountHeaddings] where  ISNULL(IsDeleted,0) = 0 -- and AccountHeaddingTypeID = 3 
				  and  [AccountHeaddingsID] = @AccountCodeId
				  --AND   ParentID = @AccountCodeId				      
				  UNION ALL
				  SELECT  c.[FullCode],c.[Name]  ,c.[parentID],c.[AccountHeaddingsID]  FROM   '+@DbName+'.[dbo].[AccountHeaddings] C JOIN CTE ON C.[parentID]  = CTE.[AccountHeaddingsID]			
				), CTE1 as		
				(
					select  [AccountHeaddingsID],[FullCode],[Name],(DebitAmount-CreditAmount) as currentAmount
							from   '+@DbName+'.[dbo].[AccountHeaddings] bb
							left join 
								(
								select  
								 [parentID], sum([DebitAmount]) as DebitAmount, sum([CreditAmount]) as CreditAmount
								from  '+@DbName+'.[dbo].VoucherItem
								join  '+@DbName+'.[dbo].Voucher on Voucher.VoucherID=VoucherItem.VoucherID
								join  '+@DbName+'.[dbo].[AccountHeaddings] on [AccountHeaddingsID] = VoucherItem.AccountHeadingID

								 where 
								 isnull(VoucherItem.IsDeleted ,0)= 0 and 
								 isnull(Voucher.IsDeleted ,0)= 0 and 
								 [AccountHeaddingsID] in (  SELECT [AccountHeaddingsID] FROM CTE )	and 
								 Voucher.VoucherID not in (select items  from  ['+@curr_DbName+'].[dbo].[SYS_Split_STR](@Columns,'',''))		
								 group by [parentID]
								 ) as a on a.[parentID] = bb.[AccountHeaddingsID]
								 where bb.ParentID=13
				)				
 			
	select y.[AccountHeaddingsID],[FullCode],[Name], currentAmount = isnull((case when currentAmount>0 then currentAmount else currentAmount*-1 end),0)
	, ISNULL(Amount,0)  as budgetAmount,
	 Deviation =isnull( (case when  ISNULL(Amount,0) = 0 then 0 else ((currentAmount - ISNULL(Amount,0) )/ISNULL(Amount,0) *100)  end),0)
	 -- Deviation = case when  ISNULL(Amount,0) = 0 then 0 else ((ISNULL(Amount,0) *100 )/ISNULL(currentAmount,0) )  end
	from 
	(   select * from cte1 
		union all
			select aa.[AccountHeaddingsID],aa.[FullCode],aa.[Name],0 as CreditAmount
			 from   '+@DbName+'.[dbo].[AccountHeaddings] aa 
			 join CTE   on cte.AccountHeaddingsID =  aa.AccountHeaddingsID
			 where 	 aa.[parentID] = @AccountCodeId and
					 aa.[AccountHeaddingsID] not in (SELECT [AccountHeaddingsID] FROM cte1 ) and AccountHeaddingTypeID = 3 	
	) as y
	left join [CommonDBAccounting].[dbo].BudgetMaster on BudgetMaster.AccountHeaddingsID = y.AccountHeaddingsID
	and BudgetId in (select min(BudgetID) from  [CommonDBAccounting].[dbo].Budget where FinancialYearId ='+ cast(@financialId as nvarchar(20))+' and   ISNULL(IsDeleted,0) = 0 )'
			--*************************************************************************************					
  
--print (@QUERY)
  	 insert into @t1 	
		exec  (@QUERY)
	 select * from @t1 

End";

                // BudgetDeviationReport reads the year's database name from the current database's
                // Lookup and FinancialYear tables, then runs a dynamic query on that year's
                // accounts and the CommonDBAccounting budget. Deviation is (current − budget) /
                // budget × 100, and 0 when the budget is 0. For example, a current amount of 120
                // against a budget of 100 gives 20.
                RunQueryByAdoCommonDb(query);

                //****************************************************************end
                //****************************************************************
                query = @"ALTER PROCEDURE [dbo].[BudgetDeviationIncomeReport]

       @financialId int ,
	   @curr_DbName nvarchar(500)   ,
	   @isUnion     int
As
Begin

/*
@isUnion = 1  ==> اتاق
@isUnion = 2  ==> اتحادیه
*/

declare @t5 table (AccountHeaddingsID int,[Name] nvarchar(500),currentAmount money,budgetAmount money,Deviation money)
--***************************************************************************************************
DECLARE 
		   @Query5        nvarchar(max),
		   @Param          nvarchar(500),
           @LookupName    int	      
		   	
	 SET @Param  = N'@POUT int OUTPUT'
	 SET @Query5 ='select  @POUT = LookupValue from   ['+@curr_DbName+'].[dbo].[Lookup] where LookupID = '+str(@financialId)
	 EXECUTE sp_executesql @Query5 ,@Param, @LookupName OUTPUT    

	  --***************************************************************************************************
	declare 
	        @Param_Db nvarchar(200),
	        
	        @R_Db Nvarchar(50),
	        @R_FDate date
	
	 SET @Param_Db  = N'@DbName Nvarchar(50) OUTPUT,@FromDate date OUTPUT'

	 SET @Query5 =
	 'select @DbName = DbName,@FromDate = FromDate from   ['+@curr_DbName+'].[dbo].FinancialYear where FinancialName =  '+str(@LookupName)
	 
	 EXECUTE sp_executesql @Query5 ,@Param_Db, @R_Db OUTPUT, @R_FDate OUTPUT 

	 declare @DbName nvarchar(200) = @R_Db,
             @FromDate date = @R_FDate	            

--***************************************************************************************************

if (@DbName is null)
begin
  SET @DbName = ''
   select * from @t5 
   return
end
else
  SET @DbName = '['+@DbName+'].'


DECLARE @Query2  NVARCHAR(max)
DECLARE @Query3  NVARCHAR(max)

DECLARE @Query nvarchar(max) = 
'declare @t1 table (amount money)	
declare @t2 table (AccountHeaddingsID int,[Name] nvarchar(500),currentAmount money)
declare @t3 table (AccountHeaddingsID int,[Name] nvarchar(500)) 
Declare @PeriodID int , @AccountCodeId int , @Columns nvarchar(max),@MaxBudgetId int	
declare @ClosingNumbers nvarchar(1000)
         select @ClosingNumbers = SystemSettingValue from '+@DbName+'dbo.SystemSetting where SystemSettingTitle = ''ClosingNumbers'' '

DECLARE @Query1 NVARCHAR(max)= '
select  @AccountCodeId = [AccountHeaddingsID] from '+@DbName+'[dbo].[DefaultAccounttings] where [DefaultAccountType] = 104
select @PeriodID = PeriodID from '+@DbName+'[dbo].[Period] where StartDate = '''+cast(@FromDate as nvarchar(20))+'''
select @MaxBudgetId = min(BudgetID) from [CommonDBAccounting].[dbo].Budget where FinancialYearId = '+STR(@financialId)+'   and isnull(isdeleted,0)=0
select 	@Columns = COALESCE(@Columns + '','' + cast(AccountHeaddingsID as nvarchar(10)) + '''',	'''' +  cast(AccountHeaddingsID as nvarchar(10))+ '''')
	from '+@DbName+'[dbo].[AccountHeaddings]  where ParentID in (select AccountHeaddingsID from '+@DbName+'[dbo].AccountHeaddings where ParentID = @AccountCodeId  and isnull(isdeleted,0)=0)

;WITH CTE 
AS
(
	SELECT  [FullCode],[Name]  ,[parentID],[AccountHeaddingsID],[AccountHeaddingsID] as e FROM  '+@DbName+'[dbo].[AccountHeaddings] WHERE 
	  ISNULL(IsDeleted,0) = 0 and  [AccountHeaddingsID] = @AccountCodeId
	UNION ALL
	SELECT  c.[FullCode],c.[Name]  ,c.[parentID],c.[AccountHeaddingsID],cte.e FROM  '+@DbName+'[dbo].[AccountHeaddings] C JOIN CTE ON C.[parentID]  = CTE.[AccountHeaddingsID]
)    
 , CTE2 as (
select 
	CreditAmount, 
	DebitAmount 
from  '+@DbName+'[dbo].[AccountHeaddings] bb
	join 
	(
	select  
		[AccountHeaddings].[parentID], sum([DebitAmount]) as DebitAmount, sum([CreditAmount]) as CreditAmount
	from '+@DbName+'[dbo].VoucherItem
	join '+@DbName+'[dbo].Voucher on Voucher.VoucherID=VoucherItem.VoucherID
	join '+@DbName+'[dbo].[AccountHeaddings] on [AccountHeaddingsID] = VoucherItem.AccountHeadingID
	join CTE on CTE.AccountHeaddingsID = [AccountHeaddings].AccountHeaddingsID

		where
		isnull(VoucherItem.IsDeleted ,0)= 0 and 
		isnull(Voucher.IsDeleted ,0)= 0 	                       								    	
		group by [AccountHeaddings].[parentID]
		) as a on a.[parentID] = bb.[AccountHeaddingsID]	
		where bb.AccountHeaddingsID	= 31
)'
SET @Query2 = '

 insert into @t1   					
          	select  amount = case when CreditAmount<>0 then CreditAmount else  DebitAmount end	  from CTE2 
insert into @t3	
	select  [AccountHeaddingsID],[Name]
	from 	'+@DbName+'[dbo].[AccountHeaddings]  				
    where  AccountHeaddingsID in (select items  from  '+@DbName+'[dbo].[SYS_Split_STR](@Columns,'',''))	

;WITH CTE10 
				AS
				(
				  SELECT  [FullCode],[Name]  ,[parentID],[AccountHeaddingsID] FROM '+@DbName+'[dbo].[AccountHeaddings] WHERE AccountHeaddingTypeID = 3 
				  and isnull(IsDeleted,0) = 0  and  ParentID  = (select AccountHeaddingsID from '+@DbName+'[dbo].AccountHeaddings where parentId = 6  and isnull(IsDeleted,0) = 0 )				
				  UNION ALL
				  SELECT  c.[FullCode],c.[Name]  ,c.[parentID],c.[AccountHeaddingsID] FROM '+@DbName+'[dbo].[AccountHeaddings] C JOIN CTE10 ON C.[parentID]  = CTE10.[AccountHeaddingsID]
				   where isnull(IsDeleted,0) = 0 
				)     					
       insert into @t2
		select  [AccountHeaddingsID],'''',(DebitAmount-CreditAmount)
					 from  '+@DbName+'[dbo].[AccountHeaddings] bb
					join 
					(
					select  
					 [parentID], sum([DebitAmount]) as DebitAmount, sum([CreditAmount]) as CreditAmount
					from '+@DbName+'[dbo].VoucherItem
					join '+@DbName+'[dbo].Voucher on Voucher.VoucherID=VoucherItem.VoucherID
					join  '+@DbName+'[dbo].[AccountHeaddings] on [AccountHeaddingsID] = VoucherItem.AccountHeadingID

					 where 
					 isnull(VoucherItem.IsDeleted ,0)= 0 and 
					 isnull(Voucher.IsDeleted ,0)= 0 and 
					 [AccountHeaddingsID] in (  SELECT [AccountHeaddingsID] FROM cte10 ) and 
								 Voucher.VoucherID not in (select items  from  '+@DbName+'[dbo].[SYS_Split_STR](@ClosingNumbers,'',''))						 
					 group by [parentID]
					 ) as a on a.[parentID] = bb.[AccountHeaddingsID]
					  where isnull(bb.IsDeleted,0) = 0 	'

if (@isUnion = 2) --اتحادیه
begin
SET @Query3 = 	'select AccountHeaddingsID,[Name] ,  currentAmount = case when currentAmount>0 then currentAmount else currentAmount*-1 end,BudgetAmount ,0
	from 
	(
	
	select -700 as AccountHeaddingsID,N''درآمد ساليانه از حق عضويت'' as [Name],
	(select isnull(Amount,0) from @t1 ) as currentAmount ,
	(select isnull(Amount,0) 
	from [CommonDBAccounting].[dbo].BudgetMaster  where  [BudgetType] = 3	 and BudgetId = @MaxBudgetId) as BudgetAmount

	union all

	select t3.AccountHeaddingsID,t3.[Name] ,isnull(t2.currentAmount,0) as currentAmount,isnull(t1.Amount,0) as BudgetAmount
	from @t3 t3
	left join @t2 t2 on t3.AccountHeaddingsID = t2.AccountHeaddingsID
	left join [CommonDBAccounting].[dbo].BudgetMaster t1 on t3.AccountHeaddingsID = t1.AccountHeaddingsID -- or   t1.AccountHeaddingsID =-700
			  and    t1.[BudgetType] in (2,3) and t1.BudgetId = @MaxBudgetId  where  t3.AccountHeaddingsID <> 31 ) as u'
end
else
if (@isUnion = 1) --اتاق
begin
SET @Query3 = 	'select AccountHeaddingsID,[Name] ,  currentAmount = case when currentAmount>0 then currentAmount else currentAmount*-1 end,BudgetAmount ,0
	from 
	(

	select t3.AccountHeaddingsID,t3.[Name] ,isnull(t2.currentAmount,0) as currentAmount,isnull(t1.Amount,0) as BudgetAmount
	from @t3 t3
	left join @t2 t2 on t3.AccountHeaddingsID = t2.AccountHeaddingsID
	left join [CommonDBAccounting].[dbo].BudgetMaster t1 on t3.AccountHeaddingsID = t1.AccountHeaddingsID -- or   t1.AccountHeaddingsID =-700
			  and    t1.[BudgetType] in (2,3) and t1.BudgetId = @MaxBudgetId  ) as u'
end
--print   (@QUERY)
--print   (@QUERY1)
--print   (@QUERY2)
--print   (@QUERY3)

  	insert into @t5
	  exec  (@Query+@Query1+@Query2+@Query3)
	
	 select AccountHeaddingsID ,[Name] ,currentAmount ,budgetAmount ,Deviation = case when BudgetAmount = 0 then 0 else	((currentAmount - BudgetAmount )/BudgetAmount *100) end 	 
	  from @t5 

End";
                // BudgetDeviationIncomeReport returns an empty result when no year database is
                // found. @isUnion 2 adds an extra row with AccountHeaddingsID -700 whose amount
                // comes from @t1 and whose budget comes from BudgetType 3, and @isUnion 1 does not
                // add it. Deviation uses the same formula; for example, a current amount of 50
                // against a budget of 200 gives -75.
                RunQueryByAdoCommonDb(query);
                //****************************************************************
                try
                {                  
                    // The stub is checked inside the outer try. A failure is reported with the
                    // same status and message prefix as the first stub.
                    string query2 = @"IF NOT EXISTS (SELECT 1 FROM [CommonDBAccounting].sys.objects WHERE type = 'P' AND [name] =N'spLoadIncomeInBudgetOtagh')
			exec('CREATE PROCEDURE  [dbo].[spLoadIncomeInBudgetOtagh] AS BEGIN SET NOCOUNT ON; END')";
                    // The stub for spLoadIncomeInBudgetOtagh must exist before the ALTER sent
                    // after it, just as with spInsertScanImagesAttatches.
                    RunQueryByAdoCommonDb(query2);
                }
                catch (Exception ex)
                {
                    // A failure returns at once, so spLoadIncomeInBudgetOtagh is not altered and
                    // the earlier ALTER steps stay applied.
                    return new Tuple<int, string>((int)RetrunStatus.CreateCommonDbSps, "CreateCommonDbSps-spInsertScanImagesAttatches" + Environment.NewLine + ex.Message);
                }

                // spLoadIncomeInBudgetOtagh drops and recreates a real table named t2 in the
                // database it runs in, fills it by dynamic SQL and returns its rows ordered by
                // degreeOrder descending. When the year database name comes back empty, it reads
                // from @curr_DbName instead. DeleteTempTablesFromCommonDBAccounting later removes
                // a table called t2 from CommonDBAccounting.
                query = @"alter PROCEDURE [dbo].[spLoadIncomeInBudgetOtagh]
     @FinancialYearId int,
	 @GuildID         int,
     @BudgetId  int,
     @curr_DbName nvarchar(200)
AS
BEGIN

 IF (EXISTS (SELECT *  FROM INFORMATION_SCHEMA.TABLES 
                 WHERE TABLE_SCHEMA = 'dbo'  AND  TABLE_NAME = 't2'))
	 DROP TABLE t2

create  table t2  (BusinessDegreeID int ,Title  nvarchar(300),[count] int,amount money,sumamount money,[type] int,degreeOrder int)
DECLARE 
		   @Query15        nvarchar(max),
		   @Param         nvarchar(200),
           @AccountCodeId int      
		   	
	 SET @Param  = N'@POUT int OUTPUT'
	 SET @Query15 ='select  @POUT = AccountHeaddingsID from   ['+@curr_DbName+'].[dbo].[DefaultAccounttings] where DefaultAccountType = 104'
	 EXECUTE sp_executesql @Query15 ,@Param, @AccountCodeId OUTPUT  

if @AccountCodeId is null
begin

  return; 
end    
--***************************************************************************************************
DECLARE 
		   @Query5        nvarchar(max),		  
           @LookupName    int	      
		   		    	
	 SET @Param  = N'@POUT int OUTPUT'
	 SET @Query5 ='select  @POUT = LookupValue from   ['+@curr_DbName+'].[dbo].[Lookup] where LookupID = '+str(@FinancialYearId)
	 EXECUTE sp_executesql @Query5 ,@Param, @LookupName OUTPUT    
	 	  
--***************************************************************************************************
	declare 
	        @Param_Db nvarchar(200),	       
	        @R_Db Nvarchar(50),
	        @R_FDate date
	
	 SET @Param_Db  = N'@DbName Nvarchar(50) OUTPUT, @FromDate date OUTPUT'	
	 SET @Query5 =
	 'select @DbName = DbName,@FromDate = FromDate from  ['+@curr_DbName+'].[dbo].FinancialYear where FinancialName =  '+str(@LookupName)	 
	 EXECUTE sp_executesql @Query5 ,@Param_Db, @R_Db OUTPUT    , @R_FDate OUTPUT 
	 declare @DbName nvarchar(200) = @R_Db,
             @FromDate date = @R_FDate	    

			 if (isnull(@DbName,'')='')
			    set @DbName = @curr_DbName
--***************************************************************************************************
DECLARE @Query nvarchar(max)	
SET @Query =N'		
		insert into t2 
		select distinct 	BusinessDegreeID ,Title,[count] ,amount ,sumamount ,[type],degreeOrder
		from 
		(
			select AH.AccountHeaddingsID as BusinessDegreeID,([Name] COLLATE Persian_100_CI_AS) as title,0 as [count],0 as amount,isnull(BM.Amount,0) as sumamount,2 as [type],-2 as  degreeOrder
			from  '+@DbName+N'.[dbo].[AccountHeaddings] AH
			 LEFT JOIN  [CommonDBAccounting].[dbo].[BudgetMaster]  BM on BM.AccountHeaddingsID = AH.AccountHeaddingsID AND 
			 BM.BudgetId = '+STR(@BudgetId)+N'
			 --1 = case when  '+STR(@BudgetId)+N' <= 0 then 1 else case when 
			 --BM.BudgetId = '+STR(@BudgetId)+N' then 1 else 0 end end				 
			where ISNULL(IsDeleted,0) = 0 
			 AND
					ParentID in 
					(select [AccountHeaddingsID] 
						from  '+@DbName+N'.[dbo].[AccountHeaddings] where  ISNULL(IsDeleted,0) = 0 AND 
						1 =  case when  '+STR(@AccountCodeId)+N' is null then 1
						else case when  ParentID  =  '+STR(@AccountCodeId)+N' then 1 else 0 end end)
  )  as aa   --  order by degreeOrder desc  '

--print (@Query)

EXEC (@Query)

select * from t2
  order by degreeOrder desc 

END";
                //****************************************************************
                RunQueryByAdoCommonDb(query);
                // All six steps succeeded, so every procedure now has the body held in this
                // method.
                return new Tuple<int, string>(1, "");
            }
            catch (Exception ex)
            {
                // A failure in any of the ALTER steps returns a literal -42, not a named status.
                return new Tuple<int, string>(-42, "CreateCommonDbSps -ScanImagesAttatches" + Environment.NewLine + ex.Message);
            }
        }

        //********************** TransferAccounting ***********************************
        //********************** TransferAccounting ***********************************
        public Tuple<int, string> TransferAccounting()
        {
            // The script reads the institutes from CommonDBAccounting and copies
            // LinkBusinessToAccount rows from each into its _002 database. It then records each
            // received cheque's old and new ChequeID in ChequesParent, matching cheques by number
            // through fnCorrectYeKe. TransferChequeMiscellaneousParent later reads ChequesParent,
            // so this method must run before it.
            try
            {
                // The financial-year list is queried for each institute. Only institutes with more
                // than one year, that is with a _002 database, get their links and received
                // cheques copied into the shared tables. Running this twice inserts the same rows
                // again.
                string query = @"
declare @Query  nvarchar(max)
DECLARE @DataBaseName nvarchar(50)
declare @query1  nvarchar(max)
DECLARE @t1 table (DbName nvarchar(500))

DECLARE Db_cursor CURSOR FOR     
SELECT  DataBaseName from  [CommonDBAccounting].[dbo].[Institutes]  
OPEN Db_cursor  
FETCH NEXT FROM Db_cursor  INTO @DataBaseName     
	WHILE @@FETCH_STATUS = 0    
	BEGIN 
	     delete  from  @t1  
		 SET @Query = 'select  DbName from '+@DataBaseName+'.dbo.FinancialYear ';
		 INSERT INTO  @t1 EXEC (@Query)  
		--***************************************************************
		if ((select count(1) from @t1 )>1)
		begin --if	
		   set @query1 ='
			 insert into ['+@DataBaseName+'_002].dbo.[LinkBusinessToAccount]
					select BusinessLicenseID,AccountHeaddingsID from  ['+@DataBaseName+'].dbo.[LinkBusinessToAccount] '  

			EXEC (@query1)   
			
			set @query1 =''	   
		    set @query1 ='
			declare @ChequeID bigint,@MembershipPaymentID int,@newChequeId bigint 
			DECLARE db_cursor3 CURSOR FOR 
				SELECT   ChequeID ,MembershipPaymentID 
				from '+@DataBaseName+'.dbo.MembershipPaymentMethods where isnull(ChequeID,0) in (
				select ChequeID from  '+@DataBaseName+'.[dbo].Cheque  where ChequeStatusLID =  [dbo].[fnLookupID](7,N''دریافت شده'')   and isnull(IsDeleted,0)=0
				) and isnull(IsDeleted,0)=0
			OPEN db_cursor3  
			FETCH NEXT FROM db_cursor3 INTO @ChequeID  ,@MembershipPaymentID

			WHILE @@FETCH_STATUS = 0  
			BEGIN 
			      select @newChequeId = chequeId from  '+@DataBaseName+'_002.dbo.cheque where  '+@DataBaseName+'_002.[dbo].[fnCorrectYeKe](chequeNo) = (select ChequeNo from  '+@DataBaseName+'.dbo.cheque where chequeId =  @ChequeID) 
                  
				  insert into [CommonDBAccounting].[dbo].[ChequesParent] ([ChequeID],[MembershipPaymentID],[DataBaseName],[NewChequeID]) values
				  (@ChequeID ,@MembershipPaymentID,'''+@DataBaseName+''',@newChequeId  )
				  
				  FETCH NEXT FROM db_cursor3 INTO @ChequeID ,@MembershipPaymentID	   
			END 
			CLOSE db_cursor3  
			DEALLOCATE db_cursor3'

			--print  (@query1)  
			EXEC (@query1)  
		end--if
		--***************************************************************  		
		FETCH NEXT FROM Db_cursor  INTO @DataBaseName 
	END     
CLOSE Db_cursor;    
DEALLOCATE Db_cursor;  ";
                // The script runs on the Ado connection. The inner dynamic SQL calls
                // [dbo].[fnLookupID] without a database part, so that function must exist in the
                // database this connection opens.
                RunQueryByAdo(query);

                return new Tuple<int, string>(1, "");
            }
            catch (Exception ex)
            {
                // The catch covers the whole script. Institutes handled before the error keep
                // their inserted rows, because the batch runs without a transaction.
                return new Tuple<int, string>((int)RetrunStatus.TransferAccounting, "TransferAccounting" + Environment.NewLine + ex.Message);
            }
        }

        public Tuple<int, string> CorrectChequeParentUnionGuildId()
        {
            try
            {
                // Each institute's year databases are collected first, then each one sets
                // UnionGuildId on its rows in the shared cheque tables from its own GuildID
                // setting.
                string query = @"declare @DbName nvarchar(50),@DataBaseName  nvarchar(50)
declare @query  nvarchar(max), @query1  nvarchar(max)
DECLARE @t1 table (DbName nvarchar(500))

    DECLARE db_cursor3 CURSOR FOR 
	select DataBaseName from CommonDBAccounting.dbo.Institutes				
OPEN db_cursor3  
FETCH NEXT FROM db_cursor3 INTO @DataBaseName
WHILE @@FETCH_STATUS = 0  
BEGIN 
--***********
	SET @Query = 'select  DbName from '+@DataBaseName+'.dbo.FinancialYear ';
	INSERT INTO  @t1 EXEC (@Query)  

--*************************
FETCH NEXT FROM db_cursor3 INTO @DataBaseName  
END 
CLOSE db_cursor3  
DEALLOCATE db_cursor3

DECLARE db_cursor CURSOR FOR 
	select DbName from @t1		
OPEN db_cursor  
FETCH NEXT FROM db_cursor INTO @DataBaseName
WHILE @@FETCH_STATUS = 0  
BEGIN 
--***********
	set @query = 'update [CommonDBAccounting].[dbo].[ChequesParent] 
        set [UnionGuildId] = (select SystemSettingValue 
			from '+ @DataBaseName+'.dbo.SystemSetting where SystemSettingTitle = ''GuildID'' ) where DataBaseName = '''+@DataBaseName+'''

		update [CommonDBAccounting].[dbo].[ChequeMiscellaneousParent] 
        set [UnionGuildId] = (select SystemSettingValue 
			from '+ @DataBaseName+'.dbo.SystemSetting where SystemSettingTitle = ''GuildID'' ) where DataBaseName = '''+@DataBaseName+''' '
			 
		exec (@query)	
--*************************
	FETCH NEXT FROM db_cursor INTO @DataBaseName  
END 
CLOSE db_cursor  
DEALLOCATE db_cursor";
                // Both tables are updated per database within one dynamic string, so ChequesParent
                // and ChequeMiscellaneousParent get the same GuildID value for a given database.
                RunQueryByAdo(query);

                return new Tuple<int, string>(1, "");
            }
            catch (Exception ex)
            {
                return new Tuple<int, string>((int)RetrunStatus.CorrectChequeParentUnionGuildId, "CorrectChequeParentUnionGuildId" + Environment.NewLine + ex.Message);
            }
        }
        //********************** CreateSecDb ***********************************
        //********************** CreateSecDb ***********************************

        public Tuple<int, string> CreateSecDb(string dbPath)
        {           
            //*******************************************************************
            try
            {
                // CreateSecretariatNewDb receives only the folder. The procedure decides the
                // database name and its file names.
                SqlCommand sqlCommand = new SqlCommand(Constants.Updatedb + ".dbo.CreateSecretariatNewDb ", NewAdoConnection())
                {
                    CommandType = CommandType.StoredProcedure
                };
                // As with CreateDb, the path is a folder on the SQL Server machine, not on the
                // machine running this program.
                sqlCommand.Parameters.Add(new SqlParameter("@DataBasePath", dbPath));

                sqlCommand.Connection.Open();
                sqlCommand.ExecuteNonQuery();
                sqlCommand.Connection.Close();
                // Default lookup values are loaded by InsertDefualtLookUpValueSecDb, which is a
                // separate call.
                return new Tuple<int, string>(1, "");
            }
            catch (Exception ex)
            {
                // The connection is not closed when the call throws. The SqlConnection object is
                // released only when it is garbage-collected.
                return new Tuple<int, string>((int)RetrunStatus.CreateSecDb, "CreateSecDb" + Environment.NewLine + ex.Message);
            }
        }

        public Tuple<int, string> InsertDefualtLookUpValueSecDb()
        {
            //*******************************************************************
            try
            {
                // The procedure takes no parameters, so the update database procedure itself
                // decides which database receives the lookup values.
                SqlCommand sqlCommand = new SqlCommand(Constants.Updatedb + ".dbo.DefaultLookupValueSecretariatNewDb ", NewAdoConnection())
                {
                    CommandType = CommandType.StoredProcedure
                };
                sqlCommand.Connection.Open();
                sqlCommand.ExecuteNonQuery();
                sqlCommand.Connection.Close();
                return new Tuple<int, string>(1, "");
            }
            catch (Exception ex)
            {
                // This shares the CreateSecDb status, so only the message prefix tells the two
                // secretariat steps apart.
                return new Tuple<int, string>((int)RetrunStatus.CreateSecDb, "InsertDefualtLookUpValueSecDb" + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Only institutes with more than one FinancialYear row are touched. For each, the _002
        /// database's lookUp table is truncated and refilled from the first-year database, so
        /// lookup IDs match across the two years afterwards.
        /// </summary>
        public Tuple<int, string> CorrectLookUpDatainCloseyear()
        {
            try
            {
                // The lookup table of the _002 database is emptied and refilled from the
                // first-year database with the original IDs. IDENTITY_INSERT must be on for the
                // explicit LookupID values to be accepted.
                string query = @"declare @DbName nvarchar(50),@DataBaseName  nvarchar(50)
declare @query  nvarchar(max), @query1  nvarchar(max)
DECLARE @t1 table (DbName nvarchar(500))

    DECLARE db_cursor3 CURSOR FOR 
	select DataBaseName from CommonDBAccounting.dbo.Institutes				
OPEN db_cursor3  
FETCH NEXT FROM db_cursor3 INTO @DataBaseName
WHILE @@FETCH_STATUS = 0  
BEGIN 
--***********
		 delete  from  @t1  
		 SET @Query = 'select  DbName from '+@DataBaseName+'.dbo.FinancialYear ';
		 INSERT INTO  @t1 EXEC (@Query)  
		--***************************************************************
		if ((select count(1) from @t1 )>1)
		Begin --if	
				SET @Query = 'truncate table   ['+@DataBaseName+'_002].[dbo].[lookUp] ' 
				EXEC (@QUERY)
     
			SET @Query = 'USE ['+@DataBaseName+'_002] 
			  set identity_insert ['+@DataBaseName+'_002].[dbo].[lookUp] on

				insert into   ['+@DataBaseName+'_002].[dbo].[lookUp] (
					   [LookupID]
					  ,[GuildID]
					  ,[LookupType]
					  ,[LookupName]
					  ,[LookupValue]
					  ,[Description]
					  ,[IsDeleted]
					  ,[ModifiedDate] ) 	
			
				select 
				   [LookupID]
				  ,[GuildID]
				  ,[LookupType]
				  ,[LookupName]
				  ,[LookupValue]
				  ,[Description]
				  ,[IsDeleted]
				  ,[ModifiedDate]			
				from  ['+@DataBaseName+'].[dbo].[lookUp] 
		
			set identity_insert  ['+@DataBaseName+'_002].[dbo].[lookUp] off '  

			EXEC (@QUERY)
		End   --if
--*************************
FETCH NEXT FROM db_cursor3 INTO @DataBaseName  
END 
CLOSE db_cursor3  
DEALLOCATE db_cursor3 ";
                // TRUNCATE and the refill run in separate EXEC calls without a transaction. If the
                // insert fails, the _002 lookUp table is left empty.
                RunQueryByAdo(query);               

                return new Tuple<int, string>(1, "");
            }
            catch (Exception ex)
            {
                // This returns a literal -45 with a message that names the transfer step, not this
                // method.
                return new Tuple<int, string>(-45, "TransferAccounting" + Environment.NewLine + ex.Message);
            }
        }
        /// <summary>
        /// Writes to ChequeMiscellaneousParent. Two-year institutes take the NewChequeID values
        /// from ChequesParent for first-year cheques and add current-year cheques from _002.
        /// Single-year institutes add cheques from their one database. Only rows with
        /// ChequeStatusLID 31, not deleted, and no BusinessLicenseID are taken.
        /// </summary>
        public Tuple<int, string> TransferChequeMiscellaneousParent()
        {
            try
            {
                // Institutes with a _002 database insert miscellaneous cheques from both years.
                // The others insert from their single database. Nothing removes earlier rows, so a
                // rerun duplicates them.
                string query = @"declare @Query  nvarchar(max)
DECLARE @DataBaseName nvarchar(50)
declare @query1  nvarchar(max)
DECLARE @t1 table (DbName nvarchar(500))

DECLARE Db_cursor CURSOR FOR     
SELECT  DataBaseName from  [CommonDBAccounting].[dbo].[Institutes]  
OPEN Db_cursor  
FETCH NEXT FROM Db_cursor  INTO @DataBaseName     
	WHILE @@FETCH_STATUS = 0    
	BEGIN 
	     delete  from  @t1  
		 SET @Query = 'select  DbName from '+@DataBaseName+'.dbo.FinancialYear ';
		 INSERT INTO  @t1 EXEC (@Query)  
		--***************************************************************
		if ((select count(1) from @t1 )>1)
		begin --if	
          set @query1 = '
		  --آنهایی که از سال قبل آمده اند، متفرقه هستند و به روش قبل سند دریافت چک آنها ثبت شده است
		  insert into [CommonDBAccounting].[dbo].[ChequeMiscellaneousParent] ([ChequeID],[MembershipPaymentID],[DataBaseName])
		  			select NewChequeID,[MembershipPaymentID],[DataBaseName] from [CommonDBAccounting].[dbo].[ChequesParent] where ChequeID in (
				select ChequeID from '+@DataBaseName+'.dbo.Cheque where ChequeStatusLID = 31 and ISNULL(IsDeleted,0)=0  and  isnull(BusinessLicenseID,0)=0
				and ChequeID in (select isnull(ChequeID,0) from  '+@DataBaseName+'.dbo.MembershipPaymentMethods where ISNULL(IsDeleted,0)=0)
				)

		  --و آنهایی در سال جاری ثبت شده اند، متفرقه هستند و به روش قبل سند دریافت چک آنها ثبت شده است
		  insert into [CommonDBAccounting].[dbo].[ChequeMiscellaneousParent] ([ChequeID],[MembershipPaymentID],[DataBaseName])
		  			select ChequeID,MembershipPaymentID,'''+@DataBaseName+'_002'' from  '+@DataBaseName+'_002.dbo.MembershipPaymentMethods where ISNULL(IsDeleted,0)=0 and  isnull(ChequeID,0)>0
						 and  isnull(ChequeID,0) in (select ChequeID from '+@DataBaseName+'_002.dbo.Cheque where ChequeStatusLID = 31 and ISNULL(IsDeleted,0)=0  )
						and MembershipPaymentID in (select MembershipPaymentID from '+@DataBaseName+'_002.dbo.MembershipPayment where  isnull(BusinessLicenseID,0)=0 and ISNULL(IsDeleted,0)=0  )
	               '
			exec (@query1)

		end--if
		else
		begin--2
		 set @query1 = '
		  insert into [CommonDBAccounting].[dbo].[ChequeMiscellaneousParent] ([ChequeID],[MembershipPaymentID],[DataBaseName])
		  			select ChequeID,MembershipPaymentID,'''+@DataBaseName+''' from  '+@DataBaseName+'.dbo.MembershipPaymentMethods where ISNULL(IsDeleted,0)=0 and  isnull(ChequeID,0)>0
						 and  isnull(ChequeID,0) in (select ChequeID from '+@DataBaseName+'.dbo.Cheque where ChequeStatusLID = 31 and ISNULL(IsDeleted,0)=0  )
						and MembershipPaymentID in (select MembershipPaymentID from '+@DataBaseName+'.dbo.MembershipPayment where  isnull(BusinessLicenseID,0)=0 and ISNULL(IsDeleted,0)=0  )
						'
			exec (@query1)
		end--2
		--***************************************************************  		
		FETCH NEXT FROM Db_cursor  INTO @DataBaseName 
	END     
CLOSE Db_cursor;    
DEALLOCATE Db_cursor;";
                // The two-year branch reads ChequesParent, so TransferAccounting must have filled
                // it first, or that branch inserts nothing.
                RunQueryByAdo(query);

                return new Tuple<int, string>(1, "");
            }
            catch (Exception ex)
            {
                // The same status and message as TransferAccounting are used, so a caller cannot
                // tell the two transfers apart by the returned tuple.
                return new Tuple<int, string>((int)RetrunStatus.TransferAccounting, "TransferAccounting" + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// The using block disposes the connection even when ExecuteNonQuery throws. The exception
        /// is not caught here and reaches the calling step, which turns it into a status tuple.
        /// </summary>
        public void RunQueryByAdoCommonDb(string querystr)
        {
            using (SqlConnection conn = NewAdoCommonConnection())
            {
                // The command keeps SqlClient's default timeout of 30 seconds, unlike
                // RunSpsFromUpdateDb and RunSpCreateAndManageOthersSps, which set it to 0. A
                // long-running procedure body sent through here can time out.
                var cmd = new SqlCommand(querystr, conn);
                cmd.Connection.Open();
                cmd.ExecuteNonQuery();
                cmd.Connection.Close();
            }
        }

        /// <summary>
        /// This is the same as RunQueryByAdoCommonDb but uses the Ado connection. The
        /// multi-database cursor scripts run through it, and they name every database explicitly.
        /// </summary>
        public void RunQueryByAdo(string querystr)
        {
            using (SqlConnection conn = NewAdoConnection())
            {
                var cmd = new SqlCommand(querystr, conn);
                cmd.Connection.Open();
                cmd.ExecuteNonQuery();
                cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Each name in dbList is joined into the ALTER TABLE statements without brackets. The
        /// fixed DBAccountingForUpdate statements run after the list, even when the list is empty.
        /// </summary>
        private void SetLookupFieldCollation(string[] dbList)
        {
            string query;
            foreach (var item in dbList)
            {
                // The collation of the setting and lookup columns is changed in every listed
                // database and then in the update template database. The columns stay nullable.
                query = @"ALTER TABLE " + item + @".[dbo].[SystemSetting]
					ALTER COLUMN [SystemSettingTitle] nvarchar(500)
					COLLATE Persian_100_CI_AI NULL					
  
					ALTER TABLE " + item + @".[dbo].[SystemSetting]
					ALTER COLUMN [SystemSettingvalue] nvarchar(max)
					COLLATE Persian_100_CI_AI NULL

                    ALTER TABLE " + item + @".[dbo].[LookUp]
					ALTER COLUMN [LookupName] nvarchar(200)
					COLLATE Persian_100_CI_AI NULL					
  
					ALTER TABLE " + item + @".[dbo].[LookUp]
					ALTER COLUMN [LookupValue] nvarchar(2000)
					COLLATE Persian_100_CI_AI NULL

					ALTER TABLE " + item + @".[dbo].[LookUp]
					ALTER COLUMN [Description] nvarchar(max)
					COLLATE Persian_100_CI_AI NULL";
                // One batch per database. An exception stops the loop and reaches the caller,
                // because this method has no try.
                RunQueryByAdo(query);
            }

            // The template database is named by a literal here, not by Constants.Updatedb, which
            // the rest of the class uses.
            query = @"ALTER TABLE DBAccountingForUpdate.[dbo].[SystemSetting]
					ALTER COLUMN [SystemSettingTitle] nvarchar(500)
					COLLATE Persian_100_CI_AI NULL					
  
					ALTER TABLE DBAccountingForUpdate.[dbo].[SystemSetting]
					ALTER COLUMN [SystemSettingvalue] nvarchar(max)
					COLLATE Persian_100_CI_AI NULL

                    ALTER TABLE DBAccountingForUpdate.[dbo].[LookUp]
					ALTER COLUMN [LookupName] nvarchar(200)
					COLLATE Persian_100_CI_AI NULL					
  
					ALTER TABLE DBAccountingForUpdate.[dbo].[LookUp]
					ALTER COLUMN [LookupValue] nvarchar(2000)
					COLLATE Persian_100_CI_AI NULL

					ALTER TABLE DBAccountingForUpdate.[dbo].[LookUp]
					ALTER COLUMN [Description] nvarchar(max)
					COLLATE Persian_100_CI_AI NULL";
            RunQueryByAdo(query);
        }
        //********************** DeleteTempTables  -22 ***********************************
        //********************** DeleteTempTables  -22 ***********************************

        public Tuple<int, string> DeleteTempTables(string[] dbList, RadProgressBar myBar)
        {
            // The one command variable is reassigned on each pass, so the catch closes only the
            // connection of the database that failed.
            SqlCommand sqlCommand = null;
            try
            {
                //*************************************
                foreach (string t in dbList)
                {
                    // A fixed list of work tables is dropped from the dbo schema of each database.
                    // A table is dropped only if it exists, so a missing name is no error.
                    string query = @"declare @QUERY nvarchar(max)
declare @t1 table (tName nvarchar(300))
insert into @t1          
	select 'WholeAccountTable'
	union
	select 'Debts'
	union
	select 'totalamount'
	union
	select 'My_totalamount'
	union
	select 'My_Debts'
	union
	select 't2'
	union
	select 't1'
	union
	select 't3'
	union
	select 'MembershipBookBusinessLicense'
	union
	select 'MyTable'
	union
	select 'MyCteTable'
DECLARE  @tName VARCHAR(300)
DECLARE cursor_product CURSOR
FOR  select tName from @t1
OPEN cursor_product;
FETCH NEXT FROM cursor_product INTO @tName
WHILE @@FETCH_STATUS = 0
    BEGIN  	    
	set @query = 
	  'IF (EXISTS (SELECT *  FROM  " + t + @".INFORMATION_SCHEMA.TABLES 
                 WHERE TABLE_SCHEMA = ''dbo''  AND  TABLE_NAME = '''+@tName+'''))
	   DROP TABLE " + t + @".dbo.'+@tName
	   exec  (@QUERY)
        FETCH NEXT FROM cursor_product INTO @tName
    END;
CLOSE cursor_product;
DEALLOCATE cursor_product;";

                    // The script names the target database in every statement, so the Ado
                    // connection's default database does not matter.
                    sqlCommand = new SqlCommand(query, NewAdoConnection());
                    sqlCommand.Connection.Open();
                    sqlCommand.ExecuteNonQuery();
                    // The progress bar moves forward after each database finishes, unlike most
                    // methods here, which advance it before the work.
                    sqlCommand?.Connection.Close();

                    //***********
                    CommonUtils.ManageProgressBarNew(myBar);

                }
            }
            catch (Exception ex)
            {
                sqlCommand?.Connection.Close();
                return new Tuple<int, string>((int)RetrunStatus.DeleteTempTables, ex.Message);
            }
            // This success return sits after the try, and every failure returns from the catch
            // first.
            return new Tuple<int, string>(1, "");
        }

        /// <summary>
        /// Takes no database list. One batch drops up to six work tables, t1, t2, t3, spLCostTable,
        /// spBdTable and spLIncomeTable, from CommonDBAccounting's dbo schema where present, and
        /// the progress bar moves forward once.
        /// </summary>
        public Tuple<int, string> DeleteTempTablesFromCommonDBAccounting(RadProgressBar myBar)
        {
            SqlCommand sqlCommand = null;
            try
            {
                //*************************************
                string query = @"declare @QUERY nvarchar(max)
declare @t1 table (tName nvarchar(300))
insert into @t1          

	select 't2'
	union
	select 't1'
	union
	select 't3'
	union
	select 'spLCostTable'
	union
	select 'spBdTable'
	union
	select 'spLIncomeTable'


DECLARE  @tName VARCHAR(300)
DECLARE cursor_product CURSOR
FOR  select tName from @t1
OPEN cursor_product;
FETCH NEXT FROM cursor_product INTO @tName
WHILE @@FETCH_STATUS = 0
    BEGIN  	    
	set @query = 
	  'IF (EXISTS (SELECT *  FROM  CommonDBAccounting.INFORMATION_SCHEMA.TABLES 
                 WHERE TABLE_SCHEMA = ''dbo''  AND  TABLE_NAME = '''+@tName+'''))
	   DROP TABLE CommonDBAccounting.dbo.'+@tName
	   exec  (@QUERY)
        FETCH NEXT FROM cursor_product INTO @tName
    END;
CLOSE cursor_product;
DEALLOCATE cursor_product;";

                // The Ado connection is used, and every name is written as CommonDBAccounting.dbo,
                // so the script does not depend on the common connection's database.
                sqlCommand = new SqlCommand(query, NewAdoConnection());
                sqlCommand.Connection.Open();
                sqlCommand.ExecuteNonQuery();
                sqlCommand?.Connection.Close();


                //***********
                CommonUtils.ManageProgressBarNew(myBar);

            }
            catch (Exception ex)
            {
                sqlCommand?.Connection.Close();
                return new Tuple<int, string>((int)RetrunStatus.DeleteTempTables, ex.Message);
            }
            return new Tuple<int, string>(1, "");
        }

        //********************** RunSpCreateAndManageOthersSps  -17 ***********************************
        //********************** RunSpCreateAndManageOthersSps  -17 ***********************************

        public Tuple<int, string> RunSpCreateAndManageOthersSps(string[] dbList, RadProgressBar myBar, Label myLbl)
        {
            // One connection object is reused for every database and is reopened each time, which
            // is why it is closed after each run.
            SqlConnection conn = NewAdoConnection();
            // The five names are run in this order for every database, after
            // UPD_CreateUpdateProcedure, by calling RunSpsFromUpdateDb, which adds the run schema.
            string[] transferSps =
            {
                "UPD_TablesManipulating",
                "UPD_AddConsteaintToTable",
                "UPD_ObjectsTransfer",
                "UPD_SystemSettingManager",
                "UPD_CommonDataTransfer"
            };
            // Holds the database being processed, so the catch can name it in the message.
            var dataBaseName = "";
            SqlCommand cmd = null;
            try
            {
                //*************************************
                foreach (var item1 in dbList)
                {
                    myLbl.Text = Constants.Updatedb + ".SPECIAL.UPD_CreateUpdateProcedure" + " " + item1;
                    // The update procedure is first regenerated for this database, and only then
                    // are the five shared transfer procedures run. The transfer procedures take no
                    // database parameter, so they must follow this call for the same database.
                    cmd = new SqlCommand(Constants.Updatedb + ".SPECIAL.UPD_CreateUpdateProcedure ", conn)
                    {
                        CommandType = CommandType.StoredProcedure
                    };
                    // dataBaseName is set before the call that may throw. A failure inside the
                    // inner loop is returned by RunSpsFromUpdateDb without reaching this catch.
                    dataBaseName = item1;
                    cmd.Parameters.Add(new SqlParameter("@DataBaseName", item1));
                    // This call has no time limit.
                    cmd.CommandTimeout = 0;
                    // conn is reused on every pass. Close leaves it ready to be opened again for
                    // the next database.
                    cmd.Connection.Open();
                    cmd.ExecuteNonQuery();
                    cmd.Connection.Close();

                    foreach (var item in transferSps)
                    {
                        myLbl.Text = myLbl.Text + Environment.NewLine +
                                     " RunSpCreateAndManageOthersSps ==> RunSpsFromUpdateDb ( " + item + " )";
                        CommonUtils.ManageProgressBarNew(myBar);
                        //******************
                        var retVal = RunSpsFromUpdateDb(item, myLbl);
                        // The first failing transfer procedure stops the whole loop and its status
                        // is passed up unchanged.
                        if (retVal.Item1 < 0)
                            return retVal;
                    }

                    // An extra step per database after the five inner steps, so the bar moves six
                    // times per database in all.
                    CommonUtils.ManageProgressBarNew(myBar);
                }

                // Each database got its regenerated procedure and all five transfer procedures.
                return new Tuple<int, string>(1, "");
            }
            catch (Exception ex)
            {
                cmd?.Connection.Close();
                // This catch sees only errors from UPD_CreateUpdateProcedure, because
                // RunSpsFromUpdateDb catches its own errors.
                return new Tuple<int, string>((int)RetrunStatus.RunSpCreateAndManageOthersSps,
                    dataBaseName + Environment.NewLine + ex.Message);
            }
        }

        //********************** GetAllDbBackup  -41 ***********************************
        //********************** GetAllDbBackup  -41 ***********************************


        public Tuple<int, string> GetAllDbBackup(string[] dbList, RadProgressBar myBar, Label myLbl)
        {           
            SqlCommand sqlCommand = null;
            try
            {                
                // The backup folder sits under Constants.CurrentPath, the program's side. The path
                // handed to the server must also be reachable by the SQL Server service for
                // spBackupDatabase to write there.
                string folderPath = Constants.CurrentPath + "\\BackupBeforUpdate";
                myLbl.Text = "Get Backup From All DataBases  ==> " + folderPath;
                // CreateDirectory runs on this program's machine, so it only prepares the folder
                // for the server when both run on the same machine.
                if (!Directory.Exists(folderPath))
                    Directory.CreateDirectory(folderPath);

                // The table has one row per database in the list plus one extra row, because
                // CommonBackUp writes CommonDBAccounting into the last row at index dbList.Length.
                // With 3 databases it is 4 rows by 3 columns: name, backup file path, and row
                // index.
                Constants.BackupNames = new string[dbList.Length + 1, 3];
                // j is the row index in BackupNames, and RestoreDataBasesInRollBack walks the rows
                // in this same order.
                var j = 0;
                foreach (string item in dbList)
                {                  
                    // The name has the form database, hyphen, time stamp, then .bak, built by
                    // ReturnBackupFileName.
                    var fileName = ReturnBackupFileName(item, j);
                    // With one argument Path.Combine returns the string as given, so the folder
                    // and file are joined by the "\" added in the concatenation.
                    fileName = Path.Combine(folderPath + @"\" + fileName);
                    // Column 0 holds the database name, column 1 the full backup path and column 2
                    // the row index as text.
                    Constants.BackupNames[j, 0] = item;
                    Constants.BackupNames[j, 1] = fileName;
                    Constants.BackupNames[j, 2] = j.ToString();

                    // j is incremented only after the row is filled, so row j always matches the
                    // j-th database in the list.
                    j++;
                    myLbl.Text = "Get Backup From All DataBases  ==> " + fileName;
                    CommonUtils.ManageProgressBarNew(myBar);
                    // Each database is backed up by the spBackupDatabase procedure stored inside
                    // that same database. A database without that procedure fails the whole backup
                    // step.
                    sqlCommand = new SqlCommand(item + ".dbo.spBackupDatabase ", NewAdoConnection())
                    {
                        CommandType = CommandType.StoredProcedure
                    };
                    // The database is passed both as the procedure's location in the name above
                    // and as @DB_Name.
                    sqlCommand.Parameters.Add(new SqlParameter("@DB_Name", item));
                    sqlCommand.Parameters.Add(new SqlParameter("@BackupPath", fileName));   
                   
                    // A new connection is opened on every pass, and the close after the loop acts
                    // on the last command's connection only.
                    sqlCommand.Connection.Open();
                    sqlCommand.ExecuteNonQuery();
                }
                // Closing this connection before CommonBackUp matters little, because CommonBackUp
                // opens its own.
                sqlCommand?.Connection.Close();
                myLbl.Text = "Get Backup From  ==> CommonDataBase";
                // CommonBackUp rethrows its errors, so a failed common backup comes back through
                // the catch below as the backup status.
                CommonBackUp(dbList);
                

                    // The per-database rows and the CommonDBAccounting row are now all filled,
                    // which RestoreDataBasesInRollBack needs.
                    return new Tuple<int, string>(1, "");
            }
            catch (Exception ex)
            {
                sqlCommand?.Connection.Close();
                return new Tuple<int, string>((int)RetrunStatus.BackUpFromDataBasesOfDataBase, ex.Message);
            }
        }

        /// <summary>
        /// Fills the last row of BackupNames and backs up CommonDBAccounting. Unlike the other
        /// steps it returns nothing, and failures are rethrown after the connection is closed.
        /// </summary>
        public void CommonBackUp(string[] dbList)
        {
            SqlCommand sqlCommand = null;
            try
            {
                // The same folder as GetAllDbBackup, so all backup files from one run sit
                // together.
                string folderPath = Constants.CurrentPath + "\\BackupBeforUpdate";
                if (!Directory.Exists(folderPath))
                    Directory.CreateDirectory(folderPath);

                // The common database goes into the row just past the per-database rows. This only
                // works when GetAllDbBackup has already sized BackupNames to dbList.Length + 1.
                var j = dbList.Length;
                // CommonDBAccounting is fixed as the database name for both the file name and the
                // row.
                var fileName = ReturnBackupFileName("CommonDBAccounting", j);
                fileName = Path.Combine(folderPath + @"\" + fileName);
                Constants.BackupNames[j, 0] = "CommonDBAccounting";
                Constants.BackupNames[j, 1] = fileName;
                Constants.BackupNames[j, 2] = j.ToString();
                // The backup procedure is called from the Union001_DBAccounting database rather
                // than from CommonDBAccounting itself. That database must exist and hold
                // spBackupDatabase.
                sqlCommand = new SqlCommand("[Union001_DBAccounting].dbo.spBackupDatabase ", NewAdoConnection())
                {
                    CommandType = CommandType.StoredProcedure
                };
                // @DB_Name names the database to back up, separately from the database that holds
                // the procedure.
                sqlCommand.Parameters.Add(new SqlParameter("@DB_Name", "CommonDBAccounting"));
                sqlCommand.Parameters.Add(new SqlParameter("@BackupPath", fileName));
                sqlCommand.Connection.Open();
                sqlCommand.ExecuteNonQuery();
                sqlCommand?.Connection.Close();
            }
            catch (Exception)
            {
                sqlCommand?.Connection.Close();
                throw;
            }
        }

        //********************** RestoreDataBasesInRollBack  -19 ***********************************
        //********************** RestoreDataBasesInRollBack  -19 ***********************************

        public Tuple<int, string> RestoreDataBasesInRollBack()
        {
            // Restores every database listed in Constants.BackupNames, one procedure call each, in
            // the order the backups were taken. It stops at the first error, and the databases
            // restored before that stay restored.
            SqlCommand sqlCommand = null;
            try
            {
                // This walks every row of BackupNames, including the CommonDBAccounting row. If
                // CommonBackUp failed before filling that row, its cells are null and the restore
                // call for it throws, so the method returns a failure after the earlier databases
                // have already been restored.
                for (int i = 0; i < Constants.BackupNames.GetLength(0); i++)
                {                   
                    // This procedure lives in master and is put there by UpdateSysRestoreSp, so
                    // that method must have run before any rollback.
                    sqlCommand = new SqlCommand("Master.dbo.SYS_Restore_DbAccounting ", NewAdoConnection())
                    {
                        CommandType = CommandType.StoredProcedure
                    };
                    // Column 1 holds the backup file path and column 0 holds the database name, as
                    // filled in by GetAllDbBackup and CommonBackUp.
                    sqlCommand.Parameters.Add(new SqlParameter("@SYS_Name", Constants.BackupNames[i, 1]));                   
                    // The restore procedure puts the database back in its current file folder, so
                    // each named database must still exist on the server.
                    sqlCommand.Parameters.Add(new SqlParameter("@DB_Name", Constants.BackupNames[i, 0]));                    

                    sqlCommand.Connection.Open();
                    // Every pass creates a new connection, but only the last one is closed after
                    // the loop. The same holds in GetAllDbBackup.
                    sqlCommand.ExecuteNonQuery();
                }
                sqlCommand?.Connection.Close();
                // Every row, including the CommonDBAccounting row, was restored.
                return new Tuple<int, string>(1, "");
            }
            catch (Exception ex)
            {
                sqlCommand?.Connection.Close();
                return new Tuple<int, string>((int)RetrunStatus.RestoreDataBases, ex.Message);
            }
        }

        /// <summary>
        /// Builds a backup file name from a database name and the current local time. Only the
        /// dbName argument and the clock affect the result.
        /// </summary>
        public static string ReturnBackupFileName(string dbName, int i)
        {
            // This takes the first 20 characters of the current date and time in the machine's
            // culture format. When that formatted string is shorter than 20 characters, all of it
            // is used. The slashes, colons and spaces are stripped so the
            // result can be used as a file name. The parameter i is not used.
            var h = DateTime.Now.ToString();
            // Math.Min guards the Substring call, so a formatted time shorter than 20 characters
            // does not throw.
            h = h.Substring(0, Math.Min(20, h.Length));
            h = h.Replace("/", "").Replace(":", "").Replace(" ", "");          
            // The result has no folder part. Callers add the backup folder in front.
            h = dbName + "-" + h +  ".bak";
            return h;
        }

        /// <summary>
        /// For each database in dbList, changes the collation of the two SystemSetting columns in
        /// place, each database in its own batch. An error stops the loop, and the databases
        /// already changed stay changed.
        /// </summary>
        public Tuple<int, string> SetSystemSettingCollation(string[] dbList)
        {
            SqlCommand sqlCommand = null;
            try
            {
                foreach (var item in dbList)
                {
                    // Unlike SetLookupFieldCollation, this uses the accent-sensitive collation
                    // Persian_100_CI_AS.
                    string query = @" use [" + item + @"]                                   
                    ALTER TABLE [dbo].[SystemSetting]
                    ALTER COLUMN [SystemSettingTitle] nvarchar(500)
                    COLLATE Persian_100_CI_AS NULL
                    ALTER TABLE [dbo].[SystemSetting]
                    ALTER COLUMN [SystemSettingvalue] nvarchar(max)
                    COLLATE Persian_100_CI_AS NULL ";
                    sqlCommand = new SqlCommand(query, NewAdoConnection());
                    sqlCommand.Connection.Open();
                    sqlCommand.ExecuteNonQuery();
                    sqlCommand?.Connection.Close();
                }
            }
            catch (Exception ex)
            {
                sqlCommand?.Connection.Close();
                // This step reports the RunSpsFromUpdateDb status, so only the message tells a
                // caller which step failed.
                return new Tuple<int, string>((int)RetrunStatus.RunSpsFromUpdateDb, ex.Message);
            }
            return new Tuple<int, string>(1, "");
        }

        /// <summary>
        /// Widens HardwareLock.PublicKey and ProductInfo to nvarchar(max). The script has no
        /// existence test, so both the table and the columns must already exist in
        /// CommonDBAccounting.
        /// </summary>
        public Tuple<int, string> SetCommonDbFields()
        {
            SqlCommand sqlCommand = null;
            try
            {
                string query = @" use [CommonDBAccounting]                                   
                    ALTER TABLE [dbo].[HardwareLock]
                    ALTER COLUMN PublicKey nvarchar(max)  

                    ALTER TABLE [dbo].[HardwareLock]
                    ALTER COLUMN ProductInfo nvarchar(max) 
                    ";
                // The USE at the top of the batch selects CommonDBAccounting, so the Ado
                // connection's default database does not matter.
                sqlCommand = new SqlCommand(query, NewAdoConnection());
                sqlCommand.Connection.Open();
                sqlCommand.ExecuteNonQuery();
                sqlCommand?.Connection.Close();
            }
            catch (Exception ex)
            {
                sqlCommand?.Connection.Close();
                return new Tuple<int, string>((int)RetrunStatus.RunSpsFromUpdateDb, ex.Message);
            }
            return new Tuple<int, string>(1, "");
        }
        /// <summary>
        /// Adds BudgetConfirm.BudgetConfirmFromSite and Budget.IsBudgetMain as nullable int
        /// columns. Existing rows hold NULL in the new columns.
        /// </summary>
        public Tuple<int, string> AddCommonDbFields()
        {
            SqlCommand sqlCommand = null;
            try
            {
                // Each column is added only if it is missing, so the script can run again without
                // error. The same holds in AddSecretariatDbFields.
                string query = @" use [CommonDBAccounting]                                   
                    
                    IF not EXISTS(SELECT 1 FROM sys.columns   WHERE Name = N'BudgetConfirmFromSite'  AND Object_ID = Object_ID(N'dbo.BudgetConfirm'))
                    BEGIN
                       ALTER TABLE dbo.BudgetConfirm   ADD 	BudgetConfirmFromSite int NULL
                    END

                    IF not EXISTS(SELECT 1 FROM sys.columns   WHERE Name = N'IsBudgetMain'  AND Object_ID = Object_ID(N'dbo.Budget'))
                    BEGIN
                       ALTER TABLE dbo.Budget ADD	IsBudgetMain int NULL
                    END
                    ";
                // One batch runs both checks, so a failure in the second ALTER leaves the first
                // column already added.
                sqlCommand = new SqlCommand(query, NewAdoConnection());
                sqlCommand.Connection.Open();
                sqlCommand.ExecuteNonQuery();
                sqlCommand?.Connection.Close();
            }
            catch (Exception ex)
            {
                sqlCommand?.Connection.Close();
                return new Tuple<int, string>((int)RetrunStatus.RunSpsFromUpdateDb, ex.Message);
            }
            return new Tuple<int, string>(1, "");
        }

        /// <summary>
        /// Adds the site-sync columns to SendingQueue, LettersListHistory and LettersList in
        /// UnionSecretariat_DBAccounting. PrimaryId has DEFAULT NEWID(), but as a nullable column
        /// added without WITH VALUES, existing rows get NULL and only new rows get a GUID.
        /// </summary>
        public Tuple<int, string> AddSecretariatDbFields()
        {
            SqlCommand sqlCommand = null;
            try
            {
                string query = @" use [UnionSecretariat_DBAccounting]                                   
                    
                    IF not EXISTS(SELECT 1 FROM sys.columns   WHERE Name = N'IsPaused'  AND Object_ID = Object_ID(N'dbo.SendingQueue'))
                    BEGIN
                       ALTER TABLE dbo.SendingQueue   ADD 	IsPaused int NULL
                    END

                    IF not EXISTS(SELECT 1 FROM sys.columns   WHERE Name = N'IsPaused'  AND Object_ID = Object_ID(N'dbo.LettersListHistory'))
                    BEGIN
                       ALTER TABLE dbo.LettersListHistory ADD	IsPaused int NULL
                    END

                    IF not EXISTS(SELECT 1 FROM sys.columns   WHERE Name = N'IsRecieveSendToSite'  AND Object_ID = Object_ID(N'dbo.LettersListHistory'))
                        BEGIN
                            ALTER TABLE dbo.LettersListHistory ADD	IsRecieveSendToSite int NULL
                        END

                    IF not EXISTS(SELECT 1 FROM sys.columns   WHERE Name = N'IsSeenSendToSite'  AND Object_ID = Object_ID(N'dbo.LettersListHistory'))
                        BEGIN
                            ALTER TABLE dbo.LettersListHistory ADD	IsSeenSendToSite int NULL
                        END

                    IF not EXISTS(SELECT 1 FROM sys.columns   WHERE Name = N'isSendToSite'  AND Object_ID = Object_ID(N'dbo.LettersListHistory'))
                        BEGIN
                            ALTER TABLE dbo.LettersListHistory ADD	isSendToSite int NULL
                        END


                    IF not EXISTS(SELECT 1 FROM sys.columns   WHERE Name = N'SendToSiteDate'  AND Object_ID = Object_ID(N'dbo.LettersListHistory'))
                        BEGIN
                            ALTER TABLE dbo.LettersListHistory ADD	SendToSiteDate datetime NULL
                        END


                    IF not EXISTS(SELECT 1 FROM sys.columns   WHERE Name = N'PrimaryId'  AND Object_ID = Object_ID(N'dbo.LettersList'))
                        BEGIN
                            ALTER TABLE dbo.LettersList ADD	PrimaryId uniqueidentifier NULL DEFAULT NEWID()
                        END


                    IF not EXISTS(SELECT 1 FROM sys.columns   WHERE Name = N'RecievePrimaryId'  AND Object_ID = Object_ID(N'dbo.LettersList'))
                        BEGIN
                            ALTER TABLE dbo.LettersList ADD	RecievePrimaryId uniqueidentifier NULL
                        END
                    ";
                // All eight checks share one batch. An error partway leaves the earlier columns
                // added, and a rerun then adds only the remaining ones.
                sqlCommand = new SqlCommand(query, NewAdoConnection());
                sqlCommand.Connection.Open();
                sqlCommand.ExecuteNonQuery();
                sqlCommand?.Connection.Close();
            }
            catch (Exception ex)
            {
                sqlCommand?.Connection.Close();
                return new Tuple<int, string>((int)RetrunStatus.RunSpsFromUpdateDb, ex.Message);
            }
            return new Tuple<int, string>(1, "");
        }
        //********************** RestoreUpdateDb -6 _7 ***********************************
        //********************** RestoreUpdateDb -6 _7 ***********************************
        public Tuple<int, string> RestoreUpdateDb()
        {
            // The template is looked for under Constants.CurrentPath at
            // Update\Update\DBAccountingForUpdate.bak.
            var dbName = "DBAccountingForUpdate.bak";
            // The existence check below runs on this program's machine, while the restore reads
            // the same path on the server. The two agree only when the path is the same from both
            // sides.
            var fileName = Path.Combine((Constants.CurrentPath + @"\Update\Update\" + dbName));
            // If the template backup file is missing, the method returns without touching the
            // server.
            if (!File.Exists(fileName))
                return new Tuple<int, string>((int)RetrunStatus.RestoreUpdateDb6, Constants.UpdateErrorSix);

            SqlCommand sqlCommand = null;
            try
            {
                // The restore procedure is called on the master connection. It sets the target
                // database to single-user mode, so this connection must not be using that
                // database.
                sqlCommand = new SqlCommand("master.[dbo].[SYS_Restore_DbAccounting]", NewConnectionMaster())
                {
                    CommandType = CommandType.StoredProcedure
                };
                sqlCommand.Parameters.Add(new SqlParameter("@SYS_Name", fileName));
                // The restore replaces the database named Constants.Updatedb. The restore
                // procedure takes its file folder from that database's current entry in
                // sysdatabases.
                sqlCommand.Parameters.Add(new SqlParameter("@DB_Name", Constants.Updatedb));
                sqlCommand.Connection.Open();
                sqlCommand.ExecuteNonQuery();
                sqlCommand.Connection.Close();
                return new Tuple<int, string>(1, "");
            }
            catch (Exception ex)
            {
                sqlCommand?.Connection.Close();
                return new Tuple<int, string>((int)RetrunStatus.RestoreUpdateDb7, ex.Message);
            }
        }

        /// <summary>
        /// Reads the InstallingPath and DatabaseVersion settings, from Union001_DBAccounting when
        /// that database exists and from DBAccounting otherwise. It returns them as a two-item
        /// array, path first and version second.
        /// </summary>
        public Tuple<int, string[]> GetInformationFromSystemSetting()
        {
            SqlCommand sqlCommand = null;
            // Both slots start empty, so a setting that has no row comes back as "" instead of
            // null.
            string[] retVal = { "", "" };
            try
            {
                // ReSharper disable once StringLiteralTypo
                string query = @"if exists(
SELECT 1 FROM master.dbo.sysdatabases  WHERE ('[' + name + ']' = 'Union001_DBAccounting'  OR name = 'Union001_DBAccounting'))
     SELECT SystemSettingTitle,SystemSettingValue FROM  Union001_DBAccounting.[dbo].[SystemSetting] where SystemSettingTitle in ('InstallingPath','DatabaseVersion') 
else
SELECT SystemSettingTitle,SystemSettingValue FROM  DBAccounting.[dbo].[SystemSetting] where SystemSettingTitle in ('InstallingPath','DatabaseVersion') ";
                // The master connection is used because the script first looks in sysdatabases and
                // then reads whichever database it chose by its full name.
                sqlCommand = new SqlCommand(query, NewConnectionMaster());
                sqlCommand.Connection.Open();
                using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                {
                    while (sqlDataReader.Read())
                    {
                        // The test is an exact, case-sensitive comparison of the title text, so a
                        // title with other casing or padding is skipped.
                        if (sqlDataReader["SystemSettingTitle"].Equals("InstallingPath"))
                            retVal[0] = sqlDataReader["SystemSettingValue"].ToString();
                        if (sqlDataReader["SystemSettingTitle"].Equals("DatabaseVersion"))
                            retVal[1] = sqlDataReader["SystemSettingValue"].ToString();
                    }
                }
                sqlCommand.Connection.Close();
                // A success tuple can still carry empty strings when the settings are missing.
                return new Tuple<int, string[]>(1, retVal);
            }
            catch (Exception ex)
            {
                // A message box is shown here before the error is returned, and the error text
                // replaces the path slot.
                MessageBox.Show(ex.Message);
                sqlCommand?.Connection.Close();
                retVal[0] = ex.Message;
                return new Tuple<int, string[]>((int)RetrunStatus.GetInformationFromSystemSetting11, retVal);
            }
        }
        //********************** UpdateForceUpdateStatus ***********************************
        //********************** UpdateForceUpdateStatus ***********************************

        public void UpdateForceUpdateStatus()
        {
            // Every year database of every institute has its ForceUpdate setting cleared. Errors
            // are not caught here and reach the caller.
            string query = @"DECLARE @DataBaseName nvarchar(50),@DbName  nvarchar(50),
@Query nvarchar(1000)
DECLARE @t1 table (DbName nvarchar(500))
DECLARE Db_cursor CURSOR FOR     
SELECT  DataBaseName from    [CommonDBAccounting].[dbo].[Institutes]  
OPEN Db_cursor  
FETCH NEXT FROM Db_cursor  INTO @DataBaseName     
	WHILE @@FETCH_STATUS = 0    
	BEGIN  
		 set @Query = 'select DbNAme from  '+@DataBaseName+'.dbo.FinancialYear'
		 insert into @t1
		   exec (@Query)	
		FETCH NEXT FROM Db_cursor  INTO @DataBaseName 
	END     
CLOSE Db_cursor;    
DEALLOCATE Db_cursor;  
DECLARE Db_cursor1 CURSOR FOR     
	select DbName from @t1
OPEN Db_cursor1  
FETCH NEXT FROM Db_cursor1  INTO @DbName     
	WHILE @@FETCH_STATUS = 0    
	BEGIN  		
		SET @Query = 'update  '+@DbName+'.dbo.SystemSetting set SystemSettingValue = null where SystemSettingTitle=''ForceUpdate'''
		exec (@Query)
		FETCH NEXT FROM Db_cursor1  INTO @DbName 
	END     
CLOSE Db_cursor1;    
DEALLOCATE Db_cursor1; ";
            // Runs on the Ado connection. Every year database is named in the dynamic SQL, and the
            // institutes come from CommonDBAccounting.dbo.Institutes.
            SqlCommand sqlCommand = new SqlCommand(query, NewAdoConnection());
            sqlCommand.Connection.Open();
            sqlCommand.ExecuteNonQuery();
            sqlCommand?.Connection.Close();
        }

        //********************** CheckExistsAllDbs ***********************************
        //********************** CheckExistsAllDbs ***********************************

        public Tuple<int, string> CheckExistsAllDbs(string[] dbList)
        {
            // Checks each name in dbList against master.sys.databases and stops at the first
            // missing one. That name is returned in a message with the CheckExistFailed status. An
            // empty list counts as success.
            SqlCommand sqlCommand = null;
            try
            {
                foreach (string item in dbList)
                {
                    string query =
                        "SELECT database_id FROM master.sys.databases WHERE Name = @Name";
                    // Each name gets its own connection. A failed check closes that connection
                    // before returning.
                    sqlCommand = new SqlCommand(query, NewAdoConnection());
                    sqlCommand.Parameters.Add(new SqlParameter("@Name", item));
                    sqlCommand.Connection.Open();
                    // ExecuteScalar returns the database_id of the first row, or null when the
                    // query returns no rows.
                    Object result = sqlCommand.ExecuteScalar();
                    int databaseId = 0;
                    // A null result means no database has that name, and it is treated like an ID
                    // of 0.
                    if (result != null)
                        int.TryParse(result.ToString(), out databaseId);
                    // For example, a name with no row gives result null and databaseId 0, which
                    // fails. An existing database has a positive id and passes.
                    if (databaseId <= 0)
                    {
                        sqlCommand?.Connection.Close();
                        return new Tuple<int, string>((int)RetrunStatus.CheckExistFailed, "دیتابیس « " + item + " » وجود ندارد.");
                    }
                }

                // Only the last connection is still open here, because each earlier pass's
                // connection is left as it was when the next command was made.
                sqlCommand?.Connection.Close();
                return new Tuple<int, string>(1, "");
            }
            catch (Exception ex)
            {
                sqlCommand?.Connection.Close();
                return new Tuple<int, string>((int)RetrunStatus.CheckExist, ex.Message);
            }
        }

        //********************** Shrink DataBases ***********************************
        //********************** Shrink DataBases ***********************************

        public Tuple<int, string> ShrinkDbs(string[] dbList)
        {
            // For each database, shrinks the log, then the data file, then the whole database.
            // Each step is a separate batch on its own connection, and the first error stops the
            // loop.
            SqlCommand sqlCommand = null;
            try
            {
                foreach (var item in dbList)
                {
                    // The recovery model is switched to simple so the log can shrink to 1 MB, then
                    // switched back to full. The log's logical name must be <name>_log. After a
                    // log truncation like this, the log backup chain starts over.
                    string query = "  use   " + item + "  ALTER DATABASE[" + item + "] SET RECOVERY SIMPLE WITH NO_WAIT    DBCC SHRINKFILE(" + item + "_log, 1)    ALTER DATABASE[" + item + "] SET RECOVERY FULL WITH NO_WAIT";
                    // The database name is joined into USE and ALTER DATABASE without brackets in
                    // the USE part, so it must be a plain identifier.
                    sqlCommand =
                            new SqlCommand(query, NewAdoConnection());
                    sqlCommand.Connection.Open();
                    sqlCommand.ExecuteNonQuery();
                    sqlCommand?.Connection.Close();

                    // The data file's logical name must equal the database name. TRUNCATEONLY only
                    // frees the space at the end of the file and moves no pages.
                    query = "  use   " + item + " DBCC SHRINKFILE (N'" + item + "', 0, TRUNCATEONLY)";
                    // The target is 0 MB, but TRUNCATEONLY limits the shrink to releasing free
                    // space at the end of the file.
                    sqlCommand =
                        new SqlCommand(query, NewAdoConnection());
                    sqlCommand.Connection.Open();
                    sqlCommand.ExecuteNonQuery();
                    sqlCommand?.Connection.Close();

                    // SHRINKDATABASE with a target of 0 percent free space and TRUNCATEONLY also
                    // only releases trailing free space, now across every file of the database.
                    query = "  use   " + item + " DBCC SHRINKDATABASE (N'" + item + "', 0, TRUNCATEONLY)";
                    sqlCommand =
                        new SqlCommand(query, NewAdoConnection());
                    sqlCommand.Connection.Open();
                    sqlCommand.ExecuteNonQuery();
                    // sqlCommand was just assigned, so this test never passes and the connection
                    // is always closed.
                    if (sqlCommand == null)
                    {
                        continue;
                    }
                    sqlCommand.Connection.Close();
                }

                return new Tuple<int, string>(1, "");
            }
            catch (Exception ex)
            {
                sqlCommand?.Connection.Close();
                return new Tuple<int, string>((int)RetrunStatus.ShrinkFailed, ex.Message);
            }
        }

        public string ReturnFileNameByDateTime(string value, string @extension = ".exe")
        {
            // When there is no dot, or the dot is the first character, getIndex becomes 0 and the
            // name part is empty. For example, "Setup.exe" gives "Setup-" plus the time stamp plus
            // ".exe".
            var getIndex = value.IndexOf('.');
            // For example, "a.b.exe" gives index 1, so only "a" is kept as the name part.
            if (!(getIndex > 0))
                getIndex = 0;
            var h = DateTime.Now.ToString();
            h = h.Substring(0, Math.Min(20, h.Length));
            h = h.Replace("/", "").Replace(":", "").Replace(" ", "");

            // The extension is added as given, so a caller must pass the leading dot.
            h = value.Substring(0, getIndex) + "-" + h + @extension;
            return h;

        }

        /// <summary>
        /// Drops and recreates master.dbo.SYS_Restore_DbAccounting, which RestoreUpdateDb and
        /// RestoreDataBasesInRollBack call. It must run before either of them.
        /// </summary>
        public void UpdateSysRestoreSp()
        {
            try
            {
                // The restore procedure in master is replaced on each run. Any error is ignored,
                // so an older copy, or no copy at all, may be left in place.
                string query = @" use [master]
                              IF  OBJECT_ID('SYS_Restore_DbAccounting', 'P') IS not NULL  
                             DROP PROC  dbo.SYS_Restore_DbAccounting";

                // Both batches run on the master connection, so the new procedure is created in
                // master.
                SqlCommand sqlCommand =
                  new SqlCommand(query, NewConnectionMaster());

                sqlCommand.Connection.Open();
                sqlCommand.ExecuteNonQuery();
                sqlCommand.Connection.Close();

                //******************************************************************                 
                string query2 = @" create PROCEDURE [dbo].[SYS_Restore_DbAccounting]                    
                                    @SYS_Name		NVARCHAR(2048), 
	                                @DB_Name		NVARCHAR(2048)  	  
                                    AS BEGIN 
                                          DECLARE @Query				NVARCHAR(MAX),     
                                                  @LogicalName 			NVARCHAR(2048),            
                                                  @Param				NVARCHAR(2048), 
                                                  @DB_Path				NVARCHAR(2048),
                                                  @DB_Backup_Name		NVARCHAR(2048)                  
                                          DECLARE @header TABLE (  
                                                 BackupName			NVARCHAR(128) 
          	                                    ,BackupDescription	NVARCHAR(2000) 
          	                                    ,BackupType			smallint 
          	                                    ,ExpirationDate		datetime 
          	                                    ,Compressed			tinyint 
          	                                    ,Position			smallint 
          	                                    ,DeviceType			tinyint 
          	                                    ,UserName			NVARCHAR(128) 
          	                                    ,ServerName			NVARCHAR(128) 
          	                                    ,DatabaseName		NVARCHAR(128) 
          	                                    ,DatabaseVersion	INT 
          	                                    ,DatabaseCreationDate datetime 
          	                                    ,BackupSize			numeric(20,0) 
          	                                    ,FirstLSN			numeric(25,0) 
          	                                    ,LastLSN			numeric(25,0) 
          	                                    ,CheckpointLSN		numeric(25,0) 
          	                                    ,DatabaseBackupLSN	numeric(25,0) 
          	                                    ,BackupStartDate	datetime 
          	                                    ,BackupFinishDate	datetime 
          	                                    ,SortOrder			smallint 
          	                                    ,[CodePage]			smallint 
          	                                    ,UnicodeLocaleId		INT 
          	                                    ,UnicodeComparisonStyle INT 
          	                                    ,CompatibilityLevel		tinyint 
          	                                    ,SoftwareVendorId		INT 
          	                                    ,SoftwareVersionMajor INT 
          	                                    ,SoftwareVersionMinor INT 
          	                                    ,SoftwareVersionBuild INT 
          	                                    ,MachineName		NVARCHAR(128) 
          	                                    ,Flags				INT 
          	                                    ,BindingID			uniqueidentifier 
          	                                    ,RecoveryForkID		uniqueidentifier 
          	                                    ,Collation			NVARCHAR(128) 
          	                                    ,FamilyGUID			uniqueidentifier 
          	                                    ,HasBulkLoggedData	bit 
          	                                    ,IsSnapshot			bit 
                                               ,IsReadOnly			bit 
          	                                    ,IsSingleUser		bit 
          	                                    ,HasBackupChecksums bit 
                                                ,IsDamaged			bit 
          	                                    ,BegibsLogChain		bit 
          	                                    ,HasIncompleteMetaData bit 
          	                                    ,IsForceOffline		bit 
          	                                    ,IsCopyOnly			bit 
          	                                    ,FirstRecoveryForkID uniqueidentifier 
          	                                    ,ForkPointLSN		numeric(25,0) 
          	                                    ,RecoveryModel		NVARCHAR(128) 
          	                                    ,DifferentialBaseLSN numeric(25,0) 
          	                                    ,DifferentialBaseGUID uniqueidentifier 
          	                                    ,BackupTypeDescription NVARCHAR(60) 
          	                                    ,BackupSetGUID		uniqueidentifier 
          	                                    ,CompressedBackupSize bigint
                                                ,containment int
--,KeyAlgorithm nvarchar(32)
	--	,EncryptorThumbprint varbinary(20)
--		,EncryptorType nvarchar(32)
)  
              	
                                          INSERT INTO @header EXEC('RESTORE HEADERONLY FROM DISK = N'''+@SYS_Name+'''')                    
                                          SELECT @DB_Backup_Name = BackupDescription FROM @header     
                                          IF ISNULL(@DB_Backup_Name,'')=''
                                             SET @DB_Backup_Name = @DB_Name
                                          ELSE
                                             SET @DB_Backup_Name = SUBSTRING (@DB_Backup_Name,CHARINDEX('_*_',@DB_Backup_Name)+3,LEN(@DB_Backup_Name))            
                  
                                          SET @Param = N'@POUT Nvarchar(2048) OUTPUT'   
                                          SELECT @DB_Path = filename FROM master.dbo.sysdatabases WHERE  ('[' + name + ']' = @DB_Name OR name = @DB_Name) 
                                          SELECT @DB_Path = LEFT(@DB_Path,CHARINDEX(@DB_Name,@DB_Path)-1) 
       
                                          DECLARE @OK		BIT      
                                          BEGIN TRY  			
                                                SET @OK = 1            
                                                SET @Query = '             
                                                    ALTER DATABASE [' + @DB_Name + ']  SET SINGLE_USER WITH ROLLBACK IMMEDIATE            
                                                    RESTORE DATABASE [' + @DB_Name + ']             
                                                       FROM DISK = ''' + @SYS_Name + ''' 			
                                                       WITH FILE = 1, 
                                                       MOVE N''' + @DB_Backup_Name + '''  
	                                                     TO N'''+@DB_Path + @DB_Name + '.mdf'', 
                                                       MOVE N''' + @DB_Backup_Name +'_log'' 
                                                       TO N'''+@DB_Path + @DB_Name + '_log.ldf'', 
                                                       KEEP_REPLICATION,  NOUNLOAD,  REPLACE,  STATS = 10            
                                                    ALTER DATABASE [' + @DB_Name + '] SET MULTI_USER '            
                                                EXEC(@Query) 			
                                                SET @Query = ' SELECT @POUT = name 	
                                                                 FROM ['+@DB_Name+'].sys.database_files 
                                                                WHERE TYPE = 0 ' 			
                                                EXECUTE sp_executesql @Query ,@Param,@LogicalName OUTPUT              
                                                IF (@LogicalName <> @DB_Name)            
                                                BEGIN   			
                                                    SET @Query = ' USE [Master] 
                 			                                       ALTER DATABASE ['+@DB_Name+'] MODIFY FILE (NAME=N'''+@LogicalName+''', NEWNAME=N'''+@DB_Name+''') 			  
                 			                                       USE [Master]    			  
                 			                                       ALTER DATABASE ['+@DB_Name+'] MODIFY FILE (NAME=N'''+@LogicalName+'_log'', NEWNAME=N'''+@DB_Name+'_log'') 			  
                 			                                       USE ['+@DB_Name+'] 			  
                 			                                       DBCC SHRINKFILE (N'''+@DB_Name+'_log'' , 1)WITH NO_INFOMSGS' 			  
                                                    EXEC(@Query)  		    
                                                END	    
                                          END TRY	    
                                          BEGIN CATCH           
                                                SET @OK = 0	          
                                                SET @Query = ' ALTER DATABASE [' + @DB_Name + '] SET MULTI_USER '           
                                                EXEC(@Query)       
                                          END CATCH 	          
                                          SELECT @OK AS Ok 
                                    END";
                // The procedure finds the backup's logical file name in its BackupDescription
                // after "_*_", for example "x_*_Db1" gives "Db1", or falls back to @DB_Name. It
                // takes the folder from the current .mdf path, for example "D:\Data\Db1.mdf" for
                // Db1 gives "D:\Data\". It then restores with REPLACE and returns Ok 1 or 0.
                SqlCommand sqlCommand2 =
                   new SqlCommand(query2, NewConnectionMaster());

                // If this create fails after the drop, the exception is swallowed below, and
                // master is left without the restore procedure.
                sqlCommand2.Connection.Open();
                sqlCommand2.ExecuteNonQuery();
                sqlCommand2.Connection.Close();

            }
            catch (Exception)
            {
                // ignored
            }
        }
        //********************** GetAllDbs ************************************
        //********************** GetAllDbs ************************************

        public Tuple<int, string[],string> GetAllDbs()
        {
            // Lists every year database of every institute by reading each institute's
            // FinancialYear table. It returns the names, or the GetDbListGetDb status with null
            // when there are none.
            SqlCommand sqlCommand = null;
            try
            {
                // Institutes whose FinancialYear table cannot be read make the whole script fail,
                // and the catch then returns an error for the entire list.
                string query = @"DECLARE @DataBaseName nvarchar(50),
@Query nvarchar(1000)
DECLARE @t1 table (DbName nvarchar(500))

DECLARE Db_cursor CURSOR FOR     
SELECT  DataBaseName from    [CommonDBAccounting].[dbo].[Institutes]  
OPEN Db_cursor  
FETCH NEXT FROM Db_cursor  INTO @DataBaseName     
	WHILE @@FETCH_STATUS = 0    
	BEGIN  
		SET @Query = 'select  DbName from '+@DataBaseName+'.dbo.FinancialYear ';
		INSERT INTO  @t1 EXEC (@Query)      
		FETCH NEXT FROM Db_cursor  INTO @DataBaseName 
	END     
CLOSE Db_cursor;    
DEALLOCATE Db_cursor;  
select DbName from @t1";
                // The script names CommonDBAccounting and each institute database explicitly, so
                // it runs on the Ado connection without a USE.
                sqlCommand = new SqlCommand(query, NewAdoConnection());
                sqlCommand.Connection.Open();
                // If the query fails before the reader is read, cnt stays null, but the error path
                // returns before it is used. An empty list gives the no-databases status with its
                // message.
                string[] cnt = null;
                // Names are added in the order the server returns them, and repeated names are
                // kept.
                List<string> list = new List<string>();
                using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                {
                    while (sqlDataReader.Read())
                        list.Add(sqlDataReader["DbName"].ToString());
                   
                    cnt = new string[list.Count];
                    list.CopyTo(cnt);
                }
                sqlCommand.Connection.Close();
                // An empty result is treated as a failure with a fixed message, not as success
                // with an empty array.
                if (cnt.Length < 1)
                    return new Tuple<int, string[], string>((int)RetrunStatus.GetDbListGetDb, null, Constants.UpdateErrorEighteen);
                return new Tuple<int, string[], string>(1, cnt,"");
            }
            catch (Exception ex)
            {
                sqlCommand?.Connection.Close();
                // The error path reuses the GetInformationFromSystemSetting11 status, while the
                // empty-list path uses GetDbListGetDb.
                return new Tuple<int, string[], string>((int)RetrunStatus.GetInformationFromSystemSetting11, null, ex.Message);
            }
        }


        /// <summary>
        /// For example, "USE [DBAccountingForUpdate]" with dbName "X" becomes "USE  X ". Only the
        /// bracketed form is replaced, so an unbracketed occurrence of the name in the template
        /// stays as it is.
        /// </summary>
        private string GetStringDataBasePart(string value, string dbName)
        {
            // Every "[DBAccountingForUpdate]" in the script template is replaced with the target
            // name padded with spaces. Square brackets are not added back, so the target name must
            // be a valid plain identifier.
            return value.Replace("[DBAccountingForUpdate]", " " + dbName + " ");
        }

        /// <summary>
        /// The key is opened read-only under HKEY_CURRENT_USER, so the result depends on the
        /// Windows user running the program.
        /// </summary>
        public string GetInstallPathFRomRegistry()
        {
            // ReSharper disable once StringLiteralTypo
            RegistryKey rs = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\SyrovelInstallPath");

            // OpenSubKey returns null when the subkey is absent, and the method then returns null
            // without reading anything.
            if (rs != null)
            {
                // This throws NullReferenceException if the key exists but has no SyrovelPath
                // value. In that case the key is not closed.
                var installPath = rs.GetValue("SyrovelPath").ToString();
                // The key is closed only on the path that read the value.
                rs.Close();
                return installPath;
            }
            return null;
        }

        /// <summary>
        /// Starts FontInstaller.exe from the program's Update\files folder. The Process object
        /// returned by Start is not kept, so nothing here waits for the installer to finish or
        /// checks its exit code.
        /// </summary>
        public void RunInstallerFont()
        {
            // The path comes from Constants.CurrentPath. When the file is missing, nothing happens
            // and no error is reported.
            var fileName = Path.Combine((Constants.CurrentPath + @"\Update\files\FontInstaller.exe"));
            // The font installer starts only if it is present, and the call does not wait for it
            // to finish.
            if (File.Exists(fileName))
                System.Diagnostics.Process.Start(fileName);
        }
    }   
}
