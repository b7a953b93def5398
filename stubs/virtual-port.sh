#!/usr/bin/env bash
# Stand-in for a serial device: two connected pseudo-terminals from socat. One end is linked as
# $VIRTUAL_PORT (default /dev/ttyUSB90), where SerialPort.GetPortNames finds it; the other end,
# $VIRTUAL_PEER (default /tmp/virtual-port-peer), is where a test or a person writes and reads
# what the device would send and receive. The given command runs with modemlines.so preloaded,
# so that Mono's SerialPort.Open works on the pty; socat is stopped when the command ends.
# Usage: stubs/virtual-port.sh COMMAND [ARGS...]
set -eu
here=$(cd "$(dirname "$0")" && pwd)
export VIRTUAL_PORT=${VIRTUAL_PORT:-/dev/ttyUSB90}
export VIRTUAL_PEER=${VIRTUAL_PEER:-/tmp/virtual-port-peer}

mkdir -p "$here/bin"
if [ ! -f "$here/bin/modemlines.so" ] || [ "$here/modemlines.c" -nt "$here/bin/modemlines.so" ]; then
    gcc -shared -fPIC -O2 -o "$here/bin/modemlines.so" "$here/modemlines.c" -ldl
fi

rm -f "$VIRTUAL_PORT" "$VIRTUAL_PEER"
socat pty,raw,echo=0,link="$VIRTUAL_PORT" pty,raw,echo=0,link="$VIRTUAL_PEER" &
socat_pid=$!
trap 'kill $socat_pid 2>/dev/null || true' EXIT
for _ in $(seq 50); do
    [ -e "$VIRTUAL_PORT" ] && [ -e "$VIRTUAL_PEER" ] && break
    sleep 0.1
done

LD_PRELOAD="$here/bin/modemlines.so${LD_PRELOAD:+:$LD_PRELOAD}" "$@"
