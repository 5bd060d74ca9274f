#!/usr/bin/env bash
# Stops the database stand-in that start.sh started with the same STATE_FOLDER.
state=${1:?usage: stop.sh STATE_FOLDER}
[ -f "$state/mariadb.pid" ] && kill "$(cat "$state/mariadb.pid")" 2>/dev/null
for _ in $(seq 60); do [ -f "$state/mariadb.pid" ] || exit 0; sleep 0.5; done
