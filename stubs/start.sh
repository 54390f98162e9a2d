#!/usr/bin/env bash
# Builds the solution, starts the stand-ins with the demo data (kept in ${GALVIZA_DATA:-~/.galviza})
# and runs the program; the stand-ins stop when the program ends.
cd "$(dirname "$0")/.." || exit 1
dotnet build GalviZa.sln || exit 1
source stubs/standins.sh "${GALVIZA_DATA:-$HOME/.galviza}" stubs/demo
mono src/bin/Debug/net48/GalviZa.exe
stop_standins
