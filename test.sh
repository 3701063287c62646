#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Mono on a private Xvfb display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Alvovo.Tests/Alvovo.Tests.csproj -c Release -v q -nologo
runner=~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472
display=:$((RANDOM % 400 + 100))
Xvfb "$display" -screen 0 1280x900x24 >/dev/null 2>&1 &
xvfb=$!
trap 'kill $xvfb' EXIT
sleep 1
cd Alvovo.Tests/bin/Release/net48
# The runner sits beside the tests and keeps them in its own application domain, so that the
# program finds its data folder beside itself as it does when started.
cp "$runner"/*.dll "$runner"/xunit.console.exe .
# A home of its own for each run: Mono's file dialog remembers its last folder under ~/.mono and
# hangs the dialog tests when that folder has gone.
rm -rf home && mkdir home
status=0
HOME=$PWD/home DISPLAY=$display MONO_IOMAP=all mono xunit.console.exe Alvovo.Tests.dll -parallel none -noappdomain | tee runner.log || status=$?
summary=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' runner.log | tail -1 | tr -dc '0-9,' | tr ',' ' ')
read -r total errors failed skipped <<< "$summary"
echo "tests: $((total - errors - failed - skipped)) passed, $((errors + failed)) failed"
exit $status
