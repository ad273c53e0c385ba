#!/usr/bin/env bash
# Installs what a new machine lacks, starts PostgreSQL with the database $1 (schema db/schema.sql, loaded when the
# database is new; made anew when $3 is "fresh") and the SQL Server stand-in on port $2 in front of it, and waits for that port.
set -euo pipefail
cd "$(dirname "$0")/.."
db=${1:-sto_move_history} port=${2:-1433}
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v xauth >/dev/null; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-devel libmono-system-windows-forms4.0-cil \
    libmono-system-data4.0-cil xvfb xauth >/dev/null
fi
pg_lsclusters -h | grep -q online || pg_ctlcluster 15 main start
su postgres -c "psql -qc \"ALTER USER postgres PASSWORD 'postgres'\""
if [ "${3:-}" = fresh ]; then
  kill "$(cat "build/sqlserver-$port.pid" 2>/dev/null)" 2>/dev/null && sleep 0.5 || true
  su postgres -c "dropdb --if-exists --force $db"
fi
if ! su postgres -c "psql -lqt" | cut -d'|' -f1 | grep -qw "$db"; then
  su postgres -c "createdb $db"
  su postgres -c "psql -q -v ON_ERROR_STOP=1 -d $db -f -" < db/schema.sql
fi
dotnet build stubs/SqlServer/SqlServer.csproj -v q -nologo -o build/SqlServer >/dev/null
if ! (exec 3<>/dev/tcp/127.0.0.1/"$port") 2>/dev/null; then
  STANDIN_PORT=$port STANDIN_PG="Host=127.0.0.1;Username=postgres;Password=postgres;Database=$db" \
    nohup dotnet build/SqlServer/SqlServer.dll > "build/sqlserver-$port.log" 2>&1 &
  echo $! > "build/sqlserver-$port.pid"
  for _ in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/"$port") 2>/dev/null && break; sleep 0.2; done
fi
