#!/bin/sh
# Stand-in for the Steam CDN that game posters come from (setting SteamCdnUrl): serves the files under
# FOLDER (APPID/library_600x900_2x.jpg) on 127.0.0.1:PORT with Python's http.server.
# Usage: serve.sh PORT FOLDER
exec python3 -m http.server "$1" --bind 127.0.0.1 --directory "$2"
