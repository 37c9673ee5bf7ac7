#!/usr/bin/env bash
# Builds the library and its tests with the dotnet SDK, then runs the tests on Mono under Xvfb.
# Installs mono-complete and xvfb from Debian when they are missing.
set -eo pipefail
cd "$(dirname "$0")"

if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null; then
	apt-get update
	DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete xvfb
fi

dotnet build tests/Quest.Schema.Common.UI.Interfaces.Tests -c Release
dotnet build examples/OptionsGrid -c Release

packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
results=tests/Quest.Schema.Common.UI.Interfaces.Tests/bin/results.xml
rc=0
xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
	tests/Quest.Schema.Common.UI.Interfaces.Tests/bin/Release/net48/Quest.Schema.Common.UI.Interfaces.Tests.dll \
	-noshadow -xml "$results" || rc=$?

python3 - "$results" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
print('%s passed, %d failed' % (a.get('passed'), int(a.get('failed')) + int(a.get('errors'))))
PY
exit $rc
