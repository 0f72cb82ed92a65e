#!/bin/bash
cd "$(dirname "$0")"
export PORT=8081
rm -f src/App_Data/Database1.sqlite
log=$(mktemp) jar=$(mktemp)
./start.sh > $log 2>&1 & server=$!
trap 'kill $server; wait; rm $log $jar' EXIT
u=http://127.0.0.1:$PORT
for i in $(seq 300); do curl -sf $u/ > /dev/null && break; sleep 1; done
p=0 f=0 s=0
get() { curl -sL -m 60 -b $jar -c $jar "$u$@"; }
post() { get $1 -d __RequestVerificationToken=$(get $1 | sed -n 's/.*Token" type="hidden" value="\([^"]*\)".*/\1/p') "${@:2}"; }
check() { if [[ "$3" == *"$2"* ]]; then p=$((p + 1)); else f=$((f + 1)); echo "FAIL $1"; fi; }
check home "Sign up" "$(get /)"
check faq FAQ "$(get /Home/faq)"
check contact "Contact us" "$(get /Home/contact_us)"
check "Web API" "No HTTP resource was found" "$(get /api/values)"
if [ $(uname -m) = x86_64 ]; then
  cv=/Home/acedemic_qualification
  check "view CV, signed out" 'name="Password"' "$(get $cv)"
  check "sign up, empty email" "Please Enter valid Email" "$(post /Home/signup -d email= -d password=secret1 -d confirm_password=secret1)"
  check "sign up" "make CV" "$(post /Home/signup -d email=ali@example.com -d password=secret1 -d confirm_password=secret1)"
  check "password hashed" 68 "$(sqlite3 src/App_Data/Database1.sqlite 'select length(Password) from Users')"
  check "make CV, signed out" 'name="Password"' "$(post /Home/personal_info)"
  check "sign in, wrong password" 'name="Password"' "$(get /Home/signin -d Email=ali@example.com -d Password=wrong12)"
  check "sign in" "make CV" "$(get /Home/signin -d Email=ali@example.com -d Password=secret1)"
  check "view CV, none yet" "Make CV" "$(get $cv)"
  check "make CV" $'Degree_2</div>\n<div class="display-field">MSc' "$(post /Home/personal_info -d fname=Ahmed -d name=Ali -d address=Main+Street -d degree_1=BSc -d degree_2=MSc -d skill_1=C%23 -d skill_2=SQL)"
  check "view CV" "here is Main Street<h1>My CV</h1>" "$(get $cv)"
  post /Home/personal_info -d address=Second > /dev/null
  check "view CV, newest" "here is Second" "$(get $cv)"
else s=11; fi
echo "$p passed, $f failed, $s skipped"
[ $f = 0 ]
