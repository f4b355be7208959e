#!/usr/bin/env bash
# Starts the program: builds it when needed, starts the local servers it talks to (the web-services
# stand-in, and the POP3/SMTP servers for trying the mail jobs), then runs it under Mono.
# Without a display it runs in Xvfb (xvfb-run).
set -euo pipefail
cd "$(dirname "$0")/.."
exe=SolbeRix/bin/Debug/net48/SolbeRix.exe
[ -f "$exe" ] || dotnet build SolbeRix/SolbeRix.csproj
bash scripts/web-standin.sh start
bash scripts/mail-servers.sh start
export MONO_IOMAP=all
cd "$(dirname "$exe")"
if [ -n "${DISPLAY:-}" ]; then
  mono SolbeRix.exe "$@"
else
  xvfb-run -a mono SolbeRix.exe "$@"
fi
