#!/bin/bash
# Stops what start.sh started.
cd "$(dirname "$0")"
RUN=$PWD/.run
[ -f $RUN/nginx.pid ] && kill $(cat $RUN/nginx.pid) 2>/dev/null
[ -f $RUN/fastcgi.pid ] && kill $(cat $RUN/fastcgi.pid) 2>/dev/null
rm -f $RUN/nginx.pid $RUN/fastcgi.pid
# MariaDB (data stays in .run/mariadb/data): TERM shuts it down cleanly; wait until it is gone
DB_PID=$(cat $RUN/mariadb/mariadb.pid 2>/dev/null)
if [ -n "$DB_PID" ] && kill $DB_PID 2>/dev/null; then
  for i in $(seq 1 60); do kill -0 $DB_PID 2>/dev/null || break; sleep 1; done
fi
rm -f $RUN/mariadb/mariadb.pid
exit 0
