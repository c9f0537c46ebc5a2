@echo off
rem Sets up the programs databases on a SQL Server from the scripts beside this file.
rem   create-all.cmd SERVER [FINANCIAL_DB]      e.g. create-all.cmd .\SQLEXPRESS
rem sqlcmd must be on PATH. Sign-in: set SQLCMDUSER and SQLCMDPASSWORD for a SQL login;
rem without them -E (Windows sign-in) is used.
setlocal
if "%~1"=="" (echo usage: create-all.cmd SERVER [FINANCIAL_DB] & exit /b 1)
set SERVER=%~1
set FINDB=%~2
if "%FINDB%"=="" set FINDB=Union001_DBAccounting
set AUTH=-E
if not "%SQLCMDUSER%"=="" set AUTH=
cd /d "%~dp0"
call :run master CreateDatabases.sql || exit /b 1
call :run CommonDBAccounting CommonDBAccounting\Tables.sql CommonDBAccounting\Functions.sql CommonDBAccounting\Procedures\*.sql || exit /b 1
call :run %FINDB% DBAccounting\Tables.sql DBAccounting\Functions.sql DBAccounting\Procedures\*.sql || exit /b 1
call :run UnionSecretariat_DBAccounting UnionSecretariat_DBAccounting\Tables.sql UnionSecretariat_DBAccounting\Procedures\*.sql || exit /b 1
call :run master master\Procedures\*.sql || exit /b 1
exit /b 0
:run
set DB=%~1
:next
shift
if "%~1"=="" exit /b 0
for %%f in (%~1) do if exist "%%f" (echo %DB% ^<- %%f & sqlcmd -S "%SERVER%" %AUTH% -b -I -d "%DB%" -i "%%f" || exit /b 1)
goto next
