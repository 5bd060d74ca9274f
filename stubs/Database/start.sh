#!/usr/bin/env bash
# Stand-in for the product's SQL Anywhere databases and their install on this machine (nothing of
# SQL Anywhere can be had here): Debian's MariaDB on 127.0.0.1:3307 with its own data folder,
# behind the front sql_front.py on 127.0.0.1:3306 (SQL Anywhere's "SELECT TOP n" as "LIMIT n"),
# unixODBC driver entries under the names the code uses and the DSN "IMS", and the registry
# entries (Mono's registry) the programs read: the SQL Anywhere 16 install location and one
# database engine run as a Windows service.
# usage: start.sh STATE_FOLDER        (stop.sh STATE_FOLDER stops it)
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
state=$(mkdir -p "${1:?usage: start.sh STATE_FOLDER}" && cd "$1" && pwd)
# The driver where the odbc-mariadb package of this machine's architecture put it.
driver=$(dpkg -L "odbc-mariadb:$(dpkg --print-architecture)" | grep "/odbc/libmaodbc\.so$")

fresh=0
if [ ! -d "$state/mysql" ]; then
    mariadb-install-db --user=root --datadir="$state/mysql" --auth-root-authentication-method=socket >/dev/null
    fresh=1
fi
if ! { [ -f "$state/mariadb.pid" ] && kill -0 "$(cat "$state/mariadb.pid")" 2>/dev/null; }; then
    mkdir -p /run/mysqld
    # NO_BACKSLASH_ESCAPES: the backslashes of Windows paths in string literals are kept, as SQL Anywhere keeps them.
    mariadbd --user=root --datadir="$state/mysql" --socket=/run/mysqld/mysqld.sock --port=3307 \
        --bind-address=127.0.0.1 --lower-case-table-names=1 --init-connect='USE dba' \
        --sql-mode=STRICT_TRANS_TABLES,ERROR_FOR_DIVISION_BY_ZERO,NO_AUTO_CREATE_USER,NO_ENGINE_SUBSTITUTION,NO_BACKSLASH_ESCAPES \
        --pid-file="$state/mariadb.pid" --log-error="$state/mariadb.err" &
    for _ in $(seq 120); do mariadb -uroot -e 'SELECT 1' >/dev/null 2>&1 && break; sleep 0.5; done
fi
[ "$fresh" = 1 ] && mariadb -uroot < "$here/schema.sql"
if ! { [ -f "$state/sql_front.pid" ] && kill -0 "$(cat "$state/sql_front.pid")" 2>/dev/null; }; then
    python3 "$here/sql_front.py" 3306 3307 >>"$state/sql_front.log" 2>&1 &
    echo $! >"$state/sql_front.pid"
    for _ in $(seq 50); do (echo >/dev/tcp/127.0.0.1/3306) 2>/dev/null && break; sleep 0.2; done
fi

for name in "Sql anywhere 16" "Sql anywhere 12" "Adaptive Server Anywhere 9.0"; do
    printf '[%s]\nDriver=%s\n' "$name" "$driver" | odbcinst -i -d -r >/dev/null
done
# OPTION 67108864: several statements in one call, as SQL Anywhere takes them.
printf '[IMS]\nDriver=%s\nSERVER=127.0.0.1\nPORT=3306\nDATABASE=dba\nOPTION=67108864\n' "$driver" | odbcinst -i -s -l -r >/dev/null

location="$state/SQL Anywhere 16"
mkdir -p "$location/Bin64"
csharp -e "
using (var key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@\"SOFTWARE\\WOW6432Node\\Sybase\\SQL Anywhere\\16.0\"))
    key.SetValue(\"Location\", @\"$location\");
using (var key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@\"SYSTEM\\CurrentControlSet\\Services\\SQLANYs_ims16\")) {
    key.SetValue(\"DisplayName\", \"SQL Anywhere - ims16\");
    key.SetValue(\"ImagePath\", @\"\"\"$location\\Bin64\\dbsrv16.exe\"\" -n ims16 -x tcpip(port=2638) \"\"$state\\ims16.db\"\"\");
}"
