#!/bin/sh
# Sets up the program's databases on a SQL Server from the scripts beside this file.
#   ./create-all.sh SERVER [FINANCIAL_DB]
# sqlcmd (mssql-tools) must be on PATH, or named in $SQLCMD. Sign-in: set SQLCMDUSER and
# SQLCMDPASSWORD for a SQL login; without them -E (integrated) is used. Extra sqlcmd options (e.g.
# -C to trust the server certificate) go in $SQLCMD_OPTS.
set -e
cd "$(dirname "$0")"
SERVER=${1:?usage: create-all.sh SERVER [FINANCIAL_DB]}
FINDB=${2:-Union001_DBAccounting}
AUTH=-E
[ -n "$SQLCMDUSER" ] && AUTH=
run() { db=$1; shift; for f in "$@"; do [ -f "$f" ] || continue; echo "$db <- $f"; ${SQLCMD:-sqlcmd} -S "$SERVER" $AUTH $SQLCMD_OPTS -b -I -d "$db" -i "$f"; done; }
run master CreateDatabases.sql
run CommonDBAccounting CommonDBAccounting/Tables.sql CommonDBAccounting/Functions.sql CommonDBAccounting/Procedures/*.sql
run "$FINDB" DBAccounting/Tables.sql DBAccounting/Functions.sql DBAccounting/Procedures/*.sql
run UnionSecretariat_DBAccounting UnionSecretariat_DBAccounting/Tables.sql UnionSecretariat_DBAccounting/Procedures/*.sql
run master master/Procedures/*.sql
