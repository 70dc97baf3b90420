#!/usr/bin/env bash
# Builds every project and runs all tests under Mono on a virtual display.
# Ends with the line "N passed, N failed".
set -u
cd "$(dirname "$0")"
dotnet build ERP.slnx -nologo -v q -clp:ErrorsOnly || exit 1
export MONO_IOMAP=all
# The tests' SQL Server stand-ins keep their databases under this run's own temporary folder.
export TMPDIR=$(mktemp -d)
out=$TMPDIR/xunit.log
xvfb-run -a -s "-screen 0 1280x1024x24" mono bin/xunit.console.exe bin/ERP.Tests.dll -noshadow -parallel none "$@" 2>&1 | tee "$out"
summary=$(grep -E "Total: [0-9]+" "$out" | tail -1)
pkill -f "$TMPDIR/" 2>/dev/null
rm -rf "$TMPDIR"
[ -n "$summary" ] || { echo "0 passed, 1 failed"; exit 1; }
num() { echo "$summary" | sed -E "s/.*$1: ([0-9]+).*/\1/"; }
failed=$(( $(num Failed) + $(num Errors) ))
echo "$(( $(num Total) - failed - $(num Skipped) )) passed, $failed failed"
[ "$failed" -eq 0 ]
