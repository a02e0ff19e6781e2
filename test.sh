#!/bin/bash
# The one test of the job, run as a user runs it: in a terminal (script gives it one), a key pressed.
set -eo pipefail
cd "$(dirname "$0")"
dotnet build src
if out=$(timeout 60 script -qec "dotnet run --no-build --project src" /dev/null <<< x) &&
  [[ $out == *"Apresentando MEF"* ]]; then
  echo "1 passed, 0 failed"
else
  echo "$out"
  echo "0 passed, 1 failed"
  exit 1
fi
