#!/usr/bin/env bash
# Starts the program: builds it, starts the SQL Server stand-in on 127.0.0.1:1433 with its data in
# ./data (creating the company list the first time, as an installer would), then runs Melrero.exe
# under mono, inside Xvfb when there is no display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build stubs/SqlServer -nologo -v q >/dev/null
dotnet build src/Melrero.csproj -nologo -v q >/dev/null
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll data --init sample_company=src/generate_company_db.sql > data.log 2>&1 &
server=$!
trap 'kill $server' EXIT
until grep -q listening data.log; do sleep 0.2; done
export MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then
  mono src/bin/Debug/net48/Melrero.exe
else
  xvfb-run -a -s "-screen 0 1920x1080x24" mono src/bin/Debug/net48/Melrero.exe
fi
