#!/usr/bin/env bash
# Installs what a fresh machine lacks, builds, and runs all tests under Xvfb.
set -e
cd "$(dirname "$0")"
bash build.sh
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: *//')
xvfb-run -a env LD_PRELOAD="$PWD/stubs/modemlines.so" PATH="$PWD/stubs:$PATH" \
    mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/bin/Release/net48/TelvaNia.Tests.dll -noappdomain -parallel none
