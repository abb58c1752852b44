#!/usr/bin/env bash
# Starts the program under Mono: PostgreSQL behind the SQL Server stand-in, then CYVELIN.exe.
set -euo pipefail
cd "$(dirname "$0")"
bash stubs/SqlServer/start.sh
dotnet build src/CYVELIN.csproj -v q -nologo -clp:NoSummary
out="$(pwd)/src/bin/Debug"
# The program finds its own folder (report files, icons) in the registry value
# SOFTWARE\cyvelin\path, which its installer sets on Windows; Mono keeps that hive here.
reg=/etc/mono/registry/LocalMachine/software/cyvelin
mkdir -p "$reg"
printf '<values>\n<value name="path" type="string">%s</value>\n<value name="pathsandogh" type="string">%s</value>\n</values>\n' \
  "$out" "$out/stiReports" > "$reg/values.xml"
export MONO_IOMAP=all
[ -f "$out/CYVELIN.exe" ] || { echo "CYVELIN.exe is not built yet: Program.cs is on src/NotYet.props" >&2; exit 1; }
exec mono "$out/CYVELIN.exe" "$@"
