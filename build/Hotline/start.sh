#!/usr/bin/env bash
# Starts the hotline site: nginx on 127.0.0.1:PORT in front of fastcgi-mono-server4, against
# the PostgreSQL database DB (created from hotline.sql when it does not exist yet).
# The stand-ins for the SMS gateway and reCAPTCHA (stubs/HotlineServices) listen on PORT+90 and keep
# what they receive in $RUN/stubs.
# Usage: build/Hotline/start.sh [PORT=18200] [DB=hotline]. Runs until stopped (Ctrl+C / SIGTERM).
set -euo pipefail
PORT="${1:-18200}"
DB="${2:-hotline}"
HERE="$(cd "$(dirname "$0")" && pwd)"
RUN="${TMPDIR:-/tmp}/hotline-$PORT"
export MONO_IOMAP=all

[ -f "$HERE/bin/WebUI.dll" ] || dotnet build "$HERE/Hotline.csproj" -v q
STUBS="$HERE/../../stubs/HotlineServices"
[ -f "$STUBS/bin/HotlineServices.exe" ] || dotnet build "$STUBS/HotlineServices.csproj" -v q

# The database: created from hotline.sql the first time.
export PGPASSWORD="${PGPASSWORD:-postgres}"
PSQL="psql -h 127.0.0.1 -U postgres -v ON_ERROR_STOP=1 -q"
if [ -z "$($PSQL -tAc "select 1 from pg_database where datname = '$DB'")" ]; then
  $PSQL -c "create database \"$DB\""
  $PSQL -d "$DB" -f "$HERE/hotline.sql"
fi
# Recordings are played from this site's own address (PlayAudio.GetAudioURL).
echo "update dbo.site_info set si_value = :'url' where si_name = 'https_domain_name'" | $PSQL -d "$DB" -v url="http://127.0.0.1:$PORT/"

# The site is run from a copy whose Web.config names the chosen database.
rm -rf "$RUN"; mkdir -p "$RUN/site" "$RUN/tmp"; chmod 777 "$RUN/tmp"
cp -r "$HERE/bin" "$HERE/Views" "$HERE/Content" "$HERE/WebServices" "$HERE/Global.asax" "$HERE/contactus.aspx" "$RUN/site/"
# ... and whose mail goes to a local SMTP stand-in on PORT+25 (Python's smtpd), which writes it to $RUN/mail.log.
SMTP_PORT=$((PORT + 25))
sed -e "s/Database=hotline;/Database=$DB;/" -e "s/port=\"18225\"/port=\"$SMTP_PORT\"/" -e "s/127.0.0.1:18290/127.0.0.1:$((PORT + 90))/g" \
  -e "s#\"STATIC_DOWNLOAD_FOLDER_PATH\" value=\"\"#\"STATIC_DOWNLOAD_FOLDER_PATH\" value=\"$RUN/site/dl\"#" "$HERE/Web.config" > "$RUN/site/Web.config"
find "$RUN/site/WebServices" -name '*.cs' -delete
mkdir -p "$RUN/site/Content/Docs" "$RUN/site/Content/BaoCao" "$RUN/site/dl"  # attached files, exported reports, recordings to play

cat > "$RUN/nginx.conf" <<CONF
worker_processes 1;
daemon off;
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events { worker_connections 64; }
http {
  access_log off;
  client_body_temp_path $RUN/tmp/body; proxy_temp_path $RUN/tmp/proxy; fastcgi_temp_path $RUN/tmp/fastcgi;
  uwsgi_temp_path $RUN/tmp/uwsgi; scgi_temp_path $RUN/tmp/scgi;
  client_max_body_size 50m;
  server {
    listen 127.0.0.1:$PORT;
    root $RUN/site;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass unix:$RUN/fcgi.sock;
    }
  }
}
CONF

fastcgi-mono-server4 /applications=/:"$RUN/site" /socket=unix:"$RUN/fcgi.sock" /loglevels=Standard > "$RUN/fastcgi.log" 2>&1 &
FCGI=$!
python3 -W ignore -u -m smtpd -n -c DebuggingServer 127.0.0.1:$SMTP_PORT > "$RUN/mail.log" 2>&1 &
SMTP=$!
mono "$STUBS/bin/HotlineServices.exe" $((PORT + 90)) "$RUN/stubs" > "$RUN/stubs.log" 2>&1 &
STUB=$!
trap 'kill $FCGI $SMTP $STUB 2>/dev/null; [ -f "$RUN/nginx.pid" ] && kill "$(cat "$RUN/nginx.pid")" 2>/dev/null; exit 0' INT TERM EXIT
for i in $(seq 50); do [ -S "$RUN/fcgi.sock" ] && break; sleep 0.2; done
chmod 777 "$RUN/fcgi.sock"
echo "hotline site: http://127.0.0.1:$PORT/ (database $DB)"
nginx -c "$RUN/nginx.conf" &
wait $!
