#!/usr/bin/env bash
# Builds the solution, starts the stand-ins with the demo data (kept in ${GALVIZA_DATA:-~/.galviza})
# and runs the program; the stand-ins stop when the program ends.
cd "$(dirname "$0")/.." || exit 1
dotnet build GalviZa.sln || exit 1
data="${GALVIZA_DATA:-$HOME/.galviza}"
mkdir -p "$data"
[ -e "$data/partner-promotions.xml" ] || cp stubs/demo/partner-promotions.xml "$data/"
source stubs/standins.sh "$data" stubs/demo
mono src/bin/Debug/net48/GalviZa.exe
stop_standins
