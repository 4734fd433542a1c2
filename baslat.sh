#!/usr/bin/env bash
# Starts the program with the stand-ins it needs: the SQL Server stand-in on miritro.db (made
# from db/schema.sql when it is new) and the SMS/N11 stand-in, then MIRITRO.exe under Mono.
set -e
cd "$(dirname "$0")"
dotnet build -c Release -v q stubs/SqlServer
dotnet build -c Release -v q stubs/Servisler
dotnet build -v q src/MIRITRO.csproj
dotnet stubs/SqlServer/bin/Release/net10.0/SqlServer.dll --port 14330 --db miritro.db --schema db/schema.sql &
dotnet stubs/Servisler/bin/Release/net10.0/Servisler.dll --port 14340 --dir servis-kayitlari &
trap 'kill $(jobs -p) 2>/dev/null' EXIT
sleep 3
cd src/bin/Debug/net48
if [ -n "${DISPLAY:-}" ]; then mono MIRITRO.exe; else xvfb-run -a mono MIRITRO.exe; fi
