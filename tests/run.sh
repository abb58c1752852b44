#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Mono (with a display from Xvfb).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/CYVELIN.Tests/CYVELIN.Tests.csproj -v q -clp:NoSummary
runner="$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48" -name xunit.console.exe | head -1)"
export MONO_IOMAP=all
cmd=(timeout 1800 mono "$runner" tests/CYVELIN.Tests/bin/Debug/CYVELIN.Tests.dll -noshadow)
if [ -z "${DISPLAY:-}" ]; then cmd=(xvfb-run -a "${cmd[@]}"); fi
set +e
"${cmd[@]}" | tee /dev/stderr | awk '/Total: [0-9]+,/ { gsub(",", ""); t += $3; e += $5; f += $7; s += $9 }
  END { printf "\n%d passed, %d failed, %d skipped\n", t - e - f - s, e + f, s }'
rc=${PIPESTATUS[0]}
exit "$rc"
