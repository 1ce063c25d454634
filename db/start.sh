#!/bin/sh
# Starts a private MariaDB (the stand-in for SQL Server) for this checkout and loads db/ into it:
# tables, procedures, then the settings rows. The data folder db/.data is not tracked.
# The port is the one in the DBConnection string of src/App.config (DB_PORT overrides it for both).
set -e
cd "$(dirname "$0")"
PORT=${DB_PORT:-13306}
DATA="$PWD/.data"
SOCK="$DATA/mariadb.sock"
SQL="mariadb --no-defaults -S $SOCK -uroot"
# A server left from an earlier start (perhaps in another network namespace) is stopped first;
# "db/start.sh stop" only stops it (the tests do at their end).
if $SQL -e "SHUTDOWN" >/dev/null 2>&1; then
    while $SQL -e "SELECT 1" >/dev/null 2>&1; do sleep 0.2; done
    while [ -e "$SOCK" ]; do sleep 0.2; done
fi
if [ "$1" = stop ]; then
    exit 0
fi
if [ ! -d "$DATA/mysql" ]; then
    mariadb-install-db --no-defaults --datadir="$DATA" --user=root --auth-root-authentication-method=normal --skip-test-db >/dev/null
fi
mariadbd --no-defaults --datadir="$DATA" --socket="$SOCK" --port="$PORT" --bind-address=127.0.0.1 --user=root \
    --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci >"$DATA/mariadb.log" 2>&1 &
i=0
until $SQL -e "SELECT 1" >/dev/null 2>&1; do
    i=$((i + 1)); [ $i -gt 60 ] && { cat "$DATA/mariadb.log"; exit 1; }; sleep 0.5
done
$SQL -e "DROP DATABASE IF EXISTS timecheck; CREATE DATABASE timecheck;
CREATE USER IF NOT EXISTS 'timecheck'@'127.0.0.1' IDENTIFIED BY 'timecheck';
GRANT ALL ON timecheck.* TO 'timecheck'@'127.0.0.1'; GRANT SELECT ON mysql.proc TO 'timecheck'@'127.0.0.1';"
for f in tables/*.sql procedures/*.sql settings/*.sql; do
    $SQL timecheck < "$f" || { echo "db/$f failed" >&2; exit 1; }
done
echo "MariaDB ready on 127.0.0.1:$PORT, database timecheck"
