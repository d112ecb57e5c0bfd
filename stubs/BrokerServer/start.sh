#!/usr/bin/env bash
# Starts the broker stand-in: makes and trusts the test CA (make-certs.sh), builds BrokerServer and runs it on
# 127.0.0.1 (proxy 8899, stream 9443 unless given). Usage: start.sh [--proxy-port N] [--stream-port N] ...
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
certs="$(bash "$here/make-certs.sh")"
out="${BuildRoot:-/tmp/brokerserver}"
BuildRoot="$out" dotnet build "$here/BrokerServer.csproj" -nologo -v q >/dev/null
exec mono "$out/BrokerServer/bin/Debug/net48/BrokerServer.exe" --certs "$certs" "$@"
