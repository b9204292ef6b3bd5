#!/usr/bin/env bash
# Starts the program against the stand-in LED board (stubs/ledboard.py) on a pseudo-terminal,
# with the stubs/ptyserial.c shim preloaded so that Mono can open it; type the printed path
# (default /tmp/ttyLED) into the port box.
set -e
cd "$(dirname "$0")/.."
dotnet build src
gcc -shared -fPIC -o stubs/ptyserial.so stubs/ptyserial.c -ldl
python3 stubs/ledboard.py "${1:-/tmp/ttyLED}" &
board=$!
trap 'kill $board' EXIT
LD_PRELOAD="$PWD/stubs/ptyserial.so" mono src/bin/Debug/net48/weltano.exe
