#!/usr/bin/env bash
# Builds, starts the SQL Server stand-in on 127.0.0.1:14330 (its database is data/ERP.db, created
# from 008_ERP/Database/ERP.sql when absent), then the program: ERP.exe, or PriceSystem.exe with
# `./start.sh PriceSystem`. The stand-in stops when the program ends.
set -u
cd "$(dirname "$0")"
dotnet build ERP.slnx -nologo -v q -clp:ErrorsOnly || exit 1
mkdir -p data
dotnet bin/SqlServer/SqlServer.dll 14330 data/ERP.db > data/sqlserver.log 2>&1 &
server=$!
trap 'kill $server 2>/dev/null' EXIT
for i in $(seq 100); do
    grep -q Listening data/sqlserver.log && break
    kill -0 $server 2>/dev/null || { cat data/sqlserver.log; exit 1; }
    sleep 0.2
done
MONO_IOMAP=all mono "bin/${1:-ERP}.exe"
