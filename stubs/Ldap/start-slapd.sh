#!/bin/sh
# Stand-in for the AD server: starts Debian's slapd (packages slapd, ldap-utils) on 127.0.0.1 from a
# folder of its own, with the schema in erp-ad.schema and the users in seed.ldif.
# Settings: LDAP_PORT (default 3890), LDAP_DIR (default /tmp/erp-slapd). Bind as cn=erpsvc,dc=erp,dc=test / erpsvc-pw.
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
PORT=${LDAP_PORT:-3890}
DIR=${LDAP_DIR:-/tmp/erp-slapd}
URL="ldap://127.0.0.1:$PORT/"
PATH="$PATH:/usr/sbin:/sbin"
answers() { ldapsearch -x -H "$URL" -b "dc=erp,dc=test" -s base dn >/dev/null 2>&1; }
if answers; then echo "slapd answers at $URL"; exit 0; fi
rm -rf "$DIR"
mkdir -p "$DIR/db"
sed -e "s|@HERE@|$HERE|g" -e "s|@DIR@|$DIR|g" "$HERE/slapd.conf.in" > "$DIR/slapd.conf"
slapadd -f "$DIR/slapd.conf" -l "$HERE/seed.ldif" -q
slapd -f "$DIR/slapd.conf" -h "$URL"
i=0
while [ $i -lt 50 ]; do
  if answers; then echo "slapd answers at $URL"; exit 0; fi
  i=$((i + 1)); sleep 0.2
done
echo "slapd did not answer at $URL" >&2
exit 1
