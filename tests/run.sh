#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, then runs the tests under mono (inside Xvfb).
# The tests start the SQL Server stand-in themselves. Ends with a line "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build stubs/SqlServer -nologo -v q
dotnet build tests/Melrero.Tests.csproj -nologo -v q
bin=tests/bin/Debug/net48
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/* "$bin"/
status=0
MONO_IOMAP=all xvfb-run -a -s "-screen 0 1366x768x24" mono "$bin/xunit.console.exe" "$bin/Melrero.Tests.dll" -noshadow -noappdomain -xml tests/results.xml "$@" || status=$?
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse('tests/results.xml').getroot().find('assembly')
print("%s passed, %s failed" % (a.get('passed'), int(a.get('failed')) + int(a.get('errors', 0))))
PY
exit $status
