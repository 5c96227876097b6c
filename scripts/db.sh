#!/usr/bin/env bash
# Installs PostgreSQL where it is missing, starts the cluster and creates the jallevio role and the
# databases named as arguments (default: jallevio).
set -euo pipefail
if ! command -v pg_ctlcluster >/dev/null || [ -z "$(ls /usr/lib/postgresql 2>/dev/null)" ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql >/dev/null
fi
ver=$(ls /usr/lib/postgresql | sort -n | tail -1)
pg_lsclusters -h | grep -q "^$ver main" || pg_createcluster "$ver" main >/dev/null
pg_ctlcluster "$ver" main start 2>/dev/null || true
for i in $(seq 30); do su postgres -c "pg_isready -q -h 127.0.0.1" && break; sleep 1; done
psql_pg() { su postgres -c "psql -qtA -c \"$1\""; }
[ "$(psql_pg "SELECT 1 FROM pg_roles WHERE rolname='jallevio'")" = 1 ] ||
  psql_pg "CREATE ROLE jallevio LOGIN CREATEDB PASSWORD 'jallevio'"
for db in "${@:-jallevio}"; do
  [ "$(psql_pg "SELECT 1 FROM pg_database WHERE datname='$db'")" = 1 ] ||
    psql_pg "CREATE DATABASE $db OWNER jallevio"
done
