#!/usr/bin/env bash
# Builds every part in RegistrMO.sln and runs the tests (xunit under Mono, Firebird running, a screen from Xvfb).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build RegistrMO.sln -nologo -v q -clp:NoSummary
bash db/firebird-start.sh
# the tests run under the Russian locale, as the start does (start.sh)
export LANG=ru_RU.UTF-8
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
out=$(mktemp)
set +e
XDG_CONFIG_HOME=$(mktemp -d) MONO_IOMAP=all timeout 1200 xvfb-run -a -s "-screen 0 1280x1024x24" \
  mono "$runner" bin/IXDARIA.Tests.dll -noshadow -parallel none -noappdomain 2>&1 | tee "$out"
rc=${PIPESTATUS[0]}
set -e
total=$(sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$out" | tail -1)
if [ -n "$total" ]; then
  set -- $total
  echo "tests: $(( $1 - $2 - $3 - $4 )) passed, $(( $2 + $3 )) failed, $4 skipped"
fi
exit $rc
