#!/usr/bin/env bash
# Builds KDS, starts the SQL Server stand-in (and PostgreSQL) when they are not running, and starts
# KDS under Mono; without a display it runs in a virtual one.
set -euo pipefail
raiz=$(cd "$(dirname "$0")" && pwd)
cd "$raiz"
dotnet build src/KDS.csproj -nologo -v q
stubs/SqlServer/start
export LANG=pt_BR.UTF-8 MONO_IOMAP=all
cd src/bin/Debug/net48
if [ -n "${DISPLAY:-}" ]; then
  exec mono KDS.exe "$@"
fi
exec xvfb-run -a -s "-screen 0 1280x800x24" mono KDS.exe "$@"
