@echo off
rem Sets up the programs databases on a SQL Server from the scripts beside this file, and makes the
rem two backups the program restores from: DataBase\EmptyDBAccounting.bak (a new institute or year)
rem and Update\Update\DBAccountingForUpdate.bak (the updater), both under the programs folder.
rem   create-all.cmd SERVER [FINANCIAL_DB] [PROGRAM_DIR]      e.g. create-all.cmd .\SQLEXPRESS
rem PROGRAM_DIR is the programs folder as the SQL Server sees it (the server writes the backups);
rem by default the folder above this one (the scripts sit in <program>\Database).
rem sqlcmd must be on PATH. Sign-in: set SQLCMDUSER and SQLCMDPASSWORD for a SQL login;
rem without them -E (Windows sign-in) is used.
setlocal
if "%~1"=="" (echo usage: create-all.cmd SERVER [FINANCIAL_DB] [PROGRAM_DIR] & exit /b 1)
set SERVER=%~1
set FINDB=%~2
if "%FINDB%"=="" set FINDB=Union001_DBAccounting
set PROGDIR=%~3
if "%PROGDIR%"=="" for %%i in ("%~dp0..") do set PROGDIR=%%~fi
set AUTH=-E
if not "%SQLCMDUSER%"=="" set AUTH=
cd /d "%~dp0"
call :run master CreateDatabases.sql || exit /b 1
call :run CommonDBAccounting CommonDBAccounting\Tables.sql CommonDBAccounting\Functions.sql CommonDBAccounting\Procedures\*.sql || exit /b 1
call :findb %FINDB% || exit /b 1
call :run UnionSecretariat_DBAccounting UnionSecretariat_DBAccounting\Tables.sql UnionSecretariat_DBAccounting\Procedures\*.sql || exit /b 1
call :run master master\Procedures\*.sql || exit /b 1
rem The empty financial database a new institute or year is restored from (Constant.DbEmptyName).
call :fresh EmptyDBAccounting || exit /b 1
call :findb EmptyDBAccounting || exit /b 1
call :backup EmptyDBAccounting "%PROGDIR%\DataBase\EmptyDBAccounting.bak" || exit /b 1
rem The updaters database (002 Constants.Updatedb): a financial database with the update steps.
call :fresh DBAccountingForUpdate || exit /b 1
call :findb DBAccountingForUpdate || exit /b 1
call :run DBAccountingForUpdate UpdateDb\Tables.sql UpdateDb\Procedures\*.sql || exit /b 1
call :backup DBAccountingForUpdate "%PROGDIR%\Update\Update\DBAccountingForUpdate.bak" || exit /b 1
exit /b 0

rem A financial database: the DBAccounting scripts, then its starting rows.
:findb
call :run %1 DBAccounting\Tables.sql DBAccounting\Functions.sql DBAccounting\Procedures\*.sql DBAccounting\Data.sql
exit /b %errorlevel%

rem A scratch database made anew from the scripts.
:fresh
sqlcmd -S "%SERVER%" %AUTH% -b -I -d master -Q "IF DB_ID(N'%1') IS NOT NULL BEGIN ALTER DATABASE [%1] SET SINGLE_USER WITH ROLLBACK IMMEDIATE; DROP DATABASE [%1]; END; CREATE DATABASE [%1] COLLATE Persian_100_CI_AS;"
exit /b %errorlevel%

rem Backs the scratch database %1 up to the file %2 (dbo.spBackupDatabase), then drops it.
:backup
if not exist "%~dp2" mkdir "%~dp2"
echo %1 -^> %~2
sqlcmd -S "%SERVER%" %AUTH% -b -I -d %1 -v BakFile="%~2" -Q "EXEC dbo.spBackupDatabase @DB_Name = N'%1', @BackupPath = N'$(BakFile)';" || exit /b 1
sqlcmd -S "%SERVER%" %AUTH% -b -I -d master -Q "ALTER DATABASE [%1] SET SINGLE_USER WITH ROLLBACK IMMEDIATE; DROP DATABASE [%1];"
exit /b %errorlevel%

:run
set DB=%~1
:next
shift
if "%~1"=="" exit /b 0
for %%f in (%~1) do if exist "%%f" (echo %DB% ^<- %%f & sqlcmd -S "%SERVER%" %AUTH% -b -I -v FINANCIAL_DB="%FINDB%" -d "%DB%" -i "%%f" || exit /b 1)
goto next
