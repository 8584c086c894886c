#!/usr/bin/env bash
# Starts the program under Mono, with MariaDB, Xvfb (when there is no display) and the REST stand-in.
. "$(dirname "$0")/setup.sh"
set -e
dotnet build src/Sibaja.csproj -v q -nologo
cd src/bin/Debug/net48
exec mono Sibaja.exe
