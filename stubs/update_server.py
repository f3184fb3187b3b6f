#!/usr/bin/env python3
"""Stand-in for the books program's update server (http://update.example/), which cannot be had.

Serves the files under stubs/update_site/ by the request's path, and 404 for any other path,
listening on 127.0.0.1. The program reaches it when started with the setting
http_proxy=http://127.0.0.1:PORT, as `bash run.sh start-update` does.

    python3 stubs/update_server.py [PORT]      (PORT defaults to 8080)
"""
import http.server
import os
import sys
import urllib.parse

ROOT = os.path.join(os.path.dirname(os.path.abspath(__file__)), 'update_site')


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        # Through a proxy setting the request line holds the whole address; only its path counts.
        path = urllib.parse.urlsplit(self.path).path
        file = os.path.normpath(os.path.join(ROOT, path.lstrip('/')))
        if file.startswith(ROOT + os.sep) and os.path.isfile(file):
            with open(file, 'rb') as f:
                body = f.read()
            self.send_response(200)
            self.send_header('Content-Type', 'text/xml')
        else:
            body = b'Not Found'
            self.send_response(404)
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)


http.server.HTTPServer(('127.0.0.1', int(sys.argv[1]) if len(sys.argv) > 1 else 8080), Handler).serve_forever()
