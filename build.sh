#!/usr/bin/env bash
# Builds the program, its native runtime stand-in and the module program stand-in, then runs the
# tests under Mono (inside Xvfb when no display is set).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/ValriRio.Tests.csproj -nologo -v q
out=tests/bin/Debug/net48
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
wrap=""; [ -z "${DISPLAY:-}" ] && wrap="xvfb-run -a"
set +e
(cd "$out" && $wrap mono "$runner" ValriRio.Tests.dll -noshadow -parallel none) | tee /tmp/valririo-tests.log
status=${PIPESTATUS[0]}
set -e
summary=$(grep -E "Total: [0-9]+" /tmp/valririo-tests.log | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$summary")
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
exit "$status"
