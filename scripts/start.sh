#!/usr/bin/env bash
# Starts the program under Mono, with MariaDB, Xvfb (when there is no display) and the REST stand-in.
. "$(dirname "$0")/setup.sh"
set -e
# Opening a downloaded or exported file goes through xdg-open: a PDF viewer and a spreadsheet.
if ! command -v xdg-open >/dev/null || ! command -v mupdf >/dev/null || ! command -v gnumeric >/dev/null; then
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq xdg-utils mupdf gnumeric >/dev/null
fi
dotnet build src/Sibaja.csproj -v q -nologo
cd src/bin/Debug/net48
exec mono Sibaja.exe
