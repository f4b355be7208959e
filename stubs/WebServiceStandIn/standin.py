#!/usr/bin/env python3
# Stand-in for the maker's web services (UserSev, CVCollectorErrorHandler, RecruitUserInfoServices
# and the update files): a plain local test server on loopback, not the service. Sign-in data,
# quotas, error reports and telemetry live in memory for as long as it runs.
#
# SOAP 1.1 (document/literal, wrapped) as the generated proxies send it; the operation is the
# first element of the Body, whatever the path. Test-only endpoints (not part of the service):
#   POST /test/quota?yph=<machine id>&count=N   SMS quota of an unregistered machine
#   POST /test/quota?corpId=<id>&count=N        SMS quota of a registered company
#   POST /test/state?email=<address>&state=N    the operator's decision (2 approved, 3 rejected, 4 disabled)
#   POST /test/reset                            forget everything
#   GET  /test/errors, /test/telemetry, /test/sent   what was received, as XML
#   GET  /update/<file>                         files of the update folder (--update-dir)
#   POST /ip2city.asp                           the caller's address, as the IP lookup page the program reads
import argparse
import os
import threading
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs
from xml.sax.saxutils import escape

SOAP = "http://schemas.xmlsoap.org/soap/envelope/"
# Send result codes the program reads (FrmMesSendMes): 100 sent, 502 not approved, anything else failed.
SENT, NOT_APPROVED, REFUSED = 100, 502, -1

lock = threading.Lock()
users = []        # list of [(name, text), ...] in the order the client sent them
quotas = {}       # "yph:<id>" or "corp:<id>" -> messages left
errors, telemetry, sent = [], [], []


def local(tag):
    return tag.rsplit("}", 1)[-1]


def field(user, name):
    for k, v in user:
        if k == name:
            return v
    return ""


def set_field(user, name, value):
    for i, (k, _) in enumerate(user):
        if k == name:
            user[i] = (k, value)
            return
    user.append((name, value))


def cost(entries):
    # One message per 70 characters of an entry's text (after its 11-digit number), as the program
    # estimates it (FrmMesSendMes).
    return sum((len(e) - 11) // 70 + 1 for e in entries)


def charge(key, entries):
    need = cost(entries)
    if quotas.get(key, 0) < need:
        return REFUSED
    quotas[key] -= need
    sent.extend(entries)
    return SENT


def find_user(pred):
    for u in users:
        if pred(u):
            return u
    return None


def soap_call(op, args):
    """Returns (has_result, value); value is a str, an int, a user list or None (no element)."""
    a = {local(c.tag): c for c in args}
    text = lambda n: (a[n].text or "") if n in a else ""
    items = lambda n: [(c.text or "") for c in a[n]] if n in a else []
    if op == "Add":
        user = [(local(c.tag), c.text or "") for c in a.get("user", [])]
        set_field(user, "CorpId", str(len(users) + 1))
        set_field(user, "state", "1")
        users.append(user)
        return True, user
    if op == "checkEmail":
        u = find_user(lambda u: field(u, "Email") == text("email"))
        return True, int(field(u, "CorpId")) if u else -1
    if op == "GetUser":
        return True, find_user(lambda u: field(u, "CorpId") == text("corpId") and field(u, "Email") == text("email")
                               and field(u, "Password") == text("password"))
    if op == "Login":
        return True, find_user(lambda u: text("name") in (field(u, "Email"), field(u, "Name"))
                               and field(u, "Password") == text("pwd"))
    if op == "TempUserGetSmsCount":
        return True, quotas.get("yph:" + text("yph"), 0)
    if op == "regUserGetSmsCount":
        return True, quotas.get("corp:" + text("corpId"), 0)
    if op == "TempUserMesSend":
        return True, charge("yph:" + text("yph"), items("mes"))
    if op == "regUserMesSend":
        u = find_user(lambda u: field(u, "CorpId") == text("corpId") and text("email") in (field(u, "Email"), field(u, "Name"))
                      and field(u, "Password") == text("password"))
        if u is None:
            return True, REFUSED
        if field(u, "state") != "2":
            return True, NOT_APPROVED
        return True, charge("corp:" + text("corpId"), items("mes"))
    if op == "HandleError":
        errors.append([(local(c.tag), c.text or "") for c in a.get("entity", [])])
        return False, None
    if op in ("AddUeUserStart", "AddUeHardwareStat", "AddUeSoftwareStat"):
        telemetry.append([("op", op)] + [(k, v.text or "") for k, v in a.items()])
        return False, None
    raise KeyError(op)


def fields_xml(pairs):
    return "".join("<%s>%s</%s>" % (k, escape(v), k) for k, v in pairs)


def records_xml(root, records):
    return "<%s>%s</%s>" % (root, "".join("<item>%s</item>" % fields_xml(r) for r in records), root)


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def reply(self, code, body, ctype="text/xml; charset=utf-8"):
        data = body if isinstance(body, bytes) else body.encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def envelope(self, inner):
        return ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="%s"><soap:Body>%s'
                '</soap:Body></soap:Envelope>' % (SOAP, inner))

    def do_GET(self):
        url = urlparse(self.path)
        with lock:
            lists = {"/test/errors": ("errors", errors), "/test/telemetry": ("telemetry", telemetry),
                     "/test/sent": ("sent", [[("entry", s)] for s in sent])}
            if url.path in lists:
                return self.reply(200, records_xml(*lists[url.path]))
        if url.path.startswith("/update/"):
            name = os.path.basename(url.path)
            path = os.path.join(self.server.update_dir, name)
            if name and os.path.isfile(path):
                with open(path, "rb") as f:
                    return self.reply(200, f.read(), "application/octet-stream")
        self.reply(404, "not found", "text/plain")

    def do_POST(self):
        url = urlparse(self.path)
        body = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        if url.path.startswith("/test/"):
            return self.test_call(url.path, {k: v[0] for k, v in parse_qs(url.query).items()})
        if url.path == "/ip2city.asp":
            page = "<html><body>您的IP地址是：[%s] 来自：本机</body></html>" % self.client_address[0]
            return self.reply(200, page.encode("gb18030"), "text/html; charset=gb2312")
        try:
            call = next(iter(ET.fromstring(body).find("{%s}Body" % SOAP)))
            ns, op = call.tag[1:].split("}", 1)
            with lock:
                has_result, value = soap_call(op, list(call))
        except Exception as ex:
            fault = ('<soap:Fault><faultcode>soap:Client</faultcode><faultstring>%s</faultstring></soap:Fault>'
                     % escape("stand-in cannot answer: %r" % ex))
            return self.reply(500, self.envelope(fault))
        if not has_result or value is None:
            inner = '<%sResponse xmlns="%s" />' % (op, ns)
        else:
            result = fields_xml(value) if isinstance(value, list) else str(value)
            inner = '<%sResponse xmlns="%s"><%sResult>%s</%sResult></%sResponse>' % (op, ns, op, result, op, op)
        self.reply(200, self.envelope(inner))

    def test_call(self, path, q):
        with lock:
            if path == "/test/quota":
                key = "yph:" + q["yph"] if "yph" in q else "corp:" + q["corpId"]
                quotas[key] = int(q["count"])
            elif path == "/test/state":
                u = find_user(lambda u: field(u, "Email") == q["email"])
                if u is None:
                    return self.reply(404, "no such user", "text/plain")
                set_field(u, "state", q["state"])
            elif path == "/test/reset":
                for store in (users, errors, telemetry, sent):
                    del store[:]
                quotas.clear()
            else:
                return self.reply(404, "not found", "text/plain")
        self.reply(200, "ok", "text/plain")

    def log_message(self, fmt, *args):
        print("standin: " + fmt % args, flush=True)


def main():
    here = os.path.dirname(os.path.abspath(__file__))
    p = argparse.ArgumentParser(description="Local stand-in for the program's web services (loopback only).")
    p.add_argument("--port", type=int, default=18080)
    p.add_argument("--update-dir", default=os.path.join(here, "update"))
    opts = p.parse_args()
    server = ThreadingHTTPServer(("127.0.0.1", opts.port), Handler)
    server.update_dir = opts.update_dir
    print("standin: listening on http://127.0.0.1:%d/" % opts.port, flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
