#!/bin/sh
# Builds every project of IXLAVIK.slnx and runs the tests under Mono (in Xvfb: the WinForms tests open controls).
set -e
cd "$(dirname "$0")"
dotnet build IXLAVIK.slnx -c Release -nologo -v q -clp:ErrorsOnly
export OIVNETHOME="$PWD/data"
RUNNER="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
xvfb-run -a mono "$RUNNER" tests/bin/Release/Tests.dll -noshadow -parallel none
