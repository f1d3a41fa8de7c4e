#!/usr/bin/env bash
# Starts AutoExport under Mono, with the stand-in web report service (stubs/webreport.py) and a
# real SMTP server (aiosmtpd) on this machine. Lays GEO_DATACENTER.db3 and Apache/conf/httpd.conf
# from stubs/ beside the exe when they are missing. Received mail lands in the maildir
# AutoExport/bin/Debug/net48/mailbox/new.
set -e
cd "$(dirname "$0")"
dotnet build AutoExport/AutoExport.csproj -v q -nologo
out=AutoExport/bin/Debug/net48
if [ ! -f "$out/GEO_DATACENTER.db3" ]; then
    /usr/bin/python3 -c 'import sqlite3, sys; sqlite3.connect(sys.argv[1]).executescript(open(sys.argv[2]).read())' \
        "$out/GEO_DATACENTER.db3" stubs/GEO_DATACENTER.sql
fi
if [ ! -f "$out/Apache/conf/httpd.conf" ]; then
    mkdir -p "$out/Apache/conf"
    cp stubs/Apache/conf/httpd.conf "$out/Apache/conf/"
fi
/usr/bin/python3 stubs/webreport.py "$out" &
web=$!
/usr/bin/python3 -m aiosmtpd -n -l "127.0.0.1:${SMTP_PORT:-2525}" -c aiosmtpd.handlers.Mailbox "$PWD/$out/mailbox" &
smtp=$!
trap 'kill $web $smtp' EXIT
MONO_IOMAP=all mono "$out/AutoExport.exe"
