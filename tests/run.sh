#!/usr/bin/env bash
# Builds the whole suite and runs its tests under Mono; prints "N passed, N failed" and exits non-zero on a failure.
# Usage: bash tests/run.sh [xunit.console options, e.g. -class Name]
set -u
root="$(cd "$(dirname "$0")/.." && pwd)"
cd "$root"
dotnet build WELRIVIO.slnx -v q -nologo || { echo "0 passed, 1 failed (build)"; exit 1; }

# A display for the Windows Forms parts.
if [ -z "${DISPLAY:-}" ]; then
  dfile=$(mktemp)
  Xvfb -displayfd 3 -screen 0 1280x1024x24 3>"$dfile" >/dev/null 2>&1 &
  xvfb=$!
  trap 'kill $xvfb 2>/dev/null' EXIT
  for i in $(seq 50); do [ -s "$dfile" ] && break; sleep 0.1; done
  export DISPLAY=":$(head -1 "$dfile")"
  rm -f "$dfile"
fi

# The tests run in a folder of their own: settings such as D:\NetMcSet\mainset.ini are plain files in the working directory.
work="$root/bin/testrun"
rm -rf "$work" && mkdir -p "$work" && cd "$work"
# The runner runs from bin/ in the tests' own application domain, with the tests' app config, as a program of the
# suite does (base directory bin/, settings from the .config beside the .exe).
cp "$HOME"/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/{xunit.console.exe,xunit.abstractions.dll,xunit.runner.*.dll} "$root/bin/"
cp "$root/bin/WELRIVIO.Tests.dll.config" "$root/bin/xunit.console.exe.config"
out="$work/xunit.log"
mono "$root/bin/xunit.console.exe" "$root/bin/WELRIVIO.Tests.dll" -noshadow -noappdomain "$@" 2>&1 | tee "$out"
summary=$(grep -E 'Total: [0-9]+' "$out" | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$summary")
if [ -z "$summary" ]; then echo "0 passed, 1 failed (no test summary)"; exit 1; fi
bad=$((failed + errors))
echo "$((total - failed - errors - skipped)) passed, $bad failed"
[ "$bad" -eq 0 ]
