#!/usr/bin/env bash
# Stops what web/start.sh started (nginx and fastcgi-mono-server4; the SQL stand-in stays).
RUN=${EMPLOYEEVU_RUN:-$(cd "$(dirname "$0")/.." && pwd)/run}
[ -f "$RUN/nginx.pid" ] && kill "$(cat "$RUN/nginx.pid")" 2>/dev/null
[ -f "$RUN/fastcgi.pid" ] && kill "$(cat "$RUN/fastcgi.pid")" 2>/dev/null
rm -f "$RUN/nginx.pid" "$RUN/fastcgi.pid"
