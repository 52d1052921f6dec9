#!/usr/bin/env bash
# Stand-in for the serial cable to the hub (see README): a socat pseudo-terminal pair, one end linked as
# /dev/ttyS90 (SerialPort.GetPortNames lists it) for BLE FuelHub Monitor, the other as HUB_LINK for the
# hub stand-in. Mono's SerialPort.Open needs pty_ioctl.c on a pseudo-terminal: this script builds it into
# libpty_ioctl.so beside itself, for LD_PRELOAD. A real serial port needs none of it.
# usage: virtual_port.sh             builds the helper only
#        virtual_port.sh HUB_LINK    builds it, then runs the pair until killed
set -e
here=$(cd "$(dirname "$0")" && pwd)
gcc -shared -fPIC -O2 -o "$here/libpty_ioctl.so" "$here/pty_ioctl.c" -ldl
if [ -n "${1:-}" ]; then
    exec socat pty,raw,echo=0,link=/dev/ttyS90 "pty,raw,echo=0,link=$1"
fi
