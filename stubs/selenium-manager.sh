#!/bin/sh
# Stand-in for Selenium Manager, which Selenium asks for the driver and the browser (through
# SE_MANAGER_PATH). There is no Edge here: it names the msedgedriver stand-in beside this script and
# Debian's chromium.
here=$(cd "$(dirname "$0")" && pwd)
printf '{"logs":[],"result":{"code":0,"message":"","driver_path":"%s","browser_path":"%s"}}\n' "$here/msedgedriver" /usr/bin/chromium
