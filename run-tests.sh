#!/usr/bin/env bash
# Builds everything, starts the stand-ins, runs the tests and stops the stand-ins.
set -uo pipefail
cd "$(dirname "$0")"
dotnet build Enterprise.slnx || exit 1
bash stubs/stop.sh
bash stubs/start.sh || { bash stubs/stop.sh; exit 1; }
dotnet test Enterprise.slnx --no-build
status=$?
bash stubs/stop.sh
exit $status
