#!/usr/bin/env bash
# Installs what is missing, starts the local servers the tests use, builds everything and runs all tests.
set -euo pipefail
cd "$(dirname "$0")/.."

pkgs="mono-devel mono-runtime libmono-system-windows-forms4.0-cil libmono-system-data4.0-cil
      libmono-system-web-services4.0-cil libmono-system-xml-linq4.0-cil libmono-system-runtime-serialization4.0-cil
      libgdiplus xvfb xauth libsqlite3-0 gcc"
missing=""
for p in $pkgs; do
  dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"
done
if [ -n "$missing" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends $missing
fi

export MONO_IOMAP=all
servers=""
for s in scripts/mail-servers.sh scripts/web-standin.sh; do
  if [ -x "$s" ]; then servers="$servers $s"; fi
done
stop_servers() { for s in $servers; do "$s" stop || true; done; }
trap stop_servers EXIT
for s in $servers; do "$s" start; done

dotnet build SolbeRix.sln
xvfb-run -a dotnet test SolbeRix.sln --no-build
