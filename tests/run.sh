#!/bin/sh
# Builds the pty shim the radio stand-in needs (stubs/ptyshim) and runs the tests under Xvfb with it preloaded.
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
mkdir -p "$root/stubs/ptyshim/bin"
gcc -shared -fPIC -o "$root/stubs/ptyshim/bin/ptyshim.so" "$root/stubs/ptyshim/ptyshim.c" -ldl
cd "$root"
MONO_IOMAP=all LD_PRELOAD="$root/stubs/ptyshim/bin/ptyshim.so" xvfb-run -a dotnet test tests/CylaTo.Tests "$@"
