#!/usr/bin/env bash
# Builds and starts the program under Mono (inside a virtual display when there is none).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build 001_Transmate/Transmate.csproj -c Release -nologo -clp:ErrorsOnly
export MONO_IOMAP=all TEMP="${TEMP:-/tmp}"
exe=001_Transmate/bin/Release/net48/Transmate.exe
if [ -n "${DISPLAY:-}" ]; then exec mono "$exe" "$@"; else exec xvfb-run -a mono "$exe" "$@"; fi
