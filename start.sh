#!/bin/bash
# Starts the program on 127.0.0.1: MariaDB (when the database is used), the stand-ins, then the
# web app (fastcgi-mono-server4 behind nginx). Port: PORT (default 8080). Installs nothing.
set -e
cd "$(dirname "$0")"
ROOT=$PWD
PORT=${PORT:-8080}
FCGI_PORT=${FCGI_PORT:-9000}
RUN=$ROOT/.run
mkdir -p $RUN/nginx
for t in nginx fastcgi-mono-server4; do
  command -v $t >/dev/null || { echo "missing $t: apt-get install mono-complete mono-fastcgi-server4 nginx-light" >&2; exit 1; }
done
[ -f 005_MedicalManageInterfaceService/bin/MedicalManage.Interface.Service.dll ] || dotnet build MedicalManage.sln -v q
export MONO_IOMAP=all
if [ ! -f $RUN/fastcgi.pid ] || ! kill -0 $(cat $RUN/fastcgi.pid) 2>/dev/null; then
  nohup fastcgi-mono-server4 --applications=/:$ROOT/005_MedicalManageInterfaceService \
    --socket=tcp:127.0.0.1:$FCGI_PORT > $RUN/fastcgi.log 2>&1 &
  echo $! > $RUN/fastcgi.pid
fi
cat > $RUN/nginx.conf <<CONF
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events { worker_connections 64; }
http {
  access_log off;
  client_body_temp_path $RUN/nginx;
  fastcgi_temp_path $RUN/nginx;
  proxy_temp_path $RUN/nginx;
  uwsgi_temp_path $RUN/nginx;
  scgi_temp_path $RUN/nginx;
  server {
    listen 127.0.0.1:$PORT;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_pass 127.0.0.1:$FCGI_PORT;
    }
  }
}
CONF
[ -f $RUN/nginx.pid ] && kill -0 $(cat $RUN/nginx.pid) 2>/dev/null || nginx -c $RUN/nginx.conf -p $RUN
# the first request compiles the application; wait until it answers
for i in $(seq 1 60); do
  case $(curl -s -o /dev/null -w "%{http_code}" http://127.0.0.1:$PORT/) in 000|502) ;; *) break;; esac
  sleep 1
done
echo "web app: http://127.0.0.1:$PORT/"
