#!/usr/bin/env bash
# Stand-in for the broker's server certificates: makes a local test CA and one server certificate for the
# placeholder hosts the program calls (hosts.txt), then adds the CA to Mono's trust store (cert-sync --user).
# Usage: make-certs.sh [DIR]   (default DIR: $HOME/.broker-stub). Needs openssl and ca-certificates-mono.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
dir="${1:-$HOME/.broker-stub}"
mkdir -p "$dir"
cd "$dir"
if [ ! -f ca.crt ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=Broker Stand-in Test CA $(date +%s%N)" \
        -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign" \
        -keyout ca.key -out ca.crt 2>/dev/null
fi
if [ ! -f server.pfx ] || [ "$here/hosts.txt" -nt server.pfx ]; then
    san="$(grep -v '^#' "$here/hosts.txt" | sed '/^$/d; s/^/DNS:/' | paste -sd, -)"
    openssl req -newkey rsa:2048 -nodes -subj "/CN=broker.example" -keyout server.key -out server.csr 2>/dev/null
    printf 'subjectAltName=%s\nbasicConstraints=CA:FALSE\nkeyUsage=digitalSignature,keyEncipherment\nextendedKeyUsage=serverAuth\n' "$san" > server.ext
    openssl x509 -req -in server.csr -CA ca.crt -CAkey ca.key -CAcreateserial -days 825 -sha256 \
        -extfile server.ext -out server.crt 2>/dev/null
    openssl pkcs12 -export -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -inkey server.key -in server.crt -certfile ca.crt -passout pass: -out server.pfx
fi
cert-sync --quiet --user ca.crt
echo "$dir"
