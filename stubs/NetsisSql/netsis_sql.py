#!/usr/bin/python3
# Stand-in for Microsoft SQL Server holding the Netsis ERP databases: speaks TDS 7.4 on 127.0.0.1 as far
# as Mono's SqlClient and EF6 need and runs the T-SQL it gets on SQLite, one DATA/<DB>.sqlite per database.
import argparse, datetime, os, re, socketserver, sqlite3, struct, sys
from decimal import Decimal, ROUND_HALF_UP

HERE = os.path.dirname(os.path.abspath(__file__))
SCHEMA = open(os.path.join(HERE, 'schema.sql')).read()
TYPES = {m[0].upper(): m[1].lower() for m in re.findall(r'(\w+) (\w+(?:\(\d+(?:,\d+)?\))?)[,)]', re.sub('--.*', '', SCHEMA))}
DECS = {c for c, t in TYPES.items() if t.startswith(('decimal', 'numeric', 'float'))}
COLL = bytes.fromhex('1f04d00000')  # Turkish_CI_AS: LCID 0x041F, code page 1254
PROPS = {'ENGINEEDITION': 3}
INTS = {'tinyint': 1, 'smallint': 2, 'int': 4, 'bigint': 8}


def dbfile(name):
    for f in os.listdir(A.data):
        if f.lower() == name.lower() + '.sqlite':
            return os.path.join(A.data, f)


def names():
    dbs = ['master'] + sorted(f[:-7] for f in os.listdir(A.data) if f.endswith('.sqlite'))
    return [(n, i + 1) for i, n in enumerate(dbs)]


def create_db(name):
    path = os.path.join(A.data, name + '.sqlite')
    c = sqlite3.connect(path)
    for s in SCHEMA.split(';'):
        if 'CREATE' in s and ('SIRKETLER30' in s) == (name.upper() == 'NETSIS'):
            c.execute(re.sub(r'(char\(\d+\))', r'\1 COLLATE NOCASE', s))  # case-insensitive like Turkish_CI_AS
    c.commit()
    c.close()


def bvs(s): return bytes([len(s)]) + s.encode('utf-16-le')
def uvs(s): return struct.pack('<H', len(s)) + s.encode('utf-16-le')
def tok(t, body): return bytes([t]) + struct.pack('<H', len(body)) + body
def done(t=0xFD, st=0, rows=0, cmd=0xC1): return struct.pack('<BHHQ', t, st, cmd, rows)
def env(t, new, old=''): return tok(0xE3, bytes([t]) + bvs(new) + bvs(old))


def error(num, msg, cls=16):
    return tok(0xAA, struct.pack('<iBB', num, 1, cls) + uvs(msg) + bvs('NETSIS') + bvs('') + struct.pack('<i', 1))


class SqlError(Exception):
    pass


def sqlerr(e, sql):
    m = str(e)
    r = re.match(r'no such table: (?:\w+\.)?(\w+)$', m)
    if r:  # the name as the statement wrote it
        n = re.search(r'(?i)((?:\[?\w+\]?\.)*)\[?%s\b' % r[1], sql)
        return error(208, "Invalid object name '%s'." % (n[1] + r[1]).replace('[', '').replace(']', ''))
    for pat, num, fmt in ((r'no such column: (?:\w+\.)?(.*)', 207, "Invalid column name '%s'."),
                          (r'no such function: (.*)', 195, "'%s' is not a recognized built-in function name."),
                          (r'near "(.*)": syntax error', 102, "Incorrect syntax near '%s'.")):
        r = re.match(pat, m)
        if r:
            return error(num, fmt % r[1])
    return error(50000, m)


# ---- T-SQL to SQLite ----
def tsql(sql):
    parts = re.split(r"('(?:[^']|'')*')", sql)
    for i in range(0, len(parts), 2):
        p = parts[i]
        p = re.sub(r'(?i)\bWITH\s*\(\s*NOLOCK\s*\)', ' ', p)
        p = re.sub(r'\[(\w+)\]', r' \1 ', p)
        p = re.sub(r'(?i)\bdbo\s*\.\s*', '', p)
        p = re.sub(r'(?i)\bLEFT\s*\(', 'LEFT_(', p)
        if i > 0:
            p = re.sub(r'^\s*\+', ' || ', p)
        if i + 1 < len(parts):
            p = re.sub(r'\+\s*$', ' || ', re.sub(r'\bN$', '', p))
        parts[i] = p
    for i in range(1, len(parts), 2):
        if re.fullmatch(r"'\d{4}-\d\d-\d\d'", parts[i]):
            parts[i] = parts[i][:-1] + " 00:00:00'"
    sql = ''.join(parts)
    m = re.search(r'(?i)\bSELECT\s+(\w+)\s*=\s*\(', sql)  # SELECT alias = (subquery), ...
    if m:
        end = close(sql, m.end() - 1)
        sql = sql[:m.start(1)] + sql[m.end() - 1:end + 1] + ' AS ' + m[1] + sql[end + 1:]
    m = re.search(r'(?i)\bSELECT\s+TOP\s*\(?\s*(\d+)\s*\)?', sql)
    if m:
        sql = sql[:m.start()] + 'SELECT ' + sql[m.end():].rstrip().rstrip(';') + ' LIMIT ' + m[1]
    return sql


def close(s, i):  # index of the parenthesis closing the one at i
    d, q = 0, False
    for j in range(i, len(s)):
        c = s[j]
        if c == "'":
            q = not q
        elif not q and c in '()':
            d += 1 if c == '(' else -1
            if d == 0:
                return j
    return len(s) - 1


def items(sql):  # top-level select list of the statement
    m = re.search(r'(?i)\bSELECT\b', sql)
    if not m:
        return []
    out, d, q, st, i = [], 0, False, m.end(), m.end()
    while i < len(sql):
        c = sql[i]
        if c == "'":
            q = not q
        elif not q:
            if c in '()':
                d += 1 if c == '(' else -1
            elif d == 0 and (c == ',' or re.match(r'(?i)FROM\b', sql[i:i + 5]) and not re.match(r'\w', sql[i - 1])):
                out.append(sql[st:i])
                st = i + 1
                if c != ',':
                    return out
        i += 1
    return out + [sql[st:]]


def coltype(item, vals):
    e = re.sub(r'(?is)\s+AS\s+\w+\s*$', '', item).strip()
    while e.startswith('(') and close(e, 0) == len(e) - 1:
        e = e[1:-1].strip()
    if re.match(r'(?i)SELECT\b', e):
        return coltype((items(e) or [''])[0], vals)
    m = re.fullmatch(r'(?:\w+\s*\.\s*)?(\w+)', e)
    if m and m[1].upper() in TYPES:
        return TYPES[m[1].upper()]
    if re.fullmatch(r'-?\d+', e):
        return 'int'
    m = re.fullmatch(r'(?is)CAST\s*\(.*\bAS\s+(\w+)\s*\)', e)
    if re.match(r'(?i)COUNT\s*\(', e) or m and m[1].lower() in INTS:
        return 'int'
    if DECS & set(re.findall(r'\w+', e.upper())):
        return 'decimal(38,6)'
    v = [x for x in vals if x is not None]
    if any(isinstance(x, str) for x in v) or not v:
        return 'nvarchar(4000)'
    return 'decimal(38,6)' if any(isinstance(x, float) for x in v) else 'int'


# ---- TDS values ----
def tinfo(t):
    n, a = re.match(r'(\w+)(?:\((\d+)(?:,(\d+))?\))?', t).group(1, 2)
    if n in INTS:
        return bytes([0x26, INTS[n]])
    if n in ('decimal', 'numeric'):
        p, s = map(int, re.findall(r'\d+', t))
        return bytes([0x6A, 17, p, s])
    if n == 'float':
        return b'\x6d\x08'
    if n == 'datetime':
        return b'\x6f\x08'
    if n in ('char', 'varchar'):
        return bytes([0xAF if n == 'char' else 0xA7]) + struct.pack('<H', int(a)) + COLL
    return b'\xe7' + struct.pack('<H', 8000) + COLL


def tval(t, v):
    n = re.match(r'\w+', t)[0]
    if v is None:
        return b'\xff\xff' if n.endswith('char') else b'\x00'
    if n in INTS:
        k = INTS[n]
        return bytes([k]) + int(v).to_bytes(k, 'little', signed=k > 1)
    if n in ('decimal', 'numeric'):
        d = int((Decimal(str(v)) * 10 ** int(re.findall(r'\d+', t)[1])).to_integral_value(ROUND_HALF_UP))
        return b'\x11' + bytes([d >= 0]) + abs(d).to_bytes(16, 'little')
    if n == 'float':
        return b'\x08' + struct.pack('<d', float(v))
    if n == 'datetime':
        d = datetime.datetime.fromisoformat(str(v))
        secs = d.hour * 3600 + d.minute * 60 + d.second + d.microsecond / 1e6
        return b'\x08' + struct.pack('<iI', (d.date() - datetime.date(1900, 1, 1)).days, round(secs * 300))
    if n in ('char', 'varchar'):
        b = str(v).encode('cp1254', 'replace')
        if n == 'char':
            b = b.ljust(int(re.findall(r'\d+', t)[0]))
        return struct.pack('<H', len(b)) + b
    b = str(v).encode('utf-16-le')
    return struct.pack('<H', len(b)) + b


def params(d):  # RPC parameters: [(name, Python value)]
    out, i = [], 0
    while i < len(d):
        name = d[i + 1:i + 1 + 2 * d[i]].decode('utf-16-le').lstrip('@')
        i += 1 + 2 * d[i] + 1
        t = d[i]
        i += 1
        if t in (0x26, 0x68, 0x6D, 0x6F):  # INTN BITN FLTN DATETIMN
            i += 1
            k = d[i]
            raw = d[i + 1:i + 1 + k]
            i += 1 + k
            v = None if not k else (struct.unpack('<d', raw)[0] if t == 0x6D and k == 8 else
                                    struct.unpack('<f', raw)[0] if t == 0x6D else
                                    dtval(raw) if t == 0x6F else int.from_bytes(raw, 'little', signed=True))
        elif t in (0x6A, 0x6C):  # DECIMALN NUMERICN
            s, k = d[i + 2], d[i + 3]
            raw = d[i + 4:i + 4 + k]
            i += 4 + k
            v = None if not k else (1 if raw[0] else -1) * int.from_bytes(raw[1:], 'little') / 10 ** s
        else:  # NVARCHAR NCHAR BIGVARCHAR BIGCHAR (maybe PLP)
            ml = struct.unpack('<H', d[i:i + 2])[0]
            i += 7
            if ml == 0xFFFF:
                n = struct.unpack('<Q', d[i:i + 8])[0]
                i += 8
                raw = b''
                while n != 2 ** 64 - 1:
                    k = struct.unpack('<I', d[i:i + 4])[0]
                    raw += d[i + 4:i + 4 + k]
                    i += 4 + k
                    if not k:
                        break
            else:
                n = struct.unpack('<H', d[i:i + 2])[0]
                raw = d[i + 2:i + 2 + n] if n != 0xFFFF else None
                i += 2 + (n if n != 0xFFFF else 0)
            v = None if raw is None or n == 2 ** 64 - 1 else raw.decode('utf-16-le' if t in (0xE7, 0xEF) else 'cp1254')
        out.append((name, v))
    return out


def dtval(raw):
    days, ticks = struct.unpack('<iI', raw)
    d = datetime.datetime(1900, 1, 1) + datetime.timedelta(days=days, seconds=ticks / 300)
    return d.strftime('%Y-%m-%d %H:%M:%S')


# ---- connection ----
class Conn(socketserver.BaseRequestHandler):
    def recv(self):
        data = b''
        while True:
            h = self.read(8)
            data += self.read(struct.unpack('>H', h[2:4])[0] - 8)
            if h[1] & 1:
                return h[0], data

    def read(self, n):
        b = b''
        while len(b) < n:
            c = self.request.recv(n - len(b))
            if not c:
                raise EOFError
            b += c
        return b

    def send(self, data, t=4):
        for i in range(0, len(data) or 1, 4088):
            part = data[i:i + 4088]
            last = i + 4088 >= len(data)
            self.request.sendall(struct.pack('>BBHHBB', t, last, len(part) + 8, 0, 1, 0) + part)

    def handle(self):
        try:
            t, d = self.recv()
            # PRELOGIN reply: version, encryption not supported, instance, thread id, no MARS
            opts = [(0, bytes([15, 0, 7, 208, 0, 0])), (1, b'\x02'), (2, b'\x00'), (3, b''), (4, b'\x00')]
            head, body, off = b'', b'', 5 * len(opts) + 1
            for o, v in opts:
                head += struct.pack('>BHH', o, off + len(body), len(v))
                body += v
            self.send(head + b'\xff' + body)
            t, d = self.recv()
            if not self.login(d):
                return
            while True:
                t, d = self.recv()
                if t == 1:
                    out, err = self.batch(d[struct.unpack('<I', d[:4])[0]:].decode('utf-16-le'), {})
                    self.send(out + done(st=err))
                elif t == 3:
                    self.send(self.rpc(d[struct.unpack('<I', d[:4])[0]:]))
                elif t == 6:
                    self.send(done(st=0x20))
        except (EOFError, ConnectionError):
            pass

    def login(self, d):
        def field(off):
            o, n = struct.unpack('<HH', d[off:off + 4])
            return d[o:o + 2 * n]
        user = field(40).decode('utf-16-le')
        pw = bytes(((b ^ 0xA5) >> 4) | (((b ^ 0xA5) & 15) << 4) for b in field(44)).decode('utf-16-le')
        db = field(68).decode('utf-16-le') or 'master'
        path = dbfile(db) or (':memory:' if db.lower() == 'master' else None)
        fail = error(18456, "Login failed for user '%s'." % user, 14)
        if user != A.user or pw != A.password:
            self.send(fail + done(st=2))
            return False
        if not path:
            self.send(error(4060, 'Cannot open database "%s" requested by the login. The login failed.' % db, 11)
                      + fail + done(st=2))
            return False
        self.db = sqlite3.connect(path, isolation_level=None, timeout=10, check_same_thread=False)
        self.db.execute("ATTACH ? AS NETSIS", (os.path.join(A.data, 'NETSIS.sqlite'),))
        self.db.execute("ATTACH ':memory:' AS sys")
        self.db.execute('CREATE TABLE sys.databases (name, database_id)')
        self.db.create_function('LEFT_', 2, lambda s, n: None if s is None else str(s)[:n])
        self.db.create_function('trk', 1, lambda s: s)
        self.db.create_function('SERVERPROPERTY', 1, lambda p: PROPS.get(str(p).upper()))
        self.db.create_function('DB_ID', 1, lambda n: {k.lower(): i for k, i in names()}.get(str(n).lower()))
        ack = bytes([1]) + struct.pack('>I', 0x74000004) + bvs('Microsoft SQL Server') + bytes([15, 0, 7, 208])
        self.send(env(1, db, 'master') + tok(0xAD, ack) + env(4, '4096', '4096')
                  + tok(0xE3, b'\x07\x05' + COLL + b'\x00') + done())
        return True

    def rpc(self, d):
        n = struct.unpack('<H', d[:2])[0]
        if n == 0xFFFF:
            proc, i = struct.unpack('<H', d[2:4])[0], 4
        else:
            proc, i = d[2:2 + 2 * n].decode('utf-16-le'), 2 + 2 * n
        p = params(d[i + 2:])
        if proc not in (10, 'sp_executesql'):
            return error(2812, "Could not find stored procedure '%s'." % proc) + done(0xFE, 2)
        out, err = self.batch(p[0][1], dict(p[2:]), 0xFF)
        return out + b'\x79' + struct.pack('<i', 0) + done(0xFE, err)

    def batch(self, sql, prm, dt=0xFD):
        out = b''
        self.db.execute('DELETE FROM sys.databases')
        self.db.executemany('INSERT INTO sys.databases VALUES (?, ?)', names())
        stmts = [s for s in re.split(r";(?=(?:[^']*'[^']*')*[^']*$)", sql) if s.strip()]
        for s in stmts:
            m = re.match(r'(?is)\s*CREATE\s+DATABASE\s+\[?(\w+)\]?\s*$', s)
            try:
                if m:
                    if dbfile(m[1]):
                        raise SqlError(error(1801, "Database '%s' already exists. Choose a different database name." % m[1]))
                    create_db(m[1])
                    out += done(dt, 1)
                    continue
                m = re.match(r'(?is)\s*IF\s+(.*?)\s+(SELECT\b.*?)\s+ELSE\s+(SELECT\b.*)', s)
                if m:  # IF cond SELECT .. ELSE SELECT ..
                    s = m[2] if self.db.execute(tsql('SELECT 1 WHERE ' + m[1])).fetchall() else m[3]
                q = tsql(s)
                cur = self.db.execute(q, {k: v for k, v in prm.items() if '@' + k in q})
                if not cur.description:
                    out += done(dt, 0x11 if cur.rowcount >= 0 else 1, max(cur.rowcount, 0), 0xC3)
                    continue
                rows = cur.fetchall()
                its = items(q)
                types = [coltype(its[i] if len(its) == len(cur.description) else '', [r[i] for r in rows])
                         for i in range(len(cur.description))]
                out += b'\x81' + struct.pack('<H', len(types)) + b''.join(
                    struct.pack('<IH', 0, 1) + tinfo(t) + bvs(c[0][:128]) for t, c in zip(types, cur.description))
                out += b''.join(b'\xd1' + b''.join(tval(t, v) for t, v in zip(types, r)) for r in rows)
                out += done(dt, 0x11, len(rows))
            except Exception as e:
                print('netsis_sql:', e, 'in', repr(s), file=sys.stderr, flush=True)
                tk = e.args[0] if isinstance(e, SqlError) else sqlerr(e, s) if isinstance(e, sqlite3.Error) else error(50000, str(e))
                return out + tk + done(dt, 3), 2
        return out, 0


if __name__ == '__main__':
    ap = argparse.ArgumentParser()
    ap.add_argument('--port', type=int, required=True)
    ap.add_argument('--data', required=True)
    ap.add_argument('--user', default='sa')
    ap.add_argument('--password', required=True)
    ap.add_argument('--create', nargs='*', default=[])
    A = ap.parse_args()
    os.makedirs(A.data, exist_ok=True)
    for name in ['NETSIS'] + A.create:
        if not dbfile(name):
            create_db(name)
    socketserver.ThreadingTCPServer.allow_reuse_address = True
    socketserver.ThreadingTCPServer.daemon_threads = True
    srv = socketserver.ThreadingTCPServer(('127.0.0.1', A.port), Conn)
    print('listening', A.port, flush=True)
    srv.serve_forever()
