#!/bin/bash
# Reads the company list page of a fresh copy of the site.
d=$(mktemp -d); cp -r Makefile nginx.conf src $d; cd $d; rm -rf src/bin src/App_Data/WA.db
make src/bin/WA.dll src/App_Data/WA.db >/dev/null || exit
(printf "insert into Company values('Co%02d');" $(seq 20 -1 1); printf "insert into Project values(%d);" $(seq 7)) | sqlite3 src/App_Data/WA.db
setsid make run >/dev/null 2>&1 & pid=$!
u=localhost:8080/Discover/CompanyList.aspx
for i in $(seq 60); do page=$(curl -sf $u) && break; sleep 1; done
v=${page#*__VIEWSTATE\" value=\"}; back=$(curl -s --data-urlencode "__VIEWSTATE=${v%%\"*}" $u)
kill -- -$pid
pass=0; fail=0
check() { if [[ $2 == $3 ]]; then let pass++; else let fail++; echo "FAIL: $1"; fi; }
check title "$page" "*<title>*企业CSR给力 - 星光公益*"
check count "$page" '*"lblProjectCount">7<*'
check list "$(grep -o '<p>Co..</p>' <<<"$page")" "$(printf '<p>Co%02d</p>\n' $(seq 18))"
check postback "$back" "*<p>Co01</p>*<p>Co18</p>*"
echo "$pass passed, $fail failed"
[ $fail = 0 ]
