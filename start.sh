#!/usr/bin/env bash
# Builds the site and serves it on http://127.0.0.1:$PORT/ through nginx and fastcgi-mono-server4.
# WEB_ROOT (a built copy of src/, served as it is), PORT and FASTCGI_PORT may be set from the environment.
# Ctrl-C stops both.
set -eu
here=$(cd "$(dirname "$0")" && pwd)
if [ -z "${WEB_ROOT:-}" ]; then
    dotnet build "$here/src/ExamProject.csproj"
fi
root=$(cd "${WEB_ROOT:-$here/src}" && pwd)
port=${PORT:-8080}
fastcgi_port=${FASTCGI_PORT:-9000}
[ -f "$root/App_Data/Exam.db" ] || sqlite3 "$root/App_Data/Exam.db" < "$root/App_Data/ExamDB.sql"

run=$(mktemp -d)
sed -e "s|@RUN@|$run|g" -e "s|@ROOT@|$root|g" -e "s|@PORT@|$port|g" -e "s|@FASTCGI_PORT@|$fastcgi_port|g" \
    "$here/nginx.conf" > "$run/nginx.conf"
fastcgi-mono-server4 /applications=/:"$root" /socket=tcp:127.0.0.1:"$fastcgi_port" &
nginx -c "$run/nginx.conf" &
trap 'kill $(jobs -p) 2>/dev/null; wait; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM
echo "The site is on http://127.0.0.1:$port/Default.aspx"
wait
