#!/usr/bin/env bash
# Starts the local Firebird 3.0 server (Debian's firebird3.0-server; no systemd here) and sets the
# SYSDBA password that the program's settings and the tests use (SetDatabase defaults).
set -eu
PW=${RMO_FB_PASSWORD:-masterkey}
# the schema declares STRLEN/SUBSTR from ib_udf, as 2.5 databases did
conf=/etc/firebird/3.0/firebird.conf
up() { (exec 3<>/dev/tcp/127.0.0.1/3050) 2>/dev/null; }
if ! grep -q '^UdfAccess = Restrict UDF' "$conf"; then
  sed -i 's/^UdfAccess = .*/UdfAccess = Restrict UDF/' "$conf"
  pkill -x firebird && sleep 1 || true
fi
if ! up; then
  /usr/sbin/firebird >/tmp/firebird.log 2>&1 &
  for i in $(seq 1 50); do
    up && break
    sleep 0.2
  done
fi
# the installer's random password sits in SYSDBA.password until it is changed here
if grep -q '^ISC_PASSWORD=' /etc/firebird/3.0/SYSDBA.password 2>/dev/null; then
  old=$(sed -n 's/^ISC_PASSWORD="\?\([^"]*\)"\?/\1/p' /etc/firebird/3.0/SYSDBA.password)
  if [ "$old" != "$PW" ]; then
    tmp=$(mktemp -u /tmp/fbpw.XXXXXX.fdb)
    echo "create database '$tmp';" | isql-fb -q -user SYSDBA >/dev/null
    echo "alter user SYSDBA password '$PW';" | isql-fb -q -user SYSDBA -password "$old" "localhost:$tmp"
    rm -f "$tmp"
    sed -i "s/^ISC_PASSWORD=.*/ISC_PASSWORD=\"$PW\"/" /etc/firebird/3.0/SYSDBA.password
  fi
fi
