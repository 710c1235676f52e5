#!/bin/sh
# Starts a MariaDB of its own for FenneLix and loads the site database into it.
# Usage: .ci/db-setup.sh DATADIR PORT
# Makes DATADIR with mariadb-install-db, starts mariadbd on 127.0.0.1:PORT (socket DATADIR/sock, pid
# DATADIR/mariadbd.pid, log DATADIR/mariadbd.log), waits for it, creates user fennelix/fennelix with rights on drarator, and loads
# sql/drarator.sql and sample-site.sql.
# Tests then reach it with FENNELIX_TEST_DB="server=127.0.0.1;port=PORT;database=drarator;uid=fennelix;password=fennelix;"
set -e
DIR=${1:?datadir}
PORT=${2:?port}
ROOT=$(cd "$(dirname "$0")/.." && pwd)

mkdir -p "$DIR"
if [ ! -d "$DIR/mysql" ]; then
    mariadb-install-db --user=root --datadir="$DIR" --auth-root-authentication-method=normal >"$DIR/install.log" 2>&1
fi
mariadbd --user=root --datadir="$DIR" --socket="$DIR/sock" --pid-file="$DIR/mariadbd.pid" \
    --port="$PORT" --bind-address=127.0.0.1 >"$DIR/mariadbd.log" 2>&1 &

i=0
until mariadb-admin -S "$DIR/sock" -u root ping >/dev/null 2>&1; do
    i=$((i + 1))
    if [ "$i" -gt 60 ]; then
        echo "mariadbd did not start; see $DIR/mariadbd.log" >&2
        exit 1
    fi
    sleep 1
done

mariadb -S "$DIR/sock" -u root <<'SQL'
CREATE DATABASE IF NOT EXISTS drarator CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'fennelix'@'localhost' IDENTIFIED BY 'fennelix';
CREATE USER IF NOT EXISTS 'fennelix'@'127.0.0.1' IDENTIFIED BY 'fennelix';
GRANT ALL ON drarator.* TO 'fennelix'@'localhost';
GRANT ALL ON drarator.* TO 'fennelix'@'127.0.0.1';
FLUSH PRIVILEGES;
SQL
mariadb -S "$DIR/sock" -u root < "$ROOT/sql/drarator.sql"
mariadb -S "$DIR/sock" -u root < "$ROOT/sql/sample-site.sql"
echo "MariaDB on 127.0.0.1:$PORT (pid $(cat "$DIR/mariadbd.pid")), database drarator loaded"
