#!/usr/bin/env bash
# Starts the back-end stand-in (stubs/Backend) on port 443 of this machine for webapi.example, api.example,
# www.googleapis.com and vk.com: makes a local CA and a server certificate with openssl (once, into .run/, which git
# ignores), trusts the CA system-wide, maps the four names to 127.0.0.1 in /etc/hosts, builds the server and starts it
# in the background (pid in .run/backend.pid, log in .run/backend.log), then waits until https://webapi.example/ answers.
# Idempotent: while the server runs, a second run only confirms it. Run as root. Stop it with stop.sh.
set -euo pipefail
DIR="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
RUN="$DIR/.run"
NAMES="webapi.example api.example www.googleapis.com vk.com"
mkdir -p "$RUN"

running() {
    local pid
    pid="$(cat "$RUN/backend.pid" 2>/dev/null)" || return 1
    kill -0 "$pid" 2>/dev/null && tr '\0' ' ' <"/proc/$pid/cmdline" 2>/dev/null | grep -q "$RUN/app/Backend.dll"
}
answers() { curl -s -o /dev/null --max-time 5 https://webapi.example/; }

if answers; then
    if running; then
        echo "back end: running (pid $(cat "$RUN/backend.pid"))"
    else
        echo "back end: another server (not started from $DIR) already answers at https://webapi.example/; using it"
    fi
    exit 0
fi

# Certificates, made here and never committed.
if [ ! -s "$RUN/ca.crt" ] || [ ! -s "$RUN/ca.key" ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=MomApp back-end stand-in CA" \
        -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign" \
        -keyout "$RUN/ca.key" -out "$RUN/ca.crt" 2>/dev/null
    rm -f "$RUN/server.crt"
fi
if [ ! -s "$RUN/server.crt" ] || [ ! -s "$RUN/server.key" ]; then
    openssl req -newkey rsa:2048 -nodes -subj "/CN=webapi.example" -keyout "$RUN/server.key" -out "$RUN/server.csr" 2>/dev/null
    {
        echo "subjectAltName=$(echo "$NAMES" | sed 's/\([^ ]*\)/DNS:\1/g; s/ /,/g')"
        echo "basicConstraints=CA:FALSE"
        echo "keyUsage=critical,digitalSignature,keyEncipherment"
        echo "extendedKeyUsage=serverAuth"
    } >"$RUN/server.ext"
    openssl x509 -req -in "$RUN/server.csr" -CA "$RUN/ca.crt" -CAkey "$RUN/ca.key" -CAcreateserial -days 825 \
        -extfile "$RUN/server.ext" -out "$RUN/server.crt" 2>/dev/null
fi

# Trust the CA (curl and .NET read /etc/ssl/certs).
TRUSTED=/usr/local/share/ca-certificates/momapp-backend-ca.crt
if ! cmp -s "$RUN/ca.crt" "$TRUSTED"; then
    cp "$RUN/ca.crt" "$TRUSTED"
    update-ca-certificates >/dev/null 2>&1
fi

# Map the names to this machine.
for name in $NAMES; do
    grep -Eq "^127\.0\.0\.1[[:space:]]+([^#]*[[:space:]])?${name//./\\.}([[:space:]]|$)" /etc/hosts || echo "127.0.0.1 $name" >>/etc/hosts
done

# A server left from before that doesn't answer is stopped first.
if running; then
    "$DIR/stop.sh"
fi

echo "back end: building"
if ! dotnet publish "$DIR/Backend.csproj" -c Release -o "$RUN/app" --nologo -v q >"$RUN/build.log" 2>&1; then
    cat "$RUN/build.log"
    echo "back end: build failed" >&2
    exit 1
fi

cd "$DIR"
setsid nohup dotnet "$RUN/app/Backend.dll" >"$RUN/backend.log" 2>&1 </dev/null &
echo $! >"$RUN/backend.pid"

for _ in $(seq 1 60); do
    if answers; then
        echo "back end: running (pid $(cat "$RUN/backend.pid")), log $RUN/backend.log"
        exit 0
    fi
    if ! running; then
        break
    fi
    sleep 1
done
tail -n 30 "$RUN/backend.log" >&2 || true
echo "back end: did not start" >&2
exit 1
