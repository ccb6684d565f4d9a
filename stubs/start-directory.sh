#!/usr/bin/env bash
# Stand-in for Active Directory: loads directory.ldif into a fresh folder and starts Debian's
# slapd on 127.0.0.1:10389 in the background. Running it again starts over.
set -e
here=$(cd "$(dirname "$0")" && pwd)
data=/tmp/ilteditor-slapd
if [ -f "$data/slapd.pid" ]; then
    kill "$(cat "$data/slapd.pid")" 2>/dev/null || true
    sleep 1
fi
rm -rf "$data"
mkdir -p "$data"
slapadd -f "$here/slapd.conf" -l "$here/directory.ldif"
slapd -f "$here/slapd.conf" -h ldap://127.0.0.1:10389/
for i in 1 2 3 4 5 6 7 8 9 10; do
    ldapsearch -x -H ldap://127.0.0.1:10389 -b DC=example,DC=com -s base >/dev/null 2>&1 && exit 0
    sleep 1
done
echo "slapd did not start" >&2
exit 1
