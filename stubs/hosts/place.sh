#!/bin/bash
# Builds the stand-ins for the Windows hosts that 016 (rdplauncher.exe) starts and places them at the paths its code names,
# mapped as the Small Basic replacement maps them (drive C: is $SB_DRIVES/c, default ~/drives/c):
#   C:\WINDOWS\system32\mstsc.exe                      <- mstsc/ (shows the .rdp file it was given, stays until closed)
#   C:\Program Files\Internet Explorer\iexplore.exe    <- iexplore/ (shows the address it was given)
set -eu
cd "$(dirname "$0")"
C="${SB_DRIVES:-$HOME/drives}/c"
dotnet build mstsc/mstsc.csproj -v q -nologo >/dev/null
dotnet build iexplore/iexplore.csproj -v q -nologo >/dev/null
mkdir -p "$C/WINDOWS/system32" "$C/Program Files/Internet Explorer"
cp -f mstsc/bin/Debug/mstsc.exe "$C/WINDOWS/system32/mstsc.exe"
cp -f iexplore/bin/Debug/iexplore.exe "$C/Program Files/Internet Explorer/iexplore.exe"
echo "placed mstsc.exe and iexplore.exe under $C"
