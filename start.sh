#!/bin/bash
# Builds everything, starts the stand-in plan server on 127.0.0.1 and, once its port answers, runs
# the program against it: under $DISPLAY, or under xvfb-run when there is none.
set -e
cd "$(dirname "$0")"
dotnet build demo302.slnx -nologo -v q
export PLAN_SERVER_URI=127.0.0.1 PLAN_SERVER_PORT=${PLAN_SERVER_PORT:-10250}
mono stubs/Server/bin/Debug/net48/PlanServer.exe --port "$PLAN_SERVER_PORT" &
trap 'kill $!' EXIT
until (echo > "/dev/tcp/127.0.0.1/$PLAN_SERVER_PORT") 2>/dev/null; do sleep 0.2; done
if [ -n "$DISPLAY" ]; then
    mono src/bin/Debug/net48/demo302.exe
else
    xvfb-run -a mono src/bin/Debug/net48/demo302.exe
fi
