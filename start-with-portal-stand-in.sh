#!/usr/bin/env bash
# Starts the portal stand-in (stubs/) and Ependyseis AA51 against it: sample.xml beside the exe gets mURL pointing at
# the stand-in and absolute paths for its attachments, and the stand-in takes the file's user and password.
# Press Start in the window; the stand-in's pages show what was filled, and http://127.0.0.1:$PORT/state holds it.
set -euo pipefail
cd "$(dirname "$0")"
port=${PORT:-5080}
exe=002_sEpendyseisAA51/src/sEpendyseis_AA51/sEpendyseis_AA51/bin/Debug/net48
dotnet build sEpendyseis.slnx -nologo -v q
value() { sed -n "s#.*<$1>\(.*\)</$1>.*#\1#p" "$exe/sample.xml"; }
sed -i -e "/<mURL>/d" -e "s#^\( *\)<mBrowser>#\1<mURL>http://127.0.0.1:$port/</mURL>\n&#" \
  -e "s#fileUpload>attachments/#fileUpload>$PWD/$exe/attachments/#" "$exe/sample.xml"
dotnet stubs/bin/Debug/net10.0/EpendyseisPortal.dll --urls "http://127.0.0.1:$port" --user "$(value mUsername)" --password "$(value mPassword)" &
portal=$!
trap 'kill $portal' EXIT
PATH=$(sh driver-dir.sh "$(mktemp -d)"):$PATH
cd "$exe"
if [ -n "${DISPLAY:-}" ]; then mono sEpendyseis_AA51.exe; else xvfb-run -a mono sEpendyseis_AA51.exe; fi
