#!/usr/bin/env python3
"""SQL Server stand-in: a small TDS 7.4 server for the machines where no SQL Server runs.

It is not SQL Server. It listens on 127.0.0.1 at the given port and speaks enough TDS for
System.Data.SqlClient: PRELOGIN (encryption not supported), LOGIN7 (any login; the login's
database name picks the database), SQL batches and RPC sp_executesql. The SQL it is sent runs
for real on SQLite: one in-memory database per database name, shared by all connections to it,
with parameters bound by name (@name) and N'...' literals taken as '...'. Every result column
goes back as a nullable NVARCHAR, and a failing statement as a TDS ERROR.

    python3 stubs/sqlserver.py PORT [DATABASE=file.sql[,file.sql...]] ...

runs the .sql files into their database at start, then prints "ready".
"""
import re
import socketserver
import sqlite3
import struct
import sys
import threading

DONE, DONEPROC, DONEINPROC = 0xFD, 0xFE, 0xFF
DONE_MORE, DONE_ERROR, DONE_COUNT, DONE_ATTN = 0x01, 0x02, 0x10, 0x20
SELECT = 0xC1
# SQL_Latin1_General_CP1_CI_AS: LCID 0x0409 with its compare flags, then the sort ID.
COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])
SP_EXECUTESQL = 10

databases = {}
databases_lock = threading.Lock()


def database(name):
    """The SQLite database of a database name (names compare without case, as in SQL Server)."""
    with databases_lock:
        key = name.lower()
        if key not in databases:
            conn = sqlite3.connect(":memory:", isolation_level=None, check_same_thread=False)
            databases[key] = (conn, threading.Lock())
        return databases[key]


def sqlite_sql(sql):
    """Drops the N of N'...' literals, which SQLite does not know; quoted text is left alone."""
    return re.sub(r"('(?:[^']|'')*')|\b[Nn](?=')", lambda m: m.group(1) or "", sql)


def statements(sql):
    """Splits a batch into its statements, leaving semicolons inside quotes alone."""
    stmt = ""
    for part in sql.split(";"):
        stmt += part + ";"
        if sqlite3.complete_statement(stmt):
            if stmt.strip(" ;\t\r\n"):
                yield stmt
            stmt = ""
    if stmt.strip(" ;\t\r\n"):
        yield stmt


def ucs2(text):
    return text.encode("utf-16-le")


def b_varchar(text):
    data = ucs2(text)
    return bytes([len(data) // 2]) + data


def us_varchar(text):
    data = ucs2(text)
    return struct.pack("<H", len(data) // 2) + data


def token(kind, body):
    return bytes([kind]) + struct.pack("<H", len(body)) + body


def done(kind, status, curcmd=0, count=0):
    return struct.pack("<BHHQ", kind, status, curcmd, count)


def error(message, number=50000):
    body = struct.pack("<IBB", number, 1, 16) + us_varchar(message)
    return token(0xAA, body + b_varchar("sqlserver.py") + b_varchar("") + struct.pack("<I", 1))


def result_set(names, rows):
    out = b"\x81" + struct.pack("<H", len(names))
    for name in names:
        # user type, flags (nullable), NVARCHAR(4000) with its collation, then the name
        out += struct.pack("<IHBH", 0, 0x0001, 0xE7, 8000) + COLLATION + b_varchar(name)
    for row in rows:
        out += b"\xd1"
        for value in row:
            if value is None:
                out += b"\xff\xff"
            else:
                data = ucs2(str(value))
                out += struct.pack("<H", len(data)) + data
    return out


def run(db, sql, params, kind):
    """Runs a batch; gives its result sets, each statement closed by a DONE token of `kind`."""
    conn, lock = database(db)
    parts = []
    with lock:
        for stmt in statements(sqlite_sql(sql)):
            try:
                cur = conn.execute(stmt, params)
                if cur.description:
                    rows = cur.fetchall()
                    names = [d[0] for d in cur.description]
                    parts.append((result_set(names, rows), DONE_COUNT, SELECT, len(rows)))
                else:
                    parts.append((b"", DONE_COUNT, 0, max(cur.rowcount, 0)))
            except Exception as e:
                parts.append((error(str(e)), DONE_ERROR, 0, 0))
                break
    out = b""
    for i, (pre, status, curcmd, count) in enumerate(parts):
        more = DONE_MORE if i < len(parts) - 1 or kind == DONEINPROC else 0
        out += pre + done(kind, status | more, curcmd, count)
    return out or done(kind, DONE_MORE if kind == DONEINPROC else 0)


def skip_all_headers(data):
    return struct.unpack_from("<I", data, 0)[0]


def read_value(data, pos):
    """Reads one RPC parameter's TYPE_INFO and text value; gives (value, new position)."""
    kind = data[pos]
    pos += 1
    wide = kind in (0xE7, 0xEF, 0x63)
    decode = (lambda b: b.decode("utf-16-le")) if wide else (lambda b: b.decode("cp1252"))
    if kind in (0x63, 0x23):  # NTEXT, TEXT: 4-byte lengths
        pos += 4 + 5
        (size,) = struct.unpack_from("<i", data, pos)
        pos += 4
        return (None if size < 0 else decode(data[pos:pos + size])), pos + max(size, 0)
    if kind not in (0xE7, 0xEF, 0xA7, 0xAF):
        raise ValueError("parameter type 0x%02X is not supported" % kind)
    (maxlen,) = struct.unpack_from("<H", data, pos)
    pos += 2 + 5
    if maxlen != 0xFFFF:
        (size,) = struct.unpack_from("<H", data, pos)
        pos += 2
        if size == 0xFFFF:
            return None, pos
        return decode(data[pos:pos + size]), pos + size
    (total,) = struct.unpack_from("<Q", data, pos)  # PLP: chunks up to a zero length
    pos += 8
    if total == 0xFFFFFFFFFFFFFFFF:
        return None, pos
    chunks = b""
    while True:
        (size,) = struct.unpack_from("<I", data, pos)
        pos += 4
        if size == 0:
            return decode(chunks), pos
        chunks += data[pos:pos + size]
        pos += size


def rpc(db, data):
    pos = skip_all_headers(data)
    (length,) = struct.unpack_from("<H", data, pos)
    pos += 2
    if length == 0xFFFF:
        proc = struct.unpack_from("<H", data, pos)[0]
        pos += 2
    else:
        proc = data[pos:pos + 2 * length].decode("utf-16-le")
        pos += 2 * length
    if proc not in (SP_EXECUTESQL, "sp_executesql"):
        return error("only sp_executesql is supported") + done(DONEPROC, DONE_ERROR)
    pos += 2  # option flags
    values = []
    while pos < len(data):
        name = data[pos + 1:pos + 1 + 2 * data[pos]].decode("utf-16-le")
        pos += 1 + 2 * data[pos] + 1  # name, status flags
        try:
            value, pos = read_value(data, pos)
        except ValueError as e:
            return error(str(e)) + done(DONEPROC, DONE_ERROR)
        values.append((name, value))
    params = {name.lstrip("@"): value for name, value in values[2:]}
    out = run(db, values[0][1], params, DONEINPROC)
    return out + b"\x79" + struct.pack("<i", 0) + done(DONEPROC, 0)


def prelogin():
    options = [(0x00, bytes([11, 0, 0, 0, 0, 0])), (0x01, b"\x02"), (0x02, b"\x00"), (0x04, b"\x00")]
    head, body = b"", b""
    offset = 5 * len(options) + 1
    for opt, value in options:
        head += struct.pack(">BHH", opt, offset + len(body), len(value))
        body += value
    return head + b"\xff" + body


def login(data):
    """Takes any login; gives the database it names and the login's answer."""
    ib, cch = struct.unpack_from("<HH", data, 68)
    db = data[ib:ib + 2 * cch].decode("utf-16-le") or "master"
    database(db)
    out = token(0xE3, b"\x01" + b_varchar(db) + b_varchar("master"))
    out += token(0xE3, b"\x07\x05" + COLLATION + b"\x00")
    out += token(0xAD, b"\x01" + bytes([0x74, 0, 0, 4]) + b_varchar("Microsoft SQL Server") + bytes([11, 0, 0, 0]))
    return db, out + done(DONE, 0)


def read_message(sock):
    """Reads packets up to the end of one message; gives (type, data), or None at the end."""
    kind, data = None, b""
    while True:
        header = read_exact(sock, 8)
        if header is None:
            return None
        kind, status, length = struct.unpack(">BBH", header[:4])
        body = read_exact(sock, length - 8)
        if body is None:
            return None
        data += body
        if status & 0x01:
            return kind, data


def read_exact(sock, size):
    data = b""
    while len(data) < size:
        chunk = sock.recv(size - len(data))
        if not chunk:
            return None
        data += chunk
    return data


def send(sock, data):
    size = 4096 - 8
    for i in range(0, max(len(data), 1), size):
        part = data[i:i + size]
        last = i + size >= len(data)
        sock.sendall(struct.pack(">BBHHBB", 0x04, 1 if last else 0, len(part) + 8, 0, 1, 0) + part)


class Session(socketserver.BaseRequestHandler):
    def handle(self):
        db = "master"
        while True:
            message = read_message(self.request)
            if message is None:
                return
            kind, data = message
            if kind == 0x12:
                reply = prelogin()
            elif kind == 0x10:
                db, reply = login(data)
            elif kind == 0x01:
                sql = data[skip_all_headers(data):].decode("utf-16-le")
                reply = run(db, sql, {}, DONE)
            elif kind == 0x03:
                reply = rpc(db, data)
            elif kind == 0x06:
                reply = done(DONE, DONE_ATTN)
            else:
                reply = error("TDS message type 0x%02X is not supported" % kind) + done(DONE, DONE_ERROR)
            send(self.request, reply)


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


def main(argv):
    port = int(argv[1])
    for arg in argv[2:]:
        name, files = arg.split("=", 1)
        conn, lock = database(name)
        for path in files.split(","):
            with open(path, encoding="utf-8-sig") as f:
                conn.executescript(sqlite_sql(f.read()))
    with Server(("127.0.0.1", port), Session) as server:
        print("ready", flush=True)
        server.serve_forever()


if __name__ == "__main__":
    main(sys.argv)
