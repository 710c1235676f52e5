#!/bin/bash
# Builds the program and runs its tests under Xvfb (Windows Forms needs a display).
# Serial tests talk over socat pty pairs; the modem-line stand-in lets Mono open a pty as a serial port.
set -e
cd "$(dirname "$0")/.."
mkdir -p obj
gcc -shared -fPIC -O2 -o obj/ptymodemlines.so stubs/PtyModemLines/ptymodemlines.c -ldl
export LD_PRELOAD="$PWD/obj/ptymodemlines.so"
xvfb-run -a dotnet test tests/FenneLix.Tests "$@"
