#!/bin/sh
# Clicks each link of the menu on the served site, each case in a new session.
u=http://127.0.0.1:$1/Default.aspx
pass=0 fail=0
for i in $(seq 120); do curl -sf -o /dev/null $u && break; sleep 1; done

# click QUERY LINK: GETs the start page, posts back its form with LINK as the event target.
click() {
    j=$(mktemp)
    p=$(curl -s -c $j -b $j "$u$1")
    field() { echo "$p" | sed -n "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/\1/p"; }
    curl -s -i -b $j --data-urlencode "__VIEWSTATE=$(field __VIEWSTATE)" \
        --data-urlencode "__EVENTVALIDATION=$(field __EVENTVALIDATION)" \
        --data-urlencode "__EVENTTARGET=$(echo "$p" | grep -o "ctl[0-9]*\$$2")" "$u$1"
    rm -f $j
}

# check NAME QUERY LINK STATUS PATTERN
check() {
    r=$(click "$2" $3)
    if echo "$r" | head -1 | grep -q " $4 " && echo "$r" | grep -q "$5"; then
        pass=$((pass + 1))
    else
        fail=$((fail + 1)); echo "FAIL: $1"; echo "$r" | head -20
    fi
}

check "Holding View, mobile product in lower case" "?Product=apimobile" lnkHoldingView 302 "^Location: .*/DPHoldingViewM\.aspx"
check "Holding View, no product" "" lnkHoldingView 302 "^Location: .*/DPHoldingView\.aspx"
check "DP Report, mobile product" "?Product=APIMOBILE" lnkDPReport 200 "<body>DP Transaction Report (mobile)</body>"
check "DP Report, no product" "" lnkDPReport 200 "<body>DP Transaction Report</body>"
echo "$pass passed, $fail failed"
[ $fail -eq 0 ]
