#!/usr/bin/env bash
# Starts the stand-ins in the background, from the built solution (dotnet build Enterprise.slnx):
# - SQL Server: stubs/SqlServer on 127.0.0.1:1433, a fresh database from src/Database/schema.sql
#   and the data files named as arguments.
# - the mail server: Debian's python3-aiosmtpd on 127.0.0.1:2525, keeping each message as a file in
#   the Maildir stubs/run/maildir.
# - the web service externalinterface.asmx: stubs/ExternalInterface under Mono, on localhost:22615.
# Their process ids go into stubs/run; stubs/stop.sh stops them.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
run="$root/stubs/run"
mkdir -p "$run"

wait_port() {
  for _ in $(seq 1 100); do
    (echo > "/dev/tcp/127.0.0.1/$1") 2>/dev/null && return 0
    sleep 0.2
  done
  echo "nothing answers on port $1" >&2
  return 1
}

data=()
for f in "$@"; do data+=("$(cd "$(dirname "$f")" && pwd)/$(basename "$f")"); done
dotnet "$root/stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll" 1433 "$root/src/Database/schema.sql" "${data[@]}" > "$run/sqlserver.log" 2>&1 &
echo $! > "$run/sqlserver.pid"
wait_port 1433

rm -rf "$run/maildir"
mkdir -p "$run/maildir/tmp" "$run/maildir/new" "$run/maildir/cur"
/usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox "$run/maildir" > "$run/smtp.log" 2>&1 &
echo $! > "$run/smtp.pid"
wait_port 2525

mono "$root/stubs/ExternalInterface/bin/Debug/net48/ExternalInterface.exe" > "$run/externalinterface.log" 2>&1 &
echo $! > "$run/externalinterface.pid"
wait_port 22615
