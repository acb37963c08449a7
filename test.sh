#!/usr/bin/env bash
# Builds every part of SM2 and runs all tests under Mono (under Xvfb where there is no display).
set -u
cd "$(dirname "$0")"
if ! command -v mono >/dev/null 2>&1 || ! command -v xvfb-run >/dev/null 2>&1 || ! dpkg -s libgdiplus >/dev/null 2>&1; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete xvfb libgdiplus >/dev/null
fi
dotnet build SM2.sln -nologo -v q -clp:ErrorsOnly || exit 1
export MONO_IOMAP=all
# The runner sits beside the tests, so Application.StartupPath is the tests' folder (Report\ etc.).
out_dir=tests/SM2.Tests/bin/Debug/net48
cp -u ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/* "$out_dir/"
x=()
[ -z "${DISPLAY:-}" ] && x=(xvfb-run -a -s "-screen 0 1280x1024x24")
run() {
  out=$("${x[@]}" timeout -s KILL 400 mono "$out_dir/xunit.console.exe" "$out_dir/SM2.Tests.dll" -noshadow "$@" 2>&1)
  rc=$?
  echo "$out"
}
run "$@"
# libgdiplus now and then corrupts its heap and Mono aborts in native code before the tests end
# (README, "Under Mono"); only such a run is made once more.
if echo "$out" | grep -q "Native Crash Reporting" && ! echo "$out" | grep -q "Total: "; then
  echo "Mono aborted in native code; the tests run once more"
  run "$@"
fi
line=$(echo "$out" | grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' | tail -1)
if [ -z "$line" ]; then echo "0 passed, 1 failed"; exit 1; fi
read total errors failed skipped < <(echo "$line" | sed -E 's/[^0-9]+/ /g')
echo "$((total - errors - failed - skipped)) passed, $((errors + failed)) failed, $skipped skipped"
[ "$rc" -eq 0 ] && [ $((errors + failed)) -eq 0 ]
