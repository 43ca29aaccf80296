#!/usr/bin/env python3
# Stand-in for the update and download servers: HTTP (updates.example:8888) answers POST /Version/getLatestVersion
# with the newest version among the "SettingTool v<version>.exe" files served; HTTPS (downloads.example:443) serves
# the files of a folder (SettingTools/Languages/*.lng, SettingTools/SettingTool v<version>.exe). Both ports serve both.
# Usage: updates.py FOLDER CERT KEY [HTTP_PORT [HTTPS_PORT]]   (binds 127.0.0.1; logs requests to stdout)
import os, re, ssl, sys, threading, urllib.parse
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

folder, cert, key = (os.path.realpath(a) for a in sys.argv[1:4])
http_port, https_port = (int(a) for a in (sys.argv[4:6] + ['8888', '443'][len(sys.argv[4:6]):]))


def latest():
    found = [m.group(1) for f in os.listdir(os.path.join(folder, 'SettingTools'))
             if (m := re.fullmatch(r'SettingTool v([\d.]+)\.exe', f))]
    return max(found, key=lambda v: [int(p) for p in v.split('.') if p], default='')


class Handler(BaseHTTPRequestHandler):
    def answer(self, code, body, kind='text/plain; charset=utf-8'):
        self.send_response(code)
        self.send_header('Content-Type', kind)
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        if self.command != 'HEAD':
            self.wfile.write(body)

    def do_POST(self):
        self.rfile.read(int(self.headers.get('Content-Length') or 0))
        if self.path.split('?')[0] == '/Version/getLatestVersion':
            self.answer(200, latest().encode())
        else:
            self.answer(404, b'not found')

    def do_GET(self):
        path = os.path.realpath(os.path.join(folder, urllib.parse.unquote(self.path.split('?')[0]).lstrip('/')))
        if path.startswith(folder + os.sep) and os.path.isfile(path):
            with open(path, 'rb') as f:
                self.answer(200, f.read(), 'application/octet-stream')
        else:
            self.answer(404, b'not found')

    do_HEAD = do_GET

    def log_message(self, format, *args):
        print('%s %s' % (self.server.server_port, format % args), flush=True)


plain = ThreadingHTTPServer(('127.0.0.1', http_port), Handler)
tls = ThreadingHTTPServer(('127.0.0.1', https_port), Handler)
context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
context.load_cert_chain(cert, key)
tls.socket = context.wrap_socket(tls.socket, server_side=True)
threading.Thread(target=plain.serve_forever, daemon=True).start()
print('updates on http 127.0.0.1:%d, https 127.0.0.1:%d, files from %s' % (http_port, https_port, folder), flush=True)
tls.serve_forever()
