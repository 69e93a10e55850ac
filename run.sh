#!/usr/bin/env bash
# Starts the site: MariaDB with the schema, the build, fastcgi-mono-server4 and nginx on 127.0.0.1:8080.
set -e
cd "$(dirname "$0")"
service mariadb start > /tmp/ulbempworkplan-mariadb.log 2>&1
mariadb < src/App_Data/schema.sql
dotnet build src
ln -sf ../stubs/Login.aspx src/Login.aspx
pkill -f "fastcgi-mono-server4.exe .*/socket=tcp:127.0.0.1:9000" && sleep 1 || true
nginx -p "$PWD/" -c nginx.conf -s stop 2>/dev/null && sleep 1 || true
setsid fastcgi-mono-server4 /applications=/:$PWD/src /socket=tcp:127.0.0.1:9000 > /tmp/ulbempworkplan-fastcgi.log 2>&1 < /dev/null &
nginx -p "$PWD/" -c nginx.conf > /tmp/ulbempworkplan-nginx.log 2>&1
for i in $(seq 120); do
  curl -sf -o /dev/null http://127.0.0.1:8080/SessionFailed.aspx && exit 0
  sleep 1
done
echo "the site did not answer; see /tmp/ulbempworkplan-fastcgi.log" >&2
exit 1
