#!/usr/bin/env bash
# Starts the application-server stand-in, then the client (log in as admin / admin); the stand-in
# stops when the client exits. The client needs a display: without one, run
#   xvfb-run -a ./start.sh
set -euo pipefail
cd "$(dirname "$0")"
dotnet build -v q -nologo stubs/TALTARIA.ServerStub/TALTARIA.ServerStub.csproj
dotnet build -v q -nologo TALTARIA/TALTARIA.csproj
export MONO_IOMAP=all

mono stubs/TALTARIA.ServerStub/bin/Debug/net48/TALTARIA.ServerStub.exe < /dev/null &
server=$!
trap 'kill $server 2>/dev/null' EXIT
# The client's TALTARIA.ini points at the stand-in's port (its App.config: 8731).
for i in $(seq 1 60); do
  (echo > /dev/tcp/127.0.0.1/8731) 2>/dev/null && break
  sleep 1
done

mono TALTARIA/bin/Debug/net48/TALTARIA.exe
