#!/usr/bin/env bash
# Starts ZENVETO on this machine: the PostgreSQL cluster, the client database and tfsmanagement
# when absent (db/create.sh), the local help, download and mail hosts (stubs/hosts.sh), local
# settings pointing at localhost when none exist, then the
# program on the current display (under xvfb-run where there is none).
set -euo pipefail
cd "$(dirname "$0")"
pg_lsclusters -h | grep -q online || pg_ctlcluster 15 main start
bash db/create.sh
# Local stand-ins for the maker's help-file, download and mail hosts.
bash stubs/hosts.sh
# A printer (a CUPS queue writing PDFs under ~/PDF) for prints and previews.
bash stubs/printer.sh

# Local settings: Mono keeps HKCU\Software\Zenveto under ~/.mono/registry. Login and password
# are "zenveto" in the stored-password encoding (filler, then each character's position).
settings=~/.mono/registry/CurrentUser/software/zenveto
if [ ! -f "$settings/database/values.xml" ]; then
  mkdir -p "$settings/database"
  value() { printf '<value name="%s"\ntype="string">%s</value>\n' "$1" "$2"; }
  secret=ABCDEFGHIJKLMNOPQRST89ABCDEFGHIJKLMNOPQRST71ABCDEFGHIJKLMNOPQRST83ABCDEFGHIJKLMNOPQRST52ABCDEFGHIJKLMNOPQRST71ABCDEFGHIJKLMNOPQRST86ABCDEFGHIJKLMNOPQRST84
  { echo '<values>'
    value SqlServerName localhost; value SqlDataBaseName zenveto; value SqlPort 5432
    value SqlServerTimeOutConnexion 30; value Login "$secret"; value Password "$secret"
    value Place True; value CommonServerName localhost
    echo '</values>'; } > "$settings/database/values.xml"
  { echo '<values>'
    value IdCustomer 1; value PrinterDefaultA4 PDF; value CheminImageDefaut "$HOME"; value Langue 0
    value ActivateLogs False; value SiteId 1; value SiteNom Magasin
    value FtpServer ftp://localhost:2121/; value DownloadServer http://localhost:8000/
    value MailServer http://localhost:8025/
    echo '</values>'; } > "$settings/values.xml"
fi

dotnet build ZENVETO/ZENVETO.csproj -v quiet -nologo
# The files the forms hand to "their application" go to xdg-open (stubs/mono-shellopen.c).
shellopen=stubs/bin/mono-shellopen.so
[ -f "$shellopen" ] || { mkdir -p stubs/bin && gcc -shared -fPIC -O2 -o "$shellopen" stubs/mono-shellopen.c -ldl; }
# Paths written with backslashes stay as they are; the code names the station by Windows'
# COMPUTERNAME; the culture is French, as on the PCs the program is made for.
export MONO_IOMAP=all COMPUTERNAME=${COMPUTERNAME:-$(hostname)} LANG=fr_FR.UTF-8
if [ -n "${DISPLAY:-}" ]; then
  LD_PRELOAD=$PWD/$shellopen exec mono ZENVETO/bin/Debug/net48/ZENVETO.exe "$@"
else
  exec xvfb-run -a -s "-screen 0 1366x900x24" sh -c 'LD_PRELOAD=$0 exec mono ZENVETO/bin/Debug/net48/ZENVETO.exe "$@"' "$PWD/$shellopen" "$@"
fi
