#!/usr/bin/env bash
# Starts the stand-in for the vendor's update web services (update_server.py) in the background on
# 127.0.0.1, with its state in STATE_FOLDER (seeded from data/ when empty), waits until it answers
# and writes STATE_FOLDER/update_server.pid; its output goes to STATE_FOLDER/update_server.log.
# usage: start.sh STATE_FOLDER [PORT]        (stop.sh STATE_FOLDER stops it; PORT defaults to 8790)
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
state=$(mkdir -p "${1:?usage: start.sh STATE_FOLDER [PORT]}" && cd "$1" && pwd)
port=${2:-${UPDATE_SERVER_PORT:-8790}}

if [ -f "$state/update_server.pid" ] && kill -0 "$(cat "$state/update_server.pid")" 2>/dev/null; then
    echo "update server already running (pid $(cat "$state/update_server.pid"))"
    exit 0
fi
nohup python3 "$here/update_server.py" "$state" "$port" >>"$state/update_server.log" 2>&1 &
echo $! >"$state/update_server.pid"
for _ in $(seq 100); do
    if python3 -c "import http.client; c = http.client.HTTPConnection('127.0.0.1', $port, timeout=1); c.request('HEAD', '/'); c.getresponse()" 2>/dev/null; then
        echo "update server on http://127.0.0.1:$port (pid $(cat "$state/update_server.pid"))"
        exit 0
    fi
    kill -0 "$(cat "$state/update_server.pid")" 2>/dev/null || break
    sleep 0.2
done
echo "update server did not start; see $state/update_server.log" >&2
exit 1
