#!/usr/bin/env bash
# Builds and starts BLE FuelHub Monitor with the hub stand-in on a virtual serial port (see README).
# The stand-in runs in this terminal: it prints what it gets and sends what is typed into it.
set -e
cd "$(dirname "$0")"

dotnet build -v q BLE_FuelHub_Monitor.sln

hub_link=/tmp/fuelhub_hub_port
bash stubs/virtual_port/virtual_port.sh "$hub_link" &
trap 'kill $(jobs -p) 2>/dev/null' EXIT
while [ ! -e /dev/ttyS90 ] || [ ! -e "$hub_link" ]; do sleep 0.1; done

export LD_PRELOAD="$PWD/stubs/virtual_port/libpty_ioctl.so"
mono src/bin/Debug/net48/BLE_FuelHub_Monitor.exe &
mono stubs/Hub_Stand_In/bin/Debug/net48/Hub_Stand_In.exe "$hub_link" /tmp/fuelhub_upgrade.bin
