#!/usr/bin/env bash
# Starts ABMUSB beside the stand-in for its device (stubs/ABMDevice): socat makes a pty pair whose
# program end is linked as /dev/ttyUSB0, the device stand-in answers on the other end, and the program
# runs under Mono with stubs/ptyioctl preloaded so that SerialPort can open the pty.
# Run `dotnet build` first: it builds the program, the stand-ins and the shim.
set -eu
root=$(cd "$(dirname "$0")/.." && pwd)
device_end=$(mktemp -u /tmp/abmdevice.XXXXXX)
socat pty,raw,echo=0,link=/dev/ttyUSB0 pty,raw,echo=0,link="$device_end" &
pids=$!
trap 'kill $pids 2>/dev/null' EXIT
while [ ! -e /dev/ttyUSB0 ] || [ ! -e "$device_end" ]; do sleep 0.1; done
mono "$root/stubs/ABMDevice/bin/Debug/net48/ABMDevice.exe" "$device_end" &
pids="$! $pids"
LD_PRELOAD="$root/stubs/ptyioctl/ptyioctl.so" mono "$root/src/ABMUSB/bin/Debug/net48/ABMUSB.exe"
