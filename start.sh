#!/usr/bin/env bash
# Builds the program and the stand-in server, starts the server on 127.0.0.1 and then the program
# under Mono with its settings pointed at the server (under Xvfb where no DISPLAY is set).
# PORT (8765 unless set) is the server's port on 127.0.0.1.
set -euo pipefail
cd "$(dirname "$0")"
PORT=${PORT:-8765}
dotnet build stubs/server -nologo -v q -o build/server
dotnet build src -nologo -v q -o build/app
sed -i -e "s#https://api.creditservice.example/vatbridge123#http://127.0.0.1:$PORT/credits#" \
       -e "s#https://www.software-vendor.example/download#http://127.0.0.1:$PORT/download#" \
       -e "s#https://api.service.hmrc.gov.uk#http://127.0.0.1:$PORT/hmrc#" build/app/VATBridge123.exe.config
# A stand-in server already running on the port (holding the tokens it issued) is used as it is.
if ! (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null; then
  mono build/server/StandInServer.exe "$PORT" &
  trap 'kill $!' EXIT
  sleep 2
fi
export LANG=en_GB.UTF-8 MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then mono build/app/VATBridge123.exe; else xvfb-run -a mono build/app/VATBridge123.exe; fi
