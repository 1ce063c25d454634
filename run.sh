#!/bin/sh
# Starts the database (db/start.sh, a fresh load of db/), the mail server (aiosmtpd on the SMTPPort of
# src/App.config, keeping each message under db/.data/mail) and the service on its configured port.
set -e
cd "$(dirname "$0")"
sh db/start.sh
/usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:8025 -c aiosmtpd.handlers.Mailbox db/.data/mail &
dotnet build src -v q -nologo
exec mono src/bin/Debug/net48/TimeCheckMobileWcfService.exe
