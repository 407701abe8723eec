#!/usr/bin/env bash
# Starts the program against the device stand-in: builds the modem-line shim, makes a pair of
# pseudo-terminals with socat, runs the device stand-in on one end and the program on the other,
# and stops what it started when the window closes. Build first (README).
set -eu
here=$(cd "$(dirname "$0")" && pwd)
work=$(mktemp -d)
socat_pid=""
device_pid=""
trap 'kill $device_pid $socat_pid 2>/dev/null; rm -rf "$work"' EXIT

gcc -shared -fPIC -o "$work/modem_lines_shim.so" "$here/modem_lines_shim.c" -ldl
socat pty,link="$work/device",raw,echo=0 pty,link="$work/program",raw,echo=0 &
socat_pid=$!
while [ ! -e "$work/device" ] || [ ! -e "$work/program" ]; do sleep 0.1; done

export LD_PRELOAD="$work/modem_lines_shim.so" MONO_IOMAP=all PATH="$here:$PATH"
mono "$here/ADA4558_Device/bin/Debug/net48/ADA4558_Device.exe" "$work/device" &
device_pid=$!
mono "$here/../src/bin/Debug/net48/EVAL_ADA4558_UI.exe" "$work/program"
