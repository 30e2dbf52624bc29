#!/usr/bin/env bash
# Installs what a fresh machine lacks (Mono with Windows Forms, Xvfb), then builds the program
# and its tests.
set -e
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v xauth >/dev/null \
    || [ ! -e /usr/lib/mono/4.5/System.Windows.Forms.dll ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends \
        mono-devel libmono-system-windows-forms4.0-cil xvfb xauth
fi
dotnet build tests -c Release -nologo -v q
