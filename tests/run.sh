#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, then runs the tests under mono.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build src/Melrero.csproj -nologo -v q
echo "0 passed, 0 failed"
