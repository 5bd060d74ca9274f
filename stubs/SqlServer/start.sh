#!/usr/bin/env bash
# Stand-in for SQL Server (nothing of SQL Server can be had here): tds_server.py on 127.0.0.1:1433,
# SQL Server's default port, where IMSLoginUpdateService's connection string (Data Source=localhost)
# points. Its database IMSLogin is the SQLite file STATE_FOLDER/IMSLogin.db, made from schema.sql
# when it is missing; the server's output goes to STATE_FOLDER/tds_server.log.
# usage: start.sh STATE_FOLDER        (stop.sh STATE_FOLDER stops it)
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
state=$(mkdir -p "${1:?usage: start.sh STATE_FOLDER}" && cd "$1" && pwd)

[ -f "$state/IMSLogin.db" ] || python3 -c 'import sqlite3, sys; sqlite3.connect(sys.argv[1]).executescript(open(sys.argv[2]).read())' "$state/IMSLogin.db" "$here/schema.sql"
if [ -f "$state/tds_server.pid" ] && kill -0 "$(cat "$state/tds_server.pid")" 2>/dev/null; then
    exit 0
fi
nohup python3 "$here/tds_server.py" "$state" 1433 >>"$state/tds_server.log" 2>&1 &
echo $! >"$state/tds_server.pid"
for _ in $(seq 50); do (echo >/dev/tcp/127.0.0.1/1433) 2>/dev/null && exit 0; sleep 0.2; done
echo "SQL Server stand-in did not start; see $state/tds_server.log" >&2
exit 1
