#!/bin/bash
# Starts MariaDB on 127.0.0.1 (port $DB_PORT, default 3306) with its data under $DB_ROOT (default .ci-mariadb),
# loads db/schema.sql and lets user gw (password gw) use database gw. Safe to run again while it is up;
# each run drops database gw and creates it anew from db/schema.sql (rows in it are lost).
set -euo pipefail
cd "$(dirname "$0")/.."
DB_ROOT=$(realpath -m "${DB_ROOT:-.ci-mariadb}")
DB_PORT=${DB_PORT:-3306}
SOCK=$DB_ROOT/mysqld.sock
ping_db() { mariadb-admin --no-defaults --user=root --socket="$SOCK" ping >/dev/null 2>&1; }
if ! ping_db; then
  if [ ! -d "$DB_ROOT/data/mysql" ]; then
    rm -rf "$DB_ROOT"; mkdir -p "$DB_ROOT"
    mariadb-install-db --no-defaults --user=root --datadir="$DB_ROOT/data" \
      --auth-root-authentication-method=socket --skip-test-db >"$DB_ROOT/install.log" 2>&1
  fi
  setsid mariadbd --no-defaults --user=root --datadir="$DB_ROOT/data" --socket="$SOCK" \
    --port="$DB_PORT" --bind-address=127.0.0.1 --skip-name-resolve \
    --pid-file="$DB_ROOT/mariadbd.pid" --log-error="$DB_ROOT/error.log" \
    --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
    </dev/null >"$DB_ROOT/stdout.log" 2>&1 &
  for i in $(seq 1 120); do ping_db && break; sleep 0.25; done
  ping_db || { echo "MariaDB did not start"; tail -50 "$DB_ROOT/error.log"; exit 1; }
fi
mariadb --no-defaults --user=root --socket="$SOCK" -e "DROP DATABASE IF EXISTS gw"
mariadb --no-defaults --user=root --socket="$SOCK" < db/schema.sql
mariadb --no-defaults --user=root --socket="$SOCK" <<SQL
CREATE USER IF NOT EXISTS 'gw'@'%' IDENTIFIED BY 'gw';
CREATE USER IF NOT EXISTS 'gw'@'localhost' IDENTIFIED BY 'gw';
GRANT ALL PRIVILEGES ON gw.* TO 'gw'@'%';
GRANT ALL PRIVILEGES ON gw.* TO 'gw'@'localhost';
FLUSH PRIVILEGES;
SQL
echo "MariaDB ready on 127.0.0.1:$DB_PORT, database gw, user gw"
