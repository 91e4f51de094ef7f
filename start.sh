#!/usr/bin/env bash
# Starts the WMS stand-in (stubs/WmsServer) on the port that WMS_PDA.ini names, then TORRERIX
# against it; the stand-in stops when TORRERIX closes. Build first: dotnet build
cd "$(dirname "$0")"
mono stubs/WmsServer/bin/Debug/net48/WmsServer.exe &
server=$!
trap 'kill $server 2>/dev/null' EXIT
sleep 1
MONO_IOMAP=all mono TORRERIX/bin/Debug/net48/TORRERIX.exe
