#!/usr/bin/env bash
# Stops the stand-ins that stubs/start.sh started.
run="$(cd "$(dirname "$0")" && pwd)/run"
for pid in "$run"/*.pid; do
  [ -f "$pid" ] || continue
  kill "$(cat "$pid")" 2>/dev/null || true
  rm -f "$pid"
done
exit 0
