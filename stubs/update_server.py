#!/usr/bin/env python3
"""Stand-in for the program's update server at dictionary.example, which can't be had here.

Usage: update_server.py VERSION FILE [PORT]
Answers the POST to /dosham/updater.php with VERSION, the newest version, as plain text,
and a GET of /files/rus-nox.exe with the bytes of FILE, the program of that version.
Listens on 127.0.0.1 only (PORT, or a free one), prints its port, and serves until stopped.
The program reaches it as its HTTP proxy (http_proxy), so a path may be a whole URL.
"""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlsplit

version, program = sys.argv[1], sys.argv[2]
port = int(sys.argv[3]) if len(sys.argv) > 3 else 0


class Handler(BaseHTTPRequestHandler):
    def answer(self, body, kind):
        self.send_response(200)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_POST(self):
        self.rfile.read(int(self.headers.get("Content-Length", 0)))
        if urlsplit(self.path).path != "/dosham/updater.php":
            return self.send_error(404)
        self.answer(version.encode(), "text/plain; charset=utf-8")

    def do_GET(self):
        if urlsplit(self.path).path != "/files/rus-nox.exe":
            return self.send_error(404)
        with open(program, "rb") as f:
            self.answer(f.read(), "application/octet-stream")


server = HTTPServer(("127.0.0.1", port), Handler)
print(server.server_address[1], flush=True)
server.serve_forever()
