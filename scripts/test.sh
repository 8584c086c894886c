#!/usr/bin/env bash
# Builds everything and runs the tests on a freshly loaded database.
SIBAJA_RESET_DB=1 . "$(dirname "$0")/setup.sh"
set -e
dotnet test Sibaja.slnx
