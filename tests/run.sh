#!/bin/bash
# Runs the program in a terminal.
set -e
app=$PWD/src/LoggingExample
run() { printf "$1" | timeout $2 script -qec "dotnet run $3 --project $app" /dev/null; }
cd "$(mktemp -d)"
echo old >Logging.log
[[ $(run 'x\r' 60) == *'The End'* ]]
sep() { printf %47s | tr ' ' $1; echo; }
[ "$(sed -E 's/^[0-9-]{10} [0-9:]{8} /T /' Logging.log)" = "$(sep =
printf 'T %s\n' 'Custom message!' '[INFO] Info' '[DEBUG] Debug' '[WARNING] Warning' '[ERROR] Error' '[CRITICAL ERROR] Critical Error'
sep =; sep -)" ]
run x 8 --no-build &>/dev/null && exit 1 || [ $? = 124 ]
echo '1 passed, 0 failed'
