#!/usr/bin/env bash
# Builds and starts the program under Mono (inside a virtual display when there is none), with the stand-in
# web server for the online services running on 127.0.0.1 and reached through http_proxy.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Transmate.sln -c Release -nologo -clp:ErrorsOnly
port="${WEBSTUB_PORT:-18080}"
mono stubs/WebStub/bin/Release/net48/WebStub.exe "$port" & stub=$!
trap 'kill $stub 2>/dev/null' EXIT
export http_proxy="http://127.0.0.1:$port" MONO_IOMAP=all TEMP="${TEMP:-/tmp}"
exe=Transmate/bin/Release/net48/Transmate.exe
if [ -n "${DISPLAY:-}" ]; then mono "$exe" "$@"; else xvfb-run -a mono "$exe" "$@"; fi
