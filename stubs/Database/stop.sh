#!/usr/bin/env bash
# Stops the database stand-in (the front and MariaDB) that start.sh started with the same STATE_FOLDER.
state=${1:?usage: stop.sh STATE_FOLDER}
[ -f "$state/sql_front.pid" ] && kill "$(cat "$state/sql_front.pid")" 2>/dev/null && rm "$state/sql_front.pid"
[ -f "$state/mariadb.pid" ] && kill "$(cat "$state/mariadb.pid")" 2>/dev/null
for _ in $(seq 60); do [ -f "$state/mariadb.pid" ] || exit 0; sleep 0.5; done
