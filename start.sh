#!/usr/bin/env bash
# Builds and starts BLE FuelHub Monitor (see README).
set -e
cd "$(dirname "$0")"

dotnet build -v q BLE_FuelHub_Monitor.sln
mono src/bin/Debug/net48/BLE_FuelHub_Monitor.exe
