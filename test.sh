#!/usr/bin/env bash
# Builds the whole solution and runs every test project on Mono (forms under Xvfb).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build MykonosDj.sln -v q -nologo
xvfb-run -a dotnet test MykonosDj.sln --no-build -nologo
