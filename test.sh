#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Mono inside a virtual display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/Transmate.Tests/Transmate.Tests.csproj -c Release -nologo -clp:ErrorsOnly
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export MONO_IOMAP=all TEMP="${TEMP:-/tmp}"
export HOME="$(mktemp -d)"
dll=tests/Transmate.Tests/bin/Release/net48/Transmate.Tests.dll
xvfb-run -a mono "$runner" "$dll" -noshadow -parallel none
