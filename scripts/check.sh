#!/bin/bash
# Installs what the machine lacks, builds everything and runs all tests under Mono.
# Ends with a line "N passed, N failed"; exits non-zero on any failure.
set -uo pipefail
cd "$(dirname "$0")/.."

need=""
command -v mono >/dev/null || need="$need mono-complete"
command -v Xvfb >/dev/null || need="$need xvfb xauth"
[ -f /usr/share/fonts/truetype/nanum/NanumGothic.ttf ] || need="$need fonts-nanum"
if [ -n "$need" ]; then
    apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null || exit 1
fi

dotnet build tests/synoVo.Tests/synoVo.Tests.csproj -nologo -v q || exit 1
dotnet build stubs/Servers/synoVoServers.csproj -nologo -v q || exit 1

if [ -z "${DISPLAY:-}" ]; then
    Xvfb :97 -screen 0 1280x1024x24 >/dev/null 2>&1 &
    XVFB_PID=$!
    trap 'kill $XVFB_PID 2>/dev/null' EXIT
    export DISPLAY=:97
    sleep 2
fi

export MONO_IOMAP=all
out=tests/synoVo.Tests/bin/Debug/net48
(cd "$out" && mono xunit.console.exe synoVo.Tests.dll -noshadow -noappdomain -xml results.xml)
rc=$?
python3 - "$out/results.xml" "$rc" <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse(sys.argv[1]).getroot().findall('assembly')
    p = sum(int(x.get('passed', 0)) for x in a); f = sum(int(x.get('failed', 0)) for x in a)
except Exception:
    p, f = 0, 1
print(f"{p} passed, {f} failed")
sys.exit(1 if f or int(sys.argv[2]) else 0)
PY
