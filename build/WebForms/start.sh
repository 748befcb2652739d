#!/usr/bin/env bash
# Starts the Web Forms site: PostgreSQL database (created with its schema when missing), fastcgi-mono-server4
# on 127.0.0.1:$WEBFORMS_PORT+50 and a private nginx on 127.0.0.1:$WEBFORMS_PORT. `start.sh stop` stops both.
# Settings: WEBFORMS_PORT (18300), WEBFORMS_DB (webforms), WEBFORMS_RESET=1 drops the database first,
# WEBFORMS_RUN (folder for the site copy, sockets, logs and pids; /tmp/webforms-$WEBFORMS_PORT).
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"; root="$here/../.."
port="${WEBFORMS_PORT:-18300}"; fcgi=$((port + 50)); db="${WEBFORMS_DB:-webforms}"; run="${WEBFORMS_RUN:-/tmp/webforms-$port}"
export PGPASSWORD=postgres
psql() { command psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U postgres "$@"; }

stop() { for p in nginx fcgi; do [ -f "$run/$p.pid" ] && kill "$(cat "$run/$p.pid")" 2>/dev/null; rm -f "$run/$p.pid"; done; return 0; }
if [ "${1:-}" = stop ]; then stop; exit 0; fi
stop

[ "${WEBFORMS_RESET:-}" = 1 ] && psql -d postgres -c "DROP DATABASE IF EXISTS $db WITH (FORCE)"
if [ -z "$(psql -d postgres -tAc "SELECT 1 FROM pg_database WHERE datname = '$db'")" ]; then
  psql -d postgres -c "CREATE DATABASE $db ENCODING 'UTF8' TEMPLATE template0"
  psql -d "$db" -f "$root/stubs/SqlServerOnPostgres/tsql.sql" -f "$here/Schema.sql" >/dev/null
fi

[ -f "$root/out/webforms/bin/WebForms.dll" ] || dotnet build "$here/WebForms.csproj" >/dev/null
mkdir -p "$run/tmp"; rm -rf "$run/site"; cp -r "$root/out/webforms" "$run/site"
sed -i "s/Database=webforms;/Database=$db;/" "$run/site/Web.config"
cat > "$run/nginx.conf" <<CONF
pid $run/nginx.pid;
error_log $run/nginx.log;
events {}
http {
  access_log off;
  client_body_temp_path $run/tmp; fastcgi_temp_path $run/tmp; proxy_temp_path $run/tmp;
  uwsgi_temp_path $run/tmp; scgi_temp_path $run/tmp;
  server {
    listen 127.0.0.1:$port;
    root $run/site;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:$fcgi;
    }
  }
}
CONF
MONO_IOMAP=all nohup fastcgi-mono-server4 /applications=/:"$run/site" /socket=tcp:127.0.0.1:$fcgi >"$run/fcgi.log" 2>&1 &
echo $! > "$run/fcgi.pid"
nginx -c "$run/nginx.conf" -p "$run" 2>>"$run/nginx.log"
for i in $(seq 100); do curl -sf -o /dev/null "http://127.0.0.1:$port/Login.aspx" && break; sleep 0.3; done
echo "Web Forms site on http://127.0.0.1:$port/ (sign in as admin/admin or editor/editor)"
