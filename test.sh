#!/usr/bin/env bash
# Builds the whole solution and runs every test project on Mono (forms under Xvfb).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
# The player's saved settings, logs and standby library (under LocalApplicationData) start anew each run.
export XDG_DATA_HOME="$(mktemp -d)"
dotnet build MykonosDj.sln -v q -nologo
xvfb-run -a dotnet test MykonosDj.sln --no-build -nologo
