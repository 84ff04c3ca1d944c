#!/usr/bin/env bash
# Starts, on localhost, what stands in for the maker's hosts, unless already listening:
#   ftp://localhost:2121/   help files (FtpRepository), Debian's python3-pyftpdlib, anonymous with write access
#   http://localhost:8000/  downloads (WebRepository), Python's http.server, over the same folder
#   http://localhost:8025/  the mail relay stand-in (stubs/mail-relay.py)
# Folders: ~/zenveto-hosts (help files under Zenveto/Help/), ~/zenveto-mails (one file a mail).
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
files=~/zenveto-hosts
mkdir -p "$files/Zenveto/Help" "$files/Zenveto/Updater" ~/zenveto-mails
listening() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
start() { local port=$1; shift; listening "$port" || { nohup "$@" >/dev/null 2>&1 & }; }
start 2121 /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 2121 -w -d "$files"
start 8000 python3 -m http.server 8000 --bind 127.0.0.1 --directory "$files"
start 8025 python3 "$here/mail-relay.py" 8025 ~/zenveto-mails
for port in 2121 8000 8025; do
  for _ in $(seq 50); do listening $port && break; sleep 0.1; done
done
