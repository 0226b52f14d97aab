#!/bin/bash
# Starts synoVo under Mono: the stand-in servers of stubs/Servers on 127.0.0.1, a display (Xvfb when
# none is set), and the program itself from the data folder run/ (synoVo.db, NanumGothic.ttf live there).
set -uo pipefail
cd "$(dirname "$0")/.."
ROOT=$(pwd)
PORT=${SYNOVO_PORT:-8765}

if ! command -v mono >/dev/null || ! command -v Xvfb >/dev/null; then
    apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete xvfb xauth fonts-nanum >/dev/null || exit 1
fi
[ -f src/bin/Debug/net48/synoVo.exe ] || dotnet build src/synoVo.csproj -nologo -v q || exit 1
[ -f stubs/Servers/bin/Debug/net48/synoVoServers.exe ] || dotnet build stubs/Servers/synoVoServers.csproj -nologo -v q || exit 1

mkdir -p run/servers
mono stubs/Servers/bin/Debug/net48/synoVoServers.exe "$PORT" "$ROOT/run/servers" &
SERVERS=$!
trap 'kill $SERVERS ${XVFB:-} 2>/dev/null' EXIT
export SYNOVO_SERVER="http://127.0.0.1:$PORT"

if [ -z "${DISPLAY:-}" ]; then
    Xvfb :98 -screen 0 1280x1024x24 >/dev/null 2>&1 &
    XVFB=$!
    export DISPLAY=:98
    sleep 2
fi

cd run
MONO_IOMAP=all mono "$ROOT/src/bin/Debug/net48/synoVo.exe"
