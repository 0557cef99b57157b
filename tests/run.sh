#!/usr/bin/env bash
# Builds the tool, the module stand-in and the tests, then runs every test under Xvfb.
set -eu
cd "$(dirname "$0")/.."
xbuild /nologo /verbosity:quiet ALXB10ConfigurationTool.sln
gcc -shared -fPIC -o stubs/ptyioctl.so stubs/ptyioctl.c -ldl
cd tests/bin/Debug
rm -f COM5 DEV5 COM7 DEV7 received.bin
# The runner is started through a link in the tool's folder, so Application.StartupPath is
# that folder, as when the tool runs by itself.
ln -sf /usr/lib/nunit/nunit-console.exe nunit-console.exe
ln -sf /usr/lib/nunit/nunit-console.exe.config nunit-console.exe.config
status=0
LD_PRELOAD="$PWD/../../../stubs/ptyioctl.so" xvfb-run -a mono nunit-console.exe -nologo ALXB10ConfigurationTool.Tests.dll || status=$?
python3 - <<'PY'
import xml.etree.ElementTree as et
r = et.parse("TestResult.xml").getroot()
failed = int(r.get("failures")) + int(r.get("errors"))
print("%d passed, %d failed" % (int(r.get("total")) - failed - int(r.get("not-run")), failed))
PY
exit $status
