#!/usr/bin/env bash
# Builds and starts the program with the tracker stand-in on /dev/ttyUSB0: on $DISPLAY, else
# under xvfb-run. The stand-in prints on this terminal what it receives and ends with the program.
set -e
cd "$(dirname "$0")"
bash build.sh
python3 stubs/tracker.py /dev/ttyUSB0 &
tracker=$!
trap 'kill $tracker 2>/dev/null' EXIT
for try in $(seq 50); do [ -e /dev/ttyUSB0 ] && break; sleep 0.1; done
program=(env LD_PRELOAD="$PWD/stubs/modemlines.so" PATH="$PWD/stubs:$PATH" mono src/bin/Release/net48/TelvaNia.exe)
if [ -n "${DISPLAY:-}" ]; then "${program[@]}"; else xvfb-run -a "${program[@]}"; fi
