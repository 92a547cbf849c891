#!/usr/bin/env bash
# Stand-in for the cash register (ККМ) on a virtual serial cable: builds the modem-line shim and
# the device, links a pty pair with socat (the program's end at /dev/ttyACM0), starts the device
# on the other end, runs the given command with the shim preloaded, and stops both afterwards.
# Usage: stubs/device.sh <command> [args...]
set -eu
here=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$here/obj"
gcc -shared -fPIC -o "$here/obj/libmodemlines.so" "$here/modemlines.c" -ldl
dotnet build "$here/Device" -nologo -v q >/dev/null
device_end="$here/obj/device-tty"
rm -f /dev/ttyACM0 "$device_end"
socat pty,raw,echo=0,link=/dev/ttyACM0 pty,raw,echo=0,link="$device_end" &
socat_pid=$!
while [ ! -e /dev/ttyACM0 ] || [ ! -e "$device_end" ]; do sleep 0.1; done
export LD_PRELOAD="$here/obj/libmodemlines.so"
mono "$here/Device/bin/Debug/net48/Device.exe" "$device_end" &
device_pid=$!
trap 'kill $device_pid $socat_pid 2>/dev/null || true' EXIT
sleep 1
"$@"
