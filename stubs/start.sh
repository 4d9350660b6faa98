#!/usr/bin/env bash
# Stands in for switching on the terminal: builds once, starts the backend stand-in (stubs/Server) on a free
# loopback port, points the app at it and runs the host (Android's launcher and screen), stdin passed through.
# Usage: bash stubs/start.sh [server options, e.g. --data my-seed.json] [< commands.txt]
set -e
root="$(cd "$(dirname "$0")/.." && pwd)"
dotnet build "$root/stubs/Host/Host.csproj" -v q -nologo >&2
dotnet build "$root/stubs/Server/Server.csproj" -v q -nologo >&2
port=$(python3 -c 'import socket; s=socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
dotnet "$root/stubs/Server/bin/Debug/net10.0/Server.dll" --port "$port" "$@" >&2 &
server=$!
trap 'kill $server 2>/dev/null' EXIT
until curl -s -o /dev/null "http://127.0.0.1:$port/version-control.json"; do
    kill -0 $server 2>/dev/null || { echo "server did not start" >&2; exit 1; }
    sleep 0.2
done
export RALMELIN_SERVICE_URL="http://127.0.0.1:$port" RALMELIN_S3_URL="http://127.0.0.1:$port" RALMELIN_CDN_URL="http://127.0.0.1:$port"
export RALMELIN_DATA_DIR="${RALMELIN_DATA_DIR:-$PWD/device-data}"
export TZ="${TZ:-Asia/Kuala_Lumpur}"   # the terminal's clock is set to the company's zone
dotnet "$root/stubs/Host/bin/Debug/net10.0/Host.dll"
