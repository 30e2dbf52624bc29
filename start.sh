#!/usr/bin/env bash
# Builds and starts the program: on $DISPLAY, else under xvfb-run.
set -e
cd "$(dirname "$0")"
bash build.sh
program=(mono src/bin/Release/net48/TelvaNia.exe)
if [ -n "${DISPLAY:-}" ]; then "${program[@]}"; else xvfb-run -a "${program[@]}"; fi
