#!/usr/bin/env bash
# Stand-in glue: builds the stand-in device (Device.cs) and the preload library (ioctl_pty.c),
# shows the device as the port /dev/ttyUSB0 through socat, runs the command it is given with
# LD_PRELOAD set to the library, and stops the device afterwards.
# Usage: stubs/with-device.sh COMMAND [ARGS...]
set -u
here=$(cd "$(dirname "$0")" && pwd)
build="$here/build"
port=/dev/ttyUSB0
mkdir -p "$build"
[ "$build/Device.exe" -nt "$here/Device.cs" ] || mcs -nologo -out:"$build/Device.exe" "$here/Device.cs" || exit 1
[ "$build/ioctl_pty.so" -nt "$here/ioctl_pty.c" ] || gcc -shared -fPIC -o "$build/ioctl_pty.so" "$here/ioctl_pty.c" -ldl || exit 1

[ -L "$port" ] && rm -f "$port"
socat "pty,link=$port,raw,echo=0" EXEC:"mono $build/Device.exe $port" 2>"$build/device.log" &
device=$!
# The device is ready once it has registered its port name and the port exists.
for _ in $(seq 100); do
    grep -q ready "$build/device.log" && [ -e "$port" ] && break
    sleep 0.1
done
[ -e "$port" ] || { echo "with-device: the stand-in device did not start" >&2; cat "$build/device.log" >&2; kill $device 2>/dev/null; exit 1; }
# Holding the port open keeps the device there when the program closes it, as a dongle stays.
sleep infinity <"$port" &
holder=$!
trap 'kill $holder $device 2>/dev/null; wait' EXIT
trap 'exit 130' INT TERM

LD_PRELOAD="$build/ioctl_pty.so" "$@"
