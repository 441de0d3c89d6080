#!/usr/bin/env python3
"""Stand-in for the e.v.e HUD's download server (updates.example).

The updater reaches it as its HTTP proxy (http_proxy=http://127.0.0.1:PORT). It binds 127.0.0.1
on the port given, serves the files under the folder given by the request's path
(/eve_hud/version and so on), answers 404 to anything else, and refuses CONNECT, so that the
https links fail and the updater falls back as it is written.

    python3 server.py PORT FOLDER
"""
import http.server
import os
import sys
import urllib.parse


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        path = urllib.parse.unquote(urllib.parse.urlsplit(self.path).path)
        file = os.path.realpath(os.path.join(ROOT, path.lstrip("/")))
        if not file.startswith(ROOT + os.sep) or not os.path.isfile(file):
            self.send_error(404)
            return
        with open(file, "rb") as f:
            data = f.read()
        self.send_response(200)
        self.send_header("Content-Type", "application/octet-stream")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_CONNECT(self):
        self.send_error(403, "No https here")


if __name__ == "__main__":
    ROOT = os.path.realpath(sys.argv[2])
    http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
