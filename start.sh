#!/usr/bin/env bash
# Builds PROJETO, starts MariaDB (creating the database bririvik_cafinpi where it is missing), then serves src/ with fastcgi-mono-server4 behind nginx on http://127.0.0.1:8080/.
set -e
cd "$(dirname "$0")"
dotnet build src/PROJETO.csproj -nologo -v q
mysqladmin ping >/dev/null 2>&1 || service mariadb start >/dev/null
if ! mysql -e "USE bririvik_cafinpi" 2>/dev/null; then
    mysql -e "CREATE DATABASE bririvik_cafinpi; CREATE USER IF NOT EXISTS projeto@localhost IDENTIFIED BY 'projeto'; GRANT ALL ON bririvik_cafinpi.* TO projeto@localhost"
    mysql bririvik_cafinpi < src/App_Data/bririvik_cafinpi.sql
fi
# A site started before is stopped first.
pkill -f fastcgi-mono-server4 || true
[ -f /tmp/projeto-nginx.pid ] && nginx -p "$PWD" -c nginx.conf -s stop 2>/dev/null || true
while pgrep -f "fastcgi-mono-server4|nginx -p $PWD" >/dev/null; do sleep 0.2; done
rm -f /tmp/projeto-fcgi.sock
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=unix:/tmp/projeto-fcgi.sock >/tmp/projeto-fcgi.log 2>&1 &
# nginx's workers run as another user: let them reach the socket.
for i in $(seq 100); do
    [ -S /tmp/projeto-fcgi.sock ] && break
    sleep 0.2
done
chmod 666 /tmp/projeto-fcgi.sock
nginx -p "$PWD" -c nginx.conf
for i in $(seq 60); do
    curl -sf -o /dev/null http://localhost:8080/Login.aspx && break
    sleep 1
done
echo "PROJETO: http://localhost:8080/"
