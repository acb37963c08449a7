#!/usr/bin/env bash
# Starts SM2: the SQL Server stand-in on 127.0.0.1:14330 (its database, sm2.db beside this script,
# is made from SM2.sql on the first run), then SM2.Win.exe under Mono (under Xvfb when there is no
# display). Log in as admin / admin.
set -u
cd "$(dirname "$0")"
if ! command -v mono >/dev/null 2>&1 || ! command -v xvfb-run >/dev/null 2>&1 || ! dpkg -s libgdiplus >/dev/null 2>&1; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete xvfb libgdiplus >/dev/null
fi
dotnet build SM2.sln -nologo -v q -clp:ErrorsOnly || exit 1
log=$(mktemp)
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --port 14330 --db "${SM2_DB:-$PWD/sm2.db}" --init 004_SM2Model/Database/SM2.sql >"$log" 2>&1 &
server=$!
trap 'kill $server 2>/dev/null' EXIT
for _ in $(seq 100); do grep -q listening "$log" && break; sleep 0.2; done
grep -q listening "$log" || { cat "$log"; exit 1; }
export MONO_IOMAP=all
cd 005_SM2Win/bin/Debug/net48
if [ -z "${DISPLAY:-}" ]; then xvfb-run -a -s "-screen 0 1280x1024x24" mono SM2.Win.exe; else mono SM2.Win.exe; fi
