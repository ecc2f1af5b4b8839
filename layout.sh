#!/bin/bash
# Builds the bridge suite and lays it out in <data> = $SB_DRIVES/c/Sparringpartner: each exe under its exe name beside the
# replacement DLLs, and the shipped data files (files already there are kept). Placeholder art is copied under each name.
set -eu
cd "$(dirname "$0")"
DRIVES="${SB_DRIVES:-$HOME/drives}"
DATA="$DRIVES/c/Sparringpartner"
dotnet build SmallBasicPrograms.slnx -v q -nologo >/dev/null
mkdir -p "$DATA/spelgegevens" "$DATA/speler" "$DATA/computer" "$DATA/speelkaarten1" "$DATA/speelkaarten2"
for d in 0*_*/ 01*_*/; do
  for f in "$d"bin/Debug/*.exe "$d"bin/Debug/*.dll; do [ -e "$f" ] && cp -f "$f" "$DATA/"; done
done
rm -f "$DATA"/bavlnkovac.exe "$DATA"/unitconverter.exe "$DATA"/rdplauncher.exe "$DATA"/tabletexample.exe
(cd data && find . -type f ! -name 'placeholder.*' | while read -r f; do
  mkdir -p "$DATA/$(dirname "$f")"; [ -e "$DATA/$f" ] || cp "$f" "$DATA/$f"; done)
for set in 1 2; do for i in $(seq 64); do
  [ -e "$DATA/speelkaarten$set/kaart[$i].png" ] || cp data/placeholder.png "$DATA/speelkaarten$set/kaart[$i].png"; done; done
[ -e "$DATA/pijlbeneden.png" ] || cp data/placeholder.png "$DATA/pijlbeneden.png"
[ -e "$DATA/Tada.mp3" ] || cp data/placeholder.mp3 "$DATA/Tada.mp3"
echo "laid out in $DATA"
