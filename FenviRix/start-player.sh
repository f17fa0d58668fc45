#!/usr/bin/env bash
# Starts the player on this machine: builds what is missing, starts the SQL Server and web API
# stand-ins on 127.0.0.1 (stubs/start-standins.sh), writes the player's config with their port and
# folder (Dropbox, offline library), and runs FenviRix.exe on Mono. The stand-ins stop when the player ends.
# WEBAPI_PORT (default 8090), SQL_PORT (default 14330) and STANDINS_DIR choose other ones.
set -euo pipefail
repo="$(cd "$(dirname "$0")/.." && pwd)"
web_port="${WEBAPI_PORT:-8090}" sql_port="${SQL_PORT:-14330}" dir="${STANDINS_DIR:-/tmp/mykonosdj-standins}"
for project in FenviRix/FenviRix stubs/SqlServerStandIn/SqlServerStandIn stubs/WebApiStandIn/WebApiStandIn; do
  [ -f "$repo/$(dirname "$project")/bin/Debug/$(basename "$project").exe" ] || dotnet build "$repo/$project.csproj" -nologo -v q
done
trap '"$repo/stubs/start-standins.sh" --stop --dir "$dir"' EXIT
"$repo/stubs/start-standins.sh" --sql-port "$sql_port" --web-port "$web_port" --dir "$dir"
bin="$repo/FenviRix/bin/Debug"
sed -e "s#http://localhost:8090/#http://localhost:$web_port/#g" -e "s#/tmp/mykonosdj-standins/#$dir/#g" \
  "$repo/FenviRix/App.config" >"$bin/FenviRix.exe.config"
cd "$bin"
MONO_IOMAP=all mono FenviRix.exe
