#!/usr/bin/env bash
# Builds and starts the program with Mono on the user's display.
set -e
cd "$(dirname "$0")"
dotnet build GalvoNor/GalvoNor.csproj -nologo -v q
export MONO_IOMAP=all MONO_HELP_VIEWER="$PWD/stubs/help-viewer"
cd GalvoNor/bin/Debug/net48
exec mono GalvoNor.exe
