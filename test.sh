# One install through example/ with stubs/reg on PATH, then the values reg.exe stored, compared whole.
export LC_ALL=C
root=$(pwd)
dotnet build -v q -nologo example && dotnet build -v q -nologo stubs/reg || exit 1
chmod +x stubs/reg/bin/Debug/net48/reg.exe
cd "$(mktemp -d)" || exit 1
PATH="$root/stubs/reg/bin/Debug/net48:$PATH" mono "$root/example/bin/Debug/net48/example.exe" "/opt/Scanner's App"
want=$(printf '%s\n' './HKCRscannerClient/@=URL:scannerClient' './HKCRscannerClient/URL Protocol=' \
  './HKCRscannerClientshell/@=open' './HKCRscannerClientshellopencommand/@="/opt/Scanners App\QUANONEXScannerClient.exe"  "%1"')
for i in $(seq 20); do
  got=$(find . -type f | sort | while read -r f; do printf '%s=%s\n' "$f" "$(cat "$f")"; done)
  [ "$got" = "$want" ] && break
  sleep 0.5
done
[ "$got" = "$want" ] && echo "1 passed, 0 failed" && exit 0
printf '%s\n' "$got"
echo "0 passed, 1 failed"
exit 1
