#!/usr/bin/env bash
# Builds the web application and serves it on 127.0.0.1 (port: first argument, default 8080).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build 100_BeltaroWeb/Beltaro.Web.csproj
export MONO_IOMAP=all
exec mono 100_BeltaroWeb/bin/IisStandIn.exe -root 100_BeltaroWeb -address 127.0.0.1 -port "${1:-8080}"
