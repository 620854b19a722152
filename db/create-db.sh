#!/usr/bin/env bash
# Creates the program's database through the local Firebird server and fills it with schema.sql,
# the report procedures in procs/*.sql and seed.sql. Usage: create-db.sh [--force] [FILE]
# (FILE defaults to the RMO alias's file). With --storage it makes the file storage database from storage.sql
# (FILE defaults to bin/Database/SysaVio.DocStorage.fdb, where the program's settings look for it).
set -eu
here=$(cd "$(dirname "$0")" && pwd)
default=/var/lib/firebird/3.0/data/rmo.fdb
force=0 file= storage=0
for a in "$@"; do
  case $a in
    --force) force=1 ;;
    --storage) storage=1 ;;
    -*) echo "usage: $0 [--force] [--storage] [FILE]" >&2; exit 2 ;;
    *) file=$a ;;
  esac
done
[ $storage = 1 ] && default=$(dirname "$here")/bin/Database/SysaVio.DocStorage.fdb
file=${file:-$default}
case $file in /*) ;; *) file=$(pwd)/$file ;; esac
PW=${RMO_FB_PASSWORD:-masterkey}
bash "$here/firebird-start.sh"
if [ -e "$file" ]; then
  if [ $force != 1 ]; then echo "$file exists; give --force to replace it" >&2; exit 1; fi
  rm -f "$file"
fi
mkdir -p "$(dirname "$file")"
echo "CREATE DATABASE 'localhost:$file' USER 'SYSDBA' PASSWORD '$PW' PAGE_SIZE 16384 DEFAULT CHARACTER SET WIN1251;" |
  isql-fb -bail -q
scripts=("$here/schema.sql" "$here"/procs/*.sql "$here/seed.sql")
[ $storage = 1 ] && scripts=("$here/storage.sql")
for f in "${scripts[@]}"; do
  [ -e "$f" ] || continue
  isql-fb -bail -q -ch UTF8 -user SYSDBA -password "$PW" "localhost:$file" -i "$f"
done
if [ $storage = 0 ] && [ "$file" = "$default" ]; then
  conf=/etc/firebird/3.0/databases.conf
  sed -i '/^RMO[[:space:]]*=/d' "$conf"
  echo "RMO = $file" >>"$conf"
fi
echo "created $file"
