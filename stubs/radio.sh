#!/bin/sh
# Starts the radio stand-in (the radio is a device, not rebuilt) for the program to talk to:
# socat links /dev/ttyUSB<N> to a second pty, stubs/RadioStandIn answers on that second end, and
# the line to start the program with (LD_PRELOAD of stubs/ptyshim, so Mono's SerialPort can open
# a pty) is printed. Both run in the background until `radio.sh stop [N]`.
#
#   stubs/radio.sh [N] [--ack ACK|ACK2|ACK3|ACK4|ACKTEAM] [--load FILE.epp] [--dump FILE.epp] [--poke ADDR=VALUE]...
#   stubs/radio.sh stop [N]
#
# N defaults to 9. The stand-in's output goes to /tmp/radio-ttyUSB<N>.log.
set -e
here=$(cd "$(dirname "$0")" && pwd)

stop=
if [ "$1" = stop ]; then stop=1; shift; fi
n=9
case "$1" in [0-9]*) n=$1; shift;; esac

port=/dev/ttyUSB$n
radio=/tmp/radio-ttyUSB$n
pids=/tmp/radio-ttyUSB$n.pids
log=/tmp/radio-ttyUSB$n.log
shim=$here/ptyshim/bin/ptyshim.so
exe=$here/RadioStandIn/bin/Debug/net48/RadioStandIn.exe

if [ -n "$stop" ]; then
    if [ -f "$pids" ]; then
        kill $(cat "$pids") 2>/dev/null || true
        rm -f "$pids"
    fi
    exit 0
fi

if [ -e "$port" ] || [ -L "$port" ]; then
    echo "$port already exists (stop the running stand-in with: $0 stop $n)" >&2
    exit 1
fi

if [ ! -f "$shim" ] || [ "$here/ptyshim/ptyshim.c" -nt "$shim" ]; then
    mkdir -p "$here/ptyshim/bin"
    gcc -shared -fPIC -o "$shim" "$here/ptyshim/ptyshim.c" -ldl
fi

if [ ! -f "$exe" ] || [ "$here/RadioStandIn/Program.cs" -nt "$exe" ] || [ "$here/../src/DataDefine.cs" -nt "$exe" ]; then
    dotnet build "$here/RadioStandIn/RadioStandIn.csproj" -nologo -v q >&2
fi

socat pty,raw,echo=0,link="$port" pty,raw,echo=0,link="$radio" &
echo $! > "$pids"
i=0
while [ ! -e "$radio" ] || [ ! -e "$port" ]; do
    i=$((i + 1))
    if [ $i -gt 50 ]; then
        echo "socat did not make $port" >&2
        kill $(cat "$pids") 2>/dev/null || true
        rm -f "$pids"
        exit 1
    fi
    sleep 0.1
done

mono "$exe" "$radio" "$@" > "$log" 2>&1 &
echo $! >> "$pids"

echo "Radio stand-in on $port (log $log). Start the program with:"
program=$(cd "$here/.." && pwd)/bin/Debug/net48/CylaTo.exe
if [ -f "$here/../bin/CylaTo.exe" ]; then program=$(cd "$here/.." && pwd)/bin/CylaTo.exe; fi
echo "LD_PRELOAD=$shim mono $program"
