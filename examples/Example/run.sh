#!/usr/bin/env bash
# Builds the solution, starts the stand-ins with the sample data, runs the example and stops them.
set -uo pipefail
root=$(cd "$(dirname "$0")/../.." && pwd)
dotnet build "$root/Enterprise.slnx" || exit 1
bash "$root/stubs/stop.sh"
bash "$root/stubs/start.sh" "$root/examples/Example/sample-data.sql" || { bash "$root/stubs/stop.sh"; exit 1; }
(cd "$root/examples/Example/bin/Debug/net48" && mono Example.exe)
status=$?
bash "$root/stubs/stop.sh"
exit $status
