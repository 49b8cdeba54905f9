#!/usr/bin/env bash
# Stand-in for the program's update server (Settings.UpdateUrl): a static HTTP server on
# 127.0.0.1 that serves stubs/update/Biblia.txt (first line a version, then the news).
# Point settings.xml at it: UpdateUrl="http://127.0.0.1:${1:-8931}/Biblia.txt".
cd "$(dirname "$0")/update" && exec python3 -m http.server "${1:-8931}" --bind 127.0.0.1
