#!/usr/bin/env bash
# Starts MCT against the device stand-in: builds, serves one module on COM1 in run/, and runs the
# program there (under xvfb-run when there is no display). Closing the window stops the device.
set -euo pipefail
cd "$(dirname "$0")"
gcc -shared -fPIC -o stubs/Device/ptyfix.so stubs/Device/ptyfix.c -ldl
dotnet build src/K2_BD.csproj -v q -nologo
dotnet build stubs/Device/Device.csproj -v q -nologo
mkdir -p run
cd run
rm -f COM1
# Address 1, line codes 0, temperature 23.5 ℃, humidity 45.6 %RH, twelve channel values.
mono ../stubs/Device/bin/Debug/net48/Device.exe COM1 V1.3.0 0=1 0x20=235 0x21=456 \
  0x40=101 0x41=-5 0x42=300 0x43=412 0x44=0 0x45=7 0x46=88 0x47=1000 0x48=-120 0x49=64 0x4A=2 0x4B=1200 &
device=$!
trap 'kill $device' EXIT
while [ ! -L COM1 ]; do sleep 0.2; done
app=(env LD_PRELOAD="$PWD/../stubs/Device/ptyfix.so" mono ../src/bin/Debug/net48/K2_BD.exe)
if [ -n "${DISPLAY:-}" ]; then "${app[@]}"; else xvfb-run -a -s "-screen 0 1600x900x24" "${app[@]}"; fi
