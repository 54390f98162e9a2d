#!/usr/bin/env bash
# Builds the solution, starts the stand-ins on a fresh data folder seeded from tests/data,
# runs the tests under Xvfb and stops the stand-ins again.
cd "$(dirname "$0")/.." || exit 1
dotnet build GalviZa.sln || exit 1
data=$(mktemp -d)
source stubs/standins.sh "$data" tests/data
xvfb-run -a dotnet test GalviZa.sln --no-build
status=$?
stop_standins
rm -rf "$data"
exit $status
