#!/bin/bash
# Stops what start.sh started.
cd "$(dirname "$0")"
RUN=$PWD/.run
[ -f $RUN/nginx.pid ] && kill $(cat $RUN/nginx.pid) 2>/dev/null
[ -f $RUN/fastcgi.pid ] && kill $(cat $RUN/fastcgi.pid) 2>/dev/null
rm -f $RUN/nginx.pid $RUN/fastcgi.pid
exit 0
