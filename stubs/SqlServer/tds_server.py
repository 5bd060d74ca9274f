#!/usr/bin/env python3
"""Stand-in for SQL Server (stubs/SqlServer), for IMSLoginUpdateService (004): as much of SQL
Server's TDS protocol (7.4) as Mono's System.Data.SqlClient uses for plain SQL batches, written
from the protocol's published specification: pre-login without encryption, login, SQL batches,
result sets (column names, values, NULL), row counts and errors. Every statement runs for real in
SQLite, one database file per SQL Server database (STATE_FOLDER/<database>.db); the T-SQL forms
that Clientmaster.cs sends become SQLite's SQL with SQL Server's meaning (translate below).
Datetime values are kept as text "yyyy-mm-dd hh:mi:ss.mmm"; the schema's triggers convert what is
written to a datetime column, as SQL Server converts it on the way in.
usage: tds_server.py STATE_FOLDER PORT        (on 127.0.0.1)
"""
import datetime
import os
import re
import socketserver
import sqlite3
import struct
import sys
import threading

PRELOGIN, LOGIN7, SQL_BATCH, REPLY = 0x12, 0x10, 0x01, 0x04
COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])  # Latin1_General_CI_AS
MONTHS = ["jan", "feb", "mar", "apr", "may", "jun", "jul", "aug", "sep", "oct", "nov", "dec"]
DATETIME_TEXT = re.compile(r"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}\.\d{3}$")


# The SQL Server error a conversion raised inside SQLite, for the session's own thread.
raised = threading.local()


class SqlError(Exception):
    def __init__(self, number, message):
        super().__init__(message)
        self.number = number


# --- SQL Server's conversions, as SQLite functions ---------------------------------------------

def conversion_error():
    return SqlError(241, "Conversion failed when converting date and/or time from character string.")


def parse_datetime(value, style=None):
    """convert(datetime, value[, style]), the style aside: text as SQL Server converts it: "" is 1 Jan 1900; "05 Mar 2027",
    "Mar  5 2027 12:00AM", "March 5, 2027", "2027-03-05 10:00:00.000"."""
    if value is None or DATETIME_TEXT.match(str(value)):
        return value
    text = str(value).strip()
    if text == "":
        return "1900-01-01 00:00:00.000"
    hour = minute = second = milli = 0
    time = re.search(r"(\d{1,2}):(\d{2})(?::(\d{2})(?:\.(\d{1,3}))?)?\s*([AaPp][Mm])?", text)
    if time:
        hour, minute = int(time.group(1)), int(time.group(2))
        second, milli = int(time.group(3) or 0), int((time.group(4) or "0").ljust(3, "0"))
        if time.group(5):
            hour = hour % 12 + (12 if time.group(5).lower() == "pm" else 0)
        text = (text[:time.start()] + " " + text[time.end():]).strip()
    tokens = re.findall(r"[A-Za-z]+|\d+", text)
    words = [t for t in tokens if t.isalpha()]
    numbers = [t for t in tokens if t.isdigit()]
    try:
        if words:
            if len(words) != 1 or words[0][:3].lower() not in MONTHS or len(numbers) != 2:
                raise conversion_error()
            month = MONTHS.index(words[0][:3].lower()) + 1
            year, day = (numbers[1], numbers[0]) if len(numbers[1]) == 4 else (numbers[0], numbers[1])
        elif len(numbers) == 3 and len(numbers[0]) == 4:
            year, month, day = numbers
        else:
            raise conversion_error()
        result = datetime.datetime(int(year), int(month), int(day), hour, minute, second, milli * 1000)
    except ValueError:
        raise conversion_error()
    return result.strftime("%Y-%m-%d %H:%M:%S.%f")[:23]


def to_date(value):
    value = parse_datetime(value)
    return None if value is None else value[:10] + " 00:00:00.000"


def to_varchar(length, value, style=0):
    """convert(varchar(length), value[, style]): a datetime in style 0/100 ("Mar  5 2027 12:00AM")
    or 106 ("05 Mar 2027"); anything else as its text."""
    if value is None:
        return None
    if isinstance(value, str) and DATETIME_TEXT.match(value):
        moment = datetime.datetime.strptime(value, "%Y-%m-%d %H:%M:%S.%f")
        month = MONTHS[moment.month - 1].capitalize()
        if style in (0, 100):
            hour = moment.hour % 12 or 12
            value = "%s %2d %d %2d:%02d%s" % (month, moment.day, moment.year, hour, moment.minute,
                                               "AM" if moment.hour < 12 else "PM")
        elif style == 106:
            value = "%02d %s %d" % (moment.day, month, moment.year)
        else:
            raise SqlError(281, "%d is not a valid style number when converting from datetime to a character string." % style)
    return str(value)[:int(length)]


def datediff_day(start, end):
    start, end = parse_datetime(start), parse_datetime(end)
    if start is None or end is None:
        return None
    return (datetime.date.fromisoformat(end[:10]) - datetime.date.fromisoformat(start[:10])).days


def left(value, length):
    return None if value is None else str(value)[:int(length)]


def getdate():
    return datetime.datetime.now().strftime("%Y-%m-%d %H:%M:%S.%f")[:23]


# --- T-SQL to SQLite ---------------------------------------------------------------------------

LITERAL = re.compile(r"('(?:[^']|'')*')")
REWRITES = [
    (re.compile(r"\bisnull\s*\(", re.I), "ifnull("),
    (re.compile(r"\bgetdate\s*\(\s*\)", re.I), "tsql_getdate()"),
    (re.compile(r"\bconvert\s*\(\s*varchar\s*\(\s*(\d+)\s*\)\s*,", re.I), r"tsql_varchar(\1,"),
    (re.compile(r"\bconvert\s*\(\s*datetime\s*,", re.I), "tsql_datetime("),
    (re.compile(r"\bleft\s*\(", re.I), "tsql_left("),
    (re.compile(r"\bdatediff\s*\(\s*day\s*,", re.I), "tsql_datediff_day("),
]
UPDATE_FROM = re.compile(r"^\s*update\s+(\w+)\s+set\s+(.*?)\s+from\s+(\w+)\s+(?:as\s+)?(\w+)\b(.*)$", re.I | re.S)


def translate(sql):
    """The T-SQL forms Clientmaster.cs sends as SQLite's: isnull, getdate(), convert(varchar(n), x
    [, style]), convert(datetime, x[, style]), cast(x as date), left, DATEDIFF(day, a, b),
    "update a set a.col = ... from table a where ..." and the alias form AS 'name'. String
    literals are set aside meanwhile, so that nothing in them is changed."""
    literals = []
    def set_aside(match):
        literals.append(match.group(0))
        return "\x00%d\x00" % (len(literals) - 1)
    sql = LITERAL.sub(set_aside, sql)
    update = UPDATE_FROM.match(sql)
    if update and update.group(1).lower() == update.group(4).lower():
        alias = re.compile(r"\b%s\." % re.escape(update.group(1)), re.I)
        sql = alias.sub("", "update %s set %s%s" % (update.group(3), update.group(2), update.group(5)))
    sql = rewrite_functions(sql)
    # AS 'name' names a column; SQLite takes the name in double quotes.
    sql = re.sub(r"(\bas\s*)\x00(\d+)\x00", lambda m: m.group(1) + '"' + literals[int(m.group(2))][1:-1].replace("''", "'") + '"', sql, flags=re.I)
    return re.sub(r"\x00(\d+)\x00", lambda m: literals[int(m.group(1))], sql)


def rewrite_functions(sql):
    for pattern, replacement in REWRITES:
        sql = pattern.sub(replacement, sql)
    # cast(x as date): the "as type" of the cast's own parentheses is dropped and the function named.
    for start in reversed([m.start() for m in re.finditer(r"\bcast\s*\(", sql, re.I)]):
        open_at = sql.index("(", start)
        depth, end = 0, open_at
        for end in range(open_at, len(sql)):
            depth += {"(": 1, ")": -1}.get(sql[end], 0)
            if depth == 0:
                break
        inner = sql[open_at + 1:end]
        target = re.search(r"\s+as\s+(\w+)\s*$", inner, re.I)
        if target and target.group(1).lower() == "date":
            sql = sql[:start] + "tsql_date(" + inner[:target.start()] + sql[end:]
    return sql


def open_database(path):
    connection = sqlite3.connect(path, isolation_level=None, check_same_thread=False)
    for name, function in [("tsql_datetime", parse_datetime), ("tsql_date", to_date), ("tsql_varchar", to_varchar),
                           ("tsql_datediff_day", datediff_day), ("tsql_left", left), ("tsql_getdate", getdate)]:
        connection.create_function(name, -1, keep_error(function))
    return connection


def keep_error(function):
    """SQLite reports only "user-defined function raised exception"; the SQL Server error is kept."""
    def call(*args):
        try:
            return function(*args)
        except Exception as error:
            raised.error = error if isinstance(error, SqlError) else SqlError(50000, "%s: %s" % (function.__name__, error))
            raise
    return call


# --- TDS ---------------------------------------------------------------------------------------

def ucs2(text):
    return text.encode("utf-16-le")


def b_varchar(text):
    return bytes([len(text)]) + ucs2(text)


def us_varchar(text):
    return struct.pack("<H", len(text)) + ucs2(text)


def env_change(kind, new, old=""):
    body = bytes([kind]) + b_varchar(new) + b_varchar(old)
    return b"\xE3" + struct.pack("<H", len(body)) + body


def done(status=0, count=None, command=0):
    """The end of a statement; the client counts rows affected for any command but SELECT (0xC1)."""
    return b"\xFD" + struct.pack("<HHQ", status | (0x10 if count is not None else 0), command, count or 0)


def error_token(number, message, severity=16):
    body = struct.pack("<iBB", number, 1, severity) + us_varchar(message) + b_varchar("localhost") + b_varchar("") + struct.pack("<i", 1)
    return b"\xAA" + struct.pack("<H", len(body)) + body


def column_kind(values):
    present = [v for v in values if v is not None]
    if present and all(isinstance(v, str) and DATETIME_TEXT.match(v) for v in present):
        return "datetime"
    return "text"


def result_set(names, rows):
    kinds = [column_kind([row[i] for row in rows]) for i in range(len(names))]
    data = b"\x81" + struct.pack("<H", len(names))
    for name, kind in zip(names, kinds):
        type_info = {"datetime": b"\x6F\x08", "text": b"\xE7" + struct.pack("<H", 8000) + COLLATION}[kind]
        data += struct.pack("<IH", 0, 0x0001) + type_info + b_varchar(name or "")
    for row in rows:
        data += b"\xD1"
        for value, kind in zip(row, kinds):
            if value is None:
                data += b"\xFF\xFF" if kind == "text" else b"\x00"
            elif kind == "datetime":
                moment = datetime.datetime.strptime(value, "%Y-%m-%d %H:%M:%S.%f")
                since = moment - datetime.datetime(1900, 1, 1)
                ticks = round((since.seconds + since.microseconds / 1e6) * 300)
                data += b"\x08" + struct.pack("<iI", since.days, ticks)
            else:
                text = ucs2(str(value))[:8000]
                data += struct.pack("<H", len(text)) + text
    return data + done(count=len(rows), command=0xC1)


class Session(socketserver.BaseRequestHandler):
    def read_message(self):
        """One client message: its packets up to the one marked end of message."""
        kind, payload = None, b""
        while True:
            header = self.read_exactly(8)
            if header is None:
                return None, None
            kind = header[0]
            payload += self.read_exactly(struct.unpack(">H", header[2:4])[0] - 8) or b""
            if header[1] & 0x01:
                return kind, payload

    def read_exactly(self, count):
        data = b""
        while len(data) < count:
            chunk = self.request.recv(count - len(data))
            if not chunk:
                return None
            data += chunk
        return data

    def reply(self, data):
        size, number = 4096 - 8, 1
        for at in range(0, max(len(data), 1), size):
            piece = data[at:at + size]
            last = at + size >= len(data)
            self.request.sendall(struct.pack(">BBHHBB", REPLY, 1 if last else 0, len(piece) + 8, 0, number % 256, 0) + piece)
            number += 1

    def handle(self):
        database = None
        while True:
            kind, payload = self.read_message()
            if kind is None:
                break
            if kind == PRELOGIN:
                self.reply(self.prelogin())
            elif kind == LOGIN7:
                database, answer = self.login(payload)
                self.reply(answer)
            elif kind == SQL_BATCH and database is not None:
                total = struct.unpack("<I", payload[:4])[0]
                self.reply(self.batch(database, payload[total:].decode("utf-16-le")))
            else:
                self.reply(error_token(40000, "This stand-in takes SQL batches only.") + done(0x02))
        if database is not None:
            database.close()

    def prelogin(self):
        """VERSION 11.0, ENCRYPTION not supported (nothing is encrypted), INSTOPT, MARS off."""
        options = [(0x00, struct.pack(">IH", 0x0B000000, 0)), (0x01, b"\x02"), (0x02, b"\x00"), (0x04, b"\x00")]
        header_size = 5 * len(options) + 1
        head, body = b"", b""
        for token, value in options:
            head += struct.pack(">BHH", token, header_size + len(body), len(value))
            body += value
        return head + b"\xFF" + body

    def login(self, payload):
        def field(at):
            offset, length = struct.unpack("<HH", payload[at:at + 4])
            return payload[offset:offset + 2 * length].decode("utf-16-le")
        name = field(68)
        path = os.path.join(STATE, name + ".db")
        if not os.path.exists(path):
            message = "Cannot open database \"%s\" requested by the login. The login failed." % name
            return None, error_token(4060, message, 11) + done(0x02)
        ack = struct.pack("<B", 1) + struct.pack(">I", 0x74000004) + b_varchar("Microsoft SQL Server") + bytes([11, 0, 0, 0])
        answer = env_change(1, name, "master") + b"\xAD" + struct.pack("<H", len(ack)) + ack + done()
        return open_database(path), answer

    def batch(self, database, sql):
        raised.error = None
        try:
            cursor = database.execute(translate(sql))
            if cursor.description is not None:
                return result_set([column[0] for column in cursor.description], cursor.fetchall())
            return done(count=max(cursor.rowcount, 0))
        except SqlError as error:
            return error_token(error.number, str(error)) + done(0x02)
        except sqlite3.Error as error:
            error = raised.error or SqlError(50000, str(error))
            print("error in %r: %s" % (sql, error), flush=True)
            return error_token(error.number, str(error)) + done(0x02)


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == "__main__":
    STATE = sys.argv[1]
    Server(("127.0.0.1", int(sys.argv[2])), Session).serve_forever()
