#!/bin/bash
# Builds the solution and runs the tests under Mono; prints the totals as "N passed, N failed".
cd "$(dirname "$0")"
dotnet build MedicalManage.sln -v q -nologo || exit 1
PKGS=${NUGET_PACKAGES:-$HOME/.nuget/packages}
mkdir -p .run
export MONO_IOMAP=all
mono $PKGS/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe \
  tests/MedicalManage.Tests/bin/Debug/MedicalManage.Tests.dll -noshadow -parallel none "$@" | tee .run/tests.log
rc=${PIPESTATUS[0]}
line=$(grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+" .run/tests.log | tail -1)
total=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/')
errors=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
failed=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
skipped=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
echo "$(( ${total:-0} - ${failed:-0} - ${skipped:-0} - ${errors:-0} )) passed, $(( ${failed:-0} + ${errors:-0} )) failed, ${skipped:-0} skipped"
exit $rc
