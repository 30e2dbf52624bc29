#!/usr/bin/env bash
# Installs what a fresh machine lacks (Mono with Windows Forms, Xvfb), then builds the program,
# its tests and the modem-lines library in stubs/.
set -e
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v xauth >/dev/null \
    || [ ! -e /usr/lib/mono/4.5/System.Windows.Forms.dll ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends \
        mono-devel libmono-system-windows-forms4.0-cil xvfb xauth
fi
gcc -shared -fPIC -o stubs/modemlines.so stubs/modemlines.c -ldl
dotnet build tests -c Release -nologo -v q
