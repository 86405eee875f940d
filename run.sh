#!/usr/bin/env bash
# Builds the program if needed and starts it under Mono.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build MAESTROrmanager/MAESTROrmanager.csproj -v q -nologo
exec mono MAESTROrmanager/bin/Debug/net48/MAESTROrmanager.exe
