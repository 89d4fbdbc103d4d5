#!/usr/bin/env bash
# Builds the solution and runs the xunit tests under Mono (the stand-ins of stubs/start must be running), on a
# virtual screen large enough for the forms (a form's print captures it from the screen).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build GestioneIscritti.sln -nologo -v:q
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
out=tests/GestioneIscritti.Tests/bin/Debug/net48
rc=0
mkdir -p "$out/desktop"
(cd "$out" && LANG=it_IT.UTF-8 MONO_IOMAP=all userprofile="$PWD" xvfb-run -a -s "-screen 0 1600x1200x24" mono "$runner" GestioneIscritti.Tests.dll -xml results.xml -parallel none "$@") || rc=$?
python3 - "$out/results.xml" <<'PY'
import sys, xml.etree.ElementTree as E
a = E.parse(sys.argv[1]).getroot().find("assembly")
print("%s passed, %s failed, %s skipped" % (a.get("passed"), int(a.get("failed")) + int(a.get("errors")), a.get("skipped")))
PY
exit $rc
