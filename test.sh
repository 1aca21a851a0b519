#!/bin/bash
# Starts the page, uses it with curl as a user would, then stops what it started.
cd "$(dirname "$0")"
./start || exit 1
trap 'nginx -p "$PWD/" -c nginx.conf -s stop; pkill -f fastcgi-mono-server4; service mariadb stop' EXIT
url=http://127.0.0.1:8080/Default.aspx
passed=0 failed=0
check() { if grep -q "$2" <<< "$page"; then passed=$((passed+1)); else failed=$((failed+1)); echo "FAIL: $1"; fi; }
lacks() { if grep -q "$2" <<< "$page"; then failed=$((failed+1)); echo "FAIL: $1"; else passed=$((passed+1)); fi; }
field() { sed -n "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/\1/p" <<< "$first"; }
first=$(curl -s --retry 30 --retry-connrefused --retry-delay 1 "$url") page=$first
lacks "first visit shows no grid" "<table"
check "footer shows load time and server time" "Load time: [0-9.]* ms. Server time: [0-9]"
choose() {
    page=$(curl -s "$url" --data-urlencode "__VIEWSTATE=$(field __VIEWSTATE)" \
        --data-urlencode "__EVENTVALIDATION=$(field __EVENTVALIDATION)" -d Button1=Find \
        -d DropDownList1=$1 -d DropDownList2=$2 -d DropDownList3=$3 -d DropDownList4=$4 -d DropDownList5=$5)
}
choose a a a a a
check "nflag=0 group holds when chosen" "<td>Bolt</td>"
check "nflag=1 group holds when not chosen" "<td>Nut</td>"
lacks "group with an unmet condition is left out" "<td>Washer</td>"
check "label shows the chosen values" "varname<>'v2' OR val<>'a'"
choose b b a a a
lacks "nflag=1 group fails when chosen" "<td>Nut</td>"
lacks "nflag=0 group fails when not chosen" "<td>Bolt</td>"
check "group holds when all its conditions hold" "<td>Washer</td>"
echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
