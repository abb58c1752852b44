#!/bin/bash
# Creates fresh databases for the program on the local PostgreSQL from the schema files
# beside this script (db/*.sql, in name order):
#   user7       (connection string user1ConnectionString1)
#   useracount  (connection string user1ConnectionString2)
# and the login the program uses (sa / cyvelin), which the SQL Server stand-in passes on.
# Usage: db/create.sh [--if-missing] [database ...]
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
if_missing=0
if [ "${1:-}" = "--if-missing" ]; then if_missing=1; shift; fi
dbs=("$@")
[ ${#dbs[@]} -eq 0 ] && dbs=(user7 useracount)
PGUSER_LOGIN="${PGUSER_LOGIN:-sa}"
PGPASSWORD_LOGIN="${PGPASSWORD_LOGIN:-cyvelin}"

# psql as the cluster's superuser: as root through the postgres account, else as whoever runs this
if [ "$(id -u)" = 0 ] && id postgres >/dev/null 2>&1; then
  psql_su() { (cd / && runuser -u postgres -- psql -X -q -v ON_ERROR_STOP=1 "$@"); }
else
  psql_su() { psql -X -q -v ON_ERROR_STOP=1 "$@"; }
fi

psql_su -d postgres <<SQL
DO \$\$
BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = '${PGUSER_LOGIN}') THEN
    CREATE ROLE "${PGUSER_LOGIN}" LOGIN SUPERUSER PASSWORD '${PGPASSWORD_LOGIN}';
  ELSE
    ALTER ROLE "${PGUSER_LOGIN}" LOGIN SUPERUSER PASSWORD '${PGPASSWORD_LOGIN}';
  END IF;
END
\$\$;
SQL

for db in "${dbs[@]}"; do
  exists=$(psql_su -d postgres -tAc "SELECT 1 FROM pg_database WHERE datname = '${db}'")
  if [ "$exists" = 1 ]; then
    if [ $if_missing = 1 ]; then echo "database $db exists"; continue; fi
    psql_su -d postgres -c "DROP DATABASE \"${db}\" WITH (FORCE)"
  fi
  psql_su -d postgres -c "CREATE DATABASE \"${db}\" OWNER \"${PGUSER_LOGIN}\" ENCODING 'UTF8' TEMPLATE template0"
  for f in "$here"/*.sql; do
    psql_su -d "$db" -f "$f"
  done
  # the fn_* views read "select *": made again, they take the columns the later files added
  psql_su -d "$db" -f "$here/03-views.sql"
  psql_su -d "$db" -c "ALTER SCHEMA public OWNER TO \"${PGUSER_LOGIN}\""
  echo "database $db created"
done

# The users and their PC settings live in useracount (user1ConnectionString2: the login list,
# newuser, setprog_local); the period's database user7 reads the same rows, as SQL Server's
# useracount.dbo.users reaches the other database from a procedure of this one.
for db in "${dbs[@]}"; do
  [ "$db" = user7 ] || continue
  [ "$(psql_su -d postgres -tAc "SELECT 1 FROM pg_database WHERE datname = 'useracount'")" = 1 ] || continue
  [ "$(psql_su -d user7 -tAc "SELECT 1 FROM pg_foreign_table f JOIN pg_class c ON c.oid = f.ftrelid WHERE c.relname = 'users'")" = 1 ] && continue
  psql_su -d user7 <<SQL
SET client_min_messages = warning;
CREATE EXTENSION IF NOT EXISTS postgres_fdw;
CREATE SERVER IF NOT EXISTS useracount FOREIGN DATA WRAPPER postgres_fdw OPTIONS (host '127.0.0.1', dbname 'useracount');
CREATE USER MAPPING IF NOT EXISTS FOR PUBLIC SERVER useracount OPTIONS (user '${PGUSER_LOGIN}', password '${PGPASSWORD_LOGIN}');
DROP TABLE users, localusersetting CASCADE;
IMPORT FOREIGN SCHEMA public LIMIT TO (users, localusersetting) FROM SERVER useracount INTO public;
SQL
  echo "database user7 reads users from useracount"
done
