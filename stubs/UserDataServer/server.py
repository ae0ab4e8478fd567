#!/usr/bin/env python3
"""Stand-in for the user data server that GlobalUserManager.UserDataPublish uploads to.

It listens on localhost, takes the user data posted to it, and keeps the last data received in
a file. Usage: server.py [port] [file]  (defaults: 5080, received.json beside this script).
"""
import os
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 5080
FILE = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "received.json")


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        with open(FILE + ".tmp", "wb") as out:
            out.write(body)
        os.replace(FILE + ".tmp", FILE)
        self.send_response(200)
        self.end_headers()


HTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
