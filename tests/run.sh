#!/usr/bin/env bash
# Through the example: the boss gets the outfit, another body is untouched.
cd "$(dirname "$0")/.."
expected='BrotherBody(Clone)
  added candyCane(Clone) under mdl/0/0/0
  added jollyHat(Clone) under mdl/0/0/1/3/0/2/0
  hidden mdl/3 under mdl
CommandoBody(Clone)'
actual=$(dotnet run example/Host.cs -- 'BrotherBody(Clone)' 'CommandoBody(Clone)' 2>&1)
if [ "$actual" = "$expected" ]; then echo "1 passed, 0 failed"; else echo "$actual"; echo "0 passed, 1 failed"; exit 1; fi
