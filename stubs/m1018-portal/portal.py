#!/usr/bin/env python3
"""Stand-in for the M1018 portal (p2.dikaiomata.gr/M1018), for local runs and tests only.

Serves portal.html for every GET, checks logins against a users file, one "email password" a line,
and changes passwords in that file.
Usage: python3 portal.py PORT USERSFILE   (port 0 takes a free one; the first line printed names the address)
"""
import json
import os
import sys
import threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

PAGE = os.path.join(os.path.dirname(os.path.abspath(__file__)), 'portal.html')
LOCK = threading.Lock()


def read_users(path):
    with open(path, encoding='utf-8') as f:
        return dict(line.rstrip('\n').split(' ', 1) for line in f if line.strip())


def change_password(path, body):
    with LOCK:
        users = read_users(path)
        if users.get(body.get('email')) != body.get('oldPassword'):
            return 400, 'Λάθος τρέχων κωδικός πρόσβασης'
        if not body.get('newPassword'):
            return 400, 'Ο νέος κωδικός πρόσβασης είναι κενός'
        if body.get('newPassword') != body.get('confirmPassword'):
            return 400, 'Η επιβεβαίωση διαφέρει από τον νέο κωδικό πρόσβασης'
        users[body['email']] = body['newPassword']
        with open(path, 'w', encoding='utf-8') as f:
            f.writelines('%s %s\n' % user for user in users.items())
        return 200, 'Ο κωδικός πρόσβασης άλλαξε'


class Portal(BaseHTTPRequestHandler):
    def do_GET(self):
        with open(PAGE, 'rb') as f:
            self.answer(200, f.read(), 'text/html; charset=utf-8')

    def do_POST(self):
        body = json.loads(self.rfile.read(int(self.headers['Content-Length'])))
        if self.path == '/api/login':
            if read_users(self.server.users).get(body.get('email')) == body.get('password'):
                self.answer(200, b'{}', 'application/json')
            else:
                self.answer(401, json.dumps({'error': 'Λάθος email ή κωδικός πρόσβασης'}).encode(), 'application/json')
        elif self.path == '/api/changePassword':
            status, message = change_password(self.server.users, body)
            self.answer(status, json.dumps({'message': message}).encode(), 'application/json')
        else:
            self.answer(404, b'{}', 'application/json')

    def answer(self, status, data, kind):
        self.send_response(status)
        self.send_header('Content-Type', kind)
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == '__main__':
    server = ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1])), Portal)
    server.users = sys.argv[2]
    print('http://127.0.0.1:%d/M1018/#/login' % server.server_port, flush=True)
    server.serve_forever()
