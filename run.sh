#!/usr/bin/env bash
# Builds the program, makes the sample catalog from src/catalog.sql if it is not there yet (in the
# home folder, under the name that src/settings.xml gives), and starts the program under Mono.
set -e
cd "$(dirname "$0")"
dotnet build MellaTec.csproj -nologo -v q
[ -f "$HOME/MellaTec.db" ] || sqlite3 "$HOME/MellaTec.db" < src/catalog.sql
cd bin/Debug/net48
MONO_IOMAP=all LANG=ru_RU.UTF-8 exec mono MellaTec.exe
