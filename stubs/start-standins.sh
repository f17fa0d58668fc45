#!/usr/bin/env bash
# Starts the stand-ins for the vendor's SQL Server and the vendor's web API on 127.0.0.1, in the
# background, from what the build left in stubs/*/bin (it builds nothing).
#   stubs/start-standins.sh [--sql-port N] [--web-port N] [--dir DIR]    start both
#   stubs/start-standins.sh --stop [--dir DIR]                           stop the ones started in DIR
# Or set SQL_PORT (default 14330), WEBAPI_PORT (default 8090), STANDINS_DIR (default
# /tmp/mykonosdj-standins), CONFIGURATION (default Debug). DIR keeps the database (a new one gets
# the schema and the seed), the web root (Web.config, bin/), the Dropbox folder (dropbox/; the seed
# tracks' MP3 files are made in dropbox/Tracks as N.mp3), the logs and the process ids.
# The web API answers at http://localhost:WEBAPI_PORT/ (api/..., tracks/N.mp3, dropbox/PATH).
set -euo pipefail
repo="$(cd "$(dirname "$0")/.." && pwd)"
sql_port="${SQL_PORT:-14330}" web_port="${WEBAPI_PORT:-8090}" dir="${STANDINS_DIR:-/tmp/mykonosdj-standins}"
conf="${CONFIGURATION:-Debug}" stop=0
while [ $# -gt 0 ]; do
  case "$1" in
    --sql-port) sql_port="$2"; shift 2 ;;
    --web-port) web_port="$2"; shift 2 ;;
    --dir) dir="$2"; shift 2 ;;
    --stop) stop=1; shift ;;
    *) echo "unknown argument $1" >&2; exit 2 ;;
  esac
done
mkdir -p "$dir"
dir="$(cd "$dir" && pwd)"
if [ "$stop" = 1 ]; then
  for f in "$dir"/*.pid; do [ -f "$f" ] && { kill "$(cat "$f")" 2>/dev/null || true; }; rm -f "$f"; done
  exit 0
fi

wait_port() {
  for _ in $(seq 1 300); do
    (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null && return 0
    kill -0 "$2" 2>/dev/null || { echo "$3 stopped; see $dir/$3.log" >&2; exit 1; }
    sleep 0.2
  done
  echo "$3 did not open port $1; see $dir/$3.log" >&2; exit 1
}

# SQL Server stand-in: a new database file gets LorvaRen's schema and the seed.
mono "$repo/stubs/SqlServerStandIn/bin/$conf/SqlServerStandIn.exe" --port "$sql_port" --db "$dir/standin.sqlite" \
  --schema "$repo/LorvaRen/Database/OnlineLorvaRen.sql" --seed "$repo/stubs/SqlServerStandIn/seed.sql" \
  >"$dir/sqlserver.log" 2>&1 </dev/null &
echo $! >"$dir/sqlserver.pid"
wait_port "$sql_port" "$(cat "$dir/sqlserver.pid")" sqlserver

# One 25-second tone per seeded track, as the Dropbox store's Tracks/N.mp3.
# The SQL Server stand-in may hold the new database a while: sqlite3 waits for it, and fails the start if it can't read it.
mkdir -p "$dir/dropbox/Tracks"
ids="$(sqlite3 -cmd ".timeout 30000" "$dir/standin.sqlite" "SELECT TrackId FROM Track")"
for id in $ids; do
  mp3="$dir/dropbox/Tracks/$id.mp3"
  [ -f "$mp3" ] && continue
  sox -q -n -r 44100 -c 2 -b 16 "$dir/tone.wav" synth 25 sine $((200 + 40 * id)) fade 0.2 25 0.2
  lame --quiet -b 128 "$dir/tone.wav" "$mp3"
done
rm -f "$dir/tone.wav"

# The web API's root: its bin/ and a Web.config that sends every request to the handler.
mkdir -p "$dir/webapi/bin"
cp -r "$repo/stubs/WebApiStandIn/bin/$conf/." "$dir/webapi/bin/"
cat >"$dir/webapi/Web.config" <<EOF
<?xml version="1.0"?>
<configuration>
  <connectionStrings>
    <add name="LorvaRen.Properties.Settings.OnlineMykonosDJConnectionString" connectionString="Data Source=127.0.0.1,$sql_port;User ID=sa;Password=x;Encrypt=false" providerName="System.Data.SqlClient" />
  </connectionStrings>
  <appSettings>
    <add key="DropBoxRoot" value="$dir/dropbox" />
    <add key="DropBoxLinkBase" value="http://localhost:$web_port/dropbox" />
    <add key="IsLocal" value="true" />
  </appSettings>
  <system.web>
    <httpRuntime maxRequestLength="1048576" />
    <httpHandlers>
      <clear />
      <add verb="*" path="*" type="WebApiStandIn.ApiHandler, WebApiStandIn" />
    </httpHandlers>
  </system.web>
</configuration>
EOF
mono "$dir/webapi/bin/WebApiStandIn.exe" --port "$web_port" --root "$dir/webapi" >"$dir/webapi.log" 2>&1 </dev/null &
echo $! >"$dir/webapi.pid"
wait_port "$web_port" "$(cat "$dir/webapi.pid")" webapi
echo "SQL Server stand-in on 127.0.0.1:$sql_port, web API stand-in on http://localhost:$web_port/ (stop: $0 --stop --dir $dir)"
