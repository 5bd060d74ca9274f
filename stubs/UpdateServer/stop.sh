#!/usr/bin/env bash
# Stops the update server started by start.sh STATE_FOLDER.
# usage: stop.sh STATE_FOLDER
set -euo pipefail
pidfile="${1:?usage: stop.sh STATE_FOLDER}/update_server.pid"
[ -f "$pidfile" ] || exit 0
pid=$(cat "$pidfile")
if kill -0 "$pid" 2>/dev/null; then
    kill -TERM "$pid"
    for _ in $(seq 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.1; done
fi
rm -f "$pidfile"
