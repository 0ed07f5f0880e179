#!/usr/bin/env bash
# Runs a command beside the stand-in for the controller (stubs/Device), used to run and test the
# programs here, and its serial line: socat makes the pty the programs open and carries it to
# the stand-in's serial side; the command runs with the shim that stands in for the cable's
# modem lines (stubs/ptyshim.c) and with MONO_IOMAP=all.
#
# Usage: stubs/with-device.sh [--no-device] CMD ARGS...
#   --no-device   start no stand-in: the line exists but nothing answers on it or on TCP.
# Environment:
#   MDC_TCP_PORT  Modbus TCP port of the stand-in (default 5000); its serial side listens on
#                 the next port, 127.0.0.1 only.
#   MDC_TTY       the line's name (default /dev/ttyUSB0).
#   MDC_IMAGE     where the stand-in writes a firmware image it receives
#                 (default firmware.bin in the current folder).
set -u

here="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
tcp_port="${MDC_TCP_PORT:-5000}"
serial_port=$((tcp_port + 1))
tty="${MDC_TTY:-/dev/ttyUSB0}"
shim="$here/bin/ptyshim.so"
exe="$here/Device/bin/MdcDevice.exe"

device=1
if [ "${1:-}" = "--no-device" ]; then
    device=0
    shift
fi
if [ $# -eq 0 ]; then
    echo "usage: $0 [--no-device] CMD ARGS..." >&2
    exit 2
fi

for tool in socat gcc mono; do
    if ! command -v "$tool" > /dev/null; then
        echo "with-device: $tool is not installed" >&2
        exit 1
    fi
done

mkdir -p "$here/bin"
if [ ! -f "$shim" ] || [ "$here/ptyshim.c" -nt "$shim" ]; then
    gcc -shared -fPIC -o "$shim" "$here/ptyshim.c" -ldl || exit 1
fi
if [ "$device" = 1 ] && [ ! -f "$exe" ]; then
    dotnet build "$here/Device/MdcDevice.csproj" -nologo -v q >&2 || exit 1
fi

# A link left behind by a line that is gone is removed; a live one belongs to another run.
if [ -L "$tty" ] && [ ! -e "$tty" ]; then
    rm -f "$tty"
fi
if [ -e "$tty" ]; then
    echo "with-device: $tty is in use" >&2
    exit 1
fi

device_pid=""
socat_pid=""

cleanup()
{
    trap - EXIT INT TERM
    for pid in $socat_pid $device_pid; do
        kill "$pid" 2> /dev/null
    done
    for pid in $socat_pid $device_pid; do
        wait "$pid" 2> /dev/null
    done
    if [ -n "$socat_pid" ] && [ -L "$tty" ] && [ ! -e "$tty" ]; then
        rm -f "$tty"
    fi
}
trap cleanup EXIT
trap 'exit 130' INT
trap 'exit 143' TERM

alive()
{
    kill -0 "$1" 2> /dev/null
}

listening()
{
    (exec 3<> "/dev/tcp/127.0.0.1/$1") 2> /dev/null
}

if [ "$device" = 1 ]; then
    for port in "$tcp_port" "$serial_port"; do
        if listening "$port"; then
            echo "with-device: port $port is in use" >&2
            exit 1
        fi
    done
    args=(--tcp "$tcp_port" --serial "$serial_port")
    if [ -n "${MDC_IMAGE:-}" ]; then
        args+=(--image "$MDC_IMAGE")
    fi
    mono "$exe" "${args[@]}" >&2 &
    device_pid=$!
    for _ in $(seq 300); do
        alive "$device_pid" || break
        listening "$tcp_port" && break
        sleep 0.1
    done
    if ! alive "$device_pid" || ! listening "$tcp_port"; then
        echo "with-device: the stand-in did not start" >&2
        exit 1
    fi
    socat "pty,link=$tty,raw,echo=0" "tcp:127.0.0.1:$serial_port" &
    socat_pid=$!
else
    # A line with nothing behind it: what the program writes is dropped.
    socat -u "pty,link=$tty,raw,echo=0" "open:/dev/null" &
    socat_pid=$!
fi

for _ in $(seq 100); do
    alive "$socat_pid" || break
    [ -e "$tty" ] && break
    sleep 0.05
done
sleep 0.2
if ! alive "$socat_pid" || [ ! -e "$tty" ]; then
    echo "with-device: the line $tty did not come up" >&2
    exit 1
fi

LD_PRELOAD="$shim${LD_PRELOAD:+:$LD_PRELOAD}" MONO_IOMAP=all "$@"
exit $?
