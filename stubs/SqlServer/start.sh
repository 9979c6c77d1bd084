#!/usr/bin/env bash
# Starts the SQL Server stand-in (built by `dotnet build EmployeeVu.sln`) in the background and
# waits until it listens. Settings (environment):
#   EMPLOYEEVU_SQL_PORT  (14330)                    port on 127.0.0.1
#   EMPLOYEEVU_SQL_DATA  (/tmp/employeevu-sqldata)  folder of the database files
#   EMPLOYEEVU_SQL_ADMIN (sa:Passw0rd!)             administrator SQL login:password
# Writes its pid to $EMPLOYEEVU_SQL_DATA/server.pid and its output to .../server.log.
set -u
HERE=$(cd "$(dirname "$0")" && pwd)
PORT=${EMPLOYEEVU_SQL_PORT:-14330}
DATA=${EMPLOYEEVU_SQL_DATA:-/tmp/employeevu-sqldata}
ADMIN=${EMPLOYEEVU_SQL_ADMIN:-sa:Passw0rd!}
DLL="$HERE/bin/Debug/SqlServerStandIn.dll"
[ -f "$DLL" ] || { echo "start.sh: $DLL is missing: run dotnet build EmployeeVu.sln first" >&2; exit 1; }
mkdir -p "$DATA"
if [ -f "$DATA/server.pid" ] && kill -0 "$(cat "$DATA/server.pid")" 2>/dev/null; then
    echo "SQL Server stand-in already running (pid $(cat "$DATA/server.pid"))"; exit 0
fi
nohup dotnet "$DLL" --port "$PORT" --data "$DATA" --admin "$ADMIN" >"$DATA/server.log" 2>&1 </dev/null &
echo $! >"$DATA/server.pid"
for _ in $(seq 1 100); do
    if (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null; then
        echo "SQL Server stand-in listening on 127.0.0.1,$PORT (pid $(cat "$DATA/server.pid"), data $DATA)"; exit 0
    fi
    kill -0 "$(cat "$DATA/server.pid")" 2>/dev/null || break
    sleep 0.2
done
echo "start.sh: the SQL Server stand-in did not start:" >&2; cat "$DATA/server.log" >&2; exit 1
