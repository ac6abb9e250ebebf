#!/usr/bin/env bash
# Stops the back-end stand-in that start.sh started (the pid in .run/backend.pid).
set -euo pipefail
RUN="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)/.run"
pid="$(cat "$RUN/backend.pid" 2>/dev/null)" || { echo "back end: not running"; exit 0; }
if kill -0 "$pid" 2>/dev/null && tr '\0' ' ' <"/proc/$pid/cmdline" 2>/dev/null | grep -q "$RUN/app/Backend.dll"; then
    kill "$pid"
    for _ in $(seq 1 20); do
        kill -0 "$pid" 2>/dev/null || break
        sleep 0.5
    done
    kill -0 "$pid" 2>/dev/null && kill -9 "$pid"
    echo "back end: stopped (pid $pid)"
else
    echo "back end: not running"
fi
rm -f "$RUN/backend.pid"
