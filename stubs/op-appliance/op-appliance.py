#!/usr/bin/env python3
"""STAND-IN for the TorvaRa OP appliance: not the appliance, which is a whole server that collects
from vCenter. It only lets VMStats run in OP appliance mode, serving on 127.0.0.1 the statistic
that a JSON data file holds.

    python3 op-appliance.py PORT DATA.json

GET on any path answers 200 (the appliance's web page), but /mob answers 404 (no ESX host here).
POST /TrayWebService answers the SOAP operations getStatistic and getTicket for the login and
password in the data file. The data file's "state" may be "collecting" or "dbNotConfigured",
which answer the faults the appliance gives then. Standard library only.
"""
import json
import sys
import uuid
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

NS = "http://webservice.server.torvara.com/"
SOAP = "http://schemas.xmlsoap.org/soap/envelope/"
FAULTS = {"collecting": "BadConnectionsExceptionDto: the initial collection is in process",
          "dbNotConfigured": "DbNotConfiguredException: the database is not configured"}
SECTIONS = ["virtualEnvironmentDto", "capacityView", "rightsizerDto", "wastefinderDto"]


def to_xml(value):
    """A JSON object as unqualified elements, in the order the file gives them."""
    if isinstance(value, dict):
        return "".join("<%s>%s</%s>" % (k, to_xml(v), k) for k, v in value.items())
    if isinstance(value, bool):
        return "true" if value else "false"
    return escape(str(value))


def envelope(body):
    return '<S:Envelope xmlns:S="%s"><S:Body>%s</S:Body></S:Envelope>' % (SOAP, body)


class Appliance(BaseHTTPRequestHandler):
    data = {}

    def answer(self, status, text, content_type="text/xml; charset=utf-8"):
        body = text.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        if self.path.rstrip("/") == "/mob":
            self.answer(404, "Not found", "text/plain")
        else:
            self.answer(200, "<html><body>OP appliance stand-in</body></html>", "text/html")

    def do_POST(self):
        if self.path.rstrip("/") != "/TrayWebService":
            return self.answer(404, "Not found", "text/plain")
        request = ET.fromstring(self.rfile.read(int(self.headers.get("Content-Length", 0))))
        operation = request.find("{%s}Body/*" % SOAP)
        fields = {child.tag.split("}")[-1]: child.text or "" for child in operation}
        name = operation.tag.split("}")[-1]
        login = self.data.get("login", {})
        right = fields.get("login") == login.get("user") and fields.get("password") == login.get("password")
        if name == "getStatistic":
            state = self.data.get("state", "")
            if state in FAULTS:
                return self.answer(500, envelope("<S:Fault><faultcode>S:Server</faultcode><faultstring>%s</faultstring></S:Fault>"
                                                 % escape(FAULTS[state])))
            result = {"isUserLogin": right}
            if right:
                result.update((s, self.data[s]) for s in SECTIONS if s in self.data)
            self.answer(200, envelope('<ns2:getStatisticResponse xmlns:ns2="%s"><return>%s</return></ns2:getStatisticResponse>'
                                      % (NS, to_xml(result))))
        elif name == "getTicket":
            ticket = "<return><guid>%s</guid></return>" % uuid.uuid4() if right else ""
            self.answer(200, envelope('<ns2:getTicketResponse xmlns:ns2="%s">%s</ns2:getTicketResponse>' % (NS, ticket)))
        else:
            self.answer(500, envelope("<S:Fault><faultcode>S:Client</faultcode><faultstring>Unknown operation %s</faultstring></S:Fault>"
                                      % escape(name)))


if __name__ == "__main__":
    with open(sys.argv[2]) as f:
        Appliance.data = json.load(f)
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Appliance).serve_forever()
