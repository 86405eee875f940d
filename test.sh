#!/usr/bin/env bash
# Builds everything and runs all tests under Mono inside a virtual display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/MAESTROrmanager.Tests/MAESTROrmanager.Tests.csproj -v q -nologo
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: *//')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
xvfb-run -a mono "$runner" tests/MAESTROrmanager.Tests/bin/Debug/net48/MAESTROrmanager.Tests.dll -noappdomain -parallel none
