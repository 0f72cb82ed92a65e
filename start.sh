#!/bin/bash
cd "$(dirname "$0")/src" || exit 1
PORT=${PORT:-8080}
dotnet build -nologo -v q || exit 1
[ -f App_Data/Database1.sqlite ] || sqlite3 App_Data/Database1.sqlite < App_Data/Database1.sql
run=$(mktemp -d)
cat > $run/nginx.conf <<END
daemon off;
pid $run/nginx.pid;
error_log stderr;
events {}
http {
  access_log off;
  server {
    listen 127.0.0.1:$PORT;
    root $PWD;
    location ~ ^/(bin|App_Data)/ { return 404; }
    location / {
      include /etc/nginx/fastcgi.conf;
      fastcgi_param PATH_INFO "";
      fastcgi_pass 127.0.0.1:$((PORT + 1000));
    }
  }
}
END
fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:$((PORT + 1000)) & mono=$!
nginx -e stderr -c $run/nginx.conf & web=$!
trap 'kill $mono $web; rm -r $run' EXIT
trap exit INT TERM
wait -n
