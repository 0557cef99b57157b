#!/usr/bin/env bash
# Builds the tool and the module stand-in, starts the stand-in on the loopback address, then
# the tool. Closing the tool stops the stand-in.
set -eu
cd "$(dirname "$0")"
xbuild /nologo /verbosity:quiet ALXB10ConfigurationTool.sln
mono stubs/ModuleStandIn/bin/Debug/ModuleStandIn.exe --image-out "$PWD/received-firmware.bin" &
standin=$!
trap 'kill $standin' EXIT
cd src/bin/Debug
mono ALXB10ConfigurationTool.exe
