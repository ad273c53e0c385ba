#!/usr/bin/env bash
# Installs what a new machine lacks, builds everything, starts PostgreSQL and the SQL Server stand-in on a fresh test
# database (port 1434), runs the tests under Xvfb and closes with "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")/.."
bash db/start.sh sto_move_history_test 1434 fresh
dotnet build examples/Host/Host.csproj -nologo -v q -o build/Host
dotnet build tests/Sto_Move_History.Tests/Sto_Move_History.Tests.csproj -nologo -v q -o build/tests
set +e
xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  build/tests/Sto_Move_History.Tests.dll -parallel none -noshadow 2>&1 | tee build/tests.log
rc=${PIPESTATUS[0]}
set -e
summary=$(grep -oE "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+" build/tests.log | tail -1)
read -r total errors failed skipped <<< "$(echo "$summary" | grep -oE "[0-9]+" | tr '\n' ' ')"
echo "$((total - errors - failed - skipped)) passed, $((errors + failed)) failed"
exit "$rc"
