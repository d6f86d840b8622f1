#!/usr/bin/env bash
# Stands in for AD LDS (Active Directory Lightweight Directory Services), the directory that 004's extract jobs
# query: Debian's slapd (OpenLDAP) on 127.0.0.1 with Debian's msuser schema (AD's user attributes) and the users in
# users.ldif under dc=pelmevia,dc=test; anonymous read.  Usage: start-slapd.sh PORT WORKDIR  (stop: kill $(cat WORKDIR/slapd.pid))
set -euo pipefail
PATH="$PATH:/usr/sbin"
port=$1; dir=$(realpath -m "$2"); here=$(dirname "$(realpath "$0")")
mkdir -p "$dir/db"
cat > "$dir/slapd.conf" <<CONF
include /etc/ldap/schema/core.schema
include /etc/ldap/schema/cosine.schema
include /etc/ldap/schema/nis.schema
include /etc/ldap/schema/inetorgperson.schema
include /etc/ldap/schema/msuser.schema
pidfile $dir/slapd.pid
modulepath /usr/lib/ldap
moduleload back_mdb
database mdb
suffix "dc=pelmevia,dc=test"
rootdn "cn=admin,dc=pelmevia,dc=test"
directory $dir/db
access to * by * read
CONF
slapadd -q -f "$dir/slapd.conf" -l "$here/users.ldif"
slapd -f "$dir/slapd.conf" -h "ldap://127.0.0.1:$port/"
for i in $(seq 50); do [ -s "$dir/slapd.pid" ] && break; sleep 0.1; done
