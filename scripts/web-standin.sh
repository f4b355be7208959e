#!/usr/bin/env bash
# Starts/stops the local stand-in for the program's web services (stubs/WebServiceStandIn), on 127.0.0.1.
# Usage: scripts/web-standin.sh start|stop     (port: WEB_STANDIN_PORT, default 18080)
set -eu
here="$(cd "$(dirname "$0")/.." && pwd)"
port="${WEB_STANDIN_PORT:-18080}"
pidfile="${TMPDIR:-/tmp}/solberix-web-standin-$port.pid"
logfile="${TMPDIR:-/tmp}/solberix-web-standin-$port.log"
py=python3
[ -x /usr/bin/python3 ] && py=/usr/bin/python3

case "${1:-}" in
  start)
    if [ -f "$pidfile" ] && kill -0 "$(cat "$pidfile")" 2>/dev/null; then
      echo "web stand-in already running (pid $(cat "$pidfile"))"; exit 0
    fi
    nohup "$py" "$here/stubs/WebServiceStandIn/standin.py" --port "$port" >"$logfile" 2>&1 &
    echo $! >"$pidfile"
    for _ in $(seq 50); do
      if "$py" -c "import urllib.request,sys; urllib.request.urlopen('http://127.0.0.1:$port/test/errors', timeout=1)" 2>/dev/null; then
        echo "web stand-in on http://127.0.0.1:$port/ (pid $(cat "$pidfile"), log $logfile)"; exit 0
      fi
      sleep 0.1
    done
    echo "web stand-in did not start; see $logfile" >&2; exit 1 ;;
  stop)
    if [ -f "$pidfile" ]; then
      kill "$(cat "$pidfile")" 2>/dev/null || true
      rm -f "$pidfile"
      echo "web stand-in stopped"
    fi ;;
  *)
    echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
