#!/usr/bin/env bash
# Installs what a new machine lacks, builds everything and runs the tests under Xvfb.
set -e
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v xauth >/dev/null || ! command -v gcc >/dev/null; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-devel xvfb xauth gcc >/dev/null
fi
dotnet build tests/Tests.csproj -nologo -v q
runner="$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export MONO_IOMAP=all MONO_HELP_VIEWER="$PWD/stubs/help-viewer"
cd tests/bin/Debug/net48
timeout 1800 xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" Tests.dll -noshadow
