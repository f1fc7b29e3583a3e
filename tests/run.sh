#!/bin/sh
# Builds src, pipes answers into Program as a user would and compares its whole output.
cd "$(dirname "$0")/.." || exit 1
dotnet build src -nologo -v q </dev/null || exit 1
passed=0 failed=0
check() {
  got=$(printf "$1" | src/bin/Debug/net10.0/Program 2>&1) && [ "$got" = "$2" ] && passed=$((passed+1)) && return
  failed=$((failed+1)); echo "FAIL: $1 gave: $got"
}
check '9\nschool\n' 'How old are you?
Where do you recieve education?
You must still be at work then'
check '70\nyes\n' 'How old are you?
You must be at work then
Are you retired?'
echo "$passed passed, $failed failed"
[ $failed = 0 ]
