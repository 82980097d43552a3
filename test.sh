# Installs through example/ with stubs/reg on PATH: the values stored, compared whole; then fails where reg.exe fails.
export LC_ALL=C
root=$(pwd)
dotnet build -v q -nologo example && dotnet build -v q -nologo stubs/reg || exit 1
chmod +x stubs/reg/bin/Debug/net48/reg.exe
install() { PATH="$root/stubs/reg/bin/Debug/net48:$PATH" mono "$root/example/bin/Debug/net48/example.exe" "/opt/Scanner's App"; }
cd "$(mktemp -d)" && install || exit 1
want=$(printf '%s\n' './HKCRscannerClient/@=URL:scannerClient' './HKCRscannerClient/URL Protocol=' \
  './HKCRscannerClientshell/@=open' './HKCRscannerClientshellopencommand/@="/opt/Scanners App\QUANONEXScannerClient.exe"  "%1"')
got=$(find . -type f | sort | while read -r f; do printf '%s=%s\n' "$f" "$(cat "$f")"; done)
[ "$got" = "$want" ] || { printf '%s\n' "$got"; echo "0 passed, 1 failed"; exit 1; }
cd "$(mktemp -d)" && touch HKCRscannerClient && ! install 2>/dev/null || { echo "1 passed, 1 failed"; exit 1; }
echo "2 passed, 0 failed"
