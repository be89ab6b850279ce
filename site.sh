#!/usr/bin/env bash
# AspQuestionnaire: build, start, stop and test the web site on this machine.
#   ./site.sh build   the libraries into the site's Bin/
#   ./site.sh start   builds, then MariaDB (data kept in .run/, the schema loaded on the first start),
#                     fastcgi-mono-server4 and nginx on 127.0.0.1
#   ./site.sh stop    stops what start started
#   ./site.sh test    builds, starts everything on a fresh database, runs the tests, stops
set -euo pipefail

ROOT=$(cd "$(dirname "$0")" && pwd)
SITE=$ROOT/src/AspQuestionnaire.Web
SCHEMA=$ROOT/src/Database/AspQuestionnaire.sql
TESTS=$ROOT/tests/AspQuestionnaire.Tests
RUN=${ASPQ_RUN:-$ROOT/.run}
# The ports that web.config and the tests' App.config name.
DB_PORT=3316
FASTCGI_PORT=9016
HTTP_PORT=8016
URL=http://127.0.0.1:$HTTP_PORT/

build() {
    dotnet build "$TESTS/AspQuestionnaire.Tests.csproj" -nologo -v q
}

start_db() {
    local first=
    if [ ! -d "$RUN/mysql" ]; then
        first=1
        mkdir -p "$RUN"
        mariadb-install-db --no-defaults --datadir="$RUN/mysql" --user="$(id -un)" \
            --auth-root-authentication-method=normal --skip-test-db > "$RUN/mysql-install.log"
    fi
    mariadbd --no-defaults --datadir="$RUN/mysql" --user="$(id -un)" --bind-address=127.0.0.1 --port=$DB_PORT \
        --socket="$RUN/mysqld.sock" --pid-file="$RUN/mysqld.pid" --log-error="$RUN/mysqld.log" 2>> "$RUN/mysqld.log" &
    for _ in $(seq 60); do
        mariadb-admin --no-defaults -S "$RUN/mysqld.sock" -uroot ping > /dev/null 2>&1 && break
        sleep 1
    done
    if [ -n "$first" ]; then
        mariadb --no-defaults -S "$RUN/mysqld.sock" -uroot < "$SCHEMA"
    fi
}

start_web() {
    mkdir -p "$RUN/nginx"
    cat > "$RUN/nginx.conf" <<CONF
user $(id -un);
worker_processes 1;
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events { }
http {
    access_log off;
    client_body_temp_path $RUN/nginx/body;
    client_body_buffer_size 4m;
    fastcgi_temp_path $RUN/nginx/fastcgi;
    proxy_temp_path $RUN/nginx/proxy;
    uwsgi_temp_path $RUN/nginx/uwsgi;
    scgi_temp_path $RUN/nginx/scgi;
    server {
        listen 127.0.0.1:$HTTP_PORT;
        root $SITE;
        index Default.aspx;
        location / {
            fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
            include /etc/nginx/fastcgi_params;
            fastcgi_index Default.aspx;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
        }
    }
}
CONF
    nohup fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:$FASTCGI_PORT \
        > "$RUN/fastcgi.log" 2>&1 &
    echo $! > "$RUN/fastcgi.pid"
    nginx -c "$RUN/nginx.conf" -p "$RUN"
    # The first request compiles the site.
    for _ in $(seq 120); do
        [ "$(curl -s -o /dev/null -w '%{http_code}' "${URL}Login.aspx")" = 200 ] && return 0
        sleep 1
    done
    echo "the site did not answer on $URL; see $RUN/fastcgi.log" >&2
    return 1
}

start() {
    start_db
    start_web
    echo "AspQuestionnaire runs at $URL (administrator: login admin, password admin)"
}

stop() {
    [ -f "$RUN/nginx.pid" ] && kill "$(cat "$RUN/nginx.pid")" 2> /dev/null || true
    [ -f "$RUN/fastcgi.pid" ] && kill "$(cat "$RUN/fastcgi.pid")" 2> /dev/null || true
    [ -f "$RUN/mysqld.pid" ] && kill "$(cat "$RUN/mysqld.pid")" 2> /dev/null || true
    rm -f "$RUN/nginx.pid" "$RUN/fastcgi.pid"
    for _ in $(seq 30); do [ -f "$RUN/mysqld.pid" ] || break; sleep 1; done
}

run_tests() {
    build
    RUN=$ROOT/.run stop
    RUN=$(mktemp -d)
    trap 'stop; rm -rf "$RUN"' EXIT
    start > /dev/null
    local runner
    runner=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')nunit.consolerunner/3.16.3/tools/nunit3-console.exe
    local status=0
    mono "$runner" "$TESTS/bin/Debug/net48/AspQuestionnaire.Tests.dll" --noheader \
        --result="$ROOT/tests/TestResult.xml" || status=$?
    python3 - "$ROOT/tests/TestResult.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
run = ET.parse(sys.argv[1]).getroot()
print('%s passed, %s failed' % (run.get('passed'), run.get('failed')))
PY
    return $status
}

case "${1:-}" in
    build) build ;;
    start) build; start ;;
    stop) stop ;;
    test) run_tests ;;
    *) echo "usage: $0 build|start|stop|test" >&2; exit 2 ;;
esac
