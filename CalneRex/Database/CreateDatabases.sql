-- Creates the databases the program uses, when missing, with the Persian collation the program's
-- own schema changes use. Run in master before the per-database scripts (see README.md).
-- The financial database is the sqlcmd variable FINANCIAL_DB that create-all passes (default
-- Union001_DBAccounting; Dbname.txt names another one when set); the program makes the other
-- institute and per-year databases itself, as copies of it.
IF DB_ID(N'CommonDBAccounting') IS NULL
    CREATE DATABASE [CommonDBAccounting] COLLATE Persian_100_CI_AS;
GO
IF DB_ID(N'$(FINANCIAL_DB)') IS NULL
    CREATE DATABASE [$(FINANCIAL_DB)] COLLATE Persian_100_CI_AS;
GO
IF DB_ID(N'UnionSecretariat_DBAccounting') IS NULL
    CREATE DATABASE [UnionSecretariat_DBAccounting] COLLATE Persian_100_CI_AS;
GO
