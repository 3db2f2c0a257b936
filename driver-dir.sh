#!/bin/sh
# Fills the folder $1 (made if missing) for the front of PATH, so that Selenium's ChromeDriver starts Debian's
# chromedriver and that starts the chromium package's binary, with --no-sandbox when running as root. Prints $1.
set -e
driver=$(readlink -f "$(command -v chromedriver)")
mkdir -p "$1"
cp "$driver" "$1/chromedriver"
flags=""
[ "$(id -u)" = 0 ] && flags=--no-sandbox
printf '#!/bin/sh\nexec %s %s "$@"\n' "$(dirname "$driver")/chromium" "$flags" > "$1/chromium"
chmod +x "$1/chromium"
echo "$1"
