#!/usr/bin/env bash
# Starts, on localhost, a printer for the program's prints and previews, unless already there:
# CUPS (Debian's cups) with a "PDF" queue of Debian's printer-driver-cups-pdf, made the default
# printer, which writes each job as a PDF under ~/PDF. Mono prints and previews only through CUPS:
# with no printer its print preview answers "No printers are installed." and draws nothing.
set -euo pipefail
pgrep -x cupsd >/dev/null || /usr/sbin/cupsd
for _ in $(seq 50); do lpstat -r >/dev/null 2>&1 && break; sleep 0.1; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
lpadmin -d PDF
