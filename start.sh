#!/usr/bin/env bash
# Starts the program (bin/IXDARIA.SysaVio.exe) under Mono: the local Firebird server, the default
# database at the RMO alias and the file storage database when they are missing, a virtual screen when there is no DISPLAY.
# Arguments go to the program (e.g. RESETDBLIC, or Elevate <command> ...).
set -eu
cd "$(dirname "$0")"
bash db/firebird-start.sh
[ -e /var/lib/firebird/3.0/data/rmo.fdb ] || bash db/create-db.sh
[ -e bin/Database/SysaVio.DocStorage.fdb ] || bash db/create-db.sh --storage
export MONO_IOMAP=all
# the program reads and writes dates in the Russian format (dd.MM.yyyy), as under a Russian Windows
export LANG=ru_RU.UTF-8
locale -a | grep -qix ru_RU.utf8 || localedef -i ru_RU -f UTF-8 ru_RU.UTF-8
cd bin  # the program keeps its time-check file (last_time.dat) in the working folder
if [ -n "${DISPLAY:-}" ]; then
  exec mono IXDARIA.SysaVio.exe "$@"
fi
exec xvfb-run -a -s "-screen 0 1280x1024x24" mono IXDARIA.SysaVio.exe "$@"
