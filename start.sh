#!/bin/sh
# Builds the app, then serves it at http://127.0.0.1:$PORT/wizardregpatronal.aspx (PORT 8080 by
# default, FASTCGI_PORT 9000) with nginx-light in front of mono-fastcgi-server4, until stopped.
set -e
cd "$(dirname "$0")"
PORT=${PORT:-8080}
FASTCGI_PORT=${FASTCGI_PORT:-9000}
if ! command -v mono >/dev/null || ! command -v nginx >/dev/null || ! command -v fastcgi-mono-server4 >/dev/null; then
   apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete nginx-light mono-fastcgi-server4
fi
dotnet build src/wizardregpatronal.csproj
RUN=$(mktemp -d)
chmod 755 "$RUN"
WEB=$(pwd)/web
cat > "$RUN/nginx.conf" <<CONF
pid $RUN/nginx.pid;
error_log $RUN/error.log;
events {}
http {
   access_log off;
   client_max_body_size 20m;
   client_body_temp_path $RUN/body;
   fastcgi_temp_path $RUN/fastcgi;
   server {
      listen 127.0.0.1:$PORT;
      root $WEB;
      location / {
         include /etc/nginx/fastcgi_params;
         fastcgi_param PATH_INFO "";
         fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
         fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
      }
   }
}
CONF
trap 'kill $FASTCGI $NGINX 2>/dev/null; rm -rf "$RUN"' EXIT INT TERM
fastcgi-mono-server4 --applications=/:"$WEB" --socket=tcp:127.0.0.1:$FASTCGI_PORT &
FASTCGI=$!
nginx -c "$RUN/nginx.conf" -g 'daemon off;' &
NGINX=$!
echo "Serving http://127.0.0.1:$PORT/wizardregpatronal.aspx"
wait
