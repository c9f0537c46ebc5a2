#!/bin/sh
# Sets up the program's databases on a SQL Server from the scripts beside this file, and makes the
# two backups the program restores from: DataBase/EmptyDBAccounting.bak (a new institute or year)
# and Update/Update/DBAccountingForUpdate.bak (the updater), both under the program's folder.
#   ./create-all.sh SERVER [FINANCIAL_DB] [PROGRAM_DIR]
# PROGRAM_DIR is the program's folder as the SQL Server sees it (the server writes the backups);
# by default the folder above this one (the scripts sit in <program>/Database).
# sqlcmd (mssql-tools) must be on PATH, or named in $SQLCMD. Sign-in: set SQLCMDUSER and
# SQLCMDPASSWORD for a SQL login; without them -E (integrated) is used. Extra sqlcmd options (e.g.
# -C to trust the server certificate) go in $SQLCMD_OPTS.
set -e
cd "$(dirname "$0")"
SERVER=${1:?usage: create-all.sh SERVER [FINANCIAL_DB] [PROGRAM_DIR]}
FINDB=${2:-Union001_DBAccounting}
PROGDIR=${3:-$(cd .. && pwd)}
AUTH=-E
[ -n "$SQLCMDUSER" ] && AUTH=
sql() { ${SQLCMD:-sqlcmd} -S "$SERVER" $AUTH $SQLCMD_OPTS -b -I -v FINANCIAL_DB="$FINDB" "$@"; }
run() { db=$1; shift; for f in "$@"; do [ -f "$f" ] || continue; echo "$db <- $f"; sql -d "$db" -i "$f"; done; }
# A financial database: the DBAccounting scripts, then its starting rows.
findb() { run "$1" DBAccounting/Tables.sql DBAccounting/Functions.sql DBAccounting/Procedures/*.sql DBAccounting/Data.sql; }
# A scratch database made anew from the scripts, backed up to $2 (dbo.spBackupDatabase) and dropped.
fresh() { sql -d master -Q "IF DB_ID(N'$1') IS NOT NULL BEGIN ALTER DATABASE [$1] SET SINGLE_USER WITH ROLLBACK IMMEDIATE; DROP DATABASE [$1]; END; CREATE DATABASE [$1] COLLATE Persian_100_CI_AS;"; }
backup() {
    mkdir -p "$(dirname "$2")" 2>/dev/null || true
    echo "$1 -> $2"
    sql -d "$1" -v BakFile="$(printf '%s' "$2" | sed "s/'/''/g")" -Q "EXEC dbo.spBackupDatabase @DB_Name = N'$1', @BackupPath = N'\$(BakFile)';"
    sql -d master -Q "ALTER DATABASE [$1] SET SINGLE_USER WITH ROLLBACK IMMEDIATE; DROP DATABASE [$1];"
}

run master CreateDatabases.sql
run CommonDBAccounting CommonDBAccounting/Tables.sql CommonDBAccounting/Functions.sql CommonDBAccounting/Procedures/*.sql
findb "$FINDB"
run UnionSecretariat_DBAccounting UnionSecretariat_DBAccounting/Tables.sql UnionSecretariat_DBAccounting/Procedures/*.sql
run master master/Procedures/*.sql

# The empty financial database a new institute or year is restored from (Constant.DbEmptyName).
fresh EmptyDBAccounting
findb EmptyDBAccounting
backup EmptyDBAccounting "$PROGDIR/DataBase/EmptyDBAccounting.bak"

# The updater's database (002 Constants.Updatedb): a financial database with the update steps.
fresh DBAccountingForUpdate
findb DBAccountingForUpdate
run DBAccountingForUpdate UpdateDb/Tables.sql UpdateDb/Procedures/*.sql
backup DBAccountingForUpdate "$PROGDIR/Update/Update/DBAccountingForUpdate.bak"
