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
# Mono names a process after its runtime's binary: a copy of the runtime named KDS lets
# Program.AnotherInstanceExists tell the copies of KDS apart by name, as on Windows.
mono=$(readlink -f "$(command -v mono)")
[ KDS -nt "$mono" ] || cp "$mono" KDS
if [ -n "${DISPLAY:-}" ]; then
  exec ./KDS KDS.exe "$@"
fi
exec xvfb-run -a -s "-screen 0 1280x800x24" ./KDS KDS.exe "$@"
