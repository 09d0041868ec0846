#!/usr/bin/env bash
# Stand-in label printer: starts a private CUPS scheduler (Debian cups-daemon) on 127.0.0.1:PORT
# with one default queue "Labels" that prints to /dev/null, so Mono's printing (PrintDocument,
# PreviewPrintController) finds a valid printer. Prints the scheduler's PID; stop it with kill PID.
# Usage: start-cups.sh DIR PORT     then run the program with CUPS_SERVER=127.0.0.1:PORT
set -e
dir=$1; port=$2
here=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$dir/spool" "$dir/cache" "$dir/state" "$dir/log"
cat > "$dir/cupsd.conf" <<CONF
Listen 127.0.0.1:$port
LogLevel warn
<Location />
  Order allow,deny
  Allow all
</Location>
<Policy default>
  <Limit All>
    Order deny,allow
  </Limit>
</Policy>
CONF
cat > "$dir/cups-files.conf" <<CONF
FileDevice Yes
ServerRoot $dir
RequestRoot $dir/spool
CacheDir $dir/cache
StateDir $dir/state
ErrorLog $dir/log/error_log
AccessLog $dir/log/access_log
PageLog $dir/log/page_log
CONF
/usr/sbin/cupsd -f -c "$dir/cupsd.conf" -s "$dir/cups-files.conf" </dev/null >"$dir/log/out" 2>&1 &
pid=$!
trap 'kill $pid' ERR
export CUPS_SERVER=127.0.0.1:$port
for i in $(seq 1 100); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.1; done
lpadmin -p Labels -E -v file:///dev/null -P "$here/labels.ppd" 2>/dev/null
lpadmin -d Labels
echo $pid
