using System.Windows.Forms;

namespace LorlavoUpdate.DbUtils
{
    /// <summary>
    /// Names, paths and scripts the update steps read.
    /// </summary>
    internal static class Constants
    {
        /// <summary>
        /// The update database: restored from Update\Update\DBAccountingForUpdate.bak under the
        /// working path, its procedures (run.*, SPECIAL.UPD_*, dbo.UPD_*) carry out the update.
        /// </summary>
        public const string Updatedb = "DBAccountingForUpdate";

        /// <summary>
        /// The program's working path: server.txt and Dbname.txt, Update\ and BackupBeforUpdate\
        /// are under it. The update form sets it to the program's working path.
        /// </summary>
        public static string CurrentPath = Application.StartupPath;

        /// <summary>
        /// The program's folder; new database files go to its DataBase folder.
        /// </summary>
        public static string ProgramPath = Application.StartupPath;

        /// <summary>
        /// Filled by GetAllDbBackup and CommonBackUp, read by RestoreDataBasesInRollBack: one row per
        /// backed-up database, columns database name, backup file path and row index.
        /// </summary>
        public static string[,] BackupNames;

        public const string UpdateErrorSix =
            "فایل پشتیبان دیتابیس بروزرسانی (Update\\Update\\DBAccountingForUpdate.bak) در مسیر نرم افزار وجود ندارد.";

        public const string UpdateErrorEighteen = "هیچ دیتابیسی برای بروزرسانی یافت نشد.";

        /// <summary>
        /// Second part of the create-database script, sent in the same batch right after CREATE
        /// DATABASE: the database options. [DBAccountingForUpdate] stands for the database created.
        /// </summary>
        public const string CreateUpdateDataBasePart2 = @"
              ALTER DATABASE [DBAccountingForUpdate] SET ANSI_NULL_DEFAULT OFF
              ALTER DATABASE [DBAccountingForUpdate] SET ANSI_NULLS OFF
              ALTER DATABASE [DBAccountingForUpdate] SET ANSI_PADDING OFF
              ALTER DATABASE [DBAccountingForUpdate] SET ANSI_WARNINGS OFF
              ALTER DATABASE [DBAccountingForUpdate] SET ARITHABORT OFF
              ALTER DATABASE [DBAccountingForUpdate] SET AUTO_CLOSE OFF
              ALTER DATABASE [DBAccountingForUpdate] SET AUTO_SHRINK OFF
              ALTER DATABASE [DBAccountingForUpdate] SET AUTO_UPDATE_STATISTICS ON
              ALTER DATABASE [DBAccountingForUpdate] SET CURSOR_CLOSE_ON_COMMIT OFF
              ALTER DATABASE [DBAccountingForUpdate] SET CURSOR_DEFAULT GLOBAL
              ALTER DATABASE [DBAccountingForUpdate] SET CONCAT_NULL_YIELDS_NULL OFF
              ALTER DATABASE [DBAccountingForUpdate] SET NUMERIC_ROUNDABORT OFF
              ALTER DATABASE [DBAccountingForUpdate] SET QUOTED_IDENTIFIER OFF
              ALTER DATABASE [DBAccountingForUpdate] SET RECURSIVE_TRIGGERS OFF
              ALTER DATABASE [DBAccountingForUpdate] SET DISABLE_BROKER
              ALTER DATABASE [DBAccountingForUpdate] SET AUTO_UPDATE_STATISTICS_ASYNC OFF
              ALTER DATABASE [DBAccountingForUpdate] SET DATE_CORRELATION_OPTIMIZATION OFF
              ALTER DATABASE [DBAccountingForUpdate] SET TRUSTWORTHY OFF
              ALTER DATABASE [DBAccountingForUpdate] SET ALLOW_SNAPSHOT_ISOLATION OFF
              ALTER DATABASE [DBAccountingForUpdate] SET PARAMETERIZATION SIMPLE
              ALTER DATABASE [DBAccountingForUpdate] SET READ_COMMITTED_SNAPSHOT OFF
              ALTER DATABASE [DBAccountingForUpdate] SET RECOVERY FULL
              ALTER DATABASE [DBAccountingForUpdate] SET MULTI_USER
              ALTER DATABASE [DBAccountingForUpdate] SET PAGE_VERIFY CHECKSUM
              ALTER DATABASE [DBAccountingForUpdate] SET DB_CHAINING OFF
              ALTER DATABASE [DBAccountingForUpdate] SET READ_WRITE";

        /// <summary>
        /// Third part of the create-database script, run on its own after the database exists: makes
        /// PRIMARY its default filegroup.
        /// </summary>
        public const string CreateUpdateDataBasePart3 = @"
              USE [DBAccountingForUpdate]
              IF NOT EXISTS (SELECT name FROM sys.filegroups WHERE is_default = 1 AND name = N'PRIMARY')
                  ALTER DATABASE [DBAccountingForUpdate] MODIFY FILEGROUP [PRIMARY] DEFAULT";
    }
}
