#!/usr/bin/python3
# Stand-in for the e-Logo e-document service (and its mobile service under /mobil/) that
# ECheckFaturaServis.ELogoMethodsSvc calls: POST <method> with a JSON body, JSON answer {"ok":..}.
# Documents: DATA/documents.json, a list of entries with the GetDocumentsData fields plus
# Kind (invoice|earchive|shipment), Direction (sale|purchase), IssueDate, ShipDate, Pdf (path in DATA).
# Usage: elogo.py --port 18480 --data DIR --user U --password P [--user U2 --password P2 ...]
import argparse, base64, io, json, os, uuid, zipfile
from http.server import HTTPServer, BaseHTTPRequestHandler

a = argparse.ArgumentParser()
a.add_argument('--port', type=int, required=True)
a.add_argument('--data', required=True)
a.add_argument('--user', action='append', default=[])
a.add_argument('--password', action='append', default=[])
args = a.parse_args()
accounts = dict(zip(args.user, args.password))
sessions = {}
DATEFIELD = {'ISSUEDATE': 'IssueDate', 'SHIPDATE': 'ShipDate'}


def documents():
    with open(os.path.join(args.data, 'documents.json'), encoding='utf-8') as f:
        return json.load(f)


def login(r):
    if r.get('user') not in accounts or accounts[r['user']] != r.get('password'):
        return {'ok': False, 'message': 'Kullanıcı adı veya şifre hatalı.'}
    sid = str(uuid.uuid4())
    sessions[sid] = r['user']
    return {'ok': True, 'sessionId': sid}


def logout(r):
    sessions.pop(r['sessionId'], None)
    return {'ok': True}


def list_documents(r):
    field = DATEFIELD[r['dateBy']]
    return {'ok': True, 'documents': [d for d in documents()
            if d['Kind'] == r['type'] and d['Direction'] == r['op']
            and r['begin'] <= (d.get(field) or '')[:10] <= r['end']]}


def get_document(r):
    d = next((d for d in documents() if d['Uuid'] == r['uuid'] and d['Kind'] == r['type']), None)
    if d is None:
        return {'ok': False, 'message': 'Belge bulunamadı: %s' % r['uuid']}
    buf = io.BytesIO()
    with zipfile.ZipFile(buf, 'w') as z:
        z.write(os.path.join(args.data, d['Pdf']), (d.get('ElementId') or d['Uuid']) + '.pdf')
    return {'ok': True, 'zip': base64.b64encode(buf.getvalue()).decode()}


METHODS = {'logout': logout, 'documents': list_documents, 'document': get_document}


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        name = self.path.strip('/').split('/')[-1]
        r = json.loads(self.rfile.read(int(self.headers.get('Content-Length', 0))) or b'{}')
        if name == 'login':
            res = login(r)
        elif name not in METHODS:
            res = {'ok': False, 'message': 'Bilinmeyen metod: ' + name}
        elif r.get('sessionId') not in sessions:
            res = {'ok': False, 'message': 'Oturum bulunamadı, önce giriş yapın.'}
        else:
            res = METHODS[name](r)
        body = json.dumps(res).encode()
        self.send_response(200)
        self.send_header('Content-Type', 'application/json; charset=utf-8')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *a):
        pass


server = HTTPServer(('127.0.0.1', args.port), Handler)
print('ready', flush=True)
server.serve_forever()
