#!/usr/bin/env bash
# Starts the program (004, TX3.exe) against the broker stand-in that start.sh runs: builds 004, puts this folder's
# TX3.exe.config (stream at 127.0.0.1:9443, REST hosts through the proxy 127.0.0.1:8899) next to TX3.exe, trusts
# the stand-in's CA for this user (make-certs.sh) and runs TX3 under Mono (under xvfb-run when no DISPLAY is set).
# Usage: run-program.sh [CERTS_DIR]   (default: $HOME/.broker-stub, the folder start.sh used)
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
out="${BuildRoot:-/tmp/tx3}"
BuildRoot="$out" dotnet build "$here/../../004_GALNOTIA/GALNOTIA.csproj" -nologo -v q >/dev/null
bin="$out/GALNOTIA/bin/Debug/net48"
cp "$here/TX3.exe.config" "$bin/TX3.exe.config"
bash "$here/make-certs.sh" "${1:-$HOME/.broker-stub}" >/dev/null
cd "$bin"
export MONO_IOMAP=all http_proxy=http://127.0.0.1:8899
if [ -n "${DISPLAY:-}" ]; then exec mono TX3.exe; fi
exec xvfb-run -a -s "-screen 0 1700x1000x24" mono TX3.exe
