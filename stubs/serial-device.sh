#!/usr/bin/env bash
# Stand-in for a serial device and its wire: socat joins two pseudo-terminals, one end linked at a
# /dev/ttyUSB<n> name, so that the monitor's port list shows it, the other at $SERIAL_DEVICE, which
# a test or a person reads and writes as the device. Mono's SerialPort.Open needs modem lines that
# a pseudo-terminal lacks, and line settings it does not keep, so modemlines.c is built here and
# preloaded into the command.
# Use: stubs/serial-device.sh COMMAND [ARG...]  (as root, since it writes to /dev)
# The command gets SERIAL_PORT (the monitor's end) and SERIAL_DEVICE (the device's end).
set -u
here=$(cd "$(dirname "$0")" && pwd)
gcc -shared -fPIC -o "$here/modemlines.so" "$here/modemlines.c" -ldl || exit 1
n=9
while [ -e "/dev/ttyUSB$n" ]; do n=$((n + 1)); done
export SERIAL_PORT=/dev/ttyUSB$n
export SERIAL_DEVICE=${SERIAL_DEVICE:-/tmp/serial-device}
socat pty,raw,echo=0,link="$SERIAL_PORT" pty,raw,echo=0,link="$SERIAL_DEVICE" &
socat_pid=$!
for i in $(seq 50); do [ -e "$SERIAL_PORT" ] && [ -e "$SERIAL_DEVICE" ] && break; sleep 0.1; done
# Both ends stay open here, so that socat does not end when the monitor or the device closes one.
exec 3<>"$SERIAL_PORT" 4<>"$SERIAL_DEVICE"
LD_PRELOAD="$here/modemlines.so${LD_PRELOAD:+:$LD_PRELOAD}" "$@"
status=$?
exec 3<&- 4<&-
kill "$socat_pid" 2>/dev/null
wait "$socat_pid" 2>/dev/null
rm -f "$SERIAL_PORT"
exit $status
