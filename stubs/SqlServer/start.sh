#!/bin/bash
# Starts what the program's connection strings point at (127.0.0.1,14330):
#   1. PostgreSQL (Debian's cluster, or the postgresql service),
#   2. the databases user7 and useracount from db/ when they are missing (db/create.sh),
#   3. the SQL Server stand-in (this folder), built and run in the background,
# and waits until the stand-in listens.
# Usage: stubs/SqlServer/start.sh [stop|restart]   (env: SQLSERVER_PORT, default 14330)
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
root="$(cd "$here/../.." && pwd)"
port="${SQLSERVER_PORT:-14330}"
out="$here/bin/run"
pidfile="$out/server.pid"
log="$out/server.log"

listening() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

stop() {
  if [ -f "$pidfile" ]; then
    kill "$(cat "$pidfile")" 2>/dev/null || true
    rm -f "$pidfile"
    for _ in $(seq 1 50); do listening "$port" || break; sleep 0.1; done
  fi
}

case "${1:-}" in
  stop) stop; exit 0 ;;
  restart) stop ;;
esac

# 1. PostgreSQL
if ! listening 5432; then
  if command -v pg_lsclusters >/dev/null 2>&1 && [ -n "$(pg_lsclusters -h 2>/dev/null)" ]; then
    read -r ver cluster _ < <(pg_lsclusters -h | head -1)
    pg_ctlcluster "$ver" "$cluster" start || true
  else
    service postgresql start || true
  fi
  for _ in $(seq 1 60); do listening 5432 && break; sleep 0.5; done
  listening 5432 || { echo "PostgreSQL did not start" >&2; exit 1; }
fi

# 2. the databases
"$root/db/create.sh" --if-missing

# 3. the stand-in
if listening "$port"; then
  echo "something already listens on 127.0.0.1:$port (the stand-in?)"
  exit 0
fi
mkdir -p "$out"
dotnet build "$here/SqlServer.csproj" -c Release -o "$out" -v q -nologo -clp:NoSummary >"$out/build.log" 2>&1 \
  || { cat "$out/build.log" >&2; exit 1; }
nohup dotnet "$out/SqlServer.dll" --port "$port" ${SQLSERVER_VERBOSE:+--verbose} >"$log" 2>&1 < /dev/null &
echo $! >"$pidfile"
for _ in $(seq 1 100); do listening "$port" && break; sleep 0.2; done
if ! listening "$port"; then echo "the stand-in did not start; see $log" >&2; cat "$log" >&2; exit 1; fi
echo "SQL Server stand-in listening on 127.0.0.1:$port (pid $(cat "$pidfile"), log $log)"
