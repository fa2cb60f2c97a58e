#!/usr/bin/env bash
# Builds everything and runs the xunit tests under Mono and Xvfb; prints "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")"
# One run at a time on a machine: the tests start the site stand-in on a fixed local port.
exec 9>/tmp/facedominator-tests.lock
flock 9
dotnet build FaceDominator.slnx -nologo -v q
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net452/xunit.console.exe)
status=0
MONO_IOMAP=all xvfb-run -a mono "$runner" tests/FaceDominator.Tests/bin/Debug/net48/FaceDominator.Tests.dll \
  -parallel none -xml tests/results.xml || status=$?
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse("tests/results.xml").getroot().find("assembly")
print(f"{a.get('passed')} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed")
PY
exit $status
