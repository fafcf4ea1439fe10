#!/bin/bash
# Starts the trading server stand-in, fastcgi-mono-server4 and nginx in front, on 127.0.0.1.
cd "$(dirname "$0")"
PORT=${PORT:-8080} FASTCGI_PORT=${FASTCGI_PORT:-9000}
mkdir -p .run
trap 'kill 0' EXIT
node stubs/trading-server.js stubs/orders.csv &
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:$FASTCGI_PORT &
cat > .run/nginx.conf <<CONF
daemon off;
pid $PWD/.run/nginx.pid;
events {}
http {
  access_log off;
  client_body_temp_path $PWD/.run;
  server {
    listen 127.0.0.1:$PORT;
    root $PWD/src;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
    }
  }
}
CONF
echo "Ex Book: http://127.0.0.1:$PORT/Reports/ExBook.aspx"
nginx -e stderr -c "$PWD/.run/nginx.conf"
