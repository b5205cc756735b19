#!/usr/bin/env bash
# Installs (when missing) and starts MariaDB and PostgreSQL on this machine, then creates the test
# database and its login in both. The tests read the same settings: VALDARIX_DB_USER,
# VALDARIX_DB_PASSWORD and VALDARIX_DB_NAME, with the defaults below. Run as root.
set -euo pipefail
DB_USER=${VALDARIX_DB_USER:-valdarix}
DB_PASSWORD=${VALDARIX_DB_PASSWORD:-valdarix}
DB_NAME=${VALDARIX_DB_NAME:-valdarix_test}

if ! command -v mariadb >/dev/null || ! command -v pg_lsclusters >/dev/null; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mariadb-server postgresql >/dev/null
fi

service mariadb start
service postgresql start

mariadb <<SQL
CREATE DATABASE IF NOT EXISTS \`$DB_NAME\`;
CREATE USER IF NOT EXISTS '$DB_USER'@'localhost' IDENTIFIED BY '$DB_PASSWORD';
CREATE USER IF NOT EXISTS '$DB_USER'@'127.0.0.1' IDENTIFIED BY '$DB_PASSWORD';
GRANT ALL ON \`$DB_NAME\`.* TO '$DB_USER'@'localhost', '$DB_USER'@'127.0.0.1';
SQL

cd /tmp
if [ -z "$(su postgres -c "psql -tAc \"SELECT 1 FROM pg_roles WHERE rolname = '$DB_USER'\"")" ]; then
    su postgres -c "psql -c \"CREATE ROLE \\\"$DB_USER\\\" LOGIN PASSWORD '$DB_PASSWORD'\""
fi
if [ -z "$(su postgres -c "psql -tAc \"SELECT 1 FROM pg_database WHERE datname = '$DB_NAME'\"")" ]; then
    su postgres -c "createdb -O \"$DB_USER\" \"$DB_NAME\""
fi
