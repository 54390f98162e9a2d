#!/usr/bin/env bash
# Starts the stand-ins the program needs, in the background, from the repository root:
# the SQL Server stand-in on 127.0.0.1:14330 (catalogs created from db/*.sql and the seed folder)
# and the inventory web service stand-in on 127.0.0.1:18080 (its customers file in the data folder).
# The promotions partner stand-in, a library in the program, keeps its store in the data folder too.
# Usage: source stubs/standins.sh <dataDir> <seedDir>; stop them with stop_standins.
set -e
standins_data="$1"; standins_seed="$2"
mkdir -p "$standins_data"
export MYBONUS_PARTNER_DIR="$standins_data"
mono stubs/SqlServer/bin/Debug/net48/SqlServer.exe 14330 "$standins_data" db "$standins_seed" &
standins_pids="$!"
mono stubs/InventoryService/bin/Debug/net48/InventoryService.exe 18080 "$standins_data/customers.json" &
standins_pids="$standins_pids $!"
for port in 14330 18080; do
  for i in $(seq 1 100); do
    (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break
    sleep 0.2
  done
done
stop_standins() { kill $standins_pids 2>/dev/null || true; }
set +e
