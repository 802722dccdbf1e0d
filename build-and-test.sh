#!/usr/bin/env bash
# Builds the program, its stubs and its tests, then runs the tests under Mono and Xvfb.
# The tests run in a fresh temporary folder holding the build output and the xunit console
# runner, so the program's files (App.ini and the rest, beside the exe) are written there.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/DragonIIMerge.Tests/DragonIIMerge.Tests.csproj -c Release -nologo -v q
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
run=$(mktemp -d)
cp -r tests/DragonIIMerge.Tests/bin/Release/net48/. "$run"/
cp -r "$packages"/xunit.runner.console/2.9.3/tools/net48/. "$run"/
cd "$run"
status=0
MONO_IOMAP=all xvfb-run -a mono xunit.console.exe DragonIIMerge.Tests.dll -noshadow -xml results.xml || status=$?
python3 -c "import xml.etree.ElementTree as t; a=t.parse('results.xml').getroot().find('assembly'); print(a.get('passed'), 'passed,', a.get('failed'), 'failed,', a.get('skipped'), 'skipped')" || true
exit $status
