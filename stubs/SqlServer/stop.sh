#!/usr/bin/env bash
# Stops the SQL Server stand-in that start.sh started with the same STATE_FOLDER.
state=${1:?usage: stop.sh STATE_FOLDER}
[ -f "$state/tds_server.pid" ] && kill "$(cat "$state/tds_server.pid")" 2>/dev/null && rm "$state/tds_server.pid"
exit 0
