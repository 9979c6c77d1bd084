#!/usr/bin/env bash
# Starts the web app at http://127.0.0.1:8080/ : builds, assembles the site folder, starts the
# SQL Server stand-in, creates the database through DbManager if it is missing, then starts
# fastcgi-mono-server4 and nginx. Needs the Debian packages mono-complete, nginx-light and
# mono-fastcgi-server4. Settings (environment): EMPLOYEEVU_WEB_PORT (8080),
# EMPLOYEEVU_FCGI_PORT (9000), EMPLOYEEVU_RUN (folder for logs and pids, default ./run),
# EMPLOYEEVU_SITE (the site folder, default ./site), EMPLOYEEVU_WEB_SQL_PORT (14331) and
# EMPLOYEEVU_WEB_SQL_DATA (/tmp/employeevu-webdata), and
# those of stubs/SqlServer/start.sh. The site has its own SQL Server stand-in instance
# (127.0.0.1,14331, data in /tmp/employeevu-webdata), apart from the one the tests use, since
# every database shares the one employeevu login. Stop: web/stop.sh.
set -u
ROOT=$(cd "$(dirname "$0")/.." && pwd)
cd "$ROOT"
WEBPORT=${EMPLOYEEVU_WEB_PORT:-8080}
FCGIPORT=${EMPLOYEEVU_FCGI_PORT:-9000}
RUN=${EMPLOYEEVU_RUN:-$ROOT/run}
SITE=${EMPLOYEEVU_SITE:-$ROOT/site}
SQL_ADMIN=${EMPLOYEEVU_SQL_ADMIN:-sa:Passw0rd!}
export EMPLOYEEVU_SQL_PORT=${EMPLOYEEVU_WEB_SQL_PORT:-14331}
export EMPLOYEEVU_SQL_DATA=${EMPLOYEEVU_WEB_SQL_DATA:-/tmp/employeevu-webdata}
export MONO_IOMAP=all

[ "${EMPLOYEEVU_NO_BUILD:-}" = 1 ] || dotnet build EmployeeVu.sln -nologo -v q || exit 1
python3 web/assemble.py "$SITE" || exit 1
stubs/SqlServer/start.sh || exit 1

# The database the configuration manager would create (DbManager.RunCreateScript), made here
# through Mono's csharp shell, with the settings it saves (ConfigPath: the folder of
# EmployeeVuConvert.exe, which the import page runs). AssetManager finds the scripts next to the
# entry program, so the shell runs from a copy beside the configuration manager.
TOOLS=$ROOT/EmployeeVuConfig/bin/Debug
cp /usr/lib/mono/4.5/csharp.exe "$TOOLS/csharp.exe"
mono "$TOOLS/csharp.exe" -r:"$TOOLS/EmployeeVuCommon.dll" -r:System.Data -e "
var admin = new System.Data.SqlClient.SqlConnection(\"Data Source=127.0.0.1,$EMPLOYEEVU_SQL_PORT;User ID=${SQL_ADMIN%%:*};Password=${SQL_ADMIN#*:};Pooling=false\");
if (!EmployeeVuCommon.DbManager.GetDatabaseList(admin).Contains(\"EmployeeVu\")) {
    EmployeeVuCommon.DbManager.RunCreateScript(admin, \"EmployeeVu\", \"EmployeeVu_1\", @\"EMPLOYEEVU\\admin\", null);
    System.Console.WriteLine(\"Database EmployeeVu created.\");
}
EmployeeVuCommon.DbManager.RunResetScript(admin, \"EmployeeVu_1\");
EmployeeVuCommon.AppHelper.SaveRegistryValue(\"ConfigPath\", EmployeeVuCommon.AssetManager.BasePath);
EmployeeVuCommon.Options.OptionKey = \"EmployeeVuConfig\";
EmployeeVuCommon.Options.SaveConnectionString(EmployeeVuCommon.DbManager.BuildConnectionString(\"127.0.0.1,$EMPLOYEEVU_SQL_PORT\", \"EmployeeVu\", \"EmployeeVu_1\"));
" || exit 1
sed -i "s/127.0.0.1,14330;/127.0.0.1,$EMPLOYEEVU_SQL_PORT;/" "$SITE/web.config"

mkdir -p "$RUN"
web/stop.sh >/dev/null 2>&1
sed -e "s|RUN|$RUN|g" -e "s|SITE|$SITE|g" -e "s|WEBPORT|$WEBPORT|g" -e "s|FCGIPORT|$FCGIPORT|g" web/nginx.conf > "$RUN/nginx.conf"
nohup fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:"$FCGIPORT" >"$RUN/fastcgi.log" 2>&1 </dev/null &
echo $! > "$RUN/fastcgi.pid"
nginx -c "$RUN/nginx.conf" || exit 1

for _ in $(seq 1 150); do
    code=$(curl -s -o /dev/null -w '%{http_code}' "http://127.0.0.1:$WEBPORT/Default.aspx")
    [ "$code" = 401 ] && break
    sleep 0.2
done
echo "EmployeeVu is at http://127.0.0.1:$WEBPORT/ - sign in (Basic) as EMPLOYEEVU\\admin, any password."
