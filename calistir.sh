#!/usr/bin/env bash
# Starts what a run here needs, then the command it is given: a virtual display with openbox when
# DISPLAY is not set, and the prayer-times stand-in (stubs/), with the built program's setting
# pointed at it. When the command ends, it stops what it started and puts the setting back.
cd "$(dirname "$0")"
export PORT=${PORT:-5180}
servis=https://vakit.vercel.app
yerel=http://127.0.0.1:$PORT
ayarlar=$(grep -rls "$servis" --include='*.config' src/bin tests/bin 2>/dev/null)
pids=()
bitir() {
  kill "${pids[@]}" 2>/dev/null
  [ -z "$ayarlar" ] || sed -i "s#$yerel#$servis#" $ayarlar
}
trap bitir EXIT
if [ -z "$DISPLAY" ]; then
  ekran=$(mktemp)
  Xvfb -displayfd 3 -screen 0 1280x1024x24 -nolisten tcp 3>"$ekran" & pids+=($!)
  until [ -s "$ekran" ]; do sleep 0.1; done
  export DISPLAY=:$(cat "$ekran")
  rm "$ekran"
  openbox >/dev/null 2>&1 & pids+=($!)
fi
node stubs/vakit-sunucusu.js & pids+=($!)
until (echo > /dev/tcp/127.0.0.1/$PORT) 2>/dev/null; do kill -0 $! || exit 1; sleep 0.1; done
[ -z "$ayarlar" ] || sed -i "s#$servis#$yerel#" $ayarlar
"$@"
