# Start script of 001 (LorroLin): ERP install stand-in writes the registry, the SQL Server and web-service stand-ins start on 127.0.0.1, then LorroLin.exe runs on the display.
# Run from anywhere: sh stubs/start-001.sh   Settings: ERP_ROOT (install root, default /tmp/erp), ERP_VERSION (default 16.0),
# DISPLAY (when unset the program runs under xvfb-run -a). The stand-ins' ports are those of their configs (14330, 8085).
set -e
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
LOGS=$(mktemp -d)
PIDS=""
trap 'for p in $PIDS; do kill $p 2>/dev/null || true; done; rm -rf "$LOGS"' EXIT
trap 'exit 130' INT TERM

mono stubs/ErpInstall/bin/Debug/net48/ErpInstall.exe "${ERP_ROOT:-/tmp/erp}" "${ERP_VERSION:-16.0}"

# start <folder> <exe>: starts a stand-in in the background and waits until it says it listens on its configured port
start() {
    port=$(sed -n 's/.*key="Port" value="\([0-9]*\)".*/\1/p' "$1/$2.config")
    (cd "$1" && exec mono "$2") >"$LOGS/$2.log" 2>&1 &
    PIDS="$PIDS $!"
    i=0
    until grep -q "127.0.0.1[,:]$port" "$LOGS/$2.log"; do
        if ! kill -0 $! 2>/dev/null || [ $i -ge 150 ]; then
            cat "$LOGS/$2.log" >&2; echo "$2 did not start on port $port" >&2; exit 1
        fi
        i=$((i + 1)); sleep 0.2
    done
    cat "$LOGS/$2.log"
}
start stubs/SqlServer/bin/Debug/net48 SqlServer.exe
start stubs/WebServices/bin/Debug/net48 WebServices.exe

if [ -n "$DISPLAY" ]; then
    mono 001_LorroLin/bin/Debug/net48/LorroLin.exe
else
    xvfb-run -a mono 001_LorroLin/bin/Debug/net48/LorroLin.exe
fi
