#!/usr/bin/env bash
# Starts a program of the suite the way the launcher 一见助手 does, with one query-string argument:
#   bash run.sh <Program> "<query string>"     e.g. bash run.sh RecordSystem.Main "userid=U1&EnterPriseId=E1"
# The program runs in bin/run, where the settings file D:\NetMcSet\mainset.ini is put (copied from settings/mainset.ini
# when missing; edit it there). The record server stand-in is started on the settings' ports unless one answers.
set -u
root="$(cd "$(dirname "$0")" && pwd)"
prog="${1:?usage: bash run.sh <Program> \"<query string>\"}"
shift
: "${DISPLAY:?set DISPLAY first, e.g. Xvfb :99 & export DISPLAY=:99}"
work="$root/bin/run"
mkdir -p "$work" && cd "$work"
ini='D:\NetMcSet\mainset.ini'
[ -f "$ini" ] || cp "$root/settings/mainset.ini" "$ini"
setting() { awk -F= -v s="[$1]" '/^\[/{in_s=($0==s)} in_s && $1=="Port"{gsub(/\r/,"",$2); print $2; exit}' "$ini"; }
port=$(setting RecordService); portal=$(setting RecordServer)
if ! (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then
  setsid nohup mono "$root/bin/RecordServer.exe" "$port" "$portal" >"$work/RecordServer.log" 2>&1 &
  for i in $(seq 50); do (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && break; sleep 0.2; done
fi
# A program finds its running copy by process name (Process.GetProcessesByName), which Mono takes from the file name of
# the running executable: each program runs under its own copy of mono, named after it (bin/run/<Program>).
host="$work/$prog"
[ -x "$host" ] || ln -f "$(readlink -f "$(command -v mono)")" "$host" 2>/dev/null || cp "$(readlink -f "$(command -v mono)")" "$host"
exec "$host" "$root/bin/$prog.exe" "$@"
