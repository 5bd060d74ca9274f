#!/usr/bin/env python3
"""Stand-in for the vendor's update web services that the suite talks to (nothing of them can be
had here), as one small HTTP server on 127.0.0.1:

  * IMS        POST /webservice/apps.php   (http://mos.updates.example/...)  SOAP 1.1 doc/literal
               getData(inXML) with the CommandTypes IMS_SERVICE_INFORMATION, IMS_SERVICE_UNREGISTER,
               IMS_SERVICE_UPDATE and GET_IMS_PASSWORD_FOR_SYBASE;
  * Downloads  POST /downloads/live and /downloads/local  SOAP 1.1 doc/literal (http://tempuri.org/)
               GetVersion, GetVersionIDByVersionName, GetVersionBuilds, GetVersionName and
               GetAutoUpdateDbChanges (live) / GetAutoUpdateDbChange (local);
  * MOS        POST /webservice/mos.php    (http://mos.service.example/...)  SOAP 1.1 RPC/encoded
               saveApplicationUpdateDetails;
  * files      GET  /files/<name>          the update and DB-change zips.

The programs reach the hard-coded hosts through a system.net defaultProxy pointing here, so a request
line may carry an absolute URI; requests are routed by the URI's path. Every answer is computed from
the state folder (catalog.json, ims.json, config.json, files/), which is seeded from the data folder
beside this file when it is empty. The server never writes into the data folder.

usage: update_server.py STATE_DIR [PORT]      (or env UPDATE_SERVER_STATE / UPDATE_SERVER_PORT)
"""
import base64
import http.server
import io
import json
import os
import re
import secrets
import shutil
import signal
import string
import sys
import threading
import urllib.parse
import uuid
import zipfile
from datetime import datetime
from xml.etree import ElementTree
from xml.sax.saxutils import escape

SEED_DIR = os.path.join(os.path.dirname(os.path.abspath(__file__)), "data")
SOAP_ENV = "http://schemas.xmlsoap.org/soap/envelope/"
IMS_NS = "http://www.updates.example/"
DOWNLOADS_NS = "http://tempuri.org/"
VERSION_SEPARATOR = "!<>!"


# ---------------------------------------------------------------------------------------------
# Rijndael with a 256-bit block and key (Nb = Nk = 8, Nr = 14), CBC, zero padding: what .NET's
# RijndaelManaged does with BlockSize = KeySize = 256, CipherMode.CBC and PaddingMode.Zeros.
# Only encryption is needed; the client decrypts (SolriVex Methods.DecryptRJ256).
# ---------------------------------------------------------------------------------------------
def _xtime(a):
    return ((a << 1) ^ 0x1B) & 0xFF if a & 0x80 else a << 1


def _make_sbox():
    exp, log = [0] * 255, [0] * 256
    p = 1
    for i in range(255):
        exp[i], log[p] = p, i
        p ^= _xtime(p)
    sbox = []
    for a in range(256):
        b = exp[(255 - log[a]) % 255] if a else 0
        s = b
        for shift in range(1, 5):
            s ^= ((b << shift) | (b >> (8 - shift))) & 0xFF
        sbox.append(s ^ 0x63)
    return sbox


SBOX = _make_sbox()
NB, NK, NR = 8, 8, 14
SHIFTS = (0, 1, 3, 4)  # row offsets for a 256-bit block


def _expand_key(key):
    words = [list(key[4 * i:4 * i + 4]) for i in range(NK)]
    rcon = 1
    for i in range(NK, NB * (NR + 1)):
        temp = list(words[i - 1])
        if i % NK == 0:
            temp = [SBOX[b] for b in temp[1:] + temp[:1]]
            temp[0] ^= rcon
            rcon = _xtime(rcon)
        elif i % NK == 4:
            temp = [SBOX[b] for b in temp]
        words.append([x ^ y for x, y in zip(words[i - NK], temp)])
    return [sum(words[r * NB:(r + 1) * NB], []) for r in range(NR + 1)]


def _encrypt_block(block, round_keys):
    s = [b ^ k for b, k in zip(block, round_keys[0])]
    for rnd in range(1, NR + 1):
        s = [SBOX[b] for b in s]
        s = [s[r + 4 * ((c + SHIFTS[r]) % NB)] for c in range(NB) for r in range(4)]
        if rnd != NR:
            mixed = []
            for c in range(NB):
                col = s[4 * c:4 * c + 4]
                total = col[0] ^ col[1] ^ col[2] ^ col[3]
                mixed += [col[r] ^ total ^ _xtime(col[r] ^ col[(r + 1) % 4]) for r in range(4)]
            s = mixed
        s = [b ^ k for b, k in zip(s, round_keys[rnd])]
    return s


def encrypt_rj256(key, iv, text):
    """Base64 of text (ASCII) encrypted as Methods.DecryptRJ256 expects it."""
    round_keys = _expand_key(key.encode("ascii"))
    data = text.encode("ascii")
    data += b"\0" * (-len(data) % 32)
    out, prev = bytearray(), list(iv.encode("ascii"))
    for i in range(0, len(data), 32):
        prev = _encrypt_block([b ^ p for b, p in zip(data[i:i + 32], prev)], round_keys)
        out += bytes(prev)
    return base64.b64encode(bytes(out)).decode("ascii")


# ---------------------------------------------------------------------------------------------
# State
# ---------------------------------------------------------------------------------------------
def zip_folder(source, target):
    """Zips a folder of data/: its files at the zip root, each subfolder as a zip of its own
    (<name>.zip). An update package is so the application zip <base>.zip beside its database change
    zip, the layout frmReplaceLogs.GetDBZipfile looks for once the package is extracted."""
    with zipfile.ZipFile(target, "w", zipfile.ZIP_DEFLATED) as zf:
        for name in sorted(os.listdir(source)):
            path = os.path.join(source, name)
            if os.path.isdir(path):
                inner = io.BytesIO()
                zip_folder(path, inner)
                zf.writestr(name + ".zip", inner.getvalue())
            else:
                zf.write(path, name)


class State:
    def __init__(self, folder, port):
        self.folder = folder
        self.port = port
        self.lock = threading.Lock()
        self.files = os.path.join(folder, "files")
        if not os.path.exists(os.path.join(folder, "catalog.json")):
            self.seed()

    def seed(self):
        os.makedirs(self.files, exist_ok=True)
        for name in ("config.json", "catalog.json", "ims.json"):
            shutil.copyfile(os.path.join(SEED_DIR, name), os.path.join(self.folder, name))
        catalog = self.load("catalog.json")
        for item in catalog["packages"] + catalog["dbchanges"]:
            zip_folder(os.path.join(SEED_DIR, item["source"]), os.path.join(self.files, item["file"]))

    def load(self, name):
        with open(os.path.join(self.folder, name), encoding="utf-8") as f:
            return json.load(f)

    def save(self, name, data):
        path = os.path.join(self.folder, name)
        with open(path + ".tmp", "w", encoding="utf-8") as f:
            json.dump(data, f, indent=2)
        os.replace(path + ".tmp", path)

    def file_url(self, name):
        return "http://127.0.0.1:%d/files/%s" % (self.port, urllib.parse.quote(name))


# ---------------------------------------------------------------------------------------------
# IMS getData
# ---------------------------------------------------------------------------------------------
def tag(xml, name):
    m = re.search(r"<%s>(.*?)</%s>" % (name, name), xml, re.S)
    return m.group(1) if m else ""


def same_machine(reg, mac, machine):
    if reg["MacID"] and mac:
        return reg["MacID"].lower() == mac.lower()
    return reg["MachineName"].lower() == machine.lower()


REGISTRATION_FIELDS = ("BranezaID", "MacID", "EngineName", "IpAddress", "MachineName", "ServiceName",
                       "LiveTest", "IsHosting", "IMSVersion", "IMSBuildDate", "DriverName", "PortNumber")


def ims_get_data(state, in_xml):
    command = tag(in_xml, "CommandType")
    with state.lock:
        ims = state.load("ims.json")
        regs = ims["registrations"]
        if command == "IMS_SERVICE_INFORMATION":
            branezaid = tag(in_xml, "BranezaID")
            mac, machine = tag(in_xml, "MacID"), tag(in_xml, "MachineName")
            key = next((k for k, r in regs.items() if r["BranezaID"] == branezaid), None)
            if key and not same_machine(regs[key], mac, machine):
                reg = regs[key]
                result = ("<ipaddress>%s</ipaddress><machinename>%s</machinename><servicename>%s</servicename>"
                          % (reg["IpAddress"], reg["MachineName"], reg["ServiceName"]))
            else:
                key = key or str(uuid.uuid4())
                reg = {f: tag(in_xml, f) for f in REGISTRATION_FIELDS}
                reg["Registered"] = regs.get(key, {}).get("Registered") or datetime.now().isoformat(" ", "seconds")
                regs[key] = reg
                state.save("ims.json", ims)
                result = "<key>%s</key>" % key
        elif command == "IMS_SERVICE_UNREGISTER":
            key = tag(in_xml, "key").lower()
            if key in regs:
                del regs[key]
                state.save("ims.json", ims)
                result = "<resultcode>1</resultcode>"
            else:
                result = "<resultcode>0</resultcode>"
        elif command == "IMS_SERVICE_UPDATE":
            key = tag(in_xml, "UniqueKey").lower()
            if key not in regs:
                key = next((k for k, r in regs.items()
                            if all(r[f] == tag(in_xml, f) for f in ("BranezaID", "MacID", "EngineName", "ServiceName"))), None)
            if key:
                regs[key]["PortNumber"] = tag(tag(in_xml, "RecordSet"), "PortNumber")
                state.save("ims.json", ims)
                result = "<resultcode>1</resultcode>"
            else:
                result = "<resultcode>0</resultcode>"
        elif command == "GET_IMS_PASSWORD_FOR_SYBASE":
            branezaid, user = tag(in_xml, "BranezaID"), tag(in_xml, "UserName")
            passwords = ims["passwords"].setdefault(branezaid, {})
            if user not in passwords:
                alphabet = string.ascii_letters + string.digits
                passwords[user] = "".join(secrets.choice(alphabet) for _ in range(12))
                state.save("ims.json", ims)
            config = state.load("config.json")
            result = "<password>%s</password>" % encrypt_rj256(config["rijndael_key"], config["rijndael_iv"], passwords[user])
        else:
            raise SoapFault("soap:Client", "Unsupported CommandType: " + command)
    return "<Response><Result>%s</Result></Response>" % result


# ---------------------------------------------------------------------------------------------
# Downloads
# ---------------------------------------------------------------------------------------------
def parse_query(query):
    """'ProductId=1_--_versionid=12' -> {'productid': '1', 'versionid': '12'}"""
    pairs = (p.split("=", 1) for p in query.split("_--_") if "=" in p)
    return {k.strip().lower(): v.strip() for k, v in pairs}


def find_product(catalog, code):
    return next((p for p in catalog["products"] if p["productcode"] == str(code).strip()), None)


def find_version(product, versionid):
    if product is None:
        return None
    return next((v for v in product["versions"] if v["versionid"] == str(versionid).strip()), None)


def version_entry(version):
    return "%s~%s" % (version["versionid"], version["versionname"])


def parse_date(text):
    for fmt in ("%Y-%m-%d", "%Y-%m-%d %H:%M:%S", "%Y/%m/%d", "%m/%d/%Y", "%Y-%m-%d %H:%M:%S.%f"):
        try:
            return datetime.strptime(text.strip(), fmt)
        except ValueError:
            pass
    return None


def db_change_url(state, catalog, after, until):
    """Newest DB change published after `after` (None: any) and not after `until`."""
    until = parse_date(until)
    if until is None:
        return "RecordError"
    changes = [c for c in catalog["dbchanges"]
               if parse_date(c["date"]) <= until and (after is None or parse_date(c["date"]) > after)]
    if not changes:
        return "NoRecord"
    change = max(changes, key=lambda c: parse_date(c["date"]))
    if not os.path.isfile(os.path.join(state.files, change["file"])):
        return "FileError"
    return state.file_url(change["file"])


def downloads_op(state, endpoint, op, args):
    catalog = state.load("catalog.json")
    if op == "GetVersion":
        product = find_product(catalog, parse_query(args.get("query", "")).get("productid", ""))
        versions = product["versions"] if product else []
        return "".join(version_entry(v) + VERSION_SEPARATOR for v in versions)
    if op == "GetVersionIDByVersionName":
        product = find_product(catalog, args.get("productId", ""))
        name = args.get("versionName", "").strip()
        versions = product["versions"] if product else []
        # A version id is taken as well: frmSetup passes the id it got before (frmSetup.DatabaseGrid.cs:296).
        match = next((v for v in versions if v["versionname"] == name), None) or find_version(product, name)
        return match["versionid"] if match else "0"
    if op == "GetVersionBuilds":
        version = find_version(find_product(catalog, args.get("productId", "")), args.get("versionId", ""))
        builds = version["builds"] if version else []
        return "".join("%s~%s%s" % (b["buildcode"], us_datetime(b["builddate"]), VERSION_SEPARATOR) for b in builds)
    if op == "GetVersionName":
        query = parse_query(args.get("query", ""))
        product = find_product(catalog, query.get("productid", ""))
        if "versionid" in query:
            version = find_version(product, query["versionid"])
            return version_entry(version) + VERSION_SEPARATOR if version else ""
        return packed_update(state, catalog, product)
    if op == "GetAutoUpdateDbChanges" and endpoint == "live":
        after = parse_date(args.get("buildDate", ""))
        if after is None:
            return "RecordError"
        return db_change_url(state, catalog, after, args.get("date", ""))
    if op == "GetAutoUpdateDbChange" and endpoint == "local":
        return db_change_url(state, catalog, None, args.get("date", ""))
    raise SoapFault("soap:Client", "Unsupported operation on /downloads/%s: %s" % (endpoint, op))


def us_datetime(text):
    """'2024-03-20 14:00:00' -> '3/20/2024 2:00:00 PM' (what .NET's en-US DateTime.ToString() gives)."""
    d = datetime.strptime(text, "%Y-%m-%d %H:%M:%S")
    return "%d/%d/%d %d:%02d:%02d %s" % (d.month, d.day, d.year, (d.hour % 12) or 12, d.minute, d.second,
                                         "AM" if d.hour < 12 else "PM")


def packed_update(state, catalog, product):
    """Newest update package of a product: 'URL|||yyyy/MM/dd|||versionid|||versionname|||imsversionname'
    (the IMS version it needs, by name: InsertIntoMaster looks its id up)."""
    if product is None:
        return ""
    best = None
    for package in catalog["packages"]:
        if package["productcode"] != product["productcode"]:
            continue
        version = find_version(product, package["versionid"])
        build = next(b for b in version["builds"] if b["buildcode"] == package["buildcode"])
        if best is None or build["builddate"] > best[2]["builddate"]:
            best = (package, version, build)
    if best is None:
        return ""
    package, version, build = best
    builddate = datetime.strptime(build["builddate"], "%Y-%m-%d %H:%M:%S").strftime("%Y/%m/%d")
    return "|||".join((state.file_url(package["file"]), builddate, version["versionid"], version["versionname"],
                       version_name(find_product(catalog, "1"), package.get("imsversionid", ""))))


def version_name(product, versionid):
    version = find_version(product, versionid)
    return version["versionname"] if version else ""


# ---------------------------------------------------------------------------------------------
# MOS
# ---------------------------------------------------------------------------------------------
def mos_op(state, op, args):
    if op != "saveApplicationUpdateDetails":
        raise SoapFault("soap:Client", "Unsupported operation: " + op)
    record = {"received": datetime.now().isoformat(" ", "seconds")}
    record.update(args)
    with state.lock:
        with open(os.path.join(state.folder, "mos_saveApplicationUpdateDetails.jsonl"), "a", encoding="utf-8") as f:
            f.write(json.dumps(record) + "\n")
    return "1" if args else "0"


# ---------------------------------------------------------------------------------------------
# SOAP / HTTP
# ---------------------------------------------------------------------------------------------
class SoapFault(Exception):
    def __init__(self, code, text):
        Exception.__init__(self, text)
        self.code = code


def local(name):
    return name.rsplit("}", 1)[-1]


def read_call(body):
    """Operation name and {part: text} of the first element of the SOAP Body (href/id resolved)."""
    envelope = ElementTree.fromstring(body)
    soap_body = envelope.find("{%s}Body" % SOAP_ENV)
    if soap_body is None or len(soap_body) == 0:
        raise SoapFault("soap:Client", "No SOAP Body")
    call = soap_body[0]
    ids = {e.get("id"): e for e in soap_body.iter() if e.get("id")}
    args = {}
    for part in call:
        href = part.get("href", "")
        target = ids.get(href[1:], part) if href.startswith("#") else part
        args[local(part.tag)] = target.text or ""
    return local(call.tag), args


def envelope(body, encoded=False):
    style = ' soap:encodingStyle="http://schemas.xmlsoap.org/soap/encoding/"' if encoded else ""
    return ('<?xml version="1.0" encoding="utf-8"?>'
            '<soap:Envelope xmlns:soap="%s" xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance" '
            'xmlns:xsd="http://www.w3.org/2001/XMLSchema"><soap:Body%s>%s</soap:Body></soap:Envelope>'
            % (SOAP_ENV, style, body))


class Handler(http.server.BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"
    server_version = "UpdateServerStub/1.0"

    def route(self):
        return urllib.parse.urlsplit(self.path).path.rstrip("/") or "/"

    def send(self, status, content_type, data):
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        if self.command != "HEAD":
            self.wfile.write(data)

    def read_body(self):
        if self.headers.get("Transfer-Encoding", "").lower() == "chunked":
            data = b""
            while True:
                size = int(self.rfile.readline().split(b";")[0], 16)
                if size == 0:
                    self.rfile.readline()
                    return data
                data += self.rfile.read(size)
                self.rfile.readline()
        return self.rfile.read(int(self.headers.get("Content-Length", 0)))

    def do_GET(self):
        path = self.route()
        state = self.server.state
        if path.startswith("/files/"):
            name = os.path.basename(urllib.parse.unquote(path[len("/files/"):]))
            full = os.path.join(state.files, name)
            if name and os.path.isfile(full):
                with open(full, "rb") as f:
                    return self.send(200, "application/zip", f.read())
        self.send(404, "text/plain", b"Not found\n")

    do_HEAD = do_GET

    def do_POST(self):
        path = self.route()
        state = self.server.state
        body = self.read_body()
        if path not in ("/webservice/apps.php", "/downloads/live", "/downloads/local", "/webservice/mos.php"):
            return self.send(404, "text/plain", b"Not found\n")
        encoded = path == "/webservice/mos.php"
        try:
            try:
                op, args = read_call(body)
            except ElementTree.ParseError as e:
                raise SoapFault("soap:Client", "Bad request XML: %s" % e)
            if path == "/webservice/apps.php":
                if op != "getData":
                    raise SoapFault("soap:Client", "Unsupported operation: " + op)
                reply = ('<ns1:getDataResponse xmlns:ns1="%s"><outXML>%s</outXML></ns1:getDataResponse>'
                         % (IMS_NS, escape(ims_get_data(state, args.get("inXML", "")))))
            elif encoded:
                reply = ('<%sResponse><%sResponse xsi:type="xsd:string">%s</%sResponse></%sResponse>'
                         % (op, op, escape(mos_op(state, op, args)), op, op))
            else:
                result = downloads_op(state, path.rsplit("/", 1)[1], op, args)
                reply = ('<%sResponse xmlns="%s"><%sResult>%s</%sResult></%sResponse>'
                         % (op, DOWNLOADS_NS, op, escape(result), op, op))
            self.send(200, "text/xml; charset=utf-8", envelope(reply, encoded).encode("utf-8"))
        except SoapFault as fault:
            reply = ("<soap:Fault><faultcode>%s</faultcode><faultstring>%s</faultstring></soap:Fault>"
                     % (fault.code, escape(str(fault))))
            self.send(500, "text/xml; charset=utf-8", envelope(reply).encode("utf-8"))


def main():
    state_dir = sys.argv[1] if len(sys.argv) > 1 else os.environ.get("UPDATE_SERVER_STATE", "")
    port = int(sys.argv[2] if len(sys.argv) > 2 else os.environ.get("UPDATE_SERVER_PORT", "8790"))
    if not state_dir:
        sys.exit("usage: update_server.py STATE_DIR [PORT]  (or set UPDATE_SERVER_STATE)")
    state_dir = os.path.abspath(state_dir)
    if state_dir == SEED_DIR or state_dir.startswith(SEED_DIR + os.sep):
        sys.exit("the state folder must not be the seed data folder")
    os.makedirs(state_dir, exist_ok=True)
    httpd = http.server.ThreadingHTTPServer(("127.0.0.1", port), Handler)
    httpd.daemon_threads = True
    httpd.state = State(state_dir, httpd.server_address[1])

    def stop(signum, frame):
        threading.Thread(target=httpd.shutdown).start()

    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    print("update server on http://127.0.0.1:%d, state in %s" % (httpd.server_address[1], state_dir), flush=True)
    httpd.serve_forever()
    httpd.server_close()


if __name__ == "__main__":
    main()
