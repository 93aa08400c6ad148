# The job, through the site as `make run` serves it: open Default.aspx, press the button twice.
setsid make run >&2 &
pid=$!
trap 'kill -- -$pid' EXIT
url=http://127.0.0.1:8080/Default.aspx
field() { echo "$page" | sed -n "s/.*$1=\"\([^\"]*\)\".*/\1/p"; }
shown() { echo "$page" | grep -o 'The button was pressed: Jane' | wc -l; }
check() {
  if [ "$(shown)" = "$2" ] && [ "$(field 'type="submit" name')" ]; then echo "pass: $1"; else echo "fail: $1"; fi
}
press() {
  page=$(curl -s $url --data-urlencode "__VIEWSTATE=$(field 'id="__VIEWSTATE" value')" \
    --data-urlencode "__EVENTVALIDATION=$(field 'id="__EVENTVALIDATION" value')" \
    --data-urlencode "$(field 'type="submit" name')=")
}
for i in $(seq 60); do page=$(curl -sf $url) && break; sleep 2; done
check "Default.aspx opens with the button and no message" 0
press
check "pressing the button shows the message once" 1
press
check "pressing again from that answer shows it once again" 1
