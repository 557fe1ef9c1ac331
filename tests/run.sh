#!/usr/bin/env bash
# Builds the program and its tests, and runs the tests under Mono in a virtual X display,
# under the Czech culture the program is started with.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/PT41.Tests -c Release -v q -nologo
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
LANG=cs_CZ.UTF-8 xvfb-run -a mono "$runner" tests/PT41.Tests/bin/Release/net48/PT41.Tests.dll -parallel none | tee /tmp/pt41-tests.log
# the closing line in the plain form: N passed, N failed
awk '/Total:/ { gsub(",", ""); for (i = 1; i <= NF; i++) { if ($i == "Total:") t = $(i+1); if ($i == "Failed:") f = $(i+1); if ($i == "Errors:") e = $(i+1) } }
     END { printf "%d passed, %d failed\n", t - f - e, f + e; exit (f + e > 0) }' /tmp/pt41-tests.log
