#!/usr/bin/env bash
# Starts the program: PostgreSQL and the SQL Server stand-in, then the host example under Mono, on the current
# display or under Xvfb when there is none. An item code as argument opens FPosMoveHistory for it instead of PMain.
set -euo pipefail
cd "$(dirname "$0")/../.."
bash db/start.sh
dotnet build examples/Host/Host.csproj -nologo -v q -o build/Host
cd build/Host
if [ -n "${DISPLAY:-}" ]; then exec mono Host.exe "$@"; else exec xvfb-run -a mono Host.exe "$@"; fi
