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
# MariaDB on 127.0.0.1:DB_PORT (default 3307), data dir .run/mariadb; on first start the database
# and its user are made and db/schema.sql and db/seed.sql loaded (Web.config connection string DBConnection)
DB_PORT=${DB_PORT:-3307}
DB=$RUN/mariadb
command -v mariadbd >/dev/null || { echo "missing mariadbd: apt-get install mariadb-server" >&2; exit 1; }
if [ ! -f $DB/mariadb.pid ] || ! kill -0 $(cat $DB/mariadb.pid) 2>/dev/null; then
  mkdir -p $DB
  if [ ! -d $DB/data/mysql ]; then
    rm -rf $DB/data
    mariadb-install-db --no-defaults --datadir=$DB/data --user=$(id -un) \
      --auth-root-authentication-method=normal --skip-test-db > $DB/install.log 2>&1
  fi
  nohup mariadbd --no-defaults --datadir=$DB/data --user=$(id -un) --bind-address=127.0.0.1 \
    --port=$DB_PORT --socket=$DB/mariadb.sock --pid-file=$DB/mariadb.pid --log-error=$DB/error.log \
    --sql-mode=MSSQL --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
    --skip-name-resolve > /dev/null 2>&1 &
  for i in $(seq 1 60); do
    mariadb-admin --no-defaults --socket=$DB/mariadb.sock -uroot ping >/dev/null 2>&1 && break
    sleep 1
  done
  mariadb-admin --no-defaults --socket=$DB/mariadb.sock -uroot ping >/dev/null 2>&1 \
    || { echo "MariaDB did not start: see $DB/error.log" >&2; exit 1; }
fi
if [ ! -f $DB/data/schema.loaded ]; then
  mariadb --no-defaults --socket=$DB/mariadb.sock -uroot <<SQL
DROP DATABASE IF EXISTS medicalmanage;
CREATE DATABASE medicalmanage CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'medicalmanage'@'127.0.0.1' IDENTIFIED BY 'medicalmanage';
CREATE USER IF NOT EXISTS 'medicalmanage'@'localhost' IDENTIFIED BY 'medicalmanage';
GRANT ALL ON medicalmanage.* TO 'medicalmanage'@'127.0.0.1';
GRANT ALL ON medicalmanage.* TO 'medicalmanage'@'localhost';
SQL
  mariadb --no-defaults --socket=$DB/mariadb.sock -uroot --default-character-set=utf8mb4 medicalmanage < db/schema.sql
  mariadb --no-defaults --socket=$DB/mariadb.sock -uroot --default-character-set=utf8mb4 medicalmanage < db/seed.sql
  touch $DB/data/schema.loaded
fi
echo "MariaDB: 127.0.0.1:$DB_PORT database medicalmanage"
[ -f MedicalManage.Interface.Service/bin/MedicalManage.Interface.Service.dll ] && [ -f stubs/His/bin/HisStandIn.dll ] || dotnet build MedicalManage.sln -v q
export MONO_IOMAP=all
if [ ! -f $RUN/fastcgi.pid ] || ! kill -0 $(cat $RUN/fastcgi.pid) 2>/dev/null; then
  nohup fastcgi-mono-server4 --applications=/:$ROOT/MedicalManage.Interface.Service,/his:$ROOT/stubs/His \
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
