#!/usr/bin/env bash
# Creates, on the local PostgreSQL server, the role zenveto, the client database (name in $1,
# default zenveto) and tfsmanagement, each with its schema, when they are absent.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
db=${1:-zenveto}
as_postgres() { if [ "$(id -un)" = postgres ]; then "$@"; else runuser -u postgres -- "$@"; fi; }
sql() { as_postgres psql -v ON_ERROR_STOP=1 -qAtc "$1"; }
[ "$(sql "SELECT 1 FROM pg_roles WHERE rolname='zenveto'")" = 1 ] || sql "CREATE ROLE zenveto LOGIN CREATEDB PASSWORD 'zenveto'"
for pair in "$db:client.sql" "tfsmanagement:tfsmanagement.sql"; do
  name=${pair%%:*}; file=${pair#*:}
  if [ "$(sql "SELECT 1 FROM pg_database WHERE datname='$name'")" != 1 ]; then
    sql "CREATE DATABASE \"$name\" OWNER zenveto"
    PGPASSWORD=zenveto psql -h localhost -U zenveto -d "$name" -v ON_ERROR_STOP=1 -q -f "$here/$file"
    echo "created $name"
  fi
done
